/*
 * Runs a four-page wizard that collects values to write into every selected record, shows a
 * summary of them, and passes them to ModifyAllController.Finish. Next and Back are handled here:
 * each handler sets wizardControl.SelectedIndex itself and cancels the base move, so the
 * discipline page can be skipped when the master table is not "objects" or the selector has no
 * options. Pages are set up on first entry, guarded by flags. Changing a discipline radio option
 * sets the data entry flag again, so the panel is rebuilt with defaults for the new record type.
 * After load, one Application.Idle pass shows the module inside the data entry panel's working
 * area.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Crownwood.Magic.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for ModifyAll.
	/// </summary>
	public class WizardModifyAll : RedWizardDialog, IModuleActivator, IRedDataForm
	{
		#region Protected declarations
		/// <summary>
		/// These indices must match the order the pages are added to wizardControl.WizardPages in
		/// InitializeComponent, because SetButtons, OnWizardPageEnter, OnNextClick and OnBackClick
		/// all switch on them.
		/// </summary>
		public const int PageIndex_Considerations = 0;
		public const int PageIndex_SelectClass1 = 1;
		public const int PageIndex_DataEntry = 2;
		public const int PageIndex_Verification = 3;

		protected ModuleInfoBase moduleInfo;
		protected ModifyAllController modifyAllController;

		/// <summary>
		/// These strings are translated when the form is constructed and copied onto the pages in
		/// InitForm, replacing the designer's placeholder captions.
		/// </summary>
		public string WizardPageConsiderationsSubTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Consider the following before continuing.");
		public string WizardPageConsiderationsCaptionTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Considerations");
		public string WizardPageSelectClass1SubTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Select a discipline to limit records by if desired.");
		public string WizardPageSelectClass1CaptionTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Select Discipline");
		public string WizardPageDataEntrySubTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Enter data that you wish to be saved for each selected record.  By default your entries will replace the original values.  Start an entry with \"+\" to append your entry to each record's original value.  Start an entry with \"++\" to append a new line and your entry.  Place \"!\" in a field to replace it with blank text.  Start an entry with \">\" to insert your entry to the beginning of each record's original value.  Start an entry with \">>\" to insert your entry to the beginning of each record's original value followed by a new line.  REPEATING FORMATTED MEMOS ONLY:  Do not use the + or > characters.  Zoom the field first and use one of the 3 options at the bottom of the zoomed window to either replace the entire field or append or insert a new row in the field.  See system help for more details.");
		public string WizardPageDataEntryCaptionTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Data Entry");
		public string WizardPageVerificationSubTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Language.TranslateMessage(Verify that you want to modify all records and click \"Finish\".");
		public string WizardPageVerificationCaptionTitle = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Verification");
		public string ConsiderationsText = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Warning... this process may take a long time since each record will be reclassified immediately." + 
																		Environment.NewLine + Environment.NewLine + "Warning... this process will directly update the database without an option to back out and " +
																		"without edits." + Environment.NewLine + Environment.NewLine + "Please be sure you have a good backup and be careful!");
		/// <summary>
		/// Each flag lets a page's setup run on its first entry only; dataEntryPageNeedsToLoad is
		/// set back to true by the discipline radio handlers so the panel reloads.
		/// </summary>
		protected bool selectClass1PageNeedsToLoad = true;
		protected bool dataEntryPageNeedsToLoad = true;
		protected bool verificationPageNeedsToLoad = true;

		#endregion Protected declarations

		#region Constructors, Dispose

		public WizardModifyAll(ModifyAllController modifyAllController, ModuleInfoBase moduleInfo)
		{
			this.modifyAllController = modifyAllController;
			this.moduleInfo = moduleInfo;
			// InitForm must run after InitializeComponent, because it writes to pages and labels
			// that the designer code creates.
			InitializeComponent();
			InitForm();
		}

		protected void InitForm()
		{
			systemStatus = new SystemStatusInfo();
			RegisterActions();
			// wizard pages
			wizardPageConsiderations.SubTitle = WizardPageConsiderationsSubTitle; 
			wizardPageConsiderations.CaptionTitle = WizardPageConsiderationsCaptionTitle; 
			wizardPageSelectClass1.SubTitle = WizardPageSelectClass1SubTitle;
			wizardPageSelectClass1.CaptionTitle = WizardPageSelectClass1CaptionTitle;
			wizardPageDataEntry.SubTitle = WizardPageDataEntrySubTitle; 
			wizardPageDataEntry.CaptionTitle = WizardPageDataEntryCaptionTitle;
			wizardPageVerification.SubTitle = WizardPageVerificationSubTitle; 
			wizardPageVerification.CaptionTitle = WizardPageVerificationCaptionTitle;
			// The extra button is routed through OnUpdateClick, which asks the controller to show
			// the primary table records.
			wizardControl.ShowUpdateButton = WizardControl.Status.Yes;
			wizardControl.ButtonUpdateText = "View Records";
			labelWarnings.Text = ConsiderationsText;
			// Sets the initial button states for whichever page index the wizard control holds
			// after designer setup.
			SetButtons(wizardControl);
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
			// Appends the controller's selected count to the warning text set in InitForm; with
			// 250 records the label ends "250 records are selected for modification."
			labelWarnings.Text = labelWarnings.Text + Environment.NewLine + Environment.NewLine + modifyAllController.RecordCount.ToString() + " records are selected for modification.";
			// Only an "objects" master table, compared in lower case, uses the discipline
			// selector; loading it here lets ShouldUseSelectClass1Page read Class1OptionsExist
			// before the user presses Next.
			if (this.tableModuleInfo.MasterEntityTableName.ToLower() == "objects")
			{
				this.quabevikSelectClass11.LoadControls(this.modifyAllController.DataDirectoryInfo);
			}
			// Showing the module is put off until the message loop is idle after load; the handler
			// unsubscribes itself, so it runs once.
			Application.Idle += new EventHandler(Application_Idle);	
		}


		private void RegisterActions()
		{
			this.ActionRegistration = new ActionRegistration(this);
		}

		/// <summary>
		/// moduleInfo must be a TableModuleInfo or derived type, otherwise this cast throws
		/// InvalidCastException on first use.
		/// </summary>
		protected TableModuleInfo tableModuleInfo
		{
			get
			{
				return (TableModuleInfo)this.moduleInfo;
			}
		}

		/// <summary>
		/// Both OnNextClick and OnBackClick use this, so the discipline page is skipped in both
		/// directions under the same condition.
		/// </summary>
		public bool ShouldUseSelectClass1Page
		{
			get
			{
				return this.tableModuleInfo.MasterEntityTableName.ToLower() == "objects"
					&& this.quabevikSelectClass11.Class1OptionsExist;
			}
		}


		#endregion Constructors, Dispose

		#region Wizard Navigation
		protected override void OnUpdateClick(object sender, EventArgs e)
		{
			modifyAllController.ViewPrimaryTableRecords();
			base.OnUpdateClick (sender, e);
		}

		/// <summary>
		/// The base handler runs first, then the loader for the page just entered; the
		/// Considerations page has no loader, and buttons are refreshed for every page.
		/// </summary>
		protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
		{
			base.OnWizardPageEnter (wp, wc);
			switch (wc.SelectedIndex)
			{
				case PageIndex_SelectClass1:
					LoadSelectClass1Page();
					break;
				case PageIndex_DataEntry:
					LoadDataEntryPage();
					break;
				case PageIndex_Verification:
					LoadVerificationPage();
					break;
			}
			SetButtons(wc);
		}

		/// <summary>
		/// Without the flag, each visit would subscribe the handlers again and every radio change
		/// would run them several times.
		/// </summary>
		private void LoadSelectClass1Page()
		{
			if (this.selectClass1PageNeedsToLoad)
			{
				this.quabevikSelectClass11.Class1RadioGroup.EditValueChanged += new EventHandler(Class1RadioGroup_EditValueChanged);
				this.quabevikSelectClass11.LimitRecordsRadioGroup.SelectedIndexChanged += new EventHandler(LimitRecordsRadioGroup_SelectedIndexChanged);
				this.selectClass1PageNeedsToLoad = false;				
			}
		}

		/// <summary>
		/// The panel is rebuilt on first entry and after any discipline change; otherwise earlier
		/// entries on the panel are kept.
		/// </summary>
		private void LoadDataEntryPage()
		{
			if (this.dataEntryPageNeedsToLoad)
			{
				this.modifyAllPanel1.LoadUserControl(GetMasterEntityValueInfoHashtable());
				this.dataEntryPageNeedsToLoad = false;
			}
		}

		/// <summary>
		/// Builds the default fields offered on the data entry page, keyed by each info's Key so a
		/// later info with the same key replaces an earlier one. The readable primary key column is
		/// always included; for "objects" Cat1 to Cat3 are added, then categ_1 to categ_4 filled
		/// according to the controller's current RecordType.
		/// </summary>
		private Hashtable GetMasterEntityValueInfoHashtable()
		{
			Hashtable hashtable = new Hashtable();
			ModifyAllEntityValueInfo modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName,
				this.modifyAllController.Entities.ReadablePrimaryKeyColumn, string.Empty);
			hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
			if (this.tableModuleInfo.MasterEntityTableName.ToLower() == "objects")
			{
				modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName,
					"Cat1", string.Empty);
				hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
				modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName,
					"Cat2", string.Empty);
				hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
				modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName,
					"Cat3", string.Empty);
				hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
			}
			if (this.tableModuleInfo.MasterEntityTableName.ToLower() == "objects")
			{
				// RecordType is compared without case against "archives"; a match fills categ_1 to
				// categ_4 with fixed classification values.
				if (this.modifyAllController.RecordType.ToLower() == "ARCHIVES".ToLower())
				{
					modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_1", "HISTORY");
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
					modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_2", "COMMUNICATION ARTIFACTS");
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
					modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_3", "DOCUMENTARY ARTIFACT");
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
					modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_4", "ARCHIVAL/MANUSCRIPT COLLECT.");
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
				}
				else
				{
					// "Blank" is matched with case; it leaves categ_1 empty with
					// CurrentControlBlank, while any other type, such as the discipline chosen on
					// the previous page, becomes the categ_1 value. categ_2 to categ_4 are always
					// empty with CurrentControlBlank in this branch.
					if (this.modifyAllController.RecordType == "Blank")
					{
						modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_1", string.Empty);
						modifyAllEntityValueInfo.ControlAction = ControlAction.CurrentControlBlank;
					}
					else
					{
						modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_1", this.modifyAllController.RecordType);
					}
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
					modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_2", string.Empty);
					modifyAllEntityValueInfo.ControlAction = ControlAction.CurrentControlBlank;
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
					modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_3", string.Empty);
					modifyAllEntityValueInfo.ControlAction = ControlAction.CurrentControlBlank;
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
					modifyAllEntityValueInfo = new ModifyAllEntityValueInfo(this.tableModuleInfo.MasterEntityTableName, "categ_4", string.Empty);
					modifyAllEntityValueInfo.ControlAction = ControlAction.CurrentControlBlank;
					hashtable[modifyAllEntityValueInfo.Key] = modifyAllEntityValueInfo;
				}
			}			

			return hashtable;
		}

		/// <summary>
		/// Only the flag is guarded; the summary grid and label are rebuilt on every entry so they
		/// show the hashtable just stored by OnNextClick. With 40 of 250 records matching, the
		/// label begins "[40] of [250] records will be modified."
		/// </summary>
		private void LoadVerificationPage()
		{
			if (this.verificationPageNeedsToLoad)
			{
				this.verificationPageNeedsToLoad = false;
			}
			ShowModificationSummary();
			labelVerification.Text = Language.TranslateMessage("[" + this.modifyAllController.RecordUpdateCount.ToString() + "] of [" +
				this.modifyAllController.RecordCount.ToString() + "] records will be modified.  Verify that the modifications summarized in the table below are correct and click \"Finish\".");
		}

		/// <summary>
		/// Makes one Field/Value/Action row per entry in the controller's hashtable, so row order
		/// follows Hashtable enumeration rather than entry order.
		/// </summary>
		private void ShowModificationSummary()
		{
			string fieldLabel;
			DataTable dt = new DataTable("Summary");
			dt.Columns.Add("Field");
			dt.Columns.Add("Value");
			dt.Columns.Add("Action");
			foreach( ModifyAllEntityValueInfo modifyAllEntityValueInfo in this.modifyAllController.EntityValueInfoHashtable.Values)
			{
				// The raw field name is the fallback label; any exception from the data directory
				// lookups below is swallowed and leaves the last label that was found.
				fieldLabel = modifyAllEntityValueInfo.FieldName;
				try
				{
					fieldLabel = this.modifyAllController.DataDirectoryInfo[modifyAllEntityValueInfo.TableName].FieldData
						[modifyAllEntityValueInfo.FieldName][this.modifyAllController.RecordType].FieldLabel;
					// A SubfieldIndex other than -1 replaces the field label with that subfield's
					// text from the same data directory entry.
					if (modifyAllEntityValueInfo.SubfieldIndex != -1)
					{
						fieldLabel = this.modifyAllController.DataDirectoryInfo
							[modifyAllEntityValueInfo.TableName].FieldData
							[modifyAllEntityValueInfo.FieldName][this.modifyAllController.RecordType][modifyAllEntityValueInfo.SubfieldIndex].ToString();
					}

				}
				catch
				{
				}
				// Values are added in Field, Value, Action order; the grid binds columns by
				// FieldName and shows them as Field, Action, Value.
				dt.Rows.Add(new object[] { fieldLabel, modifyAllEntityValueInfo.ModifyAllValue, modifyAllEntityValueInfo.ModifyAllActionCaption});
			}
			gridControl1.DataSource = dt;
		}

		/// <summary>
		/// Back is off on the first page, Finish only on the last, and Next off on the last. On the
		/// discipline page Next stays off while LimitRecords is chosen with an empty discipline.
		/// </summary>
		protected void SetButtons(WizardControl wc)
		{
			switch(wc.SelectedIndex)
			{
				case PageIndex_Considerations:
					wc.EnableBackButton = WizardControl.Status.No;
					wc.EnableFinishButton = WizardControl.Status.No; 
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case PageIndex_SelectClass1:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.No; 
					if (this.quabevikSelectClass11.LimitRecords && RedString.Empty(this.quabevikSelectClass11.Class1))
					{
						wc.EnableNextButton = WizardControl.Status.No;
					}
					else
					{
						wc.EnableNextButton = WizardControl.Status.Yes;
					}
					break;
				case PageIndex_DataEntry:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.No; 
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case PageIndex_Verification:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.Yes; 
					wc.EnableNextButton = WizardControl.Status.No;
					break;
			}
		}
		/// <summary>
		/// Each case checks its page before moving on; a failed check shows a message and leaves
		/// the page unchanged. Verification has no case, so Next there does nothing.
		/// </summary>
		protected override void OnNextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			switch(wizardControl.SelectedIndex)
			{
				case PageIndex_Considerations:
					if (this.ShouldUseSelectClass1Page)
					{
						wizardControl.SelectedIndex = PageIndex_SelectClass1;														
					}
					else
					{ // bypass Select Class 1 page
						wizardControl.SelectedIndex = PageIndex_DataEntry;					
					}
					break;
				case PageIndex_SelectClass1:					
					// The chosen discipline is stored on the controller before RecordUpdateCount
					// is read; a count of zero keeps the user on this page.
					this.modifyAllController.RecordType = this.quabevikSelectClass11.Class1;
					if (this.modifyAllController.RecordUpdateCount == 0)
					{
						QuickForms.NormalMessage("No selected records match the chosen discipline.");
					}
					else
					{
						wizardControl.SelectedIndex = PageIndex_DataEntry;
					}
					break;
				case PageIndex_DataEntry:
					// The panel's entries replace the controller's hashtable, which
					// ShowModificationSummary and Finish later read; an empty result blocks the
					// move to verification.
					this.modifyAllController.EntityValueInfoHashtable = this.modifyAllPanel1.GetModifyAllDetails();
					if (this.modifyAllController.EntityValueInfoHashtable.Count == 0)
					{
						QuickForms.NormalMessage("No modification entries were detected.  You cannot continue without a modification entry.");
					}
					else
					{
						wizardControl.SelectedIndex = PageIndex_Verification;
					}
					break;
			}
			SetButtons(wizardControl);
			// don't allow core wizard to go to next tab
			e.Cancel = true;
			
		}
		/// <summary>
		/// Mirrors OnNextClick so Back from data entry returns to the discipline page only when
		/// Next would have shown it; Considerations has no case and stays put.
		/// </summary>
		protected override void OnBackClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			switch(wizardControl.SelectedIndex)
			{
				case PageIndex_SelectClass1:
					wizardControl.SelectedIndex = PageIndex_Considerations;
					break;
				case PageIndex_DataEntry:
					if (this.ShouldUseSelectClass1Page)
					{
						wizardControl.SelectedIndex = PageIndex_SelectClass1;
					}
					else
					{
						wizardControl.SelectedIndex = PageIndex_Considerations;
					}
					break;
				case PageIndex_Verification:
					wizardControl.SelectedIndex = PageIndex_DataEntry;
					break;
			}
			SetButtons(wizardControl);
			// don't allow core wizard to go to previous tab
			e.Cancel = true;
		}

		/// <summary>
		/// The base finish handling runs only when the controller's Finish returns true; on false
		/// the wizard stays open on the verification page.
		/// </summary>
		protected override void OnFinishClick(object sender, EventArgs e)
		{
			if (this.modifyAllController.Finish(this))
			{
				base.OnFinishClick (sender, e);
			}			
		}
		#endregion Wizard Navigation

		#region Wizard Pages

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Design - Verification
		#region wizardPageConsiderations
		/// <summary>
		/// Designer layout code: pages are added in the order the PageIndex constants assume, and
		/// the captions and label texts set here are replaced in InitForm and OnLoad.
		/// </summary>
		private void InitializeComponent()
		{
			this.wizardPageConsiderations = new Crownwood.Magic.Controls.WizardPage();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelWarnings = new System.Windows.Forms.Label();
			this.wizardPageSelectClass1 = new Crownwood.Magic.Controls.WizardPage();
			this.quabevikSelectClass11 = new Alvavik.WinUIHybrid.Controls.QUABEVIKSelectClass1();
			this.wizardPageDataEntry = new Crownwood.Magic.Controls.WizardPage();
			this.modifyAllPanel1 = new Alvavik.WinUIHybrid.Controls.ModifyAllPanel();
			this.wizardPageVerification = new Crownwood.Magic.Controls.WizardPage();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelVerification = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.wizardPageConsiderations)).BeginInit();
			this.wizardPageConsiderations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wizardPageSelectClass1)).BeginInit();
			this.wizardPageSelectClass1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wizardPageDataEntry)).BeginInit();
			this.wizardPageDataEntry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wizardPageVerification)).BeginInit();
			this.wizardPageVerification.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			this.wizardControl.SelectedIndex = 3;
			this.wizardControl.Size = new System.Drawing.Size(768, 573);
			this.wizardControl.Title = "Modify All";
			this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
																								  this.wizardPageConsiderations,
																								  this.wizardPageSelectClass1,
																								  this.wizardPageDataEntry,
																								  this.wizardPageVerification});
			// 
			// wizardPageConsiderations
			// 
			this.wizardPageConsiderations.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.wizardPageConsiderations.CaptionTitle = "Considerations";
			this.wizardPageConsiderations.Controls.Add(this.panelControl1);
			this.wizardPageConsiderations.FullPage = false;
			this.wizardPageConsiderations.Location = new System.Drawing.Point(0, 0);
			this.wizardPageConsiderations.Name = "wizardPageConsiderations";
			this.wizardPageConsiderations.Selected = false;
			this.wizardPageConsiderations.Size = new System.Drawing.Size(768, 445);
			this.wizardPageConsiderations.SubTitle = "(Page Description not defined)";
			this.wizardPageConsiderations.TabIndex = 3;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelWarnings);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(768, 445);
			this.panelControl1.TabIndex = 1;
			this.panelControl1.Text = "panelControl1";
			// 
			// labelWarnings
			// 
			this.labelWarnings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelWarnings.Location = new System.Drawing.Point(16, 16);
			this.labelWarnings.Name = "labelWarnings";
			this.labelWarnings.Size = new System.Drawing.Size(744, 425);
			this.labelWarnings.TabIndex = 0;
			this.labelWarnings.Text = "Warning... this process may take a long time since each record will be reclassifie" +
				"d immediately.";
			// 
			// wizardPageSelectClass1
			// 
			this.wizardPageSelectClass1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.wizardPageSelectClass1.CaptionTitle = "(Page Title)";
			this.wizardPageSelectClass1.Controls.Add(this.quabevikSelectClass11);
			this.wizardPageSelectClass1.FullPage = false;
			this.wizardPageSelectClass1.Location = new System.Drawing.Point(0, 0);
			this.wizardPageSelectClass1.Name = "wizardPageSelectClass1";
			this.wizardPageSelectClass1.Selected = false;
			this.wizardPageSelectClass1.Size = new System.Drawing.Size(768, 445);
			this.wizardPageSelectClass1.SubTitle = "(Page Description not defined)";
			this.wizardPageSelectClass1.TabIndex = 4;
			// 
			// quabevikSelectClass11
			// 
			this.quabevikSelectClass11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.quabevikSelectClass11.Location = new System.Drawing.Point(0, 0);
			this.quabevikSelectClass11.Name = "quabevikSelectClass11";
			this.quabevikSelectClass11.Size = new System.Drawing.Size(768, 445);
			this.quabevikSelectClass11.TabIndex = 0;
			// 
			// wizardPageDataEntry
			// 
			this.wizardPageDataEntry.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.wizardPageDataEntry.CaptionTitle = "(Page Title)";
			this.wizardPageDataEntry.Controls.Add(this.modifyAllPanel1);
			this.wizardPageDataEntry.FullPage = false;
			this.wizardPageDataEntry.Location = new System.Drawing.Point(0, 0);
			this.wizardPageDataEntry.Name = "wizardPageDataEntry";
			this.wizardPageDataEntry.Selected = false;
			this.wizardPageDataEntry.Size = new System.Drawing.Size(768, 445);
			this.wizardPageDataEntry.SubTitle = "(Page Description not defined)";
			this.wizardPageDataEntry.TabIndex = 5;
			// 
			// modifyAllPanel1
			// 
			this.modifyAllPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.modifyAllPanel1.Location = new System.Drawing.Point(0, 0);
			this.modifyAllPanel1.Name = "modifyAllPanel1";
			this.modifyAllPanel1.Size = new System.Drawing.Size(768, 445);
			this.modifyAllPanel1.TabIndex = 0;
			// 
			// wizardPageVerification
			// 
			this.wizardPageVerification.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.wizardPageVerification.CaptionTitle = "(Page Title)";
			this.wizardPageVerification.Controls.Add(this.panelControl2);
			this.wizardPageVerification.FullPage = false;
			this.wizardPageVerification.Location = new System.Drawing.Point(0, 0);
			this.wizardPageVerification.Name = "wizardPageVerification";
			this.wizardPageVerification.Size = new System.Drawing.Size(768, 445);
			this.wizardPageVerification.SubTitle = "(Page Description not defined)";
			this.wizardPageVerification.TabIndex = 6;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.gridControl1);
			this.panelControl2.Controls.Add(this.labelVerification);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(768, 445);
			this.panelControl2.TabIndex = 0;
			this.panelControl2.Text = "panelControl2";
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// gridControl1.EmbeddedNavigator
			// 
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(8, 56);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(752, 385);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.gridColumn1,
																							 this.gridColumn3,
																							 this.gridColumn2});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowColumnMoving = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsMenu.EnableColumnMenu = false;
			this.gridView1.OptionsMenu.EnableFooterMenu = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Field";
			this.gridColumn1.FieldName = "Field";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Action";
			this.gridColumn3.FieldName = "Action";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn3.OptionsColumn.AllowMove = false;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 1;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Value";
			this.gridColumn2.FieldName = "Value";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			// 
			// labelVerification
			// 
			this.labelVerification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.labelVerification.Location = new System.Drawing.Point(16, 16);
			this.labelVerification.Name = "labelVerification";
			this.labelVerification.Size = new System.Drawing.Size(744, 32);
			this.labelVerification.TabIndex = 0;
			this.labelVerification.Text = "x records will be modified.  Click \"Finish\" to modify these records.";
			// 
			// WizardModifyAll
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(768, 573);
			this.Name = "WizardModifyAll";
			this.Text = "Modify All";
			((System.ComponentModel.ISupportInitialize)(this.wizardPageConsiderations)).EndInit();
			this.wizardPageConsiderations.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wizardPageSelectClass1)).EndInit();
			this.wizardPageSelectClass1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wizardPageDataEntry)).EndInit();
			this.wizardPageDataEntry.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wizardPageVerification)).EndInit();
			this.wizardPageVerification.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion wizardPageConsiderations


		#region Components
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private Crownwood.Magic.Controls.WizardPage wizardPageSelectClass1;
		private Crownwood.Magic.Controls.WizardPage wizardPageDataEntry;
		private Crownwood.Magic.Controls.WizardPage wizardPageVerification;
		private Crownwood.Magic.Controls.WizardPage wizardPageConsiderations;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.Label labelVerification;
		private Alvavik.WinUIHybrid.Controls.ModifyAllPanel modifyAllPanel1;
		private System.Windows.Forms.Label labelWarnings;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private Alvavik.WinUIHybrid.Controls.QUABEVIKSelectClass1 quabevikSelectClass11;



		#endregion Components

		#endregion Wizard Pages

		#endregion Design - Verification

		#region IModuleActivator interface implementation
		#region Properties
        /// <summary>
        /// ShowModule places the module's display inside this area of the data entry panel.
        /// </summary>
        public Control DisplayContainer
		{
            get { return this.modifyAllPanel1.ModuleWorkingArea; }
		}

		#region itemCurrentModuleInfo
		private ModuleInfoBase currentModuleInfo;
		public ModuleInfoBase CurrentModuleInfo
		{
			get
			{
				return this.currentModuleInfo;
			}
			set
			{
				this.currentModuleInfo = value;
			}
		}
		#endregion itemCurrentModuleInfo

		#region itemActionRegistration
		private ActionRegistration actionRegistration;
		public ActionRegistration ActionRegistration
		{
			get
			{
				return this.actionRegistration;
			}
			set
			{
				this.actionRegistration = value;
			}
		}
		#endregion itemActionRegistration

		#region HelpListener
		private IHelpListener helpListener;
		public IHelpListener HelpListener
		{
			get { return this.helpListener; }
			set { this.helpListener = value; }
		}
		#endregion HelpListener

		#region systemStatus
		protected SystemStatusInfo systemStatus;
		public SystemStatusInfo SystemStatus 
		{ 
			get { return this.systemStatus; }
		}
		#endregion systemStatus


		#region ModifyRecordAction - n/a

		/// <summary>
		/// Fixed at Undefined; assignments are ignored.
		/// </summary>
		public ModifyRecordAction ModifyRecordAction
		{
			get { return ModifyRecordAction.Undefined; }
			set {}
		}
		#endregion ModifyRecordAction

		#endregion InterfaceProperties
		#endregion interface implementation
		#region Methods
		/// <summary>
		/// A null module is ignored; otherwise the module is shown in DisplayContainer in ModifyAll
		/// mode, with this form as its host.
		/// </summary>
		public void ShowModule(ModuleInfoBase moduleInfo)
		{
			if (moduleInfo != null)
			{
				ModuleInfoCollection.ShowModule(moduleInfo, this.DisplayContainer, this,EDataAccessMode.ModifyAll);
			}
		}
		/// <summary>
		/// Both properties return constants and discard assignments: access mode is always
		/// ModifyAll and the primary key value always -1.
		/// </summary>
		public EDataAccessMode DataAccessMode { get { return EDataAccessMode.ModifyAll;} set{}}
		public object CurrentPrimaryKeyValue { get { return -1;}set{}}

		#endregion Methods

		#region Events
		private void Application_Idle(object sender, EventArgs e)
		{
			// remove the event listener so this doesn't run again
			Application.Idle -= new EventHandler(Application_Idle);
			// Uses the moduleInfo passed to the constructor, not CurrentModuleInfo.
			this.ShowModule(this.moduleInfo);
		}

		private void Class1RadioGroup_EditValueChanged(object sender, EventArgs e)
		{
			// GetMasterEntityValueInfoHashtable fills categ_1 from RecordType, so the data entry
			// panel must reload after the discipline changes; Next is also re-evaluated for the
			// new selection.
			this.dataEntryPageNeedsToLoad = true;
			this.SetButtons(this.wizardControl);
		}

		private void LimitRecordsRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switching the limit option can make an empty discipline block Next, so buttons are
			// recomputed and the data entry panel marked for reload.
			this.dataEntryPageNeedsToLoad = true;
			this.SetButtons(this.wizardControl);
		}
		
		#endregion Events		
	}
}
