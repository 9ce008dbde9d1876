/*
 * Builds, for one migrating directory, a preview grid of fields whose label, format or sublabels
 * differ between the source system and the destination model, and writes a normalization
 * cross-reference for a directory to a remote database. Entering page 9 resets the preview table
 * and fills the directory picker. A link click then runs UpdateDefaultsPreview, which scans the
 * core, common and mapped field tables and passes each differing row to AddToUpdatePreviewTable.
 * That method filters rows out and sets the default checkbox values. UpdateDefaultsPreviewTable
 * and weightFormat are form state: they are rebuilt on each preview run and read by
 * AddToUpdatePreviewTable. Page 10 and its links drive the cross-reference save, which loads the
 * existing remote rows, optionally marks them deleted, adds the local NormalizationXref rows and
 * saves after confirmation.
 */
namespace Alvavik.WinUIHybrid.Forms
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Microsoft.ApplicationBlocks.ExceptionManagement;
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.CommonHybrid;
    using Alvavik.WinUIHybrid;
    using System;
    using System.Data;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public partial class FormMigrationWizard : XtraForm
    {
        /// <summary>
        /// Rebuilds UpdateDefaultsPreviewTable for one directory and binds it to the preview grid.
        /// It returns early, with the grid untouched, when the user declines to create a missing
        /// directory or picks Cancel at the unmapped-items prompt.
        /// </summary>
        private void UpdateDefaultsPreview(string directory)
        {
            if (!this.DirectoryInProficio(directory))
            {
                if (QuickForms.Sure("The directory: " + directory.Trim() + " does not exist yet in Proficio.  Do you want to create it?") == DialogResult.Yes)
                {
                    this.CreateCustomDirectory(directory);
                }
                else
                {
                    return;
                }
            }
            // Yes moves the leftover unmapped items before the scan so they appear in the preview.
            // No falls through without moving them, so the scans below never see them. Cancel
            // leaves without changes.
            if (this.StillUnmappedItems(directory))
            {
                DialogResult result = QuickForms.SureWithCancel("You have mapped items on the Unmapped Fields tab that you haven’t been moved to the Mapped Fields tab." + Environment.NewLine + Environment.NewLine + "   To move any already-defined ones now, click ‘Yes’ so the Preview includes them" + Environment.NewLine + Environment.NewLine + "   To ignore everything left on the Unmapped Fields tab, click ‘No’ so the Preview excludes them" + Environment.NewLine + Environment.NewLine + "   To review and move them manually, click ‘Cancel’ and then return to the Field Mapping tab");
                if (result == DialogResult.Yes)
                {
                    this.MoveToMapped(directory);
                }
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.enableOtherTabs();
            // The flag is reset and the table recreated before scanning, so a preview never mixes
            // rows from an earlier run or another directory.
            this.DefaultsPreviewChanged = false;
            this.newUpdateDefaultsPreviewTable();
            // Spaces in the directory's Name become underscores after ModelPrefix. For example, a
            // Name of "Fine Art" gives ModelPrefix + "Fine_Art".
            string dataDirectoryName = this.ModelPrefix + this.getDirectoryField(directory, "Name").Trim().Replace(" ", "_");
            this.dataDirectoryInfo = SystemMetadata.Instance[dataDirectoryName];
            // Quotes in the directory are doubled so the DataTable.Select expression stays valid.
            // The condition "SourceSubLabels > ''" keeps only rows with non-empty sublabels.
            DataRow[] coreFieldsRows = this.CoreFieldsTable.Select("directory = '" + directory.Replace("'", "''") + "' and SourceSubLabels > '' and sourceTable = 'catalog records' and (DestinationField = 'categ_19' or DestinationField = 'weight')");
            // weightFormat is cleared first and is set only when exactly one row matches. Zero or
            // several matches leave it empty, and AddToUpdatePreviewTable then applies no weight
            // override.
            this.weightFormat = "";
            if (coreFieldsRows.Length == 1)
            {
                this.weightFormat = coreFieldsRows[0]["SourceSubLabels"].ToString();
            }
            // A row is considered only when it belongs to this directory and MigrateTable accepts
            // its source table. The other two scans below use the same test.
            foreach (DataRow r in this.CoreFieldsTable.DefaultView.Table.Rows)
            {
                if ((r["directory"].ToString() == directory) && this.MigrateTable(directory, this.SubModule2Table(r["SourceTable"].ToString().Trim())))
                {
                    string sourceFieldName = r["sourcefield"].ToString().Trim();
                    string sourceLabel = r["sourcelabel"].ToString().Trim();
                    string sourceFormat = r["sourcefieldfmt"].ToString().Trim();
                    string sourceType = r["sourcefieldtype"].ToString().Trim();
                    string sourceSublabels = r["sourcesublabels"].ToString().Trim();
                    string fieldName = r["destinationfield"].ToString().Trim();
                    string sourceTableVisual = this.SubModule2TableVisual(r["SourceTable"].ToString().Trim());
                    string destinationTable = this.SubModule2Table(r["destinationTable"].ToString().Trim());
                    string destinationLabel = r["destinationLabel"].ToString().Trim();
                    string destinationFormat = r["destinationfieldfmt"].ToString().Trim();
                    string destinationSublabels = r["destinationsublabels"].ToString().Trim();
                    // For primary-syntax fields, any difference is sent with IsPrimarySyntax true,
                    // even when the source label is empty. Other core fields need a non-empty
                    // source label and are sent with IsPrimarySyntax false.
                    if (this.IsPrimarySyntaxField(destinationTable, fieldName))
                    {
                        if (((sourceLabel != destinationLabel) || (sourceFormat != destinationFormat)) || (sourceSublabels != destinationSublabels))
                        {
                            this.AddToUpdatePreviewTable(directory, sourceTableVisual, destinationTable, sourceFieldName, fieldName, destinationLabel, sourceLabel, sourceType, destinationFormat, sourceFormat, destinationSublabels, sourceSublabels, "CoreFieldsTable", true);
                        }
                    }
                    else if (((sourceSublabels != destinationSublabels) || (sourceLabel != destinationLabel)) || (sourceFormat != destinationFormat))
                    {
                        if (sourceLabel.Trim() != string.Empty)
                        {
                            this.AddToUpdatePreviewTable(directory, sourceTableVisual, destinationTable, sourceFieldName, fieldName, destinationLabel, sourceLabel, sourceType, destinationFormat, sourceFormat, destinationSublabels, sourceSublabels, "CoreFieldsTable", false);
                        }
                    }
                }
            }
            // Common fields follow the same difference test as non-primary core fields. A blank
            // source label keeps the row out.
            foreach (DataRow r in this.CommonFieldsTable.DefaultView.Table.Rows)
            {
                if ((r["directory"].ToString() == directory) && this.MigrateTable(directory, this.SubModule2Table(r["SourceTable"].ToString().Trim())))
                {
                    string sourceTableVisual = this.SubModule2TableVisual(r["SourceTable"].ToString().Trim());
                    string sourceFieldName = r["sourcefield"].ToString().Trim();
                    string sourceLabel = r["sourcelabel"].ToString().Trim();
                    string sourceFormat = r["sourcefieldfmt"].ToString().Trim();
                    string sourceType = r["sourcefieldtype"].ToString().Trim();
                    string sourceSublabels = r["sourcesublabels"].ToString().Trim();
                    string fieldName = r["destinationfield"].ToString().Trim();
                    string destinationTable = this.SubModule2Table(r["destinationTable"].ToString().Trim());
                    string destinationLabel = r["destinationLabel"].ToString().Trim();
                    string destinationFormat = r["destinationfieldfmt"].ToString().Trim();
                    string destinationSublabels = r["destinationsublabels"].ToString().Trim();
                    if (((sourceLabel != destinationLabel) || (sourceFormat != destinationFormat)) || (sourceSublabels != destinationSublabels))
                    {
                        if (sourceLabel.Trim() != string.Empty)
                        {
                            this.AddToUpdatePreviewTable(directory, sourceTableVisual, destinationTable, sourceFieldName, fieldName, destinationLabel, sourceLabel, sourceType, destinationFormat, sourceFormat, destinationSublabels, sourceSublabels, "CommonFieldsTable", false);
                        }
                    }
                }
            }
            // Mapped fields are sent whenever any of the three values differ. There is no
            // blank-label check here, but AddToUpdatePreviewTable still drops rows whose source
            // label is empty.
            foreach (DataRow r in this.MappedFieldsTable.DefaultView.Table.Rows)
            {
                if ((r["directory"].ToString() == directory) && this.MigrateTable(directory, this.SubModule2Table(r["SourceTable"].ToString().Trim())))
                {
                    string sourceTableVisual = this.SubModule2TableVisual(r["SourceTable"].ToString().Trim());
                    string sourceFieldName = r["sourcefield"].ToString().Trim();
                    string sourceLabel = r["sourcelabel"].ToString().Trim();
                    string sourceFormat = r["sourcefieldfmt"].ToString().Trim();
                    string sourceType = r["sourcefieldtype"].ToString().Trim();
                    string sourceSublabels = r["sourcesublabels"].ToString().Trim();
                    string fieldName = r["destinationfield"].ToString().Trim();
                    string destinationTable = this.SubModule2Table(r["destinationTable"].ToString().Trim());
                    string destinationLabel = r["destinationLabel"].ToString().Trim();
                    string destinationFormat = r["destinationfieldfmt"].ToString().Trim();
                    string destinationSublabels = r["destinationsublabels"].ToString().Trim();
                    if (((sourceLabel != destinationLabel) || (sourceFormat != destinationFormat)) || (sourceSublabels != destinationSublabels))
                    {
                        this.AddToUpdatePreviewTable(directory, sourceTableVisual, destinationTable, sourceFieldName, fieldName, destinationLabel, sourceLabel, sourceType, destinationFormat, sourceFormat, destinationSublabels, sourceSublabels, "MappedFieldsTable", false);
                    }
                }
            }
            this.gridDefaultUpdatePreview.DataSource = this.UpdateDefaultsPreviewTable.DefaultView;
            this.gridDefaultUpdatePreview.Refresh();
            // The counting goes through DefaultView, so any RowFilter set on that view affects
            // whether "no differences" is reported.
            if (this.UpdateDefaultsPreviewTable.DefaultView.Count == 0)
            {
                QuickForms.NormalMessage("No differences found to update.");
            }
            else
            {
                QuickForms.NormalMessage("Preview is ready for review." + Environment.NewLine + Environment.NewLine + "Select/deselect checkboxes to control what labels you see in the new system for this directory style." + Environment.NewLine + Environment.NewLine + "Any changes you make to the proposed configuration must be applied to the model before you leave the tab." + Environment.NewLine + "To leave the tab without applying your changes, click 'Discard these updates to the Proficio model'. " + Environment.NewLine + Environment.NewLine + "Skipping the 'Apply these updates to the Proficio model' step means that the directory style will use the standard Proficio labels and field types." + Environment.NewLine + Environment.NewLine + "Next: The Help Wizard for Update Proficio Model will open.");
                // The instructions window is opened modeless only when there are rows to review.
                // It reads WizardInstructions.xml under UpgradePath.
                FormMigrationWizardInstructions form = new FormMigrationWizardInstructions(Path.Combine(this.UpgradePath, "WizardInstructions.xml"), "Update Proficio Model");
                form.Show();
            }
        }

        /// <summary>
        /// Returns true when a pure type difference should not produce a preview row. This is the
        /// case when the destination type is progressiveauthoritytable or specialconversion, or
        /// when the destination is memo and the source is standardtext. The comparisons ignore
        /// case.
        /// </summary>
        private bool SkipTypeChangedTypes(string VisualType, string ProficioType)
        {
            if (ProficioType.ToLower() == "progressiveauthoritytable")
            {
                return true;
            }
            if (ProficioType.ToLower() == "specialconversion")
            {
                return true;
            }
            return ((ProficioType.ToLower() == "memo") && (VisualType.ToLower() == "standardtext"));
        }

        /// <summary>
        /// Gives the default for RetainVisualType and mirrors SkipTypeChangedTypes, with
        /// yesnoblankcombobox added. For example, a destination of "Memo" with a source of
        /// "StandardText" gives false, while "Numeric" against "StandardText" gives true.
        /// </summary>
        private bool ShouldBeChecked(string VisualType, string ProficioType)
        {
            if (ProficioType.ToLower() == "progressiveauthoritytable")
            {
                return false;
            }
            if (ProficioType.ToLower() == "specialconversion")
            {
                return false;
            }
            if (ProficioType.ToLower() == "yesnoblankcombobox")
            {
                return false;
            }
            return !((ProficioType.ToLower() == "memo") && (VisualType.ToLower() == "standardtext"));
        }

        /// <summary>
        /// Parameters prefixed "new" carry the source (visual) values, and the unprefixed ones
        /// carry the destination values: labelName versus newLabelName, redFieldType versus
        /// newRedFieldType, fmtMemo versus newFmtMemo. A row is added only when none of the
        /// exclusion tests below set ok.
        /// </summary>
        private void AddToUpdatePreviewTable(string directory, string sourceTable, string tableName, string sourceFieldName, string fieldName, string labelName, string newLabelName, string sourceFieldType, string redFieldType, string newRedFieldType, string fmtMemo, string newFmtMemo, string migrationTable, bool IsPrimarySyntax)
        {
            // Drops rows where label and sublabels already match and only the type differs in one
            // of the pairs that SkipTypeChangedTypes allows.
            if ((((newFmtMemo == fmtMemo) && (labelName == newLabelName)) && (redFieldType != newRedFieldType)) && this.SkipTypeChangedTypes(newRedFieldType, redFieldType))
            {
                return;
            }
            // ok set to true means exclude the row; it does not mean accept it.
            bool ok = false;
            if ((labelName.ToLower().IndexOf("field:") > -1) || (newLabelName.ToLower().IndexOf("field:") > -1))
            {
                ok = true;
            }
            // This test reduces to an empty source label, because the second clause alone covers
            // both branches. Any row without a source label is excluded.
            if (((labelName == string.Empty) && (newLabelName == string.Empty)) || (newLabelName == string.Empty))
            {
                ok = true;
            }
            // CategorizedControlBlock destination fields are excluded when the source table is
            // group, series, fileunit or biblio, compared without regard to case.
            if ((redFieldType.ToLower() == ERedFieldType.CategorizedControlBlock.ToString().ToLower()) && (((sourceTable.ToLower() == "group") || (sourceTable.ToLower() == "series")) || ((sourceTable.ToLower() == "fileunit") || (sourceTable.ToLower() == "biblio"))))
            {
                ok = true;
            }
            if (!ok)
            {
                DataRow newRow = this.UpdateDefaultsPreviewTable.DefaultView.Table.NewRow();
                newRow["directory"] = directory;
                newRow["SourceTableName"] = this.Table2SubModule(sourceTable, directory);
                newRow["TableName"] = this.Table2SubModule(tableName, directory);
                newRow["SourceFieldName"] = sourceFieldName;
                newRow["SourceFieldType"] = sourceFieldType;
                newRow["FieldName"] = fieldName;
                newRow["LabelName"] = labelName;
                newRow["NewLabelName"] = newLabelName;
                newRow["RedFieldType"] = redFieldType;
                newRow["NewRedFieldType"] = newRedFieldType;
                newRow["FmtMemo"] = fmtMemo;
                newRow["NewFmtMemo"] = newFmtMemo;
                newRow["MigrationTableSource"] = this.Table2SubModule(migrationTable, directory);
                // Written as source label, then "->", then destination label. For example, a
                // source label of "Title" and a destination label of "Object Name" give
                // "Title->Object Name".
                newRow["FieldLabelChanges"] = newLabelName.Trim() + "->" + labelName.Trim();
                if (newRedFieldType.Trim() == redFieldType.Trim())
                {
                    newRow["FieldTypeChanges"] = "";
                }
                else
                {
                    newRow["FieldTypeChanges"] = newRedFieldType.Trim() + "->" + redFieldType.Trim();
                }
                // Defaults to true only when the sublabels differ. The artist field is always
                // forced back to false.
                newRow["RetainVisualFormattedMemo"] = false;
                if (newFmtMemo != fmtMemo)
                {
                    newRow["RetainVisualFormattedMemo"] = true;
                }
                if (fieldName.ToLower() == "artist")
                {
                    newRow["RetainVisualFormattedMemo"] = false;
                }
                // A changed label is checked by default unless LabelXref already maps the source
                // label to this destination label, in which case the destination label is kept.
                if (labelName != newLabelName)
                {
                    if (this.IsInLabelXref(newLabelName, labelName))
                    {
                        newRow["RetainVisualLabel"] = false;
                    }
                    else
                    {
                        newRow["RetainVisualLabel"] = true;
                    }
                }
                else
                {
                    newRow["RetainVisualLabel"] = false;
                }
                // Non-primary core fields never default to keeping the visual label.
                // Primary-syntax core rows keep the value chosen above.
                if (!IsPrimarySyntax && (migrationTable.ToLower().Trim() == "corefieldstable"))
                {
                    newRow["RetainVisualLabel"] = false;
                }
                // When the types differ, ShouldBeChecked(source, destination) decides the default.
                // Equal types are unchecked. The pat_state and pat_astate source fields are then
                // forced to unchecked.
                if (redFieldType != newRedFieldType)
                {
                    newRow["RetainVisualType"] = this.ShouldBeChecked(newRedFieldType, redFieldType);
                }
                else
                {
                    newRow["RetainVisualType"] = false;
                }
                if ((sourceFieldName.ToLower() == "pat_state") || (sourceFieldName.ToLower() == "pat_astate"))
                {
                    newRow["RetainVisualType"] = false;
                }
                // When a single weight sublabel format was found for this directory, it replaces
                // NewFmtMemo for matching source fields of the objects table.
                if ((this.weightFormat.Trim() != string.Empty) && (sourceTable.ToLower() == "objects"))
                {
                    if ((sourceFieldName.ToLower() == "categ+19") || (sourceFieldName.ToLower() == "weight"))
                    {
                        newRow["NewFmtMemo"] = this.weightFormat;
                    }
                }
                this.UpdateDefaultsPreviewTable.DefaultView.Table.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Returns true when a LabelXref row has this source label and a DestinationLabel equal to
        /// proficioLabel after trimming and ignoring case. An empty visual label returns false
        /// without querying.
        /// </summary>
        private bool IsInLabelXref(string visualLabel, string proficioLabel)
        {
            if (visualLabel == string.Empty)
            {
                return false;
            }
            // The visual label is trimmed and has its quotes doubled for the Select expression.
            // Matching on SourceLabel follows the DataTable's own comparison rules.
            DataRow[] LabelXrefRows = this.LabelXref.Select("SourceLabel = '" + visualLabel.Trim().Replace("'", "''") + "'");
            foreach (DataRow r in LabelXrefRows)
            {
                if (r["DestinationLabel"].ToString().ToLower().Trim() == proficioLabel.ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps a source format code and field type to a type name. "!" gives
        /// RepeatingFormattedMemo. An empty code falls back on the type: "d" gives StandardDate,
        /// "n" gives Numeric, and anything else gives StandardText, ignoring case. Any other code
        /// is resolved by RedFieldTypeTools.
        /// </summary>
        private string translateFmt(string fmtCode, string fieldType)
        {
            if (fmtCode == "!")
            {
                return "RepeatingFormattedMemo";
            }
            if (fmtCode == string.Empty)
            {
                if (fieldType.ToLower() == "d")
                {
                    return "StandardDate";
                }
                if (fieldType.ToLower() == "n")
                {
                    return "Numeric";
                }
                return "StandardText";
            }
            return RedFieldTypeTools.GetRedFieldType(fmtCode, fieldType).ToString();
        }

        /// <summary>
        /// Clears the preview grid on entry, so an earlier preview is not shown for a new directory
        /// choice.
        /// </summary>
        private void wizardPage9_Enter(object sender, EventArgs e)
        {
            this.newUpdateDefaultsPreviewTable();
            this.gridDefaultUpdatePreview.DataSource = this.UpdateDefaultsPreviewTable.DefaultView;
            this.gridDefaultUpdatePreview.Refresh();
            this.comboUpdateDefaults.Items.Clear();
            // The blank first entry lets the picker show no selection.
            this.comboUpdateDefaults.Items.Add("");
            foreach (DataRow r in this.DirectoryTable.DefaultView.Table.Rows)
            {
                if (r["Migrate"].ToString().ToLower() == "yes")
                {
                    // Only migrating directories are listed, and only those whose LikeDirectory is
                    // empty or names the directory itself. Directories that follow another
                    // directory's layout are left out.
                    if ((r["LikeDirectory"].ToString().Trim() == string.Empty) || (r["LikeDirectory"].ToString().Trim() == r["Caption"].ToString().Trim()))
                    {
                        this.comboUpdateDefaults.Items.Add(r["Caption"].ToString());
                    }
                }
            }
            this.comboUpdateDefaults.Text = this.comboDirectories.Text;
            // Disables the wizard's update button each time the page is entered.
            this.wizardControl1.EnableUpdateButton = Crownwood.Magic.Controls.WizardControl.Status.No;
        }

        /// <summary>
        /// Runs the preview for the chosen directory, then enables linkUpdateDefaults once the call
        /// returns, whichever path UpdateDefaultsPreview took.
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.comboUpdateDefaults.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select a directory.");
            }
            else
            {
                this.UpdateDefaultsPreview(this.comboUpdateDefaults.Text.Trim());
                this.linkUpdateDefaults.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the cross-reference directory picker with the same filter as page 9. Here the
        /// first entry is a single space, not an empty string.
        /// </summary>
        private void wizardPage10_Enter(object sender, EventArgs e)
        {
            this.comboXrefDirectory.Items.Clear();
            this.comboXrefDirectory.Items.Add(" ");
            foreach (DataRow r in this.DirectoryTable.DefaultView.Table.Rows)
            {
                if (r["Migrate"].ToString().ToLower() == "yes")
                {
                    if ((r["LikeDirectory"].ToString().Trim() == string.Empty) || (r["LikeDirectory"].ToString().Trim() == r["Caption"].ToString().Trim()))
                    {
                        this.comboXrefDirectory.Items.Add(r["Caption"].ToString());
                    }
                }
            }
            this.comboXrefDirectory.Text = this.comboDirectories.Text;
        }

        private void linkCreateXref_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.comboXrefDirectory.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select a directory.");
            }
            else
            {
                this.CreateXref(this.comboXrefDirectory.Text.Trim());
            }
        }

        private void linkSaveXrefToLothlorienTable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.comboXrefDirectory.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select a directory.");
            }
            else
            {
                this.SaveXrefToLothlorienTable(this.comboXrefDirectory.Text.Trim());
            }
        }

        /// <summary>
        /// For library directories, appends two NormalizationXref rows that send biblio.callnbr to
        /// both library.callnbr and library.categ_1, with -1 for both subfield indexes. Other
        /// directory types add nothing.
        /// </summary>
        private void AddXrefOverrides(string directory, string dirType, string dirStyle, ref int counter)
        {
            string str;
            if (((str = dirType.ToLower().Trim()) != null) && (str == "library"))
            {
                DataRow newRow = this.NormalizationXref.DefaultView.Table.NewRow();
                newRow["clientsystemid"] = SystemOptions.Instance.ClientSystemID;
                // counter is passed by ref, so each added row takes the next record_id and the
                // caller's numbering continues after this method. A library call advances it by 2.
                newRow["record_id"] = counter;
                counter++;
                newRow["CustomizationType"] = "NonCustom";
                newRow["CollectionStyles"] = this.getDirectoryField(directory, "ProficioTwoLetterCode");
                newRow["CustomCollectionSubStyles"] = dirStyle;
                newRow["SourceTable"] = "biblio";
                newRow["SourceField"] = "callnbr";
                newRow["SourceSubfieldIndex"] = -1;
                newRow["DestinationTable"] = "library";
                newRow["DestinationField"] = "callnbr";
                newRow["DestinationSubfieldIndex"] = -1;
                this.NormalizationXref.DefaultView.Table.Rows.Add(newRow);
                newRow = this.NormalizationXref.DefaultView.Table.NewRow();
                newRow["clientsystemid"] = SystemOptions.Instance.ClientSystemID;
                newRow["CustomizationType"] = "NonCustom";
                newRow["record_id"] = counter;
                counter++;
                newRow["CollectionStyles"] = this.getDirectoryField(directory, "ProficioTwoLetterCode");
                newRow["CustomCollectionSubStyles"] = dirStyle;
                newRow["SourceTable"] = "biblio";
                newRow["SourceField"] = "callnbr";
                newRow["SourceSubfieldIndex"] = -1;
                newRow["DestinationTable"] = "library";
                newRow["DestinationField"] = "categ_1";
                newRow["DestinationSubfieldIndex"] = -1;
                this.NormalizationXref.DefaultView.Table.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Replaces the remote NormalizationXref rows for one client, collection code and directory
        /// style with the local NormalizationXref rows. It needs a ClientSystemID of at least 1.
        /// </summary>
        private void SaveXrefToLothlorienTable(string directory)
        {
            if (SystemOptions.Instance.ClientSystemID < 1)
            {
                QuickForms.NormalMessage("You need to have valid Product Key to migrate your data.  Please obtain one from Fabrikam Systems.");
            }
            else
            {
                NormalizationXrefData xrefDataAll = null;
                string directoryType = this.getDirectoryField(directory, "Name").Replace(" ", "_");
                // The style uses ModelPrefix plus the underscored Name. When LikeDirectory is set,
                // the style comes from that directory's Name, so the records are filed under the
                // style the directory is modelled on.
                string directoryStyle = this.ModelPrefix + this.getDirectoryField(directory, "Name").Replace(" ", "_");
                if (this.getDirectoryField(directory, "LikeDirectory") != string.Empty)
                {
                    directoryStyle = this.ModelPrefix + this.getDirectoryField(this.getDirectoryField(directory, "LikeDirectory"), "Name").Replace(" ", "_");
                }
                string proficioCode = this.getDirectoryField(directory, "ProficioTwoLetterCode");
                DataDirectoryInfo dirInfo = SystemMetadata.Instance[directoryType];
                // At most two load attempts are made. On success iTry is set to 10, so the
                // increment below ends the loop. The failure message says whether a retry follows,
                // based on iTry.
                int iTry = 0;
                while (iTry < 2)
                {
                    try
                    {
                        xrefDataAll = new NormalizationXrefData();
                        xrefDataAll.ConnectionString = "Server=xref-db.example;Database=\"AlvavikClientInstallations\";Uid=<user>;Pwd=<password>;Trusted_Connection=False;";
                        xrefDataAll.LoadByClientSystemId(SystemOptions.Instance.ClientSystemID);
                        xrefDataAll.ConnectionString = "Server=xref-db.example;Database=\"AlvavikClientInstallations\";Uid=<user>;Pwd=<password>;Trusted_Connection=False;";
                        xrefDataAll.LoadByClientSystemIdDirectory(SystemOptions.Instance.ClientSystemID, dirInfo);
                        iTry = 10;
                    }
                    catch (Exception)
                    {
                        QuickForms.NormalMessage("Attempt to connect to xref-db.example failed." + ((iTry == 0) ? " Will now try again." : " Giving up."));
                    }
                    iTry++;
                }
                if (xrefDataAll != null)
                {
                    if (xrefDataAll.DefaultView != null)
                    {
                        // The filter narrows the loaded rows to this collection code and style
                        // before they are counted and marked deleted. Quotes are doubled for the
                        // RowFilter expression.
                        xrefDataAll.DefaultView.RowFilter = "CollectionStyles = '" + proficioCode.Replace("'", "''") + "' and CustomCollectionSubStyles  = '" + directoryStyle.Replace("'", "''") + "'";
                    }
                    if (xrefDataAll.DefaultView.Count > 0)
                    {
                        if (QuickForms.Sure(string.Concat(new object[] { "The xref-db.example NormalizationXref table already has ", xrefDataAll.DefaultView.Count, " ", directoryStyle, " records. Are you sure you want to replace the existing records with these?" })) != DialogResult.Yes)
                        {
                            return;
                        }
                        // Every existing matching record is marked deleted before the new ones are
                        // added, but nothing is written until Save runs. Declining either prompt
                        // leaves the remote table unchanged.
                        xrefDataAll.Rewind();
                        do
                        {
                            xrefDataAll.MarkAsDeleted();
                        }
                        while (xrefDataAll.MoveNext());
                    }
                    // Adds one entity row per local row. The integer columns are unboxed with
                    // direct casts, so they must hold int values.
                    foreach (DataRow r in this.NormalizationXref.DefaultView.Table.Rows)
                    {
                        xrefDataAll.AddNew();
                        xrefDataAll.ClientSystemId = (int)r["clientsystemid"];
                        xrefDataAll.s_CustomizationType = "NonCustom";
                        xrefDataAll.s_CollectionStyles = r["CollectionStyles"].ToString();
                        xrefDataAll.s_CustomCollectionSubStyles = r["CustomCollectionSubStyles"].ToString();
                        xrefDataAll.s_SourceTable = r["SourceTable"].ToString();
                        xrefDataAll.s_SourceField = r["SourceField"].ToString();
                        xrefDataAll.SourceSubfieldIndex = (int)r["SourceSubfieldIndex"];
                        xrefDataAll.s_SourceSupplemental = r["SourceSupplemental"].ToString();
                        xrefDataAll.s_SourceKeyValue = r["SourceKeyValue"].ToString();
                        xrefDataAll.s_DestinationTable = r["DestinationTable"].ToString();
                        xrefDataAll.s_DestinationField = r["DestinationField"].ToString();
                        xrefDataAll.DestinationSubfieldIndex = (int)r["DestinationSubfieldIndex"];
                        xrefDataAll.s_DestinationSupplemental = r["DestinationSupplemental"].ToString();
                        xrefDataAll.s_DestinationKeyValue = r["DestinationKeyValue"].ToString();
                        xrefDataAll.s_TranslationRules = r["TranslationRules"].ToString();
                        xrefDataAll.s_Notes = r["Notes"].ToString();
                    }
                    if (QuickForms.Sure(string.Concat(new object[] { "Are you sure you want to save xref-db.example NormalizationXref for client ", SystemOptions.Instance.ClientSystemID, " (", GetClientName(), ")?" })) == DialogResult.Yes)
                    {
                        // Null values are replaced across the entity before Save writes the
                        // deletes and additions together.
                        EntitiesInfo.ReplaceNullValuesAll(xrefDataAll);
                        xrefDataAll.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the current ClientSystemID in the client systems table and returns its name, or
        /// "[not found]" when no record loads. Each call opens its own data object.
        /// </summary>
        public static string GetClientName()
        {
            ClientSystemsData data = new ClientSystemsData();
            data.ConnectionString = "Server=xref-db.example;Database=\"AlvavikClientInstallations\";Uid=<user>;Pwd=<password>;Trusted_Connection=False;";
            if (data.LoadByPrimaryKey(SystemOptions.Instance.ClientSystemID))
            {
                return data.s_Name;
            }
            return "[not found]";
        }
    }
}
