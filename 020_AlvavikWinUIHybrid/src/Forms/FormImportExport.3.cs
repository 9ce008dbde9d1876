/*
 * Runs the wizard's page navigation and the import preview and field-mapping parts of the
 * import/export form. Next and Back clicks go to the import or export handlers according to the
 * importExport value (0 means import). Each handler cancels the control's own navigation and sets
 * the page index, title and button states itself. The import preview reads the chosen file either
 * as XML or line by line with the selected delimiters, and fills importView with string columns
 * field1..fieldN and up to sampleSize rows. The mapping page builds fieldNames from table metadata
 * and loads a saved format's columns into selectedNames, which is bound to a lookup editor.
 * FormatUpdated marks unsaved mapping edits, and ignoreChanged stops change handlers while the
 * code sets values itself.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList.Columns;

using ExceptionManager = Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Language;
using System.Management;
namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormImportExport : RedFormBase
	{        
        #region Export Methods
        /// <summary>
        /// Moves one step back on the export path by setting SelectedIndex directly, because the
        /// page order does not follow the indices. For example, Back goes from page 11 to 4, from
        /// 10 to 11, from 7 to 10 and from 9 to 0. Pages 6 and 8 and any unlisted index leave the
        /// wizard where it is.
        /// </summary>
        private void backClickExport()
        {
            switch (wizardControl1.SelectedIndex)
            {
                case 4:  //Import/Export Select Template                 
                    // Leaving with unsaved mapping edits asks whether to save them. FormatUpdated
                    // is cleared whatever the answer, so the next Back or Finish does not ask
                    // again.
                    if (FormatUpdated)
                    {
                        if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                        {
                            SaveTemplate(false);
                        }
                        FormatUpdated = false;
                    }
                    wizardControl1.SelectedIndex = 9;
                    wizardControl1.Title = "Select a Template";
                    this.wizardControl1.FinishButton.Enabled = false;
                    this.wizardControl1.BackButton.Enabled = true;
                    break;
                case 5:  // Import/Export - Template
                    if (FormatUpdated)
                    {
                        if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                        {
                            SaveTemplate(false);
                        }
                        FormatUpdated = false;
                    }
                    // When ImportPage3OK returns false, no branch runs and page 5 stays shown with
                    // its buttons unchanged.
                    if (ImportPage3OK())
                    {
                        // Template choice 0 returns to the formats grid on page 4 and reloads it.
                        // Any other choice returns to page 9.
                        if (exportTemplate.SelectedIndex == 0)
                        {
                            wizardControl1.SelectedIndex = 4;
                            wizardControl1.Title = Language.TranslateMessage("Select a Template");

                            this.wizardControl1.FinishButton.Enabled = false;
                            this.wizardControl1.BackButton.Enabled = true;
                            foundit = ReloadFormatsGrid(showMineAll.SelectedIndex);
                            // ReloadFormatsGrid returns false for a DBF data directory. All three
                            // buttons are then disabled, which leaves only Cancel, and a message
                            // tells the user why.
                            if (!foundit)
                            {
                                this.wizardControl1.FinishButton.Enabled = false;
                                this.wizardControl1.BackButton.Enabled = false;
                                this.wizardControl1.NextButton.Enabled = false;
                                QuickForms.NormalMessage("This function is not available for a 'System' directory.");
                            }
                        }
                        else
                        {
                            wizardControl1.SelectedIndex = 9;
                            wizardControl1.Title = Language.TranslateMessage("Select a Template");
                            this.wizardControl1.FinishButton.Enabled = false;
                            this.wizardControl1.BackButton.Enabled = true;
                        }
                    }
                    break;
                case 6:  //Import/Export - Manage Template
                    break;
                case 8:  //Export Wizard - Manage Template
                    break;
                case 7:  //Export Wizard - File Save         
                    wizardControl1.SelectedIndex = 10;
                    wizardControl1.Title = Language.TranslateMessage("Export Text Wizard");
                    this.wizardControl1.FinishButton.Enabled = false;
                    this.wizardControl1.BackButton.Enabled = true;
                    this.wizardControl1.NextButton.Enabled = true;
                    break;
                case 9:  //Import/Export Template Select
                    wizardControl1.SelectedIndex = 0;
                    wizardControl1.Title = Language.TranslateMessage("Import/Export Records");
                    this.wizardControl1.FinishButton.Enabled = false;
                    this.wizardControl1.BackButton.Enabled = false;
                    this.wizardControl1.NextButton.Enabled = true;
                    break;
                    case 10:  //Export Wizard - Output Type
                    wizardControl1.SelectedIndex = 11;
                    wizardControl1.Title = Language.TranslateMessage("Export Records Output");
                    this.wizardControl1.FinishButton.Enabled = false;
                    this.wizardControl1.BackButton.Enabled = true;
                    this.wizardControl1.NextButton.Enabled = true;
                    break;
                case 11:  //Export Wizard - Output Type
                    // Back from the output page goes to the template grid rather than to page 10.
                    // The grid is reloaded, and the same DBF lockout applies as on page 5.
                    wizardControl1.SelectedIndex = 4;
                    wizardControl1.Title = Language.TranslateMessage("Select a Template");
                    this.wizardControl1.FinishButton.Enabled = false;
                    this.wizardControl1.BackButton.Enabled = true;
                    foundit = ReloadFormatsGrid(showMineAll.SelectedIndex);
                    if (!foundit)
                    {
                        this.wizardControl1.FinishButton.Enabled = false;
                        this.wizardControl1.BackButton.Enabled = false;
                        this.wizardControl1.NextButton.Enabled = false;
                        QuickForms.NormalMessage("This function is not available for a 'System' directory.");
                    }
                    break;
                default:
                    break;

            }
        }
        #endregion

        /// <summary>
        /// Both Next and Back set e.Cancel, so the wizard control never changes pages by itself.
        /// The EditValue is unboxed straight to int, so it must hold an int or the cast throws.
        /// </summary>
        private void wizardControl1_NextClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((int)this.importExport.EditValue == 0)
            {
                nextClickImport();
            }
            else
            {
                // Clears the column-caption summary that buildColumns writes during import, so it
                // does not carry over to the export path.
                this.ImportSample.Text = "";
                nextClickExport();
            }
            e.Cancel = true;
        }

        private void wizardControl1_BackClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((int)this.importExport.EditValue == 0)
                backClickImport();
            else
                backClickExport();
            e.Cancel = true;
        }

        private void wizardControl1_FinishClick(object sender, EventArgs e)
        {
            // Finish and Cancel both offer to save unsaved mapping edits, then close the form
            // whatever the answer.
            if (FormatUpdated)
            {
                if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                {
                    SaveTemplate(false);
                }   
            }
            this.Close();
        }

        private void wizardControl1_CancelClick(object sender,EventArgs e)
        {
            if (FormatUpdated)
            {
                if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                {
                    SaveTemplate(false);
                }
            }
            this.Close();
        }

        /// <summary>
        /// Builds an OpenFileDialog filter from the chosen file type. For example, "ASCII CSV"
        /// gives "ASCII CSV(*.csv)|*.csv|All Files(*.*)|*.*". An unrecognised type returns an empty
        /// filter.
        /// </summary>
        private string importTypeFilter()
        {
            if (object.Equals(fileType.EditValue.ToString(), "ASCII Delimited"))
            {
                return fileType.EditValue.ToString().Trim() + "(*.txt)|*.txt|All Files(*.*)|*.*";
            }
            if (object.Equals(fileType.EditValue.ToString(), "ASCII CSV"))
            {
                return fileType.EditValue.ToString().Trim() + "(*.csv)|*.csv|All Files(*.*)|*.*";
            }
            if (object.Equals(fileType.EditValue.ToString(), "XML"))
            {
                return fileType.EditValue.ToString().Trim() + "(*.xml)|*.xml|All Files(*.*)|*.*";
            }
            return "";
        }

        private void FormImportExport_Load(object sender, EventArgs e)
        {

        }

        private void browseImport_Click(object sender, EventArgs e)
        {
            // Only the chosen path is stored here. The preview is not rebuilt until page 3 is
            // entered or a preview setting changes.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = importTypeFilter();            
            dialog.RestoreDirectory = true;
            if (DialogResult.OK == dialog.ShowDialog())
            {
                this.importFile.EditValue = dialog.FileName;
            }
        }

        /// <summary>
        /// Counts the data lines after the optional header, and every line counts, including blank
        /// ones. For example, a file with a header and three lines gives 3 when firstRow is checked
        /// and 4 when it is not. An exception from opening the file goes to the caller.
        /// </summary>
        private int CountImportFileRecords()
        {
            int numberOfRecords = 0;
            using (StreamReader sr = new StreamReader(this.importFile.EditValue.ToString().Trim()))
            {
                if (firstRow.Checked)
                {
                    sr.ReadLine();
                }
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    numberOfRecords++;
                }
            }
            return numberOfRecords;
        }

        /// <summary>
        /// Rebuilds the import preview from the current file and settings. It is called on page
        /// entry and after every preview setting change. DisableNextPage is reset to false first
        /// and is set to true only when a delimited file cannot be read.
        /// </summary>
        private void redrawImportFormat()
        {
            int line = 0;
            int numberOfFields = 0;
            DisableNextPage = false; ;
            if (object.Equals(this.fileType.EditValue.ToString(), "XML"))
            {

                try
                {
                    // The first table of the XML DataSet becomes importView. Clearing the grid's
                    // columns lets the grid create columns from that table. Any exception in this
                    // block is ignored, so the grid keeps what it showed before and
                    // DisableNextPage stays false.
                    DataSet dSet = new DataSet();
                    dSet.ReadXml(this.importFile.EditValue.ToString().Trim());
                    importView = new DataTable();
                    importView = dSet.Tables[0].Copy();
                    this.gridView1.Columns.Clear();
                    this.gridControl1.DataSource = importView.DefaultView;
                }
                catch (Exception )
                {
                   
                }                
            }
            else
            {
                try
                {
                    // Delimited files are read with the system's default ANSI code page.
                    using (StreamReader sr = new StreamReader(this.importFile.EditValue.ToString().Trim(), System.Text.Encoding.Default))
                    {
                        string line1 = sr.ReadLine();
                        if (line1 != null)
                            numberOfFields = 1 + RedString.GetOccurs(line1, GetDelim(delimiterType.SelectedIndex, this.otherDelimiter.EditValue.ToString()));


                        // With a header row, the first line supplies the column captions and is
                        // not added as data, and the next line becomes the first sample row.
                        if (firstRow.Checked) //Use First Row to define fields
                        {
                            buildColumns(numberOfFields, line1);
                            line1 = sr.ReadLine();
                        }
                        else
                        {
                            buildColumns(numberOfFields, "");
                        }

                        // A header-only or empty file gets its columns but no rows.
                        if (line1 != null)
                        {
                            line++;
                            addToTable(numberOfFields, line1);
                        }

                        // line counts the rows already added, so the table never holds more than
                        // sampleSize rows. For example, a sampleSize of 10 shows at most 10 rows
                        // even for a long file.
                        while ((line1 = sr.ReadLine()) != null && line < sampleSize.Value)
                        {
                            line++;
                            addToTable(numberOfFields, line1);
                        }

                        this.gridControl1.DataSource = importView.DefaultView;
                    }
                }
                catch (Exception ex)
                {
                    // A read failure blocks the Next page. While page 3 is being entered, the
                    // handler's own value changes can trigger several redraws, so AlreadyGaveError
                    // limits the message to one per entry. Outside entry, every failure shows the
                    // message.
                    DisableNextPage = true; //can't process
                    if (EnteringPage3)
                    {
                        if (!AlreadyGaveError)
                        {
                            QuickForms.NormalMessage("Unable to open [" + this.importFile.EditValue.ToString().Trim() + "]." + System.Environment.NewLine + ex.Message);
                            AlreadyGaveError = true;
                        }
                    }
                    else
                    {
                        QuickForms.NormalMessage("Unable to open [" + this.importFile.EditValue.ToString().Trim() + "]." + System.Environment.NewLine + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a fresh importView and grid columns named field1..fieldN, each a read-only
        /// string column defaulting to "". Captions come from the split header line, columns beyond
        /// the split parts get a blank caption, and captions are listed in ImportSample.
        /// </summary>
        private void buildColumns(int numberOfFields, string line)
        {
            this.ImportSample.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Import File Columns") + ": ";
            importView = new DataTable("ImportView");
            this.gridView1.Columns.Clear();

            if (this.textDelimiter.EditValue.ToString().Trim().Length > 0)
            {
                // Removes every text-delimiter occurrence anywhere in the header before splitting.
                // For example, "Name","Age" with a double-quote delimiter becomes Name,Age.
                line = line.Replace(textDelimiter.EditValue.ToString().Trim(), "");
            }
            string[] columns = RedString.Split(line, GetDelim(delimiterType.SelectedIndex, otherDelimiter.EditValue.ToString()));

            for (int i = 0; i < numberOfFields; i++)
            {
                int j = i + 1;
                string fieldName = "";
                fieldName = "field" + j.ToString().Trim();

                importView.Columns.Add(new DataColumn(fieldName, typeof(String)) { DefaultValue = "" });
                gridView1.Columns.AddField(fieldName);
                // Index i matches the column just added because the grid's columns were cleared
                // above.
                gridView1.Columns[i].VisibleIndex = i;
                gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                if (i < columns.Length)
                {
                    gridView1.Columns[i].Caption = columns[i];
                    ImportSample.Text += columns[i] + ", ";
                }
                else
                {
                    gridView1.Columns[i].Caption = "";
                }
            }
            // Drops the separator after the last caption. For example, "Import File Columns: A, B,
            // " becomes "Import File Columns: A, B".
            if (this.ImportSample.Text.EndsWith(", "))
            {
                this.ImportSample.Text = this.ImportSample.Text.Substring(0, this.ImportSample.Text.Length - 2);
            }

        }

        /// <summary>
        /// Splits one line with the same text and field delimiters and writes the values to
        /// field1..fieldN in order. Values beyond numberOfFields are dropped, and missing ones keep
        /// the column default "". It needs importView and its columns from buildColumns.
        /// </summary>
        private void addToTable(int numberOfFields, string line)
        {
            ImportExport importEx = new ImportExport();
            ArrayList values = new ArrayList();
            values = importEx.buildValueArray(line, numberOfFields, this.textDelimiter.EditValue.ToString(), GetDelim(delimiterType.SelectedIndex, otherDelimiter.EditValue.ToString()));
            int i = 0;
            DataRow dr = importView.NewRow();
            for (i = 0; i < numberOfFields; i++)
            {
                if (i < values.Count)
                {
                    int j = i + 1;
                    string fieldName = "field" + j.ToString().Trim();
                    dr[fieldName] = values[i];
                }
            }
            importView.Rows.Add(dr);
        }

        /// <summary>
        /// EnteringPage3 and AlreadyGaveError bracket the redraws here, so entering the page shows
        /// at most one open error. Both are reset on exit so later setting changes report each
        /// failure.
        /// </summary>
        private void wizardPage3_Enter(object sender, EventArgs e)
        {
            EnteringPage3 = true;
            AlreadyGaveError = false;
            if ((object.Equals(this.fileType.EditValue.ToString(), "ASCII CSV")) ||
                (object.Equals(this.fileType.EditValue.ToString(), "XML")))
            {
                if (object.Equals(this.fileType.EditValue.ToString(), "XML"))
                {
                    // XML needs no delimiters, so both delimiter controls are disabled.
                    this.delimiterType.Enabled = false;
                    this.otherDelimiter.Enabled = false;
                }
                else
                {
                    // CSV forces delimiter index 2 and a double-quote text delimiter.
                    // ignoreChanged stops the otherDelimiter handler from switching the type to 4
                    // while the custom delimiter is cleared. Setting textDelimiter still fires its
                    // own redraw before the explicit one below.
                    this.delimiterType.EditValue = 2; //default
                    ignoreChanged = true;
                    this.otherDelimiter.EditValue = "";
                    this.textDelimiter.EditValue = "\"";//default
                    ignoreChanged = false;
                }
                redrawImportFormat();
            }
            else
            {
                this.otherDelimiter.Enabled = true;
                redrawImportFormat();
            }
            EnteringPage3 = false;
            AlreadyGaveError = false;
        }

        private void wizardPage2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Typing a custom delimiter switches the delimiter type to index 4 and redraws. This is
        /// skipped while the code itself sets the value under ignoreChanged.
        /// </summary>
        private void otherDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreChanged) { return; }
            delimiterType.EditValue = 4; // always going to be other
            redrawImportFormat();
        }

        /// <summary>
        /// The text delimiter, header row and sample size handlers below all redraw at once and do
        /// not check ignoreChanged.
        /// </summary>
        private void textDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            redrawImportFormat();
        }

        private void firstRow_EditValueChanged(object sender, EventArgs e)
        {
            redrawImportFormat();
        }

        private void sampleSize_EditValueChanged(object sender, EventArgs e)
        {
            redrawImportFormat();
        }

        /// <summary>
        /// This handler and SelectedIndexChanged both reload, so one user change can reload the
        /// grid twice. Their results are ignored, so on a DBF directory the grid stays as it was.
        /// </summary>
        private void showMineAll_EditValueChanged(object sender, EventArgs e)
        {
            ReloadFormatsGrid(showMineAll.SelectedIndex);

        }

        /// <summary>
        /// Returns false without loading anything when the data directory is named DBF in any
        /// letter case. Index 0 loads only the current user's formats for tableName, and any other
        /// index loads all formats in scope. It then rebinds the grid, refreshes the summary and
        /// returns true.
        /// </summary>
        private bool ReloadFormatsGrid(int showMineAll)
        {
            if (dataDirectoryInfo.Name.ToUpper() == "DBF")
            {
                return false;
            }
            if (showMineAll == 0)
            {
                formats.GetUsersImportExportFormatsOnly(tableName, RedSecurity.CurrentUser.UserName);
            }
            else
            {
                formats.GetAllScopeImportExportFormats(tableName, RedSecurity.CurrentUser.UserName);
            }

            FormatsGrid.DataSource = formats.DefaultView;
            UpdateTemplateSummary();
            return true;


        }


        private void showMineAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadFormatsGrid(showMineAll.SelectedIndex);
        }

        /// <summary>
        /// Rebuilds the two mapping tables. fieldNames lists candidate fields sorted by label, and
        /// selectedNames holds the mapping rows, with append and skip defaulting to false. The
        /// template header fields are filled from the named format, or cleared when no name is
        /// given.
        /// </summary>
        private void BuildFieldNames(string formatName)
        {
            // This stays true for the whole rebuild, so handlers that check it ignore the value
            // changes made here.
            ignoreChanged = true;
            fieldNames = new DataTable("fields");
            fieldNames.Columns.Add("fieldName");
            fieldNames.Columns.Add("fieldType");
            fieldNames.Columns.Add("fieldLabel");
            fieldNames.Columns.Add("subFieldNumber");
            fieldNames.Columns.Add("tableName");
            fieldNames.DefaultView.Sort = "fieldLabel";

            selectedNames = new DataTable("selected");
            selectedNames.Columns.Add("fieldLabel");
            DataColumn dc = selectedNames.Columns.Add("append", typeof(bool));
            dc.DefaultValue = false;
            DataColumn dc1 = selectedNames.Columns.Add("skip", typeof(bool));
            dc1.DefaultValue = false;
            selectedNames.Columns.Add("tableName");

            // Inside this loop, tableName is the loop variable. After the loop, the format lookup
            // uses the form's tableName field again.
            foreach (string tableName in entities.MainAndSisterTableNames)
            {
                foreach (FieldMetadataManager fieldMetadataManager in dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values)
                {
                    // Formatted-memo fields and calculated fields are left out as a whole. Within
                    // the rest, labels that are empty or start with "<" are skipped, as are Image
                    // and BarCode fields.
                    if (fieldMetadataManager.RedFieldType != ERedFieldType.FormattedMemo 
                        && fieldMetadataManager.DefaultFieldMetadata.CalculatedField == string.Empty)
                    {
                        foreach (FieldMetadata fieldMetadata in fieldMetadataManager.FieldMetadataHashtable.Values)
                        {
                            if (fieldMetadata.FieldLabel != string.Empty && !fieldMetadata.FieldLabel.StartsWith("<")
                                && fieldMetadata.RedFieldType != ERedFieldType.Image && fieldMetadata.RedFieldType != ERedFieldType.BarCode)
                            {
                                AddField(fieldMetadata, "", tableName);
                                if (fieldMetadata.FormattedMemoMetadata != null)
                                {
                                    // Subfields with a label are added under their parent's label,
                                    // for example "Notes:Author".
                                    foreach (IPseudoFieldMetadata subfield in fieldMetadata.FormattedMemoMetadata.Subfields)
                                    {
                                        if (subfield.FieldLabel != string.Empty)
                                        {
                                            AddField(subfield, fieldMetadata.FieldLabel, tableName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (formatName != string.Empty)
            {
                // originalTemplateName is recorded even when no saved format matches, in which
                // case the header fields are not changed. A ViewScope of "All" maps to scope index
                // 0, and anything else maps to 1.
                ImportExportFormatsData importExportFormatsData = new ImportExportFormatsData();
                importExportFormatsData.ConnectionString = dataDirectoryInfo.ConnectionStrings["ImportExportFormats"];
                importExportFormatsData.GetExportFormatsByName(tableName, formatName);
                originalTemplateName = formatName;
                if (importExportFormatsData.DefaultView.Count > 0)
                {
                    this.templateName.EditValue = importExportFormatsData.Name;
                    this.templateDescription.EditValue = importExportFormatsData.Description;
                    if (object.Equals(importExportFormatsData.ViewScope, "All"))
                        this.templateScope.EditValue = 0;
                    else
                        this.templateScope.EditValue = 1;
                    this.createdBy.EditValue = importExportFormatsData.Creator;
                    this.createdOn.EditValue = importExportFormatsData.DateCreated.ToString();
                    this.modifiedBy.EditValue = importExportFormatsData.Modifier;
                    this.modifiedOn.EditValue = importExportFormatsData.DateModified.ToString();


                    ImportExportColumnsData importExportColumnsData = new ImportExportColumnsData();
                    importExportColumnsData.ConnectionString = dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];
                    importExportColumnsData.GetFormatImportExportColumnsOnly(importExportFormatsData.Id);
                    importExportColumnsData.Sort = "order";
                    // Saved columns are appended in their stored order. selectedNames is new on
                    // each call, so columns from earlier loads do not pile up. The "fieldlabel"
                    // key matches the "fieldLabel" column because a DataTable matches column names
                    // without regard to case.
                    for (int i = 0; i < importExportColumnsData.DefaultView.Count; i++)
                    {
                        System.Data.DataRow drv = selectedNames.DefaultView.Table.NewRow();
                        drv["fieldlabel"] = importExportColumnsData.DefaultView[i]["FieldLabel"].ToString();
                        drv["append"] = importExportColumnsData.DefaultView[i]["append"];
                        drv["skip"] = importExportColumnsData.DefaultView[i]["skip"];
                        selectedNames.DefaultView.Table.Rows.Add(drv);
                    }
                }
            }
            else //clear it
            {
                // An empty name starts a new template, so all header fields are blanked and
                // originalTemplateName is cleared.
                this.templateName.EditValue = "";
                this.templateDescription.EditValue = "";
                this.createdBy.EditValue = null;
                this.createdOn.EditValue = null;
                this.modifiedBy.EditValue = null;
                this.modifiedOn.EditValue = null;
                originalTemplateName = "";
            }
            templateMapping.TabIndex = 0;
            this.templateMapping.DataSource = selectedNames;
            this.repositoryItemLookUpEdit1.NullText = "";

            // The lookup stores and shows labels, so each mapping row holds a field label, not a
            // field name. Saved formats are matched back to fields by label.
            this.repositoryItemLookUpEdit1.ValueMember = "fieldLabel";
            this.repositoryItemLookUpEdit1.DataSource = fieldNames.DefaultView;
            this.repositoryItemLookUpEdit1.DisplayMember = "fieldLabel";

            this.repositoryItemLookUpEdit1.Columns.Clear();
            this.repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("fieldLabel", "Re:discovery Field", 30));


            //do this only once at the handler level when you create the form once. 
            if (fieldChangingEventHandler == null)
                fieldChangingEventHandler = new ChangingEventHandler(repositoryItemLookUpEdit1_EditValueChanging);

            // Removing and then adding the same stored delegate keeps exactly one subscription
            // however often BuildFieldNames runs. Removing a delegate that is not subscribed does
            // nothing.
            this.repositoryItemLookUpEdit1.EditValueChanging -= fieldChangingEventHandler;

            // now wire it back up again
            this.repositoryItemLookUpEdit1.EditValueChanging += fieldChangingEventHandler;



            // A new controller is bound to each new selectedNames table. The link handlers below
            // add and delete rows through it.
            tableEditController = new SimpleTableEditController();
            tableEditController.MainGridControl = this.templateMapping;
            tableEditController.MainView = this.gridView3;
            tableEditController.MainBindingContext = this.BindingContext;
            tableEditController.Table = selectedNames;

            // Enables Next and the save link once there is at least one mapping row.
            checkSelectedItems();
            ignoreChanged = false;
        }

        /// <summary>
        /// Runs before the new value is committed. checkSelectedItems only counts rows, so the
        /// pending value does not affect it.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            checkSelectedItems();
        }


        /// <summary>
        /// Searches fieldNames in its label-sorted view for a case-insensitive match on the field
        /// name and returns the label of the first match. It returns "" when nothing matches,
        /// including before BuildFieldNames has filled the table.
        /// </summary>
        private string GetFieldLabel(string FieldName)
        {
            for (int j = 0; j < this.fieldNames.DefaultView.Count; j++)
            {
                if (object.Equals(FieldName.ToLower(), this.fieldNames.DefaultView[j]["fieldName"].ToString().ToLower()))
                {
                    return fieldNames.DefaultView[j]["fieldLabel"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// A field is skipped only when its label equals that of the field added just before it, so
        /// duplicates that are not next to each other are still added. The check uses the bare
        /// label, not the "Parent:Sub" form, and lastField is not reset between BuildFieldNames
        /// calls.
        /// </summary>
        private void AddField(IPseudoFieldMetadata fieldMetadata, string parentFieldLabel, string tableName)
        {
            if (lastField == fieldMetadata.FieldLabel)
            {
                return; //skip duplicates
            }
            lastField = fieldMetadata.FieldLabel;
            DataRow dr = fieldNames.NewRow();
            dr["fieldName"] = fieldMetadata.FieldName;
            dr["fieldType"] = fieldMetadata.FieldType;
            dr["subFieldNumber"] = fieldMetadata.SubfieldIndex;
            dr["tableName"] = tableName;
            if (parentFieldLabel != string.Empty)
            {
                dr["fieldLabel"] = parentFieldLabel.Trim() + ":" + fieldMetadata.FieldLabel;
            }
            else
            {
                dr["fieldLabel"] = fieldMetadata.FieldLabel;
            }
            fieldNames.Rows.Add(dr);
        }



        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every mapping edit sets FormatUpdated, so leaving the page or closing the form will
            // ask to save. The Next and save-link states are then rechecked.
            FormatUpdated = true;
            tableEditController.InsertNew();
            checkSelectedItems();
        }

        private void deleteAuthority_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatUpdated = true;
            tableEditController.Delete();
            checkSelectedItems();
        }

        private void addAuthority_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatUpdated = true;
            // IgnoreRowChanged is set while the row is added, so handlers that check it ignore the
            // row change.
            IgnoreRowChanged = true;
            tableEditController.AddNew();
            this.IgnoreRowChanged = false;
             checkSelectedItems();
        }
        /// <summary>
        /// Counts rows through DefaultView, so rows hidden by a view filter do not enable Next.
        /// </summary>
        private void checkSelectedItems()
        {
            if (selectedNames.DefaultView.Count > 0)
            {
                this.wizardControl1.NextButton.Enabled = true;
                linkLabel1.Enabled = true;
            }
            else
            {
                this.wizardControl1.NextButton.Enabled = false;
                linkLabel1.Enabled = false;
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Saves with the same false argument that the leave and close prompts use.
            SaveTemplate(false);
        }


	}
}
