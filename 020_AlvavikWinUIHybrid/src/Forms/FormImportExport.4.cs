/*
 * Lets the user manage saved import/export templates, preview an export as delimited text, and run
 * an import or export. SaveTemplate writes a template row keyed by table and name, rebuilds its
 * column rows from selectedNames in display order, and reloads them into selectedColumns through
 * SetTemplate. That selectedColumns field is the state the rest depends on: LoadExportGrid builds
 * preview lines from it, GetHistoryTrackingTriggers turns it into placeholder values, and
 * goButton_Click hands it to the import or export worker. GetDelim turns the delimiter choice into
 * a string for both the preview and the real run.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Language;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormImportExport : RedFormBase
	{       
		/// <summary>
		/// Creates a template or updates the one loaded for editing, then rewrites all of its
		/// column rows. Create mode applies when the wizard title contains the translated word
		/// "Create" or SaveAsNew is true. Modify mode finds the template by originalTemplateName,
		/// not the edited name, so a rename still finds the old row. It ends by refreshing the grid
		/// and summary and clearing FormatUpdated.
		/// </summary>
		private void SaveTemplate(bool SaveAsNew)
		{
			Alvavik.BusinessHybrid.ImportExportFormatsData formats = new Alvavik.BusinessHybrid.ImportExportFormatsData();
			formats.ConnectionString =  dataDirectoryInfo.ConnectionStrings["ImportExportFormats"];
			Alvavik.BusinessHybrid.ImportExportColumnsData columns = new Alvavik.BusinessHybrid.ImportExportColumnsData();
			columns.ConnectionString = dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];

			// SaveAsNew forces this branch even while modifying, so an edited template can be
			// stored under a new name beside the original.
			if (this.wizardControl1.Title.IndexOf(Language.TranslateMessage("Create"))>-1 || SaveAsNew)
			{
                if (this.templateName.Text == String.Empty)
                {
                    QuickForms.NormalMessage("You must name the new template.");
                    return;
                }
                // Names are unique only within this tableName, so the same template name may exist
                // for another table.
                formats.GetExportFormatsByName(this.tableName, this.templateName.Text.Trim());
                if (formats.DefaultView.Count>0)
                {
                    QuickForms.NormalMessage("The template [" + this.templateName.Text.Trim() + "] already exists.  Please enter a different name.");
                    return;
                }

                // The new row is only added to the table here; it is written by the shared
                // formats.Save() after the if/else.
                DataRow newRow = formats.DefaultView.Table.NewRow();
                newRow["name"]=this.templateName.Text.Trim();
                newRow["description"]=this.templateDescription.Text;
                newRow["creator"]= ((_Users)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentUser).UserName;
                newRow["modifier"]= ((_Users)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentUser).UserName;
				newRow["datecreated"] = System.DateTime.Now.ToLongDateString();
                newRow["datemodified"] = System.DateTime.Now.ToLongDateString();
                // Scope choice 0 means the template is visible to all users; any other choice
                // limits it to its creator.
                if ((int)this.templateScope.EditValue ==0)
                    newRow["viewscope"] = "All";
				else
					newRow["viewscope"] = "UserOnly";
				newRow["tablename"] = this.tableName;
                formats.DefaultView.Table.Rows.Add(newRow);

				// Switching the title to Modify means later saves in this session take the update
				// branch, and originalTemplateName now tracks the name just stored.
				this.wizardControl1.Title = Language.TranslateMessage("Modify a Template");
				this.originalTemplateName = this.templateName.Text.Trim();
			}
            else
            {
                formats.GetExportFormatsByName(tableName, this.originalTemplateName.Trim());
                if (formats.DefaultView.Count>0)
                {
                    formats.Description = this.templateDescription.Text;
					formats.Modifier = ((_Users)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentUser).UserName;
					formats.DateModified = System.DateTime.Now;
                    formats.Name = this.templateName.Text.Trim();
                    if ((int)this.templateScope.EditValue ==0)
                        formats.ViewScope= "All";
                    else
                        formats.ViewScope= "UserOnly";
                }
				// Every existing column row of the template is deleted and saved now, so the loop
				// further down can re-insert the current selection with fresh order numbers.
				columns.GetFormatImportExportColumnsOnly(formats.Id);
				while (columns.DefaultView.Count > 0)
					columns.DefaultView[0].Delete();
				columns.Save();
            }
            formats.Save();
            // The template is reloaded by its current name after saving so that formats.Id refers
            // to the stored row, in both create and modify mode, before column rows point at it.
            formats.GetExportFormatsByName(tableName, this.templateName.Text.Trim());
            if (formats.DefaultView.Count>0)
            {
                columns.GetFormatImportExportColumnsOnly(formats.Id);
                // selectedNames gives the column order. A label not found in fieldNames is
                // skipped, but order still uses i + 1, so gaps can occur. Example: selected labels
                // A, X, B where X is unknown are stored with orders 1 and 3.
                for (int i = 0; i < selectedNames.DefaultView.Count; i++)
                {
                    int loc = this.getFieldNamesIndex(selectedNames.DefaultView[i]["fieldLabel"].ToString());
                    if ( loc > -1)
                    {
                        DataRow newRow2= columns.DefaultView.Table.NewRow();
                        newRow2["importexportformatid"] = formats.Id;

                        newRow2["tablename"] = fieldNames.DefaultView[loc]["tableName"];
                        newRow2["fieldname"] = fieldNames.DefaultView[loc]["fieldName"];
                        newRow2["fieldtype"] = fieldNames.DefaultView[loc]["fieldType"];
                        newRow2["fieldlabel"] = selectedNames.DefaultView[i]["fieldLabel"]; 
                        newRow2["subfieldnumber"] = fieldNames.DefaultView[loc]["subfieldnumber"]; 
                        newRow2["order"] = i + 1;
                        newRow2["append"] = selectedNames.DefaultView[i]["append"]; 
                        newRow2["skip"] = selectedNames.DefaultView[i]["skip"]; 
                        columns.DefaultView.Table.Rows.Add(newRow2);
                        linkLabel2.Visible = false;
                     }
                }
                columns.Save();
                QuickForms.NormalMessage("Template [" + this.templateName.Text.Trim() + "] updated.");
            }
            this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
            SetTemplate(formats.Id);
            FormatUpdated = false;
         }

        /// <summary>
        /// Returns the position in fieldNames.DefaultView whose sort key equals fieldLabel, or -1
        /// if none matches. DataView.Find searches on the view's Sort columns, so the view must be
        /// sorted by label for this lookup to be by label.
        /// </summary>
        private int getFieldNamesIndex(string fieldLabel)
        {
            int index = fieldNames.DefaultView.Find(fieldLabel);
            return index;
        }
        /// <summary>
        /// Opens wizard page 5 in create mode. The "Create a New Template" title is what
        /// SaveTemplate later checks to choose its create branch.
        /// </summary>
        private void addTemplate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.wizardControl1.SelectedIndex = 5;
            this.wizardControl1.Title = Language.TranslateMessage("Create a New Template");
            this.wizardControl1.FinishButton.Enabled = false;
			this.wizardControl1.BackButton.Enabled = true;
            this.linkLabel2.Visible = false;
            // An empty template name builds the field lists with no saved template preloaded.
            BuildFieldNames("");
            this.tableEditController.AddNew();
        }

        /// <summary>
        /// Opens the same editor page in modify mode for the focused template. The focused row
        /// handle is used as an index into formats.DefaultView, which assumes grid rows and view
        /// rows line up.
        /// </summary>
        private void modifyTemplate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (gridView2.GetSelectedRows() != null && gridView2.GetSelectedRows().Length > 0)
            {
                this.wizardControl1.SelectedIndex = 5;
                this.wizardControl1.Title = Language.TranslateMessage("Modify a Template");
                this.wizardControl1.FinishButton.Enabled = false;
                this.wizardControl1.BackButton.Enabled = true;
                this.linkLabel2.Visible = false;
                this.linkLabel2.Visible = false;
                BuildFieldNames(formats.DefaultView[gridView2.FocusedRowHandle]["name"].ToString());
            }
            else
                QuickForms.NormalMessage("Please select a template to modify");
        }
        /// <summary>
        /// Deletes every selected template and its column rows after one confirmation, then reloads
        /// the grid.
        /// </summary>
        private void deleteTemplate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            
            int[] selected = gridView2.GetSelectedRows();

            if (selected != null)
            {
                ImportExportColumnsData columns = new ImportExportColumnsData();
                
                if (selected.Length > 0)
                {
                    if (QuickForms.Sure("Are you sure you want to permanantely delete the [" + selected.Length.ToString() + "] selected template(s)?") == DialogResult.Yes)
                    {
                        // Raised while rows are removed and lowered before the grid reload, so
                        // selection handling can ignore the changes the deletes cause.
                        IgnoreSelectionChanged = true;
                        int currentFormatId;
                        // Rows are removed from the view as they are deleted. Walking from the
                        // last selected handle backward means each delete does not shift the
                        // position of handles still waiting that lie before it.
                        for (int i = selected.Length - 1; i > -1; i--)
                        {
                            // The id is read before the delete because the row's values are no
                            // longer reachable through the view afterwards.
                            currentFormatId = Convert.ToInt32(formats.DefaultView[selected[i]]["id"]);
                            formats.DefaultView[selected[i]].Delete();
                            columns = new ImportExportColumnsData();
                            columns.ConnectionString = dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];
                            columns.GetFormatImportExportColumnsOnly(currentFormatId);
                            while (columns.DefaultView.Count > 0)
                                columns.DefaultView[0].Delete();
                        }
                        formats.Save();
                        columns.Save();
                        IgnoreSelectionChanged = false;
                        ReloadFormatsGrid(this.showMineAll.SelectedIndex);
                    }
                }
                else
                    QuickForms.NormalMessage("Please select a template to delete");

            }
            else
                QuickForms.NormalMessage("Please select a template to delete");
        }

        /// <summary>
        /// Reloads selectedColumns for a template and shows its field labels in the summary box.
        /// Next is enabled only when the template has at least one column, so the wizard cannot go
        /// on with an empty template.
        /// </summary>
        private void SetTemplate(int selectedFormatId)
        {
            string txt = "";
            // A new instance replaces the old one, so any earlier reference to selectedColumns
            // keeps the previous template's data.
            this.selectedColumns = new ImportExportColumnsData();
            selectedColumns.ConnectionString = dataDirectoryInfo.ConnectionStrings["ImportExportColumns"];
            selectedColumns.GetFormatImportExportColumnsOnly(selectedFormatId);

            if (selectedColumns.DefaultView.Count>0)
            {
                for (int h = 0; h < selectedColumns.DefaultView.Count; h++)
                    txt += selectedColumns.DefaultView[h]["fieldlabel"] + ", ";
                // Removes the trailing separator. Example: labels Title and Date build "Title,
                // Date, ", which becomes "Title, Date".
                if (txt.Length > 2)
                    txt = txt.Substring(0, txt.Length - 2);
                this.templateSummary.EditValue = txt;
                this.wizardControl1.NextButton.Enabled = true;
            }
            else
            {
                this.templateSummary.EditValue = Language.TranslateMessage("No fields selected");
                this.wizardControl1.NextButton.Enabled = false;
            }

        }
        /// <summary>
        /// Refreshes the summary from the focused row, but only when the grid reports at least one
        /// selected row.
        /// </summary>
        private void UpdateTemplateSummary()
        {
            int[] selected = gridView2.GetSelectedRows();
            if (selected == null||selected.Length<1)
                return;
            else
                SetTemplate(Convert.ToInt32(formats.DefaultView[gridView2.FocusedRowHandle]["id"]));
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.UpdateTemplateSummary();
        }

        /// <summary>
        /// Marks the template as changed and shows linkLabel2 only in modify mode when the trimmed
        /// name differs from the name the template was loaded with. ignoreChanged lets code fill
        /// the editor without counting that as a user edit.
        /// </summary>
        private void templateName_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.ignoreChanged) return;
                this.FormatUpdated = true;

                // This compares against the untranslated "Create", while SaveTemplate compares
                // against the translated word.
                if (this.wizardControl1.Title.IndexOf("Create") == -1 ) // is Modify
                {
                    if (this.templateName.Text.Trim() != this.originalTemplateName)
                        linkLabel2.Visible = true;
                    else
                        linkLabel2.Visible = false;
                }
                else
                    linkLabel2.Visible = false;

        }

        private void templateDescription_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.ignoreChanged) return;
            this.FormatUpdated = true;
        }

        /// <summary>
        /// Moves the current column up in the selected list. Column order is saved from list
        /// position, so this marks the template as changed.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (selectedNames.DefaultView.Count>0)
            {
                this.FormatUpdated = true;
                this.tableEditController.MoveUp();
            }
            
        }

        /// <summary>
        /// Moves the current column down; it has the same effect on saved order as the move-up
        /// link.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (selectedNames.DefaultView.Count>0)
            {
                this.FormatUpdated = true;
                this.tableEditController.MoveDown();
            }
        }


        /// <summary>
        /// CheckFileExists is off so the user can name a file that does not exist yet, which the
        /// export will create.
        /// </summary>
        private void exportBrowse_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog FileChooser = new OpenFileDialog();

            FileChooser.Filter =   this.importTypeFilter();
            FileChooser.RestoreDirectory = true;
            FileChooser.CheckFileExists = false;
            
            if (DialogResult.OK==FileChooser.ShowDialog())
            {
                this.exportFile.EditValue = FileChooser.FileName;
            }
        }
        /// <summary>
        /// Rebuilds the export preview grid from a small sample of records. It does nothing in
        /// import mode (choice 0) or before a file type is chosen. Every export option handler
        /// below calls it, so the preview tracks the current delimiter, qualifier, header and
        /// sample size settings.
        /// </summary>
        private void LoadExportGrid()
        {
            if ((int)this.importExport.EditValue ==0)
                return;

            if (this.exportFileType.EditValue == null)
                return;

            // CSV and XML fix their own format: comma (delimiter index 2), double-quote qualifier
            // and a header row. The controls are locked so the user cannot change them.
            if ((this.exportFileType.EditValue).ToString().IndexOf("CSV") > -1 || (this.exportFileType.EditValue).ToString().IndexOf("XML") > -1)
            {
                exportDelimiter.Enabled = false;
                exportDelimiter.SelectedIndex = 2;
                this.exportTextQualifer.EditValue = "\"";
                exportTextQualifer.Enabled = false;
                this.exportFirstRow.Checked = true;
                exportFirstRow.Enabled = false;

            }
            else
            {
                this.exportDelimiter.Enabled = true;
                exportTextQualifer.Enabled = true;
                exportFirstRow.Enabled = true;
                // The free-text delimiter box is enabled only when "other" (index 4) is chosen.
                if (exportDelimiter.SelectedIndex == 4)
                    exportOtherDelim.Enabled = true;
            }

            // Loads at most exportSampleSize records through the current data scope. Top limits
            // the query, so large sources stay quick to preview.
            this.exportDataInput = portableDataScope.GetScopedEntitiesInfo(true, true);
            this.exportDataInput.EntityForLoading.Query.ResultColumnsClear();
            this.importExportWorker = new Alvavik.BusinessHybrid.ImportExport.ImportExport();
            this.exportDataInput.EntityForLoading.Query.Top = Convert.ToInt32(this.exportSampleSize.EditValue);
            this.exportDataInput.EntityForLoading.Query.Load();

            portableDataScope.UpdateEntitiesAfterLoad(this.exportDataInput, true); 

            // The preview is a one-column text table whose rows are the exact lines the export
            // would write, so the grid shows the output format rather than the field values.
            exportTextSample = new DataTable("SampleText");
            DataColumn col = new DataColumn("Sample", typeof(System.String));

            col.DefaultValue = "";
            exportTextSample.Columns.Add(col);

            exportSampleView.Columns.Clear();

            DevExpress.XtraGrid.Columns.GridColumn gridcol = new DevExpress.XtraGrid.Columns.GridColumn();
            gridcol.FieldName = "Sample";
            gridcol.Caption = Language.TranslateMessage(gridcol.FieldName);                    
            gridcol.VisibleIndex = 0;
            gridcol.OptionsColumn.ReadOnly = true;
            exportSampleView.Columns.Add(gridcol);

            string theDelim = GetDelim(exportDelimiter.SelectedIndex, this.exportOtherDelim.EditValue.ToString());

            string theTextQualifier = this.exportTextQualifer.EditValue.ToString().Trim();

            // When the header option is on, the first preview line holds the column labels built
            // from selectedColumns with the same qualifier and delimiter.
            if (exportFirstRow.Checked)
            {
                string headerLine = this.importExportWorker.BuildHeaderLine(theTextQualifier, theDelim, selectedColumns);
                DataRow newRow = exportTextSample.NewRow();
                newRow["Sample"] = headerLine;
                exportTextSample.Rows.Add(newRow);
            }
            // now get the sample, place in box
            for (int i = 0; i < this.exportDataInput.EntityForLoading.DefaultView.Count; i++)
            {
                // Each line is built from record i of the loaded sample, using the columns and
                // order of the current template.
                string line = this.importExportWorker.BuildTextExportLine(i, theTextQualifier, theDelim, exportDataInput, selectedColumns);
                DataRow newRow = exportTextSample.NewRow();
                newRow["Sample"] = line;
                exportTextSample.Rows.Add(newRow);
            }

            this.exportSample.DataSource = exportTextSample.DefaultView;
        }
        /// <summary>
        /// Maps the delimiter choice to its string: 0 tab, 1 semicolon, 2 comma, 3 space, 4 the
        /// user's own text. Any other index, such as -1 with nothing selected, falls back to comma.
        /// </summary>
        private string GetDelim(int indexValue, string otherString)
        {
            // An empty custom delimiter becomes a comma, so choice 4 with a blank box returns ",",
            // while "|" would return "|".
            if (otherString == string.Empty)
                otherString = ",";
            
            switch (indexValue)
            {
                case 0:
                    return "\t";
                case 1:
                    return ";";
                case 2:
                    return ",";
                case 3:
                    return " " ; 
                case 4:
                    return otherString;
                default:
                    return ",";
            }
        }

        /// <summary>
        /// Enables the custom delimiter box only for choice 4, then refreshes the preview with the
        /// new delimiter.
        /// </summary>
        private void exportDelimiter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.exportDelimiter.SelectedIndex == 4)
                this.exportOtherDelim.Enabled = true;
            else
                this.exportOtherDelim.Enabled = false;
            LoadExportGrid();
        }

        private void exportOtherDelim_EditValueChanged(object sender, System.EventArgs e)
        {
            LoadExportGrid();
        }

        private void exportFirstRow_EditValueChanged(object sender, System.EventArgs e)
        {
            LoadExportGrid();
        }

        private void exportTextQualifer_EditValueChanged(object sender, System.EventArgs e)
        {
            LoadExportGrid();
        }


       private void exportSampleSize_EditValueChanged(object sender, System.EventArgs e)
        {
            LoadExportGrid();
        }

        private void exportTextQualifer_EditValueChanged_1(object sender, System.EventArgs e)
        {
            LoadExportGrid();
        }

        private void textDelimiter_EditValueChanged_1(object sender, System.EventArgs e)
        {
            this.LoadExportGrid();		
        }

		/// <summary>
		/// Builds the list of history-tracking triggers an import may fire. It does this by filling
		/// a new unsaved master record with placeholder values for each column that is not skipped.
		/// Text columns get "[new value]" and integer columns get int.MaxValue; other types get no
		/// value set. Entries are keyed by entityInfo.Key, so a later column with the same key
		/// replaces an earlier one.
		/// </summary>
		protected ArrayList GetHistoryTrackingTriggers()
		{
            Hashtable hashNewValues = new Hashtable();
            for (int i = 0; i < selectedColumns.DefaultView.Count; i++)
            {
                bool isSkipped = System.Convert.ToBoolean(selectedColumns.DefaultView[i]["Skip"]);
                if (!isSkipped)
                {
                    EntityValueInfo entityInfo = new EntityValueInfo();
                    entityInfo.TableName = (string)selectedColumns.DefaultView[i]["TableName"];
                    entityInfo.FieldName = (string)selectedColumns.DefaultView[i]["FieldName"];
                    switch (RedData.GetFieldDataType((string)selectedColumns.DefaultView[i]["FieldType"]))
                    {
                        case EFieldType.Char:
                        case EFieldType.String:
                        case EFieldType.Text:
                            entityInfo.Value = "[new value]";
                            break;
                        case EFieldType.Integer:
                        case EFieldType.Read_Only_Integer:
                            entityInfo.Value = int.MaxValue.ToString();
                            break;
                        default:
                            break;
                    }
                    hashNewValues[entityInfo.Key] = entityInfo;
                }
            }

            // The record is created and filled with ApplyValues told not to save. It exists only
            // so GetTriggerInfoList can tell which triggers those field changes would match.
            EntitiesInfo entityDataInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entities.MasterEntityTableName);
            entityDataInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntityTableName];
            entityDataInfo.AddNew(((_Users)RedSecurity.CurrentUser).UserName);
            if (hashNewValues != null && hashNewValues.Count > 0)
                entityDataInfo.ApplyValues(hashNewValues, false/*don't save*/);

            ArrayList triggers = entityDataInfo.GetTriggerInfoList(this.dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name, true);
            // Submodule entities get the trigger list without the user prompt.
            if (!(this.entities is ISubmodule))
                PromptForTriggersIfAppropriate(triggers);

            return triggers;

		}


		/// <summary>
		/// Shows the trigger customization dialog when RedTriggerInfo says the user should be
		/// asked. Cancelling throws RedCancellationException; goButton_Click catches it and
		/// silently abandons the import.
		/// </summary>
		public void PromptForTriggersIfAppropriate(ArrayList triggers)
        {
            if (RedTriggerInfo.ShouldPromptUser(triggers))
            {
                FormPreApplyTriggersPrompt formTriggerCustomization = new FormPreApplyTriggersPrompt(triggers, this.dataDirectoryInfo, this.entities.EntityTableName);
                formTriggerCustomization.HeaderSubCaption = Language.TranslateMessage("Entries will apply to all applicable records.");
                formTriggerCustomization.WarnOnCancel = false;
                formTriggerCustomization.ShowDialog();
                if (formTriggerCustomization.IsCancelled())
                    throw new RedCancellationException(Language.TranslateMessage("Save canceled."));
            }
        }

        /// <summary>
        /// Runs the import (choice 0) or the export with a new ImportExport worker whose progress
        /// and status events update the status label. Each import path first warns about slow audit
        /// trails, then asks for confirmation. A "No" returns before any results are shown. After
        /// an import, the read, added, skipped and updated counts and the skipped-record messages
        /// are shown, and Finish is enabled.
        /// </summary>
        private void goButton_Click(object sender, System.EventArgs e)
        {

			this.B.Width = this.Width - 10;
            importExportClass = new Alvavik.BusinessHybrid.ImportExport.ImportExport();
            importExportClass.ProgressCountUpdated += new EventHandler(importExport_ProgressCountUpdated);		
			importExportClass.StatusMessageUpdated += new EventHandler(this.importExportClass_StatusMessageUpdated);		
            if ((int)this.importExport.EditValue == 0)
            {
               try
                {
					int count = 0;
					// The EAD import path gets an empty trigger list and no trigger prompt, unlike
					// the delimited import below.
					if (eadXmlImport)
					{
						if (SystemOptions.Instance.AuditTrailLevel.ToLower() != "none")
						{
							if (QuickForms.Sure("Your audit trail setting is: [" + SystemOptions.Instance.AuditTrailLevel + "] and this could make your import slow.  Do you want to continue?")==DialogResult.No)
                                return;
                        }
                        ArrayList triggers = new ArrayList();
                        if (QuickForms.Sure("Are you sure you want to import the file [" + this.importFile.Text.Trim() + "]?") == DialogResult.No)
                        {
                            return;
                        }
						this.B.EditValue = Language.TranslateMessage("Importing [" + this.importFile.Text.Trim() + "]...please wait");
                        importExportClass.ImportEAD(this.importFile.Text, this.XrefFile.Text, this.radioGroup5.SelectedIndex, this.entities, this.dataDirectoryInfo, triggers);
						count = importExportClass.ProgressCount;
					}
					else
					{
						if (SystemOptions.Instance.AuditTrailLevel.ToLower() != "none")
						{
							if (QuickForms.Sure("Your audit trail setting is: [" + SystemOptions.Instance.AuditTrailLevel + "] and this could make your import slow.  Do you want to continue?")==DialogResult.No)
                                return;
                        }

                        // Trigger collection runs before the final confirmation, so the trigger
                        // dialog can appear, or be cancelled, before the user is asked about the
                        // file.
                        ArrayList triggers = this.GetHistoryTrackingTriggers();
                        if (QuickForms.Sure("Are you sure you want to import the file [" + this.importFile.Text.Trim() + "]?") == DialogResult.No)
                        {
                            return;
                        }
						this.B.EditValue = Language.TranslateMessage("Importing [" + this.importFile.Text.Trim() + "]...please wait");
						importExportClass.Import(this.importFile.Text, GetDelim(this.delimiterType.SelectedIndex, this.otherDelimiter.EditValue.ToString()), (this.textDelimiter.EditValue).ToString().Trim(), firstRow.Checked, radioGroup5.SelectedIndex, this.selectedColumns, this.entities, this.dataDirectoryInfo, triggers);
						count = importExportClass.ProgressCount;
                        
						// In archaeology collections, each record imported into a site or
						// excavation table is reloaded by its id and passed to the relationship
						// save. This re-links the records after the bulk import.
						if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archaeology && importExportClass.RecordIDs != null)
						{
							if (entities.EntityTableName == EntityTableNames.Site ||
								entities.EntityTableName == EntityTableNames.Excavation ||
								entities.EntityTableName == EntityTableNames.Excavation_Tract ||
								entities.EntityTableName == EntityTableNames.Excavation_Context)
							{
								this.B.EditValue = Language.TranslateMessage("Updating archaeology relationship...please wait");
								foreach (int recordID in importExportClass.RecordIDs)
								{
									EntitiesInfo entityData = EntitiesInfoFactory.CreateEntitiesInfo(entities.EntityTableName);
									entityData.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
									entityData.LoadByPrimaryKey(recordID);
									MassArcheologyLinkController.SaveArcheologyRelationshipIfAppropriate(dataDirectoryInfo, entityData, null, null, false, false, true);
								}
								if (entities.EntityTableName == EntityTableNames.Excavation_Context)
									QuickForms.NormalMessage("TPQ and coordinate data may have been updated to reflect data from parent context records if applicable.");
							
								if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archaeology)
									MassArcheologyLinkController.ShowArchaeologyExceptions();
							}
						}
                    }
					this.B.EditValue = Language.TranslateMessage("[" + count.ToString() + "] records processed...");
                    QuickForms.NormalMessage("[" + count.ToString() + "] records processed."); 
					this.recordsRead.Text =  this.importExportClass.ProgressCount.ToString();
					this.recordsImported.Text =  this.importExportClass.AddedCount.ToString();
					this.recordsSkipped.Text =  this.importExportClass.SkippedCount.ToString();
					this.recordsUpdated.Text =  this.importExportClass.UpdatedCount.ToString();
					// The skipped-records grid is rebuilt from scratch on each run, one row per
					// message from the worker.
					this.skippedTable.Rows.Clear();
                    for (int m = 0; m < this.importExportClass.SkippedRecordsList.Count; m ++)
                    {
                        DataRow dr = skippedTable.NewRow();
                        dr["message"] = this.importExportClass.SkippedRecordsList[m].ToString();
                        skippedTable.Rows.Add(dr);
                    }
                    this.importSkippedItemsGrid.DataSource = skippedTable;
                    this.gridView4.Columns[0].FieldName = "message";
                    this.wizardControl1.FinishButton.Enabled = true;
                }
                catch(RedCancellationException)
                {
                }
			}

			else
			{
				// The export path has no try/catch and no confirmation; it writes straight to
				// exportFile using the same delimiter and qualifier logic as the preview.
				this.B.EditValue = Language.TranslateMessage("Exporting ") + this.importFile.Text.Trim() + "..." + Language.TranslateMessage("please wait");
				importExportClass.Export(this.exportFile.Text, this.portableDataScope, GetDelim(this.exportDelimiter.SelectedIndex, this.exportOtherDelim.EditValue.ToString()), (this.exportTextQualifer.EditValue).ToString().Trim(), this.exportFirstRow.Checked, selectedColumns);
				this.B.EditValue = Language.TranslateMessage("[" + this.importExportClass.ProgressCount.ToString() + "] records processed...");
                QuickForms.NormalMessage("[" + this.importExportClass.ProgressCount.ToString() + "] records exported to [" + ((this.exportFile.EditValue).ToString().Trim()) + "].");
                this.recordsImported.Text =  this.importExportClass.ProgressCount.ToString();
                this.wizardControl1.FinishButton.Enabled = true;
            }
        }


        /// <summary>
        /// Refresh repaints the form at once, so the message shows while the long import or export
        /// call is still running.
        /// </summary>
        private void importExportClass_StatusMessageUpdated(object sender, EventArgs e)
        {
			this.B.EditValue = this.importExportClass.StatusMessage;
			this.Refresh();				
		}

		/// <summary>
		/// Shows the running record count on each progress event; like the status handler, it
		/// forces a repaint.
		/// </summary>
		private void importExport_ProgressCountUpdated(object sender, EventArgs e)
		{
			this.B.EditValue = Language.TranslateMessage("[" + this.importExportClass.ProgressCount.ToString() + "] records processed...");
			this.Refresh();				
		}

        protected void HideProgressForm()
        {
            this.formProgress.Hide();
        }

        /// <summary>
        /// Progress events may come from another thread, so the update is marshalled onto the
        /// progress form's thread when needed. It does nothing before the progress form exists.
        /// </summary>
        protected void UpdateProgressForm(object sender, EventArgs e)
        {
            if (this.formProgress == null)
                return;
            if (this.formProgress.InvokeRequired)
            {
                this.formProgress.Invoke(new VoidDelegate(this.ShowProgress));
            }
            else
            {
                this.ShowProgress();
            }
        }

        /// <summary>
        /// Copies the worker's process count into progressInfo but repaints only on multiples of
        /// 100 to limit UI work. Example: 100 and 200 update the form; 150 does not.
        /// </summary>
        protected void ShowProgress()
        {
            this.progressInfo.CurrentPosition = this.importExportWorker.ProcessCount;
            if (decimal.Remainder(this.progressInfo.CurrentPosition, 100) == 0)
            {
                this.formProgress.UpdateProgress(this.progressInfo.CurrentPosition);
                this.formProgress.UpdateText(this.progressInfo.TitleCaption, this.progressInfo.Description);
            }
        }

    }
}
