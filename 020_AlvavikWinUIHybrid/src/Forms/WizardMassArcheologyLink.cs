/*
 * Runs a five-page wizard that links the currently selected records to one chosen archeology
 * record, either as their parent or as their child, and hands the actual update to
 * MassArcheologyLinkController. Choosing a directory configures the lookup control, and choosing a
 * value in that lookup loads the related record into the controller. The LinkingToParent setter
 * and the action radio group push the user's options into the controller. Next from the first page
 * validates the relationship and jumps straight to verification, and Finish validates again before
 * calling the controller's Finish. SetButtons is re-run after each change, so page 0's Next and
 * Finish stay disabled until a related record has loaded.
 */
using System;
using System.Collections;
using System.Linq;
using Crownwood.Magic.Controls;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Forms
{
	public class WizardMassArcheologyLink : RedWizardDialog
	{
		/// <summary>
		/// These values follow the order of wizardPages in the AddRange call in
		/// InitializeComponent. OnWizardPageEnter, SetButtons and OnNextClick switch on them, so
		/// reordering the pages means changing these values too.
		/// </summary>
		public const int PageIndex_CatalogRecordSelection = 0;
		public const int PageIndex_OptionSelection = 1;
		public const int PageIndex_MatchSupplementalRecords = 2;
		public const int PageIndex_DataEntry = 3;
		public const int PageIndex_Verification = 4;

		public const string WizardPage0SubTitle = "Select an archeology record to link to and an update action.";
		public const string WizardPage0CaptionTitle = "Record and Option Selection";
		public const string WizardPage1SubTitle = "Select a supplemental type and update action.";
		public const string WizardPage1CaptionTitle = "Option Selection";
		public const string WizardPage2SubTitle = "Click \"Load matches\" and select a match from the loaded list.  If you expect many matches, check \"Limit matches before loading\" to enter a match value first.";
		public const string WizardPage2CaptionTitle = "Match Supplemental Records";
		public const string WizardPage3SubTitle = "Enter data to save for all selected catalog records.  Choose \"Manually update value\" to edit the data yourself.  Choose \"Use automatic value\" to update each catalog record with the data provided.  Choose \"Keep original value\" to skip the update of specific fields, leaving the original data in place.";
		public const string WizardPage3CaptionTitle = "Data Entry";
		public const string WizardPage4SubTitle = "Verify that you want to perform this update and click \"Finish\".";
		public const string WizardPage4CaptionTitle = "Verification";
		/// <summary>
		/// These values are written into FieldMetadata.SkipFor of the lookup field in
		/// DirectoryListBoxControl_SelectedValueChanged. The choice depends on whether the link
		/// direction is locked and on how many records are selected.
		/// </summary>
		public const string SkipForChildren = "children";
		public const string SkipForParents = "parents";
		public const string SkipForChildrenNotAllowed = "childrenNotAllowed";
		private Crownwood.Magic.Controls.WizardPage wizardPage0;
		private Crownwood.Magic.Controls.WizardPage wizardPage1;
		private Crownwood.Magic.Controls.WizardPage wizardPage2;
		private System.ComponentModel.IContainer components;
		private Alvavik.WinUIHybrid.Controls.SupplementalMatchPicker supplementalMatchPicker1;
		protected Alvavik.WinUIHybrid.Controllers.MassArcheologyLinkController massArcheologyLinkController;
		private System.Windows.Forms.Panel panel1;
		private Crownwood.Magic.Controls.WizardPage wizardPage3;
		private Crownwood.Magic.Controls.WizardPage wizardPage4;
		private System.Windows.Forms.Label labelVerification;
		private Alvavik.WinUIHybrid.Controls.SuppToModuleTriggerPrompt suppToModuleTriggerPrompt1;
		private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPicker1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder objectCatNbr;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private Alvavik.WinUIHybrid.Controls.MassArcheologyLinkActionOptions massArcheologyLinkActionOptions1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Backing field for LinkingToParent, whose setter also copies the value into the
		/// controller and the action options control.
		/// </summary>
		protected bool linkingToParent = false;
		/// <summary>
		/// One-time flag: LoadCatalogRecordSelectionPage subscribes the directory picker's handler
		/// only while this is true, so entering page 0 again does not add a second subscription.
		/// </summary>
		protected bool loadCatalogRecordSelectionPageNeedsToLoad = true;
		protected bool linkingToParentSelectionPageNeedsToLoad = true;
		/// <summary>
		/// These two flags are set back to true whenever the link direction or the action option
		/// changes, which marks the match and data-entry pages as stale.
		/// </summary>
		protected bool matchSelectionPageNeedsToLoad = true;
		protected bool editSupplementalPageNeedsToLoad = true;

		/// <summary>
		/// The controller is stored before InitForm runs because InitForm reads it to build
		/// label2's selected-records description.
		/// </summary>
		public WizardMassArcheologyLink(Alvavik.WinUIHybrid.Controllers.MassArcheologyLinkController massArcheologyLinkController)
        {
			this.massArcheologyLinkController = massArcheologyLinkController;
			InitializeComponent();
			InitForm();
		}

		/// <summary>
		/// Replaces the titles set in the designer with the constants. label2 shows the translated
		/// prefix followed by the controller's description. SetButtons runs with SelectedIndex 0,
		/// so Next and Finish start disabled when the controller has no related record yet.
		/// </summary>
		protected void InitForm()
		{
			//Things that don't depend on the SelectedIndex
			wizardPage0.SubTitle = WizardPage0SubTitle;
			wizardPage0.CaptionTitle = WizardPage0CaptionTitle;
			wizardPage1.SubTitle = WizardPage1SubTitle;
			wizardPage1.CaptionTitle = WizardPage1CaptionTitle;
			wizardPage2.SubTitle = WizardPage2SubTitle;
			wizardPage2.CaptionTitle = WizardPage2CaptionTitle;
			wizardPage3.SubTitle = WizardPage3SubTitle;
			wizardPage3.CaptionTitle = WizardPage3CaptionTitle;
			wizardPage4.SubTitle = WizardPage4SubTitle;
			wizardPage4.CaptionTitle = WizardPage4CaptionTitle;
			wizardControl.ShowUpdateButton = Crownwood.Magic.Controls.WizardControl.Status.Enable;
			label2.Text = Language.TranslateMessage("Actions apply to ") + massArcheologyLinkController.GetSelectedRecordsDescription(false);
			SetButtons(wizardControl);
		}

		#region Handlers
		/// <summary>
		/// Entering page 0 here subscribes the directory handler and applies LinkingToParent. The
		/// direct call that follows configures the lookup for the directory the controller already
		/// holds, without waiting for the user to change the selection.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			wizardControl.SelectedIndex = 0;	//Fire the event handler
			DirectoryListBoxControl_SelectedValueChanged(null, EventArgs.Empty);
		}

		/// <summary>
		/// Runs the loader for the page just entered, then refreshes the buttons, because each page
		/// has its own enable rules.
		/// </summary>
		protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
		{
			base.OnWizardPageEnter (wp, wc);
			switch (wc.SelectedIndex) 
			{
				case PageIndex_CatalogRecordSelection:
					LoadCatalogRecordSelectionPage();
					break;
				case PageIndex_OptionSelection:
					LoadLinkingToParentSelectionPage();
					break;
				case PageIndex_MatchSupplementalRecords:
					LoadMatchSelectionPage();
					break;
				case PageIndex_DataEntry:
					LoadEditSupplementalPage();
					break;
				case PageIndex_Verification:
					LoadVerificationPage();
					break;
			}
			SetButtons(wc);
		}

		/// <summary>
		/// Runs once per dialog. It hooks the directory list box so that choosing another directory
		/// reconfigures the lookup. It then re-applies the controller's LinkingToParent value,
		/// which wires the radio group and marks dependent pages as stale.
		/// </summary>
		private void LoadCatalogRecordSelectionPage()
		{
			if (loadCatalogRecordSelectionPageNeedsToLoad)
			{
				((DevExpress.XtraEditors.BaseListBoxControl)directoryPicker1.ListBoxControl).SelectedValueChanged += new EventHandler(DirectoryListBoxControl_SelectedValueChanged);
				loadCatalogRecordSelectionPageNeedsToLoad = false;
				LinkingToParent = massArcheologyLinkController.LinkingToParent;
			}
		}

		private void LoadLinkingToParentSelectionPage()
		{
		}

		private void InitializeLinkingToParentOptions(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
		}

		protected void LoadMatchSelectionPage()
		{
		}

		protected void LoadEditSupplementalPage()
		{
		}

		/// <summary>
		/// If the controller sets ErrorMessage while building the summary, the error is shown and
		/// the base finish handler is called with a null sender. That call goes to the base class,
		/// not to this class's OnFinishClick override with its validation.
		/// </summary>
		protected void LoadVerificationPage()
		{
			string verificationText;
			massArcheologyLinkController.GetVerificationText(false, out verificationText, true);
			if (!RedString.Empty(massArcheologyLinkController.ErrorMessage))
			{
				QuickForms.ErrorMessage(massArcheologyLinkController.ErrorMessage);
				base.OnFinishClick(null, EventArgs.Empty);
			}
			else
			{
				labelVerification.Text = verificationText;
			}
		}
		#endregion

		/// <summary>
		/// Only page 0 and the verification page set button states; other pages keep whatever
		/// states were set before. On page 0, Back is always disabled. For example, if
		/// CatalogRecord_EditValueChanged fails to load a record, RelatedRecordEntities is null and
		/// both Next and Finish are disabled.
		/// </summary>
		protected void SetButtons(WizardControl wc)
		{
			switch (wc.SelectedIndex)
			{
				case PageIndex_CatalogRecordSelection:
					wc.EnableBackButton = Crownwood.Magic.Controls.WizardControl.Status.Disable;
					wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.Enable;
					if (massArcheologyLinkController.RelatedRecordEntities == null)
					{
						wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.Disable;
						wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.Disable;
					}
					else
					{
						wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.Enable;
					}
					break;
				case PageIndex_Verification:
					wc.EnableBackButton = Crownwood.Magic.Controls.WizardControl.Status.Enable;
					wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.Enable;
					wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.Disable;
					break;
			}
		}

		/// <summary>
		/// Checks run only when the related record is in the same table as the selected entities;
		/// links across tables return true with no queries. When linking to a parent, the chosen
		/// parent must not already be a child, it must not be among the selected records, and no
		/// selected record may already be a parent. The child direction mirrors these checks. The
		/// first failure is shown in a message box and the method returns false.
		/// </summary>
		protected bool LegalRelationshipSelected()
		{
			if (massArcheologyLinkController.RelatedTableName == massArcheologyLinkController.Entities.EntityTableName)
			{
				ModuleNames moduleName = massArcheologyLinkController.DataDirectoryInfo.GetModuleName(massArcheologyLinkController.RelatedTableName.ToString());
				string moduleCaption = RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(massArcheologyLinkController.DataDirectoryInfo, moduleName.ToString()));
				string message = "";
				string relatedTableName;
				ArrayList relatedKeys = new ArrayList();
				// The single related key is wrapped in a list so it goes through GetInClause the
				// same way as the list of selected keys.
				relatedKeys.Add(massArcheologyLinkController.RelatedPrimaryKeyValue);
				if (massArcheologyLinkController.LinkingToParent)
				{
					// Each query gets a fresh relationships object from CreateRelationshipsData,
					// bound to the controller's current directory.
					ArcheologyRelationshipsData relationships = CreateRelationshipsData();
					relatedTableName = massArcheologyLinkController.RelatedTableName.ToString();
					if (relationships.GetParentCount(relatedTableName, relatedTableName, RedString.GetInClause(relatedKeys)) > 0)
					{
						message = "The record selected to be a parent is already a child of a " + moduleCaption + " record.  " + Environment.NewLine + MassArcheologyLinkController.GetTooManySubLevelsRule(moduleCaption);
					}
					else
					{
						ArrayList selectedKeys = new ArrayList();
						// A non-empty result means a self-link was found, and the child-count
						// query below is then skipped.
						message = CollectSelectedPrimaryKeys(selectedKeys, "A record selected to be a child is also the parent record.  A record cannot be linked to itself.");
						if (RedString.Empty(message))
						{
							relationships = CreateRelationshipsData();
							relatedTableName = massArcheologyLinkController.RelatedTableName.ToString();
							if (relationships.GetChildCount(relatedTableName, RedString.GetInClause(selectedKeys), relatedTableName) > 0)
							{
								message = "A record selected to be a child is already a parent of a " + moduleCaption + " record.  " + Environment.NewLine + MassArcheologyLinkController.GetTooManySubLevelsRule(moduleCaption);
							}
						}
					}
				}
				else
				{
					ArcheologyRelationshipsData relationships = CreateRelationshipsData();
					relatedTableName = massArcheologyLinkController.RelatedTableName.ToString();
					if (relationships.GetChildCount(relatedTableName, RedString.GetInClause(relatedKeys), relatedTableName) > 0)
					{
						message = "A record selected to be a child is already a parent of a " + moduleCaption + " record.  " + Environment.NewLine + MassArcheologyLinkController.GetTooManySubLevelsRule(moduleCaption);
					}
					else
					{
						ArrayList selectedKeys = new ArrayList();
						message = CollectSelectedPrimaryKeys(selectedKeys, "The record selected to be a parent is also the child record.  A record cannot be linked to itself.");
						if (RedString.Empty(message))
						{
							relationships = CreateRelationshipsData();
							relatedTableName = massArcheologyLinkController.RelatedTableName.ToString();
							if (relationships.GetParentCount(relatedTableName, relatedTableName, RedString.GetInClause(selectedKeys)) > 0)
							{
								message = "The record selected to be a parent is already a child of a " + moduleCaption + " record.  " + Environment.NewLine + MassArcheologyLinkController.GetTooManySubLevelsRule(moduleCaption);
							}
						}
					}
				}
				// An empty message means every check passed, so the method falls through and
				// returns true.
				if (!RedString.Empty(message))
				{
					QuickForms.NormalMessage(message);
					return false;
				}
			}

			return true;
		}

		private ArcheologyRelationshipsData CreateRelationshipsData()
		{
			ArcheologyRelationshipsData relationships = new ArcheologyRelationshipsData();
			relationships.DataDirectoryInfo = massArcheologyLinkController.DataDirectoryInfo;
			relationships.ConnectionString = massArcheologyLinkController.DataDirectoryInfo.ConnectionString;
			return relationships;
		}

		/// <summary>
		/// Walks every row of each selected entity set and adds its primary key to primaryKeys. If
		/// a row's key equals the related record's key, the self-link message is recorded. The
		/// break leaves only the do-loop, and the foreach goes on to the remaining entries. For
		/// example, with related key 42 and rows 10, 42 and 57, primaryKeys holds {10} and the
		/// message is set. Callers use the list only when the message is empty.
		/// </summary>
		private string CollectSelectedPrimaryKeys(ArrayList primaryKeys, string selfLinkMessage)
		{
			string message = "";
			foreach (string key in massArcheologyLinkController.SelectedEntitiesInfoHashtable.Keys)
			{
				string tableName;
				string keyValue;
				MassUpdateControllerBase.ExtractKeyValues(key, out tableName, out keyValue);
				BusinessEntity entity = ((EntitiesInfo)massArcheologyLinkController.SelectedEntitiesInfoHashtable[key]).EntityForLoading;
				// The do-while runs its body before testing MoveNext, so an empty entity must be
				// skipped here or GetColumn would read from no row.
				if (entity.RowCount > 0)
				{
					entity.Rewind();
					do
					{
						// The primary key column must hold a boxed int; any other type makes this
						// unboxing cast throw.
						int primaryKeyValue = (int)entity.GetColumn(massArcheologyLinkController.Entities.PrimaryKeyColumn);
						if (massArcheologyLinkController.RelatedPrimaryKeyValue == primaryKeyValue)
						{
							message = selfLinkMessage;
							break;
						}
						primaryKeys.Add(primaryKeyValue);
					} while (entity.MoveNext());
				}
			}
			return message;
		}

		/// <summary>
		/// From page 0 this validates the relationship, then sets the index directly to the
		/// verification page, skipping pages 1 to 3. e.Cancel is set at the end so the wizard's
		/// default step does not move the page again. On other pages only the buttons are
		/// refreshed.
		/// </summary>
		protected override void OnNextClick(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			switch (wizardControl.SelectedIndex) 
			{
				case PageIndex_CatalogRecordSelection:
					if ((!LegalRelationshipSelected()))
					{
						e.Cancel = true;
						return;
					}
					wizardControl.SelectedIndex = PageIndex_Verification;
					break;
				case PageIndex_OptionSelection:
					break;
				case PageIndex_MatchSupplementalRecords:
					break;
				case PageIndex_DataEntry:
					break;
			}
			SetButtons(wizardControl);
			e.Cancel = true;
		}

		/// <summary>
		/// Back from the verification page returns straight to page 0. The wizard's default back
		/// step is always cancelled, so Back on any other page only refreshes the buttons.
		/// </summary>
		protected override void OnBackClick(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			int thisIndex = wizardControl.SelectedIndex;
			if (thisIndex == 4) 
			{
				wizardControl.SelectedIndex = PageIndex_CatalogRecordSelection;	//Skip the match, and edit pages, as there are many legal ways to get to this point.
			} 
			SetButtons(wizardControl);
			e.Cancel = true;
		}

		/// <summary>
		/// The Update button, captioned "View Catalog Records", asks the controller to show the
		/// primary table records before the base handler runs.
		/// </summary>
		protected override void OnUpdateClick(object sender, EventArgs e) 
		{
			massArcheologyLinkController.ViewPrimaryTableRecords();
			base.OnUpdateClick (sender, e);
		}

		/// <summary>
		/// Validation is repeated because Finish can be clicked directly on page 0. On page 0, the
		/// verification step that Next would have reached runs here so that controller errors are
		/// reported. The controller's Finish result decides whether the final base finish call is
		/// made.
		/// </summary>
		protected override void OnFinishClick(object sender, EventArgs e) 
		{
			if (!LegalRelationshipSelected())
				return;
			if (wizardControl.SelectedIndex == PageIndex_CatalogRecordSelection)
			{
				string verificationText;
				massArcheologyLinkController.GetVerificationText(false, out verificationText, true);
				if (!RedString.Empty(massArcheologyLinkController.ErrorMessage)) 
				{
					QuickForms.ErrorMessage(massArcheologyLinkController.ErrorMessage);
					base.OnFinishClick(sender, e);
				}
			}
			bool closeform = massArcheologyLinkController.Finish(this);
			if (closeform)
			{
				base.OnFinishClick(sender, e);
			}
		}

		/// <summary>
		/// Cancel() returns true, so the base cancel handler always runs.
		/// </summary>
		protected override void OnCancelClick(object sender, EventArgs e) 
		{
			if (Cancel())
			{
				base.OnCancelClick(sender, e);
			}
		}

		private bool Cancel() {
			return true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
            this.supplementalMatchPicker1 = new Alvavik.WinUIHybrid.Controls.SupplementalMatchPicker();
            this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
            this.suppToModuleTriggerPrompt1 = new Alvavik.WinUIHybrid.Controls.SuppToModuleTriggerPrompt();
            this.wizardPage4 = new Crownwood.Magic.Controls.WizardPage();
            this.labelVerification = new System.Windows.Forms.Label();
            this.wizardPage0 = new Crownwood.Magic.Controls.WizardPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.directoryPicker1 = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.label1 = new System.Windows.Forms.Label();
            this.objectCatNbr = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.massArcheologyLinkActionOptions1 = new Alvavik.WinUIHybrid.Controls.MassArcheologyLinkActionOptions();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).BeginInit();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage4)).BeginInit();
            this.wizardPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage0)).BeginInit();
            this.wizardPage0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.ButtonUpdateText = "View Catalog Records";
            this.wizardControl.SelectedIndex = 0;
            this.wizardControl.Size = new System.Drawing.Size(744, 558);
            this.wizardControl.Title = "Mass Archeology Link";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this.wizardPage0,
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4});
            // 
            // wizardPage1
            // 
            this.wizardPage1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage1.CaptionTitle = "Select a supplemental type and update action";
            this.wizardPage1.Controls.Add(this.panel1);
            this.wizardPage1.FullPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Selected = false;
            this.wizardPage1.Size = new System.Drawing.Size(744, 430);
            this.wizardPage1.SubTitle = "Select a supplemental type and update action.";
            this.wizardPage1.TabIndex = 3;
            this.wizardPage1.Title = "Select a supplemental type";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 34);
            this.panel1.TabIndex = 2;
            // 
            // wizardPage2
            // 
            this.wizardPage2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage2.CaptionTitle = "Identify how to match supplemental records";
            this.wizardPage2.Controls.Add(this.supplementalMatchPicker1);
            this.wizardPage2.FullPage = false;
            this.wizardPage2.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Selected = false;
            this.wizardPage2.Size = new System.Drawing.Size(744, 430);
            this.wizardPage2.SubTitle = "Click \"Load matches\" and select a match from the loaded list.  If you expect many" +
                " matches, check \"Limit matches before loading\" to enter a match value first.";
            this.wizardPage2.TabIndex = 4;
            // 
            // supplementalMatchPicker1
            // 
            this.supplementalMatchPicker1.CurrentType = null;
            this.supplementalMatchPicker1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supplementalMatchPicker1.Location = new System.Drawing.Point(0, 0);
            this.supplementalMatchPicker1.Name = "supplementalMatchPicker1";
            this.supplementalMatchPicker1.Size = new System.Drawing.Size(744, 430);
            this.supplementalMatchPicker1.TabIndex = 0;
            // 
            // wizardPage3
            // 
            this.wizardPage3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage3.CaptionTitle = "Enter supplemental data to save for each catalog record";
            this.wizardPage3.Controls.Add(this.suppToModuleTriggerPrompt1);
            this.wizardPage3.FullPage = false;
            this.wizardPage3.Location = new System.Drawing.Point(0, 0);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Selected = false;
            this.wizardPage3.Size = new System.Drawing.Size(744, 430);
            this.wizardPage3.SubTitle = null;
            this.wizardPage3.TabIndex = 5;
            this.wizardPage3.Title = "Enter supplemental data";
            // 
            // suppToModuleTriggerPrompt1
            // 
            this.suppToModuleTriggerPrompt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.suppToModuleTriggerPrompt1.Location = new System.Drawing.Point(0, 0);
            this.suppToModuleTriggerPrompt1.Name = "suppToModuleTriggerPrompt1";
            this.suppToModuleTriggerPrompt1.ShowHeader = true;
            this.suppToModuleTriggerPrompt1.Size = new System.Drawing.Size(744, 108);
            this.suppToModuleTriggerPrompt1.TabIndex = 1;
            // 
            // wizardPage4
            // 
            this.wizardPage4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage4.CaptionTitle = "Verification";
            this.wizardPage4.Controls.Add(this.labelVerification);
            this.wizardPage4.FullPage = false;
            this.wizardPage4.Location = new System.Drawing.Point(0, 0);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Selected = false;
            this.wizardPage4.Size = new System.Drawing.Size(744, 430);
            this.wizardPage4.SubTitle = "Verify that you want to perform this update and click \"Finish\".  The system will " +
                "tell you how many records will be updated and give you the option to cancel.";
            this.wizardPage4.TabIndex = 6;
            this.wizardPage4.Title = "Verify";
            // 
            // labelVerification
            // 
            this.labelVerification.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVerification.Location = new System.Drawing.Point(16, 17);
            this.labelVerification.Name = "labelVerification";
            this.labelVerification.Size = new System.Drawing.Size(720, 1298);
            this.labelVerification.TabIndex = 0;
            this.labelVerification.Text = "11 of 14 catalog records will have this APPRAISAL supplemental added.\\n\\r3 of 14 cat" +
                "alog records will have this APPRAISAL supplemental updated (by matching the REASO" +
                "N and DATE fields)";
            // 
            // wizardPage0
            // 
            this.wizardPage0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage0.CaptionTitle = "(Page Title)";
            this.wizardPage0.Controls.Add(this.label2);
            this.wizardPage0.Controls.Add(this.panelControl1);
            this.wizardPage0.Controls.Add(this.label1);
            this.wizardPage0.Controls.Add(this.objectCatNbr);
            this.wizardPage0.Controls.Add(this.massArcheologyLinkActionOptions1);
            this.wizardPage0.FullPage = false;
            this.wizardPage0.Location = new System.Drawing.Point(0, 0);
            this.wizardPage0.Name = "wizardPage0";
            this.wizardPage0.Size = new System.Drawing.Size(744, 430);
            this.wizardPage0.SubTitle = "(Page Description not defined)";
            this.wizardPage0.TabIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.directoryPicker1);
            this.panelControl1.Location = new System.Drawing.Point(0, 297);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(744, 125);
            this.panelControl1.TabIndex = 39;
            // 
            // directoryPicker1
            // 
            this.directoryPicker1.Caption = "Choose a Directory:";
            this.directoryPicker1.Directory = null;
            this.directoryPicker1.DirectoryList = null;
            this.directoryPicker1.Location = new System.Drawing.Point(0, 0);
            this.directoryPicker1.Name = "directoryPicker1";
            this.directoryPicker1.Size = new System.Drawing.Size(744, 125);
            this.directoryPicker1.TabIndex = 0;
            this.directoryPicker1.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "Choose an archeology record:";
            // 
            // objectCatNbr
            // 
            this.objectCatNbr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.objectCatNbr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.objectCatNbr.Appearance.Options.UseBackColor = true;
            this.objectCatNbr.CarryOver = false;
            this.objectCatNbr.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.objectCatNbr.DataDirectoryInfo = null;
            this.objectCatNbr.FieldMetadata = null;
            this.objectCatNbr.FieldName = "OBJ_CATNBR";
            this.objectCatNbr.Lexicon = null;
            this.objectCatNbr.Location = new System.Drawing.Point(9, 63);
            this.objectCatNbr.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.objectCatNbr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.objectCatNbr.Name = "objectCatNbr";
            this.objectCatNbr.OverRideAuthority = "";
            this.objectCatNbr.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
            this.objectCatNbr.ParentTerm = null;
            this.objectCatNbr.ReadOnly = false;
            this.objectCatNbr.Size = new System.Drawing.Size(728, 20);
            this.objectCatNbr.TabIndex = 37;
            this.objectCatNbr.TableName = "SYSTEM";
            this.objectCatNbr.Validated += new System.EventHandler(this.objectCatNbr_Validated);
            // 
            // massArcheologyLinkActionOptions1
            // 
            this.massArcheologyLinkActionOptions1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.massArcheologyLinkActionOptions1.Location = new System.Drawing.Point(0, 87);
            this.massArcheologyLinkActionOptions1.Name = "massArcheologyLinkActionOptions1";
            this.massArcheologyLinkActionOptions1.Size = new System.Drawing.Size(744, 95);
            this.massArcheologyLinkActionOptions1.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(726, 16);
            this.label2.TabIndex = 41;
            this.label2.Text = "Currently selected:";
            // 
            // WizardMassArcheologyLink
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(744, 558);
            this.Name = "WizardMassArcheologyLink";
            this.Text = "Mass Archeology Link";
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage4)).EndInit();
            this.wizardPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage0)).EndInit();
            this.wizardPage0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private void ComboBox_EditValueChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The setter copies the value to the controller and to the action options control, and
		/// makes that control visible. It removes the radio group handler before adding it, so
		/// repeated sets keep exactly one subscription. It also marks the match and data-entry
		/// pages as stale.
		/// </summary>
		public bool LinkingToParent
		{
			get { return linkingToParent; }
			set 
			{
				linkingToParent = value;
				massArcheologyLinkController.LinkingToParent = value;
				//Always Show
                massArcheologyLinkActionOptions1.LinkingToParent = value;
                massArcheologyLinkActionOptions1.Visible = true;
				massArcheologyLinkActionOptions1.RadioGroup.EditValueChanged -= RadioGroup_EditValueChanged;
				massArcheologyLinkActionOptions1.RadioGroup.EditValueChanged +=new EventHandler(RadioGroup_EditValueChanged);
				//This change nullified the stats 
				matchSelectionPageNeedsToLoad = true;
				editSupplementalPageNeedsToLoad = true;
				SetButtons(wizardControl);
			}
		}
		#region Handlers

		/// <summary>
		/// EditValue must hold a MassArcheologyLinkOption; a null value or another type makes the
		/// cast throw.
		/// </summary>
		private void RadioGroup_EditValueChanged(object sender, EventArgs e)
		{
			massArcheologyLinkController.MassArcheologyLinkOption = (MassArcheologyLinkOption)massArcheologyLinkActionOptions1.RadioGroup.EditValue;
			//This change nullified the stats 
			matchSelectionPageNeedsToLoad = true;
			editSupplementalPageNeedsToLoad = true;
			SetButtons(wizardControl);
		}
	
		private void supplementalMatchPicker1_ValidMatchSelectedChanged(object sender, System.EventArgs e)
		{
			SetButtons(wizardControl);
		}

		private void linkLabelViewCatalogRecords_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			massArcheologyLinkController.ViewPrimaryTableRecords();
		}

		private void SupplementalEditPanel_AnyControlValidated(object sender, System.EventArgs e)
		{

		}

		private void UpdateSuppToModuleTriggers()
		{

		}

		/// <summary>
		/// Does nothing until the controller has a DataDirectoryInfo. Otherwise it rebinds the
		/// lookup to that directory: it loads the "archeology_lookup" field metadata from the
		/// system table, points the helper table at the entity table, and sets SkipFor and
		/// ReportLabel. It then clears EditValue and sets it again to the stored caption.
		/// </summary>
		private void DirectoryListBoxControl_SelectedValueChanged(object sender, EventArgs e) 
		{
			if (massArcheologyLinkController.DataDirectoryInfo != null)
			{

				// MainControl can be null before the first configuration. Removing the handler
				// here keeps the EditValue = null assignment below from running
				// CatalogRecord_EditValueChanged.
				if ((objectCatNbr.MainControl != null)) 
				{
					objectCatNbr.MainControl.EditValueChanged -= new EventHandler(this.CatalogRecord_EditValueChanged);
				}

				objectCatNbr.DataDirectoryInfo = massArcheologyLinkController.DataDirectoryInfo;
				string fieldName = "archeology_lookup";
				objectCatNbr.FieldMetadata = massArcheologyLinkController.DataDirectoryInfo["system"].FieldData[fieldName].DefaultFieldMetadata;
                objectCatNbr.FieldMetadata.HelperTableName = massArcheologyLinkController.TableModuleInfo.EntityTableName;
				// If the direction is locked, linking to a parent uses SkipForChildren and linking
				// to a child uses SkipForParents. If it is unlocked and more than one record is
				// selected, SkipForChildrenNotAllowed is used. With zero or one record selected,
				// SkipFor keeps its value from the metadata. For example, 3 selected records with
				// an unlocked direction give "childrenNotAllowed".
				if (massArcheologyLinkController.LinkingToParentLocked) 
				{
					if (massArcheologyLinkController.LinkingToParent)
					{
                        objectCatNbr.FieldMetadata.SkipFor = SkipForChildren;
					} 
					else 
					{
						objectCatNbr.FieldMetadata.SkipFor = SkipForParents;
					}
				} 
				else if (massArcheologyLinkController.SelectedRecordsCount > 1)
				{
                    objectCatNbr.FieldMetadata.SkipFor = SkipForChildrenNotAllowed;
				}
				if (massArcheologyLinkController.ArcobjectsMode) 
				{
					objectCatNbr.FieldMetadata.ReportLabel = "arcobjects";
				} 
				else 
				{
					objectCatNbr.FieldMetadata.ReportLabel = "";
				}
				objectCatNbr.MainControl.Properties.ReadOnly = false;
				// The value is cleared while the handler is detached. The handler is attached
				// again before the caption is restored, so that assignment runs
				// CatalogRecord_EditValueChanged and reloads the related record when the caption
				// is not empty.
				objectCatNbr.MainControl.EditValue = null;
                objectCatNbr.MainControl.EditValueChanged += new EventHandler(this.CatalogRecord_EditValueChanged);
                objectCatNbr.MainControl.EditValue = massArcheologyLinkController.RelatedRecordCaption;

				SetButtons(wizardControl);
			}
		}
		#endregion

		private void objectCatNbr_Validated(object sender, EventArgs e)
		{

		}

		#region Related Record
		/// <summary>
		/// Parses the chosen reference into ArcheologyNumbers to get a table name and a readable
		/// key array, then loads that record. On success, the table, the int key, the entities and
		/// the caption are stored in the controller, and LinkingToParent is re-applied. On failure,
		/// RelatedRecordEntities is cleared so SetButtons disables Next and Finish. An empty or
		/// non-string value returns early and changes neither the controller nor the buttons.
		/// </summary>
		private void CatalogRecord_EditValueChanged(object sender, EventArgs e)
		{
			RedUrlCollection url = new RedUrlCollection();
			string reference = objectCatNbr.MainControl.EditValue as string;
			if (RedString.Empty(reference))
			{
				return;
			}
			ArcheologyNumbers pk = new ArcheologyNumbers(reference);
			EntitiesInfo relatedRecordEntities = EntitiesInfoFactory.CreateEntitiesInfo(pk.TableName);
			relatedRecordEntities.ConnectionString = massArcheologyLinkController.DataDirectoryInfo.ConnectionString;
			if (relatedRecordEntities.LoadByReadableKeyArray(pk.ReadablePrimaryKeyArray))
			{
				massArcheologyLinkController.RelatedTableName = pk.TableName;
				// This int key is what LegalRelationshipSelected and CollectSelectedPrimaryKeys
				// compare against the selected records' keys.
				massArcheologyLinkController.RelatedPrimaryKeyValue = (int)relatedRecordEntities.PrimaryKeyValue;
				massArcheologyLinkController.RelatedRecordEntities = relatedRecordEntities;
				massArcheologyLinkController.RelatedRecordCaption = reference;

				LinkingToParent = massArcheologyLinkController.LinkingToParent;
			}
			else
			{
				massArcheologyLinkController.RelatedRecordEntities = null;
			}
			SetButtons(wizardControl);
		}

		#endregion

    }
}
