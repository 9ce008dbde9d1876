/*
 * Drives the directory-analysis and directory-creation steps of the migration wizard form.
 * DirectoryAnalysis makes sure a target directory exists (through DirectoryInProficio and
 * CreateCustomDirectory), detaches the four mapping grids, rebuilds the field tables, runs
 * CompareTable over a fixed list of source tables chosen by directory type, then rebinds the grids
 * and opens the instructions window. CompareDirectories uses FindTable to locate the defaults and
 * deftype tables of two directories and reports label, format and memo differences as text.
 * CreateCustomDirectory and the link handlers create directories through CreateDirectory, which
 * uses Uniquifier for captions and DeleteProficioDirectory to remove one already registered under
 * the same name. findProficioMatch looks up a target field for a source label through the shared
 * proficioDefaults and LabelXref views.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraGrid.Columns;


namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMigrationWizard : XtraForm
    {
        /// <summary>
        /// Runs the full analysis for the directory style selected in comboDirectories. reStarting
        /// only changes the opening dialog: true shows the steps as information and carries on,
        /// false asks for confirmation and returns on No. Every later step reads
        /// comboDirectories.Text again, so the selection must not change while this runs. Any
        /// exception from the steps below ends the run in the catch, which skips the rebinding and
        /// the instructions window.
        /// </summary>
        private void DirectoryAnalysis(bool reStarting)
        {
            try
            {
                if (reStarting)
                    QuickForms.NormalMessage("Please be patient while the following steps are performed:\r\n" +
                        "1) Discard current (if any) field mappings\r\n" +
                        "2) Create a new directory for this style if one does not already exist\r\n" +
                        "3) Compare your Visual Re:discovery to the working model in Proficio the selected directory style\r\n" +
                        "4) Suggest field mappings for you to review (these will appear on the Field Mapping tab)\r\n" +
                        "5) Show the Help Wizard for Field Mapping");
                else
                {
                    if (QuickForms.Sure("This function will do the following:\r\n" +
                        "1) Discard current (if any) field mappings\r\n" +
                        "2) Create a new directory for this style if one does not already exist\r\n" +
                        "3) Compare your Visual Re:discovery to the working model in Proficio the selected directory style (to change which submodules are analyzed, \r\n" +
                        "    click ‘no’ here, make your changes and then click 'Analyze and suggest field mappings')\r\n" +
                        "4) Suggest field mappings for you to review (these will appear on the Field Mapping tab)\r\n" +
                        "5) Show the Help Wizard for Field Mapping\r\n\r\n" +
                        "Are you sure you want to run the 'Analyze and suggest field mappings' for the " +
                        comboDirectories.Text.Trim().ToUpper() + " directory style?") == DialogResult.No)
                        return;
                }

                // Creation happens before any grid is detached, so if it throws, the catch runs
                // while the current grids are still bound.
                if (!DirectoryInProficio(comboDirectories.Text))
                {
                    CreateCustomDirectory(comboDirectories.Text);
                }

                // The model name is ModelPrefix plus the directory's Name field with spaces turned
                // into underscores; a Name of 'Fine Art' becomes ModelPrefix + 'Fine_Art'.
                string directoryName = ModelPrefix + getDirectoryField(comboDirectories.Text,"Name").Replace(" ","_");
                string directoryType = getDirectoryField(comboDirectories.Text, "ProficioDirectoryType");

                // The form-level dataDirectoryInfo is replaced with the selected directory's
                // metadata entry before any table is rebuilt.
                dataDirectoryInfo = Alvavik.BusinessHybrid.SystemMetadata.Instance[directoryName];
                // ignoreEvents stays true until the grids are rebound and the completion message
                // has been shown.
                ignoreEvents = true;

                // Detaching all four grids before their tables are rebuilt keeps them from showing
                // tables while those are cleared and refilled.
                this.gridCoreFields.DataSource = "";
                this.gridCommonFields.DataSource = "";
                this.gridMappedFields.DataSource = "";
                this.gridUnmappedFields.DataSource = "";

                // Steps run in the order given in the dialog text: the available-field lists are
                // built, existing mappings are discarded by RemoveDirectory, then core and common
                // field records are loaded for the directory type.
                BuildAvailableVisualFieldsDir(comboDirectories.Text);
                BuildAvailableProficioFieldsDir(comboDirectories.Text);
                RemoveDirectory(comboDirectories.Text);
                LoadCoreAndCommon(comboDirectories.Text);
                addCoreFieldRecords(comboDirectories.Text,directoryType);
                addCommonFieldRecords(comboDirectories.Text,directoryType);

                // AdditonalExceptions starts empty on each run, so nothing from a previous
                // analysis is carried over.
                AdditonalExceptions = new ArrayList();

                UpdateAvailableVisualFields();
                UpdateAvailableProficioFields();


                // The type name is lowercased, so matching ignores case. Each case lists the
                // source tables compared for that type; the second argument is the table name on
                // the target side and differs only for library (biblio to library) and archeology
                // (objects to arcobjects). A type with no case compares no tables, but
                // CompareSupplemental still runs.
                switch (directoryType.ToLower())
                {
                    // The accessories, naturalhistory, art and culturalresources cases share one
                    // identical list of fourteen tables.
                    case "accessories":
                    {
                        CompareTable(comboDirectories.Text, "objects", "objects", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
                        CompareTable(comboDirectories.Text, "oloanf", "oloanf", directoryType);
                        CompareTable(comboDirectories.Text, "oloant", "oloant", directoryType);
                        CompareTable(comboDirectories.Text, "exhibt", "exhibt", directoryType);
                        CompareTable(comboDirectories.Text, "conserv", "conserv", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "maint", "maint", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
						CompareTable(comboDirectories.Text, "site", "site", directoryType);
                        CompareTable(comboDirectories.Text, "deac", "deac", directoryType);
                        break;
                    }
                    case "naturalhistory":
                    {
                        CompareTable(comboDirectories.Text, "objects", "objects", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
                        CompareTable(comboDirectories.Text, "oloanf", "oloanf", directoryType);
                        CompareTable(comboDirectories.Text, "oloant", "oloant", directoryType);
                        CompareTable(comboDirectories.Text, "exhibt", "exhibt", directoryType);
                        CompareTable(comboDirectories.Text, "conserv", "conserv", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "maint", "maint", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
						CompareTable(comboDirectories.Text, "site", "site", directoryType);
                        CompareTable(comboDirectories.Text, "deac", "deac", directoryType);
                        break;
                    }
                    case "art":
                    {
                        CompareTable(comboDirectories.Text, "objects", "objects", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
                        CompareTable(comboDirectories.Text, "oloanf", "oloanf", directoryType);
                        CompareTable(comboDirectories.Text, "oloant", "oloant", directoryType);
                        CompareTable(comboDirectories.Text, "exhibt", "exhibt", directoryType);
                        CompareTable(comboDirectories.Text, "conserv", "conserv", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "maint", "maint", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
						CompareTable(comboDirectories.Text, "site", "site", directoryType);
                        CompareTable(comboDirectories.Text, "deac", "deac", directoryType);
                        break;
                    }
                    case "culturalresources":
                    {
                        CompareTable(comboDirectories.Text, "objects", "objects", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
                        CompareTable(comboDirectories.Text, "oloanf", "oloanf", directoryType);
                        CompareTable(comboDirectories.Text, "oloant", "oloant", directoryType);
                        CompareTable(comboDirectories.Text, "exhibt", "exhibt", directoryType);
                        CompareTable(comboDirectories.Text, "conserv", "conserv", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "maint", "maint", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
						CompareTable(comboDirectories.Text, "site", "site", directoryType);
                        CompareTable(comboDirectories.Text, "deac", "deac", directoryType);
                        break;
                    }
                    // Archives replace objects with group, series, fileunit and biblio, and leave
                    // out oloanf, oloant, exhibt, conserv, maint, site and deac.
                    case "archives":
                    {
                        CompareTable(comboDirectories.Text, "group", "group", directoryType);
                        CompareTable(comboDirectories.Text, "series", "series", directoryType);
                        CompareTable(comboDirectories.Text, "fileunit", "fileunit", directoryType);
                        CompareTable(comboDirectories.Text, "biblio", "biblio", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
                        break;
                    }
                    // Same list as archives without group, series and fileunit.
                    case "itemlevelarchives":
                    {
                        CompareTable(comboDirectories.Text, "biblio", "biblio", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
                        break;
                    }
                    // Compares source biblio against target library; otherwise the list matches
                    // itemlevelarchives.
                    case "library":
                    {
                        CompareTable(comboDirectories.Text, "biblio", "library", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
                        break;
                    }
                    // Archeology adds site, mstrcxt, context and artifact ahead of the object
                    // tables and compares source objects against target arcobjects.
                    case "archeology":
                    {
                        CompareTable(comboDirectories.Text, "site", "site", directoryType);
                        CompareTable(comboDirectories.Text, "mstrcxt", "mstrcxt", directoryType);
                        CompareTable(comboDirectories.Text, "context", "context", directoryType);
                        CompareTable(comboDirectories.Text, "artifact", "artifact", directoryType);
                        CompareTable(comboDirectories.Text, "objects", "arcobjects", directoryType);
                        CompareTable(comboDirectories.Text, "access", "access", directoryType);
                        CompareTable(comboDirectories.Text, "artist", "artist", directoryType);
                        CompareTable(comboDirectories.Text, "patron", "patron", directoryType);
                        CompareTable(comboDirectories.Text, "oloanf", "oloanf", directoryType);
                        CompareTable(comboDirectories.Text, "oloant", "oloant", directoryType);
                        CompareTable(comboDirectories.Text, "exhibt", "exhibt", directoryType);
                        CompareTable(comboDirectories.Text, "conserv", "conserv", directoryType);
						CompareTable(comboDirectories.Text, "gena", "gena", directoryType);
						CompareTable(comboDirectories.Text, "genb", "genb", directoryType);
						CompareTable(comboDirectories.Text, "maint", "maint", directoryType);
						CompareTable(comboDirectories.Text, "restrict", "restrict", directoryType);
                        CompareTable(comboDirectories.Text, "deac", "deac", directoryType);
                        break;
                    }
                }
                // CompareSupplemental runs for every type, after the per-table comparisons.
                CompareSupplemental(comboDirectories.Text, directoryType);

                // The available lists are refreshed a second time, after all comparisons, and
                // SetUpMappedFields runs before any grid is rebound.
                UpdateAvailableVisualFields();
                UpdateAvailableProficioFields();
                SetUpMappedFields();

                // Grids are bound to each table's DefaultView rather than to the table itself, so
                // view filters and sorting apply to what is shown.
                this.gridCoreFields.DataSource = CoreFieldsTable.DefaultView;
                gridCoreFields.Refresh();
                this.gridCommonFields.DataSource = CommonFieldsTable.DefaultView;
                gridCommonFields.Refresh();
                this.gridMappedFields.DataSource = MappedFieldsTable.DefaultView;
                gridMappedFields.Refresh();
                this.gridUnmappedFields.DataSource = UnmappedFieldsTable.DefaultView;
                gridUnmappedFields.Refresh();
                // The focus handlers are called with null sender and args to refresh whatever each
                // one derives from the newly focused row; they must therefore accept null
                // arguments.
                gridView2_FocusedRowChanged(null, null);
                gridView3_FocusedRowChanged(null, null);
                gridView4_FocusedRowChanged(null, null);
                gridView5_FocusedRowChanged(null, null);
                SetFilters();
                QuickForms.NormalMessage("Directory analysis is complete.\r\n\r\nNext: The Help Wizard for" +
                    " Field Mapping will open.  Navigate to the next tab to review the proposed field mappings.");
                // ChangesMade is set only on the successful path.
                ignoreEvents = false;
                ChangesMade = true;

                // The instructions come from WizardInstructions.xml under UpgradePath with the
                // 'Mapping Fields' argument and are opened after the completion message.
                FormMigrationWizardInstructions instructions =
                    new FormMigrationWizardInstructions(System.IO.Path.Combine(this.UpgradePath, "WizardInstructions.xml"),
                    "Mapping Fields");
                instructions.Show();
            }
            catch (Exception ex)
            {
                // ex.Message is appended so the user sees the cause; steps already done, such as a
                // created directory or removed mappings, are not rolled back.
                QuickForms.NormalMessage("Directory analysis cancelled.\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Shows the CompareDirectories report for the focused directory row against its
        /// LikeDirectory. A negative focused handle, meaning no row or a group row, does nothing.
        /// </summary>
        private void linkCompare_Click(object sender, EventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;

            if (rowHandle < 0)
                return;

            // The view handle is turned into a data-source index because sorting or filtering in
            // the grid can make the two differ; the lookup below assumes the grid's source is
            // DirectoryTable.DefaultView.
            rowHandle = this.gridView1.GetDataSourceRowIndex(rowHandle);
            if (rowHandle > -1)
            {
                // The range check keeps the index inside the view in case the grid and the view
                // disagree on row count.
                if (rowHandle < this.DirectoryTable.DefaultView.Count)
                {
                    string result = CompareDirectories(this.DirectoryTable.DefaultView[rowHandle]["Caption"].ToString(),
                        DirectoryTable.DefaultView[rowHandle]["LikeDirectory"].ToString());
                    QuickForms.NormalMessage(result);
                }
            }
        }

        /// <summary>
        /// Locates a table for a directory and returns where to open it, or an empty string. Search
        /// order: a '.red' file in the directory, whose whole text is returned in place of a path;
        /// then '&lt;table&gt;.dbf' in the directory itself, returning the directory; then
        /// '&lt;table&gt;.dbf' in the sibling dbf folder. Example: directory C:\data\art, table
        /// defaults, only C:\data\dbf\defaults.dbf present, result 'C:\data\art\..\dbf'.
        /// </summary>
        private string FindTable(string directoryPath, string tableName)
        {
            string candidatePath;

            /* Search  "red" first...*/
            candidatePath = System.IO.Path.Combine(directoryPath, tableName + ".red");
            if (System.IO.File.Exists(candidatePath))
                return (System.IO.File.ReadAllText(candidatePath));

            /* Next, search the same directory for dbf*/
            candidatePath = System.IO.Path.Combine(directoryPath, tableName + ".dbf");
            if (System.IO.File.Exists(candidatePath))
                return (directoryPath);

            /* Then, search in the equivalent 'dbf' directory for dbf */
            candidatePath = System.IO.Path.Combine(directoryPath + @"\..\dbf", tableName + ".dbf");
            if (System.IO.File.Exists(candidatePath))
                return (directoryPath + @"\..\dbf");

            return ("");  // Fail.

        }


        /// <summary>
        /// Builds a text report comparing the field properties (defaults table) and then the
        /// override properties (deftype table) of two directories. Each section either says the
        /// properties are identical or lists one line per source entry that is missing from the
        /// target or differs from it. A table that cannot be located returns only a message naming
        /// the directory; a table that cannot be read shows a message and returns an empty string.
        /// </summary>
        private string CompareDirectories(string sourceDirectory, string targetDirectory)
        {
            string returnString = "";
            string sourcePath, targetPath;

            sourcePath = FindTable(getDirectoryField(sourceDirectory, "Path"), "defaults");
            if (sourcePath == string.Empty)
                return ("Unable to find the Field Properties for the directory " + sourceDirectory);


            targetPath = FindTable(getDirectoryField(targetDirectory, "Path"), "defaults");
            if (targetPath == string.Empty)
                return ("Unable to find the Field Properties for the directory " + targetDirectory);

            // Paths are compared as plain strings, so two directories reaching the same folder
            // through different spellings, one of them through '\..\dbf', are read and compared
            // row by row instead of being reported identical at once.
            if (sourcePath == targetPath)
            {
                returnString += "Field Properties are identical" + System.Environment.NewLine;
            }
            else
            {
                Alvavik.UpgradeTables.TableInterface sourceTable = new Alvavik.UpgradeTables.TableInterface(sourcePath, "defaults");
                Alvavik.UpgradeTables.TableInterface targetTable = new Alvavik.UpgradeTables.TableInterface(targetPath, "defaults");
                DataTable sourceRecords = new DataTable();
                DataTable targetRecords = new DataTable();
                try
                {
                    sourceRecords = sourceTable.SelectAll();
                    targetRecords = targetTable.SelectAll();
                }
                catch
                {
                    QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file.\r\n" +
                        "This is probably due to a user running Visual Re:discovery.");
                    return ("");
                }
                sourceRecords.DefaultView.RowFilter = "field_lbl > ''";
                bool anyMismatch = false;
                foreach (DataRow row in sourceRecords.DefaultView.Table.Rows)
                {
                    string dbase = row["Database"].ToString();
                    string field = row["Field_Name"].ToString();
                    // The target view is refiltered for each source row to the entries with the
                    // same Database and Field_Name.
                    targetRecords.DefaultView.RowFilter = "[Database]='" + dbase + "' and field_name = '" + field + "'";
                    if (targetRecords.DefaultView.Count == 0)
                    {
                        anyMismatch = true;
                        returnString += "Field Properties entry for " + Table2SubModule(dbase, sourceDirectory) +
                            " Field=" + field.Trim() + " [" + row["field_lbl"].ToString().Trim() + "] not found in directory " + targetDirectory + System.Environment.NewLine;
                        continue;
                    }
                    // Label, format and memo are compared after trimming and lowercasing, so
                    // 'Title ' and 'title' count as equal; only the first matching target row is
                    // checked.
                    if ((row["field_lbl"].ToString().Trim().ToLower() != targetRecords.DefaultView[0]["field_lbl"].ToString().Trim().ToLower()) ||
                        (row["field_fmt"].ToString().Trim().ToLower() != targetRecords.DefaultView[0]["field_fmt"].ToString().Trim().ToLower()) ||
                        (row["fmt_memo"].ToString().Trim().ToLower() != targetRecords.DefaultView[0]["fmt_memo"].ToString().Trim().ToLower()))
                    {
                        anyMismatch = true;
                        // When only field_fmt or fmt_memo differ, the line still shows the two
                        // labels, which can then read the same.
                        returnString += "Field Properties entry for " + Table2SubModule(dbase, sourceDirectory) +
                            " Field=" + field.Trim() + ": [" + row["field_lbl"].ToString().ToString().Trim() + "] mismatched with [" +
                            targetRecords.DefaultView[0]["Field_lbl"].ToString().Trim() + "] for " + targetDirectory +
                            System.Environment.NewLine;
                    }
                }
                if (!anyMismatch)
                {
                    returnString += "Field Properties are identical" + System.Environment.NewLine;
                }
            }

            // The override section repeats the same steps against deftype, adding Rec_type to the
            // match key so each record type's override is compared separately.
            sourcePath = FindTable(getDirectoryField(sourceDirectory, "Path"), "deftype");
            if (sourcePath == string.Empty)
                return ("Unable to find the Override Properties for the directory " + sourceDirectory);


            targetPath = FindTable(getDirectoryField(targetDirectory, "Path"), "deftype");
            if (targetPath == string.Empty)
                return ("Unable to find the Override Properties for the directory " + targetDirectory);

            if (sourcePath == targetPath)
            {
                returnString += "Override Properties are identical" + System.Environment.NewLine;
            }
            else
            {
                Alvavik.UpgradeTables.TableInterface sourceTable = new Alvavik.UpgradeTables.TableInterface(sourcePath, "deftype");
                Alvavik.UpgradeTables.TableInterface targetTable = new Alvavik.UpgradeTables.TableInterface(targetPath, "deftype");
                DataTable sourceRecords = new DataTable();
                DataTable targetRecords = new DataTable();
                try
                {
                    sourceRecords = sourceTable.SelectAll();
                    targetRecords = targetTable.SelectAll();
                }
                catch
                {
                    QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file.\r\n" +
                        "This is probably due to a user running Visual Re:discovery.");
                    return ("");
                }
                sourceRecords.DefaultView.RowFilter = "field_lbl > ''";
                bool anyMismatch = false;
                foreach (DataRow row in sourceRecords.DefaultView.Table.Rows)
                {
                    string dbase = row["Database"].ToString();
                    string field = row["Field_Name"].ToString();
                    string rtype = row["Rec_type"].ToString();
                    targetRecords.DefaultView.RowFilter = "[Database]='" + dbase + "' and field_name = '" + field + "' and rec_type = '" + rtype + "'";
                    if (targetRecords.DefaultView.Count == 0)
                    {
                        anyMismatch = true;
                        returnString += "Override Properties entry for " + Table2SubModule(dbase, sourceDirectory) +
                            " Field=" + field.Trim() + " [" + row["field_lbl"].ToString().Trim() + "]  Record Type=" +
                            rtype + " not found in directory " + targetDirectory + System.Environment.NewLine;
                        continue;
                    }
                    if ((row["field_lbl"].ToString().Trim().ToLower() != targetRecords.DefaultView[0]["field_lbl"].ToString().Trim().ToLower()) ||
                        (row["field_fmt"].ToString().Trim().ToLower() != targetRecords.DefaultView[0]["field_fmt"].ToString().Trim().ToLower()) ||
                        (row["fmt_memo"].ToString().Trim().ToLower() != targetRecords.DefaultView[0]["fmt_memo"].ToString().Trim().ToLower()))
                    {
                        anyMismatch = true;
                        returnString += "Override Properties entry for " + Table2SubModule(dbase, sourceDirectory) +
                             " Field=" + field.Trim() + " Record Type=" + rtype.Trim() + ": [" + row["field_lbl"].ToString().Trim() + "] mismatched with [" +
                            targetRecords.DefaultView[0]["Field_lbl"].ToString().Trim() + "] for " + targetDirectory + System.Environment.NewLine;
                    }
                }
                if (!anyMismatch)
                {
                    returnString += "Override Properties are identical" + System.Environment.NewLine;
                }
            }
            return returnString;
        }

        /// <summary>
        /// Creates a custom directory for the focused directory row, using the same handle-to-index
        /// conversion as linkCompare_Click.
        /// </summary>
        private void linkCreateCustom_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;

            if (rowHandle < 0)
                return;
            rowHandle = this.gridView1.GetDataSourceRowIndex(rowHandle);
            if (rowHandle < 0)
                return;

            if (rowHandle < this.DirectoryTable.DefaultView.Count)
            {
                string Directory = this.DirectoryTable.DefaultView[rowHandle]["Caption"].ToString();
                CreateCustomDirectory(Directory);
            }
        }

        /// <summary>
        /// Creates the directory through CreateDirectory and records its sub-style. When
        /// LikeDirectory is non-empty and differs from the directory's prefixed name, dir and the
        /// directory type come from the like directory instead. Enum.Parse throws on a type that is
        /// not an ECollectionStyle name, so an invalid type fails here before anything is created.
        /// </summary>
        private void CreateCustomDirectory(string directory)
        {
            string DatabasePrefix = ModelPrefix + getDirectoryField(directory, "Name").Trim().Replace(" ", "_");
            string likeDirectory = getDirectoryField(directory, "LikeDirectory");
            string LikeDatabasePrefix = ModelPrefix + getDirectoryField(likeDirectory, "Name").Trim().Replace(" ", "_");
            string twoLetterCode = getDirectoryField(directory, "ProficioTwoLetterCode");

            string dir = DatabasePrefix;
            string existingProficioDirectoryType = getDirectoryField(directory, "ProficioDirectoryType");

            if (likeDirectory != string.Empty && likeDirectory != DatabasePrefix)
            {
                dir = LikeDatabasePrefix;
                existingProficioDirectoryType = getDirectoryField(likeDirectory, "ProficioDirectoryType");
            }

            Alvavik.BusinessHybrid.ECollectionStyle directoryStyle = (Alvavik.BusinessHybrid.ECollectionStyle)
                    Enum.Parse(typeof(Alvavik.BusinessHybrid.ECollectionStyle), existingProficioDirectoryType);



            // The model archive is '<model database name>.zip' under ServerRootPath\data\models,
            // and its presence picks the creation mode. Without it the directory is created with
            // sub-style 'Undefined' in NonProficio mode and MakeModelDirectory runs further down;
            // with it, the directory is built from the dir model in CustomModel mode.
            string modelFile = DataManagementControllerBase.GetModelDatabaseName(directoryStyle, dir) + ".zip";
            string modelFilePath = System.IO.Path.Combine(System.IO.Path.Combine(Alvavik.BusinessHybrid.SystemOptions.Instance.ServerRootPath, "data\\models"), modelFile);

            if (!System.IO.File.Exists(modelFilePath))
                CreateDirectory(directory, "Undefined", CustomCollectionSubStyles.CreationModes.NonProficio);
            else
                CreateDirectory(directory, dir, CustomCollectionSubStyles.CreationModes.CustomModel);

            // The sub-style is written in two places, the persisted DatabaseMetadata row loaded by
            // the prefixed name and the in-memory SystemMetadata entry, so both hold the same
            // value without a reload.
            DatabaseMetadata directoryConfigurationTable = new DatabaseMetadata();
            directoryConfigurationTable.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            directoryConfigurationTable.LoadByName(DatabasePrefix);

            if (directoryConfigurationTable.DefaultView.Count > 0)
            {
                directoryConfigurationTable.DefaultView[0]["CustomCollectionSubStyle"] = dir;
                directoryConfigurationTable.Save();
            }

            SystemMetadata.Instance[DatabasePrefix].CustomCollectionSubStyle = dir;

            // A CustomCollectionSubStyles row named dir is added only if none exists, so repeated
            // creation does not duplicate it; the new row takes the directory's two-letter code
            // and the caption passed in.
            CustomCollectionSubStyles cst = new CustomCollectionSubStyles();
            cst.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            cst.Where.Name.Value = dir;
            cst.Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            cst.Query.Load();

            if (cst.DefaultView.Count == 0)
            {
                DataRow newRow = cst.DefaultView.Table.NewRow();
                newRow["CustomizationType"] = "NonCustom";
                newRow["CollectionStyles"] = twoLetterCode;
                newRow["Name"] = dir;
                newRow["Caption"] = directory;
                newRow["CreationMode"] = "CustomModel";
                cst.DefaultView.Table.Rows.Add(newRow);
                cst.Save();
            }

            if (!System.IO.File.Exists(modelFilePath))
                MakeModelDirectory(directory);

            BuildAvailableProficioFieldsDir(directory);

            // Finally dataDirectoryInfo points at the new directory, its accession number handling
            // is set to 'Unformatted', and SystemOptions is saved.
            this.dataDirectoryInfo = SystemMetadata.Instance[DatabasePrefix];
            SystemOptions.Instance.SetCustomAccessNbr(dataDirectoryInfo, "Unformatted");
            SystemOptions.SetAccessionNumberHandlingInfo(dataDirectoryInfo, "Unformatted");
            SystemOptions.Save();
        }

        /// <summary>
        /// Creates the focused row's directory in NonProficio mode with sub-style 'Undefined',
        /// whether or not a model archive exists. Unlike CreateCustomDirectory it records dir only
        /// in the DatabaseMetadata row; it adds no CustomCollectionSubStyles row, does not update
        /// SystemMetadata and leaves the accession settings alone.
        /// </summary>
        private void linkCreateProficio_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;

            if (rowHandle < 0)
                return;
            rowHandle = this.gridView1.GetDataSourceRowIndex(rowHandle);
            if (rowHandle < 0)
                return;

            if (rowHandle < this.DirectoryTable.DefaultView.Count)
            {
                string directory = this.DirectoryTable.DefaultView[rowHandle]["Caption"].ToString();

                // dir is the like directory's prefixed name when LikeDirectory is set and differs
                // from DatabasePrefix, otherwise the directory's own; it is stored as the
                // sub-style below.
                string DatabasePrefix = ModelPrefix + getDirectoryField(directory, "Name").Trim().Replace(" ", "_");
                string likeDirectory = getDirectoryField(directory, "LikeDirectory");
                string LikeDatabasePrefix = ModelPrefix + getDirectoryField(likeDirectory, "Name").Trim().Replace(" ", "_");
                string dir = DatabasePrefix;
                if (likeDirectory != string.Empty && likeDirectory != DatabasePrefix)
                {
                    dir = LikeDatabasePrefix;
                }
                CreateDirectory(this.DirectoryTable.DefaultView[rowHandle]["Caption"].ToString(),
                    "Undefined", CustomCollectionSubStyles.CreationModes.NonProficio);

                DatabaseMetadata directoryConfigurationTable = new DatabaseMetadata();
                directoryConfigurationTable.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                directoryConfigurationTable.LoadByName(DatabasePrefix);

                if (directoryConfigurationTable.DefaultView.Count > 0)
                {
                    directoryConfigurationTable.DefaultView[0]["CustomCollectionSubStyle"] = dir;
                    directoryConfigurationTable.Save();
                }

                BuildAvailableProficioFieldsDir(directory);

            }

        }

        /// <summary>
        /// Returns true when ModuleInfoCollection already holds a module under the directory's
        /// prefixed name; a Name of 'Fine Art' is looked up as ModelPrefix + 'Fine_Art'.
        /// </summary>
        private bool DirectoryInProficio(string directory)
        {
            string DatabasePrefix = ModelPrefix + getDirectoryField(directory, "Name").Trim().Replace(" ", "_");
            //Be sure we don't add it again
            if(ModuleInfoCollection.Instance[DatabasePrefix] != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Registers a new directory through RestoreDataController and refreshes the directory
        /// grid. The ProficioDirectoryType value must name an ECollectionStyle member exactly,
        /// because Enum.IsDefined on a string is case-sensitive; otherwise the error text is
        /// returned and nothing is created. On success it returns an empty string.
        /// </summary>
        private string CreateDirectory(string directory, string SubStyle,
            CustomCollectionSubStyles.CreationModes CreationMode)
        {
            string returnString = "";
            string existingProficioDirectoryType = getDirectoryField(directory, "ProficioDirectoryType");
            string qualifiedDirectoryName = ModelPrefix + getDirectoryField(directory, "Name").Trim().Replace(" ","_");

            if (!Enum.IsDefined(typeof(Alvavik.BusinessHybrid.ECollectionStyle), existingProficioDirectoryType))
            {
                returnString = "Directory type (" + existingProficioDirectoryType + ") is not valid for directory = " + directory;
                return returnString;
            }

            Alvavik.BusinessHybrid.ECollectionStyle directoryStyle = (Alvavik.BusinessHybrid.ECollectionStyle)
                    Enum.Parse(typeof(Alvavik.BusinessHybrid.ECollectionStyle), existingProficioDirectoryType);

            RestoreDataController controller = new RestoreDataController();
            controller.CollectionStyle = directoryStyle;
            controller.CustomCollectionSubStyle = SubStyle;
            controller.CustomCreationMode = CreationMode;
            controller.DirectoryName = qualifiedDirectoryName;
            // The caption gets the number from Uniquifier appended, or nothing when the caption is
            // not yet in use.
            controller.DirectoryCaption = directory + Uniquifier(directory);

            //If this thing already exists, we force it to go away
            if (SystemMetadata.Instance[controller.DirectoryName] != null)
            {
                // Deletion finds the module by its caption, the directory argument, while this
                // check uses the prefixed name.
                DeleteProficioDirectory(directory);
            }
                controller.ActuallyCreateNewDirectory();

            QuickForms.NormalMessage("The directory " + qualifiedDirectoryName + " is now added to Proficio");


            //Add it to the grid

            UpdateDirectoryTable();

            return ("");

        }


        /// <summary>
        /// Returns the number to append so the caption is unused in DatabaseMetadata, or an empty
        /// string when the caption itself is free. It queries Caption equal to each candidate: the
        /// caption, then the caption plus ' 1', ' 2' and so on. With 'Art' and 'Art 1' taken, the
        /// queries are 'Art', 'Art 1' and 'Art 2'; the third finds nothing and '2' is returned. The
        /// loop ends only when a query returns no rows.
        /// </summary>
        private string Uniquifier(string directory)
        {
            string trydir = directory;
            DatabaseMetadata dbs = new DatabaseMetadata();
            dbs.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            int loopnbr = 0;
            while (true)
            {
                dbs.Where.Caption.Value = trydir;
                dbs.Where.Caption.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                dbs.Query.Load();
                if (dbs.DefaultView.Count <= 0)
                    break;
                loopnbr = loopnbr + 1;
                trydir = directory + " " + loopnbr.ToString();
            }
            if (loopnbr == 0)
                return "";
            else
                return loopnbr.ToString();
        }

        /// <summary>
        /// Deletes the module whose Caption equals directory through BackupDataController, passing
        /// a one-element module array. The first caption match is used; with no match the single
        /// slot stays null.
        /// </summary>
        private void DeleteProficioDirectory(string directory)
        {
            BackupDataController thisController = new BackupDataController();
            ModuleInfoBase[] modulesToSend = new ModuleInfoBase[1];
            foreach (ModuleInfoBase module in ModuleInfoCollection.Instance)
            {
                if (module.Caption == directory)
                {
                    modulesToSend[0] = module;
                    break;
                }
            }
            thisController.CheckedModules = modulesToSend;
            try
            {
                thisController.LaunchDeleteDirectoriesProcess(this);
            }
            catch (System.Exception)
            {
                //If this fails, we just proceed..
            }

        }

        /// <summary>
        /// Finds the target field row in proficioDefaults for a source label in tableName, or
        /// returns null. Labels containing 'user 1' to 'user 5' as whole numbers return null at
        /// once; the appended space makes the test stop at the number, so 'User 1' is skipped while
        /// 'User 10' is not, since 'user 10 ' does not contain 'user 1 '. A direct match on the
        /// lowercased table and label is tried first, then each LabelXref destination for the label
        /// in turn.
        /// </summary>
        private DataRow findProficioMatch(string tableName, string labelName)
        {
            string testName = labelName.ToLower().Trim() + " ";
            if (testName.IndexOf("user 1 ") > -1)
                return (null);
            if (testName.IndexOf("user 2 ") > -1)
                return (null);
            if (testName.IndexOf("user 3 ") > -1)
                return (null);
            if (testName.IndexOf("user 4 ") > -1)
                return (null);
            if (testName.IndexOf("user 5 ") > -1)
                return (null);

            // Single quotes are doubled so the label can sit inside a quoted RowFilter literal;
            // Artist's becomes Artist''s.
            labelName = labelName.Replace("'", "''");

            proficioDefaults.DefaultView.RowFilter = "database='" + tableName.ToLower() + "' and field_Lbl='" + labelName.ToLower() + "'";
            if (proficioDefaults.DefaultView.Count > 0)
            {
                DataRow row = proficioDefaults.DefaultView[0].Row;
                // Each exit clears the RowFilter values it set, because proficioDefaults and
                // LabelXref are shared views and a leftover filter would hide rows from later
                // callers.
                proficioDefaults.DefaultView.RowFilter = "";
                return (row);
            }

            LabelXref.DefaultView.RowFilter = "SourceLabel='" + labelName + "'";

            // Cross-reference entries are tried in view order, and the first destination that
            // matches a row wins.
            for (int i = 0; i < LabelXref.DefaultView.Count; i++)
            {
                // Special handling for references to other than the d.o.o attribute
                if (LabelXref.DefaultView[i]["DestinationLabel"].ToString().ToLower().IndexOf("field:") > -1)
                {
                    // Substring(6) strips the six-character 'field:' prefix, so a destination
                    // 'Field: title2' is looked up as field_name 'title2'.
                    proficioDefaults.DefaultView.RowFilter = "database='" + tableName + "' and field_name='" + LabelXref.DefaultView[i]["DestinationLabel"].ToString().Substring(6).Trim() + "'";
                }
                else
                {
                    proficioDefaults.DefaultView.RowFilter = "database='" + tableName + "' and field_Lbl='" + LabelXref.DefaultView[i]["DestinationLabel"].ToString().Trim() + "'";
                }

                if (proficioDefaults.DefaultView.Count > 0)
                {
                    DataRow row = proficioDefaults.DefaultView[0].Row;
                    // A matched row with a blank label is given 'Field:' plus its lowercased field
                    // name; this changes the row inside proficioDefaults, so later lookups see the
                    // new label.
                    if (row["field_lbl"].ToString().Trim() == string.Empty)
                        row["field_lbl"] = "Field:" + row["field_name"].ToString().Trim().ToLower();
                    proficioDefaults.DefaultView.RowFilter = "";
                    LabelXref.DefaultView.RowFilter = "";
                    return (row);
                }
            }
            proficioDefaults.DefaultView.RowFilter = "";
            LabelXref.DefaultView.RowFilter = "";
            return (null);
        }

        /// <summary>
        /// Passes every row update in gridView5 on to grid5RowUpdate.
        /// </summary>
        private void gridView5_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            grid5RowUpdate();
        }
    }
}
