/*
 * Runs the import/export wizard by moving between pages chosen by index. nextClickImport and
 * backClickImport handle the import path, and nextClickExport handles the export path. Each one
 * switches on wizardControl1.SelectedIndex, checks the current page, then sets the target page,
 * the title and the Finish/Back/Next buttons. The template grid (4), the template editor (5) and
 * the reporting page (7) belong to both paths, and the reporting page's labels are set per
 * direction. The methods share FormatUpdated, which the option handlers set and SaveTemplate paths
 * clear, plus foundit from ReloadFormatsGrid and importRecordCount.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AMS.Profile;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;


namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormImportExport : Alvavik.WinUIHybrid.Forms.RedFormBase
	{
        /// <summary>
        /// Marks the template as changed, so leaving the template pages later asks whether to save
        /// it.
        /// </summary>
        private void OnAppendDataForImportClick(System.Object sender, System.EventArgs e) {
			this.FormatUpdated = true;
			return;
		}
		
		/// <summary>
		/// Same effect as the append option: any change to the skip setting counts as an unsaved
		/// template edit.
		/// </summary>
		private void OnSkipForImportClick(System.Object sender, System.EventArgs e) {
			this.FormatUpdated = true;
			return;
		}
		
		/// <summary>
		/// ignoreChanged is true only while the preview is redrawn. There is no try/finally, so if
		/// redrawImportFormat throws, the flag stays true.
		/// </summary>
		private void delimiterType_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			this.ignoreChanged = true;
			// Only the fifth entry (index 4) enables the custom otherDelimiter box. Any other
			// choice disables it.
			if (this.delimiterType.SelectedIndex == 4) {
				this.otherDelimiter.Enabled = true;
			} else {
				this.otherDelimiter.Enabled = false;
			}
			this.redrawImportFormat();
			this.ignoreChanged = false;
			return;
		}
		
		private void wizardControl1_Load(System.Object sender, System.EventArgs e) {
			return;
		}
		
		/// <summary>
		/// Checks every rule instead of stopping at the first failure, so the user may see several
		/// messages in a row. Returns true only when no check failed.
		/// </summary>
		private bool ImportPage1OK() {
			bool result = true;
			if (RedString.Empty(this.fileType.EditValue.ToString())) {
				QuickForms.NormalMessage("Please select an import file Type.");
				result = false;
			}
			if (RedString.Empty(this.importFile.EditValue.ToString())) {
				QuickForms.NormalMessage("Please select an import file name.");
				// An empty name and a missing file are reported separately. File.Exists is checked
				// only when a name was given.
				result = false;
			} else if (!File.Exists(this.importFile.EditValue.ToString())) {
				QuickForms.NormalMessage("Could not find the import file [" + this.importFile.EditValue.ToString() + "]");
				result = false;
			}
			// The cross-reference file is required only when the selected file type text is
			// exactly "EAD XML". It must name an existing file.
			if (this.fileType.SelectedText == "EAD XML") {
				if (RedString.Empty(this.XrefFile.EditValue.ToString())) {
					QuickForms.NormalMessage("Please select a cross-reference file name.");
					result = false;
				} else if (!File.Exists(this.XrefFile.EditValue.ToString())) {
					QuickForms.NormalMessage("Could not find the cross-reference file [" + this.XrefFile.EditValue.ToString() + "]");
					result = false;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Always returns true, so the delimiter page never blocks the Next step in
		/// nextClickImport.
		/// </summary>
		private bool ImportPage2OK() {
			return true;
		}
		
		/// <summary>
		/// Always returns true, so the choice between an existing and a new template on page 3 is
		/// never blocked.
		/// </summary>
		private bool ImportPage3OK() {
			return true;
		}
		
		/// <summary>
		/// Always returns true.
		/// </summary>
		private bool ImportPage4OK() {
			return true;
		}
		
		/// <summary>
		/// Checks the export output page. The file name is first made final by fixExportFileName,
		/// so the existence check, the overwrite prompt and the write test all use the same
		/// absolute path that stays in exportFile.
		/// </summary>
		private bool ExportPage11OK() {
			bool result = true;
			if (RedString.Empty(this.exportFileType.EditValue.ToString())) {
				QuickForms.NormalMessage("Please select an export file Type.");
				result = false;
			}
			if (RedString.Empty(this.exportFile.EditValue.ToString())) {
				QuickForms.NormalMessage("Please select an export file name.");
				result = false;
			} else {
				this.fixExportFileName();
				if (File.Exists(this.exportFile.EditValue.ToString())) {
					// Answering No to the overwrite prompt keeps the user on the page. Answering
					// Yes passes, and the file is not touched here.
					if (QuickForms.Sure("[" + this.exportFile.EditValue.ToString() + "] already exists.  Overwrite?") == DialogResult.No) {
						result = false;
					}
				} else {
					// Tests whether the file can be written by creating an empty file and closing
					// it. Any exception counts as "can't be created".
					try {
						FileStream fs = File.Create(this.exportFile.EditValue.ToString());
						fs.Close();
					} catch {
						QuickForms.NormalMessage("[" + this.exportFile.EditValue.ToString() + "] can't be created.");
						result = false;
					}
					// Removes the test file so nothing is left on disk if the user cancels later.
					// It runs whether or not the create succeeded.
					if (File.Exists(this.exportFile.EditValue.ToString())) {
						File.Delete(this.exportFile.EditValue.ToString());
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Adds an extension only when the name has none. The choice depends on whether the export
		/// type text contains "CSV" (checked first, case-sensitive), then "XML", and otherwise
		/// falls back to ".txt". Example: "orders" with type "ASCII CSV" becomes "orders.csv". A
		/// name that already has an extension, such as "orders.dat", is left as it is.
		/// </summary>
		private void fixExportFileName() {
			if (Path.GetExtension(this.exportFile.EditValue.ToString()) == string.Empty) {
				if (this.exportFileType.EditValue.ToString().IndexOf("CSV") > - 1) {
					this.exportFile.EditValue = this.exportFile.EditValue.ToString() + ".csv";
				} else if (this.exportFileType.EditValue.ToString().IndexOf("XML") > - 1) {
					this.exportFile.EditValue = this.exportFile.EditValue.ToString() + ".xml";
				} else {
					this.exportFile.EditValue = this.exportFile.EditValue.ToString() + ".txt";
				}
			}
			// Resolves a relative name against the process's current directory. The stored value
			// is then absolute, for example "<current directory>\orders.csv".
			string fullPath = Path.GetFullPath(this.exportFile.EditValue.ToString());
			this.exportFile.EditValue = fullPath;
			return;
		}
		
		/// <summary>
		/// Import page order is 0 start, 1 file, 2 delimiter, 3 existing-or-new template, 4
		/// template grid, 5 template editor, 6 duplicate target record, 7 reporting. Pages 7 and 8
		/// have no Next step.
		/// </summary>
		private void nextClickImport() {
			switch (this.wizardControl1.SelectedIndex) {
				case 0:
					this.wizardControl1.SelectedIndex = 1;
					this.wizardControl1.Title = Language.TranslateMessage("Import Records");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					break;
				case 1:
					// When the page check fails, the selected index does not change, so the user
					// stays on page 1 with the messages shown.
					if (this.ImportPage1OK()) {
						// EAD XML files go straight from the file page to page 6 and skip the
						// delimiter and template pages.
						if (this.fileType.SelectedText == "EAD XML") {
							this.wizardControl1.SelectedIndex = 6;
							this.wizardControl1.Title = Language.TranslateMessage("Duplicate Target Record");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
							this.wizardControl1.NextButton.Enabled = true;
							break;
						} else {
							this.wizardControl1.SelectedIndex = 2;
							// The Next button on the delimiter page follows DisableNextPage
							// instead of always being enabled.
							if (this.DisableNextPage) {
								this.wizardControl1.NextButton.Enabled = false;
							} else {
								this.wizardControl1.NextButton.Enabled = true;
							}
							this.wizardControl1.Title = Language.TranslateMessage("Import Text Delimiter");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
							// For "ASCII CSV" and "XML" the delimiter controls are disabled. Any
							// other type enables all three, including otherDelimiter, whatever
							// delimiterType currently shows.
							if (object.Equals(this.fileType.EditValue.ToString(), "ASCII CSV") | object.Equals(this.fileType.EditValue.ToString(), "XML")) {
								this.delimiterType.Enabled = false;
								this.textDelimiter.Enabled = false;
								this.otherDelimiter.Enabled = false;
							} else {
								this.delimiterType.Enabled = true;
								this.textDelimiter.Enabled = true;
								this.otherDelimiter.Enabled = true;
							}
						}
					}
					break;
				case 2:
					if (this.ImportPage2OK()) {
						this.wizardControl1.SelectedIndex = 3;
						this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
					}
					break;
				case 3:
					if (this.ImportPage3OK()) {
						// Index 0 opens the grid of existing templates (page 4). Any other index
						// opens the template editor (page 5).
						if (this.openExistingNew.SelectedIndex == 0) {
							this.wizardControl1.SelectedIndex = 4;
							this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
							// If ReloadFormatsGrid returns false, all three buttons are disabled,
							// so the wizard stays on page 4 and the user can't move on.
							this.foundit = this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
							if (!this.foundit) {
								this.wizardControl1.FinishButton.Enabled = false;
								this.wizardControl1.BackButton.Enabled = false;
								this.wizardControl1.NextButton.Enabled = false;
								QuickForms.NormalMessage("This function is not available for a 'System' directory.");
							}
						} else {
							this.wizardControl1.SelectedIndex = 5;
							this.wizardControl1.Title = Language.TranslateMessage("Create a New Template");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
							this.wizardControl1.NextButton.Enabled = false;
							this.linkLabel2.Visible = false;
							// A data directory named DBF, in any letter case, blocks template
							// creation and disables all navigation. Otherwise the field names are
							// built and a new template record is started through
							// tableEditController.
							if (this.dataDirectoryInfo.Name.ToUpper() == "DBF") {
								this.wizardControl1.FinishButton.Enabled = false;
								this.wizardControl1.BackButton.Enabled = false;
								this.wizardControl1.NextButton.Enabled = false;
								QuickForms.NormalMessage("This function is not available for a 'System' directory.");
							} else {
								if (this.dataDirectoryInfo.Name.ToUpper() == "DBF") {
									this.wizardControl1.FinishButton.Enabled = false;
									this.wizardControl1.BackButton.Enabled = false;
									this.wizardControl1.NextButton.Enabled = false;
									QuickForms.NormalMessage("This function is not available for a 'System' directory.");
								} else {
									this.BuildFieldNames("");
									this.tableEditController.AddNew();
								}
							}
						}
					}
					break;
				case 4:
					// An existing template is accepted only if the import file matches it.
					// Otherwise the user stays on page 4.
					if (this.ImportFormatMatchesTemplate()) {
						this.wizardControl1.SelectedIndex = 6;
						this.wizardControl1.Title = Language.TranslateMessage("Duplicate Target Record");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
						this.wizardControl1.NextButton.Enabled = true;
					} else {
						QuickForms.NormalMessage("The import file doesn't match the selected import template");
					}
					break;
				case 5:
					// The flag is cleared only when the user agrees to save. Answering No keeps it
					// true, so the prompt comes back the next time these pages are left.
					if (this.FormatUpdated && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes) {
						this.SaveTemplate(false);
						this.FormatUpdated = false;
					}
					// With useTemplate checked, the template just edited is tried at once: a match
					// goes to page 6, and a mismatch returns to the grid. Unchecked, the user goes
					// back to the grid to pick a template.
					if (this.useTemplate.Checked) {
						if (this.ImportFormatMatchesTemplate()) {
							this.wizardControl1.SelectedIndex = 6;
							this.wizardControl1.Title = Language.TranslateMessage("Duplicate Target Record");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
							this.wizardControl1.NextButton.Enabled = true;
							break;
						} else {
							this.wizardControl1.SelectedIndex = 4;
							this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
							this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
							QuickForms.NormalMessage("The import file doesn't match the selected import template");
							break;
						}
					} else {
						this.wizardControl1.SelectedIndex = 4;
						this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
						this.foundit = this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
						if (!this.foundit) {
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = false;
							this.wizardControl1.NextButton.Enabled = false;
							QuickForms.NormalMessage("This function is not available for a 'System' directory.");
						}
						break;
					}
				case 6:
					// The import file's records are counted when the reporting page is entered,
					// before Start Import is clicked.
					this.importRecordCount = this.CountImportFileRecords();
					this.wizardControl1.SelectedIndex = 7;
					this.wizardControl1.Title = Language.TranslateMessage("Import Process Reporting");
					this.wizardPage8.SubTitle = Language.TranslateMessage("Click Start Import to import the data from the external file.");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					this.wizardControl1.NextButton.Enabled = false;
					this.goButton.Text = Language.TranslateMessage("Start Import");
					// The import layout shows the read, skipped and updated counters and the
					// skipped-items grid. All counter texts are cleared so numbers from an earlier
					// run don't remain on screen.
					this.recordsSkippedLabel.Visible = true;
					this.recordsSkipped.Visible = true;
					this.recordsRead.Visible = true;
					this.recordsReadLabel.Visible = true;
					this.recordsUpdated.Visible = true;
					this.recordsUpdatedLabel.Visible = true;
					this.importSkippedItemsGrid.Visible = true;
					this.recordsImportedLabel.Text = Language.TranslateMessage("Records Added");
					this.recordsImported.Text = "";
					this.recordsSkipped.Text = "";
					this.recordsRead.Text = "";
					this.recordsUpdated.Text = "";
					break;
				case 7:
				case 8:
					break;
			}
		}
		
		/// <summary>
		/// Reverses the import steps. Page 0 has no case, so Back there does nothing. From page 8,
		/// Back returns to the start page.
		/// </summary>
		private void backClickImport() {
			switch (this.wizardControl1.SelectedIndex) {
				case 1:
					this.wizardControl1.SelectedIndex = 0;
					this.wizardControl1.Title = Language.TranslateMessage("Import/Export Records");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = false;
					this.wizardControl1.NextButton.Enabled = true;
					break;
				case 2:
					this.wizardControl1.SelectedIndex = 1;
					this.wizardControl1.Title = Language.TranslateMessage("Import Records");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					break;
				case 3:
					this.wizardControl1.SelectedIndex = 2;
					this.wizardControl1.Title = Language.TranslateMessage("Import Text Delimiter");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					// Applies the same delimiter enabling rule as the forward step, so page 2
					// looks the same whichever way it is reached.
					if (object.Equals(this.fileType.EditValue.ToString(), "ASCII CSV") | object.Equals(this.fileType.EditValue.ToString(), "XML")) {
						this.delimiterType.Enabled = false;
						this.textDelimiter.Enabled = false;
						this.otherDelimiter.Enabled = false;
					} else {
						this.delimiterType.Enabled = true;
						this.textDelimiter.Enabled = true;
						this.otherDelimiter.Enabled = true;
					}
					break;
				case 4:
					// Leaving the template grid backward also offers to save a changed template.
					if (this.FormatUpdated && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes) {
						this.SaveTemplate(false);
						this.FormatUpdated = false;
					}
					this.wizardControl1.SelectedIndex = 3;
					this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					break;
				case 5:
					if (this.FormatUpdated && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes) {
						this.SaveTemplate(false);
						this.FormatUpdated = false;
					}
					// ImportPage3OK always returns true, so the target is chosen only by
					// openExistingNew. Index 0 goes to the grid (page 4), and anything else goes
					// to page 3.
					if (this.ImportPage3OK()) {
						if (this.openExistingNew.SelectedIndex == 0) {
							this.wizardControl1.SelectedIndex = 4;
							this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
							this.foundit = this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
							if (!this.foundit) {
								this.wizardControl1.FinishButton.Enabled = false;
								this.wizardControl1.BackButton.Enabled = false;
								this.wizardControl1.NextButton.Enabled = false;
								QuickForms.NormalMessage("This function is not available for a 'System' directory.");
							}
						} else {
							this.wizardControl1.SelectedIndex = 3;
							this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = true;
						}
					}
					break;
				case 6:
					// Back from the duplicate-record page always goes to the template grid, which
					// is reloaded with the same DBF/System guard.
					this.wizardControl1.SelectedIndex = 4;
					this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					this.foundit = this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
					if (!this.foundit) {
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = false;
						this.wizardControl1.NextButton.Enabled = false;
						QuickForms.NormalMessage("This function is not available for a 'System' directory.");
					}
					break;
				case 7:
					this.wizardControl1.SelectedIndex = 6;
					this.wizardControl1.Title = Language.TranslateMessage("Duplicate Target Record");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					this.wizardControl1.NextButton.Enabled = true;
					break;
				case 8:
					this.wizardControl1.SelectedIndex = 0;
					this.wizardControl1.Title = Language.TranslateMessage("Import/Export Records");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = false;
					this.wizardControl1.NextButton.Enabled = true;
					break;
			}
		}
		
		/// <summary>
		/// Export page order is 0 start, 9 template choice, 4 grid or 5 editor, 11 output file, 10
		/// export text, 7 reporting. Pages 6, 7 and 8 have no Next step.
		/// </summary>
		private void nextClickExport() {
			switch (this.wizardControl1.SelectedIndex) {
				case 0:
					this.wizardControl1.SelectedIndex = 9;
					this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					this.wizardControl1.NextButton.Enabled = true;
					break;
				case 9:
					// The unboxing cast requires EditValue to hold a boxed int. 0 selects the
					// existing-template grid, and any other value opens the editor.
					if (((int) this.exportTemplate.EditValue) == 0) {
						this.wizardControl1.SelectedIndex = 4;
						this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
						this.foundit = this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
						if (!this.foundit) {
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = false;
							this.wizardControl1.NextButton.Enabled = false;
							QuickForms.NormalMessage("This function is not available for a 'System' directory.");
						}
					} else {
						this.wizardControl1.SelectedIndex = 5;
						this.wizardControl1.Title = Language.TranslateMessage("Create a New Template");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
						this.wizardControl1.NextButton.Enabled = false;
						this.linkLabel2.Visible = false;
						if (this.dataDirectoryInfo.Name.ToUpper() == "DBF") {
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = false;
							this.wizardControl1.NextButton.Enabled = false;
							QuickForms.NormalMessage("This function is not available for a 'System' directory.");
						} else {
							if (this.dataDirectoryInfo.Name.ToUpper() == "DBF") {
								this.wizardControl1.FinishButton.Enabled = false;
								this.wizardControl1.BackButton.Enabled = false;
								this.wizardControl1.NextButton.Enabled = false;
								QuickForms.NormalMessage("This function is not available for a 'System' directory.");
							} else {
								this.BuildFieldNames("");
								this.tableEditController.AddNew();
							}
						}
					}
					break;
				case 4:
					// Unlike import, a template picked from the grid goes straight to the output
					// page without any file-match check.
					this.wizardControl1.SelectedIndex = 11;
					this.wizardControl1.Title = Language.TranslateMessage("Export Records Output");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					this.wizardControl1.NextButton.Enabled = true;
					break;
				case 5:
					// Unlike the import path, FormatUpdated is cleared whatever the user answers,
					// so the save prompt appears only once.
					if (this.FormatUpdated) {
						if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes) {
							this.SaveTemplate(false);
						}
						this.FormatUpdated = false;
					}
					// With useTemplate checked, the edited template is used for the export
					// directly. Otherwise the user returns to the grid.
					if (this.useTemplate.Checked) {
						this.wizardControl1.SelectedIndex = 11;
						this.wizardControl1.Title = Language.TranslateMessage("Export Records Output");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
						this.wizardControl1.NextButton.Enabled = true;
					} else {
						this.wizardControl1.SelectedIndex = 4;
						this.wizardControl1.Title = Language.TranslateMessage("Select a Template");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
						this.foundit = this.ReloadFormatsGrid(this.showMineAll.SelectedIndex);
						if (!this.foundit) {
							this.wizardControl1.FinishButton.Enabled = false;
							this.wizardControl1.BackButton.Enabled = false;
							this.wizardControl1.NextButton.Enabled = false;
							QuickForms.NormalMessage("This function is not available for a 'System' directory.");
						}
					}
					break;
				case 11:
					// The export grid is loaded only after the output file check passes and page
					// 10 is selected.
					if (this.ExportPage11OK()) {
						this.wizardControl1.SelectedIndex = 10;
						this.wizardControl1.Title = Language.TranslateMessage("Export Text Wizard");
						this.wizardControl1.FinishButton.Enabled = false;
						this.wizardControl1.BackButton.Enabled = true;
						this.wizardControl1.NextButton.Enabled = true;
						this.LoadExportGrid();
					}
					break;
				case 10:
					// Export reuses the reporting page and gives the button its own "Start Export"
					// caption.
					this.wizardControl1.SelectedIndex = 7;
					this.wizardControl1.Title = Language.TranslateMessage("Export Process Reporting");
					this.wizardPage8.SubTitle = Language.TranslateMessage("Click Start Export to export the data to the external file.");
					this.wizardControl1.FinishButton.Enabled = false;
					this.wizardControl1.BackButton.Enabled = true;
					this.wizardControl1.NextButton.Enabled = false;
					this.goButton.Text = Language.TranslateMessage("Start Export");
					// The export layout hides the read, skipped and updated counters and the
					// skipped-items grid, and relabels the remaining counter as records exported.
					// Only the imported and skipped texts are cleared here.
					this.recordsSkippedLabel.Visible = false;
					this.recordsSkipped.Visible = false;
					this.importSkippedItemsGrid.Visible = false;
					this.recordsSkippedLabel.Visible = false;
					this.recordsSkipped.Visible = false;
					this.recordsRead.Visible = false;
					this.recordsReadLabel.Visible = false;
					this.recordsUpdated.Visible = false;
					this.recordsUpdatedLabel.Visible = false;
					this.recordsImportedLabel.Text = Language.TranslateMessage("Records Exported");
					this.recordsImported.Text = "";
					this.recordsSkipped.Text = "";
					break;
				case 6:
				case 7:
				case 8:
					break;
			}
		}
	}
}
