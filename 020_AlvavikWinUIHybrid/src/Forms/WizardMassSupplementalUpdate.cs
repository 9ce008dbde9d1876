/*
 * Runs a five-page dialog that gathers everything a mass supplemental update needs and then hands
 * the work to the controller passed in. The pages cover catalog record selection, type and option
 * selection, matching existing supplemental records, data entry and verification. All working
 * state lives on that shared controller: the form writes the chosen type, option, directory, match
 * row and master record keys into it, and reads Action, MatchingFields and PrimaryTableTriggers
 * back to decide which pages to skip. OnLoad picks the first page from what the controller already
 * holds. OnNextClick and OnBackClick then set SelectedIndex themselves and cancel the wizard's own
 * step. Entering a page calls its loader, and the NeedsToLoad flags make loaders rebuild only
 * after the type, option or match changes.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using AMS.Profile;
using AMS.Form;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;

using Alvavik.WinUIHybrid;
using Alvavik.WinUIControls;

using Crownwood.Magic.Controls;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using TabPage = Crownwood.Magic.Controls.TabPage;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.WinUIHybrid.Forms;

#endregion

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Five-page wizard dialog over a MassSupplementalUpdateController, reached through the page
	/// index constants below and the SelectedIndex of the inherited wizardControl.
	/// </summary>
	public class WizardMassSupplementalUpdate : RedWizardDialog
	{
		#region Constants

		/// <summary>
		/// Indexes into wizardControl.WizardPages, which InitializeComponent fills with wizardPage0
		/// through wizardPage4 in that order, so these values must stay 0 to 4 in step with that
		/// list; every switch on SelectedIndex depends on them.
		/// </summary>
		public const int PageIndex_CatalogRecordSelection = 0;
		public const int PageIndex_OptionSelection = 1;
		public const int PageIndex_MatchSupplementalRecords = 2;
		public const int PageIndex_DataEntry = 3;
		public const int PageIndex_Verification = 4;

		/// <summary>
		/// Applied to the pages in InitForm, replacing the caption and subtitle text that
		/// InitializeComponent sets, because InitForm runs afterwards.
		/// </summary>
		public const string WizardPage0SubTitle = "Select a directory and catalog record to link to this submodule.";
		public const string WizardPage0CaptionTitle = "Catalog Record Selection";
		public const string WizardPage1SubTitle = "Select a supplemental type and update action.";
		public const string WizardPage1CaptionTitle = "Option Selection";
		public const string WizardPage2SubTitle = "Click \"Load matches\" and select a match from the loaded list.  If you expect many matches, check \"Limit matches before loading\" to enter a match value first.";
		public const string WizardPage2CaptionTitle = "Match Supplemental Records";
		public const string WizardPage3SubTitle = "Enter data to save for all selected catalog records.  Choose \"Manually update value\" to edit the data yourself.  Choose \"Use automatic value\" to update each catalog record with the data provided.  Choose \"Keep original value\" to skip the update of specific fields, leaving the original data in place.";
		public const string WizardPage3CaptionTitle = "Data Entry";
		public const string WizardPage4SubTitle = "Verify that you want to perform this update and click \"Finish\".";
		public const string WizardPage4CaptionTitle = "Verification";
		#endregion

		#region Control Declarations

		private WizardPage wizardPage1;
		private WizardPage wizardPage2;
		private WizardPage wizardPage3;
		private SupplementalPickerComboBox supplementalPickerComboBox1;
		private MassSupplementalUpdateActionOptions massSupplementalUpdateActionOptions1;

		private System.ComponentModel.IContainer components = null;
		private SupplementalMatchPicker supplementalMatchPicker1;
		protected MassSupplementalUpdateController massSupplementalUpdateController;
		private SupplementalTypeTriggerPrompt supplementalTypeTriggerPrompt1;
		private System.Windows.Forms.Panel panel1;
		private WizardPage wizardPage4;
		private System.Windows.Forms.Label labelVerification;
		private SuppToModuleTriggerPrompt suppToModuleTriggerPrompt1;
		/// <summary>
		/// Set only in OnLoad, when a supplemental type is already known but the controller holds
		/// no master record keys; it keeps Back enabled on Data Entry and sends Back from Data
		/// Entry to Catalog Record Selection.
		/// </summary>
		private bool addingCatalogRecordToItemList;
		private WizardPage wizardPage0;
		private DirectoryPicker directoryPicker1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder objectCatNbr;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		#endregion

		#region Protected Member Variables

		// keep track of wizard pages that actually need to load.  
		// we start with some that we do not
		protected bool loadCatalogRecordSelectionPageNeedsToLoad = true;
		/// <summary>
		/// Each flag makes its Load...Page method rebuild the page controls on the next entry. The
		/// loaders clear them; a new supplemental type, a new update option or a committed match
		/// sets the match and data entry flags again.
		/// </summary>
		protected bool supplementalTypeSelectionPageNeedsToLoad = true;
		protected bool matchSelectionPageNeedsToLoad = true;
		protected bool editSupplementalPageNeedsToLoad = true;

		#endregion
		#region Constructors

		/// <summary>
		/// The controller's type is written to the backing field, not the property, because the
		/// setter touches massSupplementalUpdateActionOptions1, which InitializeComponent has not
		/// created yet; a non-null type here sends OnLoad down its pre-selected branch.
		/// </summary>
		public WizardMassSupplementalUpdate(MassSupplementalUpdateController massSupplementalUpdateController)
		{
			this.massSupplementalUpdateController = massSupplementalUpdateController;
			this.supplementalType = this.massSupplementalUpdateController.SupplementalType;
			InitializeComponent();
			InitForm();
		}

		/// <summary>
		/// Must run after InitializeComponent so the pages exist; it also turns on the extra update
		/// button, labelled View Catalog Records, which OnUpdateClick handles, and sets the first
		/// button states.
		/// </summary>
		protected void InitForm()
		{
			// Init Wizard Pages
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

			this.wizardControl.ShowUpdateButton = WizardControl.Status.On;
			SetButtons(wizardControl);

		}

		#endregion

		#region Overrides

		/// <summary>
		/// With a type already known, triggers are filled from the matching fields and match row
		/// before any page is chosen. Without a type, the controller is marked FormLoaded and the
		/// user starts by picking a type.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			if (SupplementalType != null)
			{
				// update any triggers that have been set by field matching
				RedTriggerInfo.UpdateTriggersWithMatchFieldValues
					(
					this.massSupplementalUpdateController.Entities, 
					this.massSupplementalUpdateController.SupplementalTriggers, 
					this.massSupplementalUpdateController.Action, 
					this.massSupplementalUpdateController.MatchingFields,
					this.massSupplementalUpdateController.MatchRow,
					this.SupplementalType.StandardSuppString,
					true
					);

				// if we are doing a "add" or "update", then we can skip the "Match Supplemental Records" page
				switch (this.massSupplementalUpdateController.Action)
				{
					// Delete with no primary-table triggers has nothing to enter, so it opens
					// Verification; with triggers it opens Data Entry. For example, a Count of 0
					// gives index 4, while a Count of 3 gives index 3.
					case MassSupplementalUpdateActions.Delete:
						// see if we have any or values.  if so, go directly to the "Verification" page
						if (this.massSupplementalUpdateController.PrimaryTableTriggers == null ||
							this.massSupplementalUpdateController.PrimaryTableTriggers.Count == 0)
						{
							this.wizardControl.SelectedIndex = (int) PageIndex_Verification;
						}
						else
						{
							this.wizardControl.SelectedIndex = (int) PageIndex_DataEntry;
						}
						break;
					// No master keys (null, or no directories represented) means no catalog record
					// is chosen yet. The wizard opens on page 0 with the controller's allowed
					// directories and remembers that a catalog record is being added.
					default:
						// see if we already have matchs, if so, skip directly to the "supplemental data entry" page
						if (this.massSupplementalUpdateController.MasterTablePrimaryKeyValues == null ||
							this.massSupplementalUpdateController.MasterTablePrimaryKeyValues.DirectoriesRepresented.Length == 0)
						{
							this.wizardControl.SelectedIndex = (int) PageIndex_CatalogRecordSelection;
							this.addingCatalogRecordToItemList = true;
							directoryPicker1.DirectoryList = this.massSupplementalUpdateController.AllowedDirectories;
						}
						else
						{
							this.wizardControl.SelectedIndex = (int) PageIndex_DataEntry;
						}
						break;
				}
			}
			else
			{
				this.massSupplementalUpdateController.CurrentState = Alvavik.WinUIHybrid.Controllers.MassSupplementalUpdateController.States.FormLoaded;

				// wizard starts at supplemental type selection
				this.wizardControl.SelectedIndex = (int) PageIndex_OptionSelection;
			}
		}

		/// <summary>
		/// Called by the base wizard when a page becomes current; it runs that page's loader, then
		/// recomputes the buttons from the freshly loaded state.
		/// </summary>
		protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
		{
			base.OnWizardPageEnter(wp, wc);

			switch (wc.SelectedIndex)
			{
				case PageIndex_CatalogRecordSelection:
					LoadCatalogRecordSelectionPage();
					break;
				case PageIndex_OptionSelection:
					LoadSupplementalTypeSelectionPage();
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
			// set our buttons
			SetButtons(wc);
		}

		/// <summary>
		/// Subscribes to the directory list once; without the flag, each revisit would add another
		/// subscription and DirectoryListBoxControl_SelectedValueChanged would run repeatedly per
		/// selection.
		/// </summary>
		private void LoadCatalogRecordSelectionPage()
		{
			if (this.loadCatalogRecordSelectionPageNeedsToLoad)
			{
				this.directoryPicker1.ListBoxControl.SelectedValueChanged += new System.EventHandler(this.DirectoryListBoxControl_SelectedValueChanged);

				loadCatalogRecordSelectionPageNeedsToLoad = false;

			}
		}

		/// <summary>
		/// Fills the type combo from the controller's entities and directory, and hides the action
		/// options until a type is chosen; the combo's change event reaches the SupplementalType
		/// setter, which shows them.
		/// </summary>
		private void LoadSupplementalTypeSelectionPage()
		{
			// have we changed SupplementalType since last time this page was visited?
			if (this.supplementalTypeSelectionPageNeedsToLoad)
			{
				InitializeSupplementalTypeOptions( massSupplementalUpdateController.Entities, massSupplementalUpdateController.DataDirectoryInfo );
				this.massSupplementalUpdateActionOptions1.Visible = false;
				this.supplementalTypeSelectionPageNeedsToLoad = false;
			}
		}

		/// <summary>
		/// ForMassSupplementalUpdate is set before LoadUserControl so the combo loads in that mode.
		/// The handler is added with no matching removal, so each call adds one more subscription;
		/// the caller's flag limits this to one call while it stays false.
		/// </summary>
		private void InitializeSupplementalTypeOptions(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			this.supplementalPickerComboBox1.ForMassSupplementalUpdate = true;
			this.supplementalPickerComboBox1.LoadUserControl( entities, dataDirectoryInfo );
			this.supplementalPickerComboBox1.ComboBox.EditValueChanged +=new System.EventHandler(this.ComboBox_EditValueChanged);
		}

		/// <summary>
		/// Rebuilds the match picker for the current type from the controller's matching fields and
		/// master keys. The handler is removed before it is added, so repeated rebuilds after type
		/// or option changes leave exactly one subscription.
		/// </summary>
		protected void LoadMatchSelectionPage()
		{
			// have we changed SupplementalType since last time this page was visited?
			if (this.matchSelectionPageNeedsToLoad)
			{
				supplementalMatchPicker1.LoadControls
					(
					SupplementalType.StandardSuppString, 
					this.massSupplementalUpdateController.Entities, 
					this.massSupplementalUpdateController.DataDirectoryInfo, 
					this.massSupplementalUpdateController.MatchingFields, 
					this.massSupplementalUpdateController.MasterTablePrimaryKeyValues
					);
				this.supplementalMatchPicker1.ValidMatchSelectedChanged -= new EventHandler(supplementalMatchPicker1_ValidMatchSelectedChanged);
				this.supplementalMatchPicker1.ValidMatchSelectedChanged += new EventHandler(supplementalMatchPicker1_ValidMatchSelectedChanged);
				this.matchSelectionPageNeedsToLoad = false;
			}
		}

		/// <summary>
		/// Loads both trigger prompts: the supplemental's own fields, and the fields copied onto
		/// the master module table. Suspending layout lets both docked prompts lay out once.
		/// </summary>
		protected void LoadEditSupplementalPage()
		{
			// have we changed SupplementalType or match record last time this page was visited?
			if (this.editSupplementalPageNeedsToLoad)
			{
				this.SuspendLayout();
				// prompt for supp info that is not tied to a module
				supplementalTypeTriggerPrompt1.LoadControls
					(
					SupplementalType.StandardSuppString,
					massSupplementalUpdateController.Entities,
					massSupplementalUpdateController.SupplementalUpdateRecord,
					massSupplementalUpdateController.SupplementalTriggers,
					massSupplementalUpdateController.DataDirectoryInfo,
					massSupplementalUpdateController.SubmoduleDirectory,
					massSupplementalUpdateController.Action
					);

				
				suppToModuleTriggerPrompt1.LoadControls
					(
					SupplementalType.StandardSuppString,
					massSupplementalUpdateController.PrimaryTableTriggers,
					massSupplementalUpdateController.TableModuleInfo,
					massSupplementalUpdateController.Entities.MasterEntityTableName
					);


				// When module triggers exist, each validated supplemental field pushes the
				// supplemental record into the module prompt. The handler is re-subscribed with
				// remove-then-add, and one call syncs the values at load.
				if (massSupplementalUpdateController.PrimaryTableTriggers != null &&
					massSupplementalUpdateController.PrimaryTableTriggers.Count > 0)
				{
					this.supplementalTypeTriggerPrompt1.SupplementalEditPanel.AnyControlValidated -= new EventHandler(SupplementalEditPanel_AnyControlValidated);
					this.supplementalTypeTriggerPrompt1.SupplementalEditPanel.AnyControlValidated += new EventHandler(SupplementalEditPanel_AnyControlValidated);
					UpdateSuppToModuleTriggers();
				}

				this.ResumeLayout();
				this.editSupplementalPageNeedsToLoad = false;
			}
		}

		/// <summary>
		/// Has no load flag, so it runs on every entry and the summary reflects the latest Data
		/// Entry edits; triggers are pulled from the supplemental prompt before the controller
		/// builds the text.
		/// </summary>
		protected void LoadVerificationPage()
		{
			// update triggers with manually edited values
			supplementalTypeTriggerPrompt1.UpdateTriggers();

			labelVerification.Text = this.massSupplementalUpdateController.GetVerificationText();
		}


		/// <summary>
		/// Recomputes Back, Next and Finish for the current page. Next needs at least one
		/// represented directory on page 0, a non-Empty Action on page 1 and a valid match on page
		/// 2. Finish is enabled only on Verification, and Back is off on pages 0 and 1.
		/// </summary>
		protected void SetButtons(WizardControl wc)
		{
			switch (wc.SelectedIndex)
			{
				case PageIndex_CatalogRecordSelection:
					wc.EnableBackButton = WizardControl.Status.Off;
					wc.EnableFinishButton = WizardControl.Status.Off;
					if (this.massSupplementalUpdateController.MasterTablePrimaryKeyValues == null ||
						this.massSupplementalUpdateController.MasterTablePrimaryKeyValues.DirectoriesRepresented.Length == 0)
					{
						wc.EnableNextButton = WizardControl.Status.Off;
					}
					else
					{
						wc.EnableNextButton = WizardControl.Status.On;
					}
					break;
				case PageIndex_OptionSelection:
					wc.EnableBackButton = WizardControl.Status.Off;
					wc.EnableFinishButton = WizardControl.Status.Off;
					if (this.massSupplementalUpdateController.Action == MassSupplementalUpdateActions.Empty)
					{
						wc.EnableNextButton = WizardControl.Status.Off;
					}
					else
					{
						wc.EnableNextButton = WizardControl.Status.On;
					}
					break;
				case PageIndex_MatchSupplementalRecords:
					wc.EnableBackButton = WizardControl.Status.On;
					wc.EnableFinishButton = WizardControl.Status.Off;
					if (supplementalMatchPicker1.ValidMatchSelected)
					{
						wc.EnableNextButton = WizardControl.Status.On;
					}
					else
					{
						wc.EnableNextButton = WizardControl.Status.Off;
					}
					break;
				case PageIndex_DataEntry:
					// if we're adding , then we'll need to go back to the match page
					if (this.massSupplementalUpdateController.SupplementalTablePrimaryKeyValues == null ||
						this.addingCatalogRecordToItemList == true)
					{
						wc.EnableBackButton = WizardControl.Status.On;
					}
					else
					{
						wc.EnableBackButton = WizardControl.Status.Off;
					}
					wc.EnableFinishButton = WizardControl.Status.Off;
					wc.EnableNextButton = WizardControl.Status.On;
					break;
				case PageIndex_Verification:
					wc.EnableBackButton = WizardControl.Status.On;
					wc.EnableFinishButton = WizardControl.Status.On;
					wc.EnableNextButton = WizardControl.Status.Off;
					break;
			}
		}

		/// <summary>
		/// Replaces the wizard's own forward step. Page 0 stores the picked directory and jumps to
		/// Data Entry. Page 1 goes to matching only when the option has MatchingFields, and to Data
		/// Entry otherwise.
		/// </summary>
		protected override void OnNextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			switch (this.wizardControl.SelectedIndex)
			{
				case PageIndex_CatalogRecordSelection:
					massSupplementalUpdateController.DataDirectoryInfo = directoryPicker1.Directory;
					this.wizardControl.SelectedIndex = PageIndex_DataEntry;
					break;
				case PageIndex_OptionSelection:
					if (this.massSupplementalUpdateController.MatchingFields != null)
					{
						this.wizardControl.SelectedIndex = PageIndex_MatchSupplementalRecords;
					}
					else
					{
						this.wizardControl.SelectedIndex = PageIndex_DataEntry;
					}
					break;
				case PageIndex_MatchSupplementalRecords:
					// Commits the chosen match row and refreshes the triggers before the next page
					// is picked; Delete then follows the same trigger-count rule as OnLoad.
					UseMatchSelection();
					if (this.massSupplementalUpdateController.Action == MassSupplementalUpdateActions.Delete)
					{
						// see if we have any or values.  if so, go directly to the "Verification" page
						if (this.massSupplementalUpdateController.PrimaryTableTriggers == null ||
							this.massSupplementalUpdateController.PrimaryTableTriggers.Count == 0)
						{
							this.wizardControl.SelectedIndex = PageIndex_Verification;
						}
						else
						{
							this.wizardControl.SelectedIndex = PageIndex_DataEntry;
						}
					}
					else
					{
						this.wizardControl.SelectedIndex = PageIndex_DataEntry;
					}
					break;
				case PageIndex_DataEntry:
					this.wizardControl.SelectedIndex = PageIndex_Verification;
					break;
			}
			SetButtons(wizardControl);
			// Cancels the base wizard's own navigation so that only the SelectedIndex chosen above
			// takes effect.
			e.Cancel = true;
		}

		/// <summary>
		/// Mirrors the skips in OnNextClick so that Back returns to the page actually shown before.
		/// Pages 0 and 1 need no case because SetButtons turns Back off on them.
		/// </summary>
		protected override void OnBackClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			switch (this.wizardControl.SelectedIndex)
			{
				case PageIndex_MatchSupplementalRecords:
					this.wizardControl.SelectedIndex = PageIndex_OptionSelection;
					break;
				case PageIndex_DataEntry:
					// if we're adding a cat record to the item list, then we'll need to go to the cat record 
					// selection page
					if (this.addingCatalogRecordToItemList)
					{
						this.wizardControl.SelectedIndex = PageIndex_CatalogRecordSelection;
					}
					else if (this.massSupplementalUpdateController.MatchingFields != null)
					{
						this.wizardControl.SelectedIndex = PageIndex_MatchSupplementalRecords;
					}
					else
					{
						this.wizardControl.SelectedIndex = PageIndex_OptionSelection;
					}
					break;
				// Delete with no primary-table triggers skipped Data Entry on the way forward, so
				// Back returns to matching; every other action returns to Data Entry.
				case PageIndex_Verification:
					switch (this.massSupplementalUpdateController.Action)
					{
						case MassSupplementalUpdateActions.Delete:
							// see if we have any or values.  if so, we can skip the DataEntryPage
							if (this.massSupplementalUpdateController.PrimaryTableTriggers == null ||
								this.massSupplementalUpdateController.PrimaryTableTriggers.Count == 0)
							{
								this.wizardControl.SelectedIndex = PageIndex_MatchSupplementalRecords;
							}
							else
							{
								this.wizardControl.SelectedIndex = PageIndex_DataEntry;
							}
							break;
						default:
							this.wizardControl.SelectedIndex = PageIndex_DataEntry;
							break;
					}
					break;
			}
			SetButtons(wizardControl);
			e.Cancel = true;
		}


		/// <summary>
		/// Copies the picker's MatchRow into the controller and flags Data Entry to rebuild so its
		/// prompts show the new values. It then refills the supplemental triggers from the match,
		/// passing false where OnLoad passes true.
		/// </summary>
		private void UseMatchSelection()
		{
			// set the targeted records in the controller
			this.massSupplementalUpdateController.MatchRow = supplementalMatchPicker1.MatchRow;

			// the controller now has updated match triggers, set flag to reload screen
			this.editSupplementalPageNeedsToLoad = true;

			// update supplemental triggers with match values (created by field match)
			RedTriggerInfo.UpdateTriggersWithMatchFieldValues
				(
				this.massSupplementalUpdateController.Entities, 
				this.massSupplementalUpdateController.SupplementalTriggers, 
				this.massSupplementalUpdateController.Action, 
				this.massSupplementalUpdateController.MatchingFields,
				this.massSupplementalUpdateController.MatchRow,
				this.SupplementalType.StandardSuppString,
				false
				);
		}
		#endregion

		#region Wizard Van Functions (these are just clauses that are called after the base function is called)

		/// <summary>
		/// Shows the controller's primary-table records, then lets the base update handling run.
		/// </summary>
		protected override void OnUpdateClick(object sender, System.EventArgs e)
		{
			// view the records we have so we can see them when exiting the dialog
			massSupplementalUpdateController.ViewPrimaryTableRecords();
			base.OnUpdateClick(sender, e);
		}

		/// <summary>
		/// A match still on screen is committed first. Both prompts then write their edited values
		/// into the triggers, and the base finish handling runs only when the controller's Finish
		/// returns true; on false the dialog stays as it is.
		/// </summary>
		protected override void OnFinishClick(object sender, System.EventArgs e)
		{
			if (this.wizardControl.SelectedIndex == PageIndex_MatchSupplementalRecords)
			{
				UseMatchSelection();
			}

			// update triggers with manually edited values
			supplementalTypeTriggerPrompt1.UpdateTriggers();
			this.suppToModuleTriggerPrompt1.UpdateTriggers();

			if (this.massSupplementalUpdateController.Finish(this))
			{
				base.OnFinishClick(sender, e);
			}

		}

		/// <summary>
		/// Cancel() returns true in every case, so the base cancel handling always runs.
		/// </summary>
		protected override void OnCancelClick(object sender, System.EventArgs e)
		{
			if (Cancel())
			{
				base.OnCancelClick(sender, e);
			}
		}

		private bool Cancel()
		{
			//intentionally do nothing here
			return true;
		}
		#endregion
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardMassSupplementalUpdate));
			this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
			this.massSupplementalUpdateActionOptions1 = new Alvavik.WinUIHybrid.Controls.MassSupplementalUpdateActionOptions();
			this.panel1 = new System.Windows.Forms.Panel();
			this.supplementalPickerComboBox1 = new Alvavik.WinUIHybrid.Controls.SupplementalPickerComboBox();
			this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
			this.supplementalMatchPicker1 = new Alvavik.WinUIHybrid.Controls.SupplementalMatchPicker();
			this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
			this.suppToModuleTriggerPrompt1 = new Alvavik.WinUIHybrid.Controls.SuppToModuleTriggerPrompt();
			this.supplementalTypeTriggerPrompt1 = new Alvavik.WinUIHybrid.Controls.SupplementalTypeTriggerPrompt();
			this.wizardPage4 = new Crownwood.Magic.Controls.WizardPage();
			this.labelVerification = new System.Windows.Forms.Label();
			this.wizardPage0 = new Crownwood.Magic.Controls.WizardPage();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.directoryPicker1 = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
			this.label1 = new System.Windows.Forms.Label();
			this.objectCatNbr = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).BeginInit();
			this.wizardPage1.SuspendLayout();
			this.panel1.SuspendLayout();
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
			this.wizardControl.Title = "Mass Supplemental Update";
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
			this.wizardPage1.Controls.Add(this.massSupplementalUpdateActionOptions1);
			this.wizardPage1.Controls.Add(this.panel1);
			this.wizardPage1.FullPage = false;
			this.wizardPage1.Location = new System.Drawing.Point(0, 0);
			this.wizardPage1.Name = "wizardPage1";
			this.wizardPage1.Selected = false;
			this.wizardPage1.Size = new System.Drawing.Size(744, 430);
			this.wizardPage1.SubTitle = WizardPage1SubTitle;
			this.wizardPage1.TabIndex = 3;
			this.wizardPage1.Title = "Select a supplemental type";
			// 
			// massSupplementalUpdateActionOptions1
			// 
			this.massSupplementalUpdateActionOptions1.Dock = System.Windows.Forms.DockStyle.Top;
			this.massSupplementalUpdateActionOptions1.Location = new System.Drawing.Point(0, 34);
			this.massSupplementalUpdateActionOptions1.Name = "massSupplementalUpdateActionOptions1";
			this.massSupplementalUpdateActionOptions1.Size = new System.Drawing.Size(744, 95);
			this.massSupplementalUpdateActionOptions1.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.supplementalPickerComboBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(744, 34);
			this.panel1.TabIndex = 2;
			// 
			// supplementalPickerComboBox1
			// 
			this.supplementalPickerComboBox1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.supplementalPickerComboBox1.Appearance.Options.UseFont = true;
			this.supplementalPickerComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.supplementalPickerComboBox1.ForMassSupplementalUpdate = false;
			this.supplementalPickerComboBox1.Location = new System.Drawing.Point(0, 0);
			this.supplementalPickerComboBox1.Name = "supplementalPickerComboBox1";
			this.supplementalPickerComboBox1.Size = new System.Drawing.Size(744, 34);
			this.supplementalPickerComboBox1.TabIndex = 0;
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
			this.wizardPage2.SubTitle = WizardPage2SubTitle;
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
			this.wizardPage3.Controls.Add(this.supplementalTypeTriggerPrompt1);
			this.wizardPage3.FullPage = false;
			this.wizardPage3.Location = new System.Drawing.Point(0, 0);
			this.wizardPage3.Name = "wizardPage3";
			this.wizardPage3.Selected = false;
			this.wizardPage3.Size = new System.Drawing.Size(744, 430);
			this.wizardPage3.SubTitle = resources.GetString("wizardPage3.SubTitle");
			this.wizardPage3.TabIndex = 5;
			this.wizardPage3.Title = "Enter supplemental data";
			// 
			// suppToModuleTriggerPrompt1
			// 
			this.suppToModuleTriggerPrompt1.Dock = System.Windows.Forms.DockStyle.Top;
			this.suppToModuleTriggerPrompt1.Location = new System.Drawing.Point(0, 116);
			this.suppToModuleTriggerPrompt1.Name = "suppToModuleTriggerPrompt1";
			this.suppToModuleTriggerPrompt1.ShowHeader = true;
			this.suppToModuleTriggerPrompt1.Size = new System.Drawing.Size(744, 108);
			this.suppToModuleTriggerPrompt1.TabIndex = 1;
			// 
			// supplementalTypeTriggerPrompt1
			// 
			this.supplementalTypeTriggerPrompt1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.supplementalTypeTriggerPrompt1.Appearance.Options.UseFont = true;
			this.supplementalTypeTriggerPrompt1.Dock = System.Windows.Forms.DockStyle.Top;
			this.supplementalTypeTriggerPrompt1.IsCanceled = false;
			this.supplementalTypeTriggerPrompt1.Location = new System.Drawing.Point(0, 0);
			this.supplementalTypeTriggerPrompt1.Name = "supplementalTypeTriggerPrompt1";
			this.supplementalTypeTriggerPrompt1.ShowHeader = true;
			this.supplementalTypeTriggerPrompt1.Size = new System.Drawing.Size(744, 116);
			this.supplementalTypeTriggerPrompt1.TabIndex = 0;
			this.supplementalTypeTriggerPrompt1.UpdateAction = Alvavik.BusinessHybrid.MassSupplementalUpdateActions.Empty;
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
			this.labelVerification.Text = "11 of 14 catalog records will have this APPRAISAL supplemental added.\\n\\r3 of 14 ca" +
				"talog records will have this APPRAISAL supplemental updated (by matching the REA" +
				"SON and DATE fields)";
			// 
			// wizardPage0
			// 
			this.wizardPage0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.wizardPage0.CaptionTitle = "(Page Title)";
			this.wizardPage0.Controls.Add(this.panelControl1);
			this.wizardPage0.Controls.Add(this.label1);
			this.wizardPage0.Controls.Add(this.objectCatNbr);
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
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(744, 125);
			this.panelControl1.TabIndex = 39;
			this.panelControl1.Text = "panelControl1";
			// 
			// directoryPicker1
			// 
			this.directoryPicker1.Caption = "Choose a Directory:";
			this.directoryPicker1.Directory = null;
			this.directoryPicker1.DirectoryList = null;
			this.directoryPicker1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.directoryPicker1.Location = new System.Drawing.Point(0, 0);
			this.directoryPicker1.Name = "directoryPicker1";
			this.directoryPicker1.Size = new System.Drawing.Size(744, 125);
			this.directoryPicker1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(9, 128);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "Choose a catalog record:";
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
			this.objectCatNbr.Location = new System.Drawing.Point(9, 144);
			this.objectCatNbr.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.objectCatNbr.LookAndFeel.UseDefaultLookAndFeel = false;
			this.objectCatNbr.Name = "objectCatNbr";
			this.objectCatNbr.OverRideAuthority = "";
			this.objectCatNbr.OverRideType = Alvavik.CommonHybrid.ERedFieldType._Empty;
			this.objectCatNbr.ParentTerm = null;
			this.objectCatNbr.ReadOnly = false;
			this.objectCatNbr.Size = new System.Drawing.Size(728, 20);
			this.objectCatNbr.TabIndex = 37;
			this.objectCatNbr.TableName = "SYSTEM";
			this.objectCatNbr.Validated += new System.EventHandler(this.objectCatNbr_Validated);
			// 
			// WizardMassSupplementalUpdate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(744, 558);
			this.Name = "WizardMassSupplementalUpdate";
			this.Text = "Mass Supplemental Update";
			((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).EndInit();
			this.wizardPage1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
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

		/// <summary>
		/// Hands the combo's chosen type to the SupplementalType property, whose setter does the
		/// rest.
		/// </summary>
		private void ComboBox_EditValueChanged(object sender, System.EventArgs e)
		{
			this.SupplementalType = this.supplementalPickerComboBox1.SupplementalType;
		}
		#region MSU Prop Methods

		/// <summary>
		/// Backing field; the constructor writes it directly, and afterwards only the setter
		/// changes it.
		/// </summary>
		protected SupplementalType supplementalType;
		public SupplementalType SupplementalType
		{
			get
			{
				return supplementalType;
			}
			// Ignores null and the current instance, so picking the same type again keeps the
			// chosen option and loaded pages. A new type goes to the controller and the option
			// control. The radio group is cleared with its handler detached, so clearing it does
			// not run RadioGroup_EditValueChanged, and the match and data entry pages are flagged
			// to rebuild.
			set
			{
				if (value != null && this.supplementalType != value)
				{
					supplementalType = value;
					this.massSupplementalUpdateController.SupplementalType = value;
					this.massSupplementalUpdateActionOptions1.SupplementalType = supplementalType;

					//now load options
					this.massSupplementalUpdateActionOptions1.Visible = true;
					this.massSupplementalUpdateActionOptions1.RadioGroup.EditValueChanged -= new EventHandler(RadioGroup_EditValueChanged);
					this.massSupplementalUpdateActionOptions1.RadioGroup.EditValue = null;
					this.massSupplementalUpdateActionOptions1.RadioGroup.EditValueChanged += new EventHandler(RadioGroup_EditValueChanged);


					// we'll have information to collect about new supp type
					this.matchSelectionPageNeedsToLoad = true;
					this.editSupplementalPageNeedsToLoad = true;

					SetButtons(this.wizardControl);

				}
			}
		}

		/// <summary>
		/// Stores the picked option on the controller and flags the match and data entry pages to
		/// rebuild. SetButtons then re-reads the controller's Action to decide whether Next is
		/// enabled.
		/// </summary>
		private void RadioGroup_EditValueChanged(object sender, System.EventArgs e)
		{
			this.massSupplementalUpdateController.MassSupplementalUpdateOption = (MassSupplementalUpdateOption) this.massSupplementalUpdateActionOptions1.RadioGroup.EditValue;

			// we'll have information to collect about new supp type
			this.matchSelectionPageNeedsToLoad = true;
			this.editSupplementalPageNeedsToLoad = true;

			SetButtons(wizardControl);
		}

		/// <summary>
		/// Lets Next on the match page follow the picker as a valid match is gained or lost.
		/// </summary>
		private void supplementalMatchPicker1_ValidMatchSelectedChanged(object sender, EventArgs e)
		{
			SetButtons(wizardControl);
		}

		#endregion

		/// <summary>
		/// Shows the controller's primary-table records, the same call OnUpdateClick makes.
		/// </summary>
		private void linkLabelViewCatalogRecords_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.massSupplementalUpdateController.ViewPrimaryTableRecords();
		}

		private void SupplementalEditPanel_AnyControlValidated(object sender, EventArgs e)
		{
			this.UpdateSuppToModuleTriggers();
		}


		/// <summary>
		/// Passes the current supplemental record to the module prompt's panel so the module fields
		/// follow supplemental edits. Any exception is published and not rethrown, so it does not
		/// escape the validation event.
		/// </summary>
		private void UpdateSuppToModuleTriggers()
		{
			try
			{
				suppToModuleTriggerPrompt1.ModuleSelectedFieldsEditPanel.HandleSupplementalRecordChanges( massSupplementalUpdateController.SupplementalUpdateRecord);
			}
			catch (System.Exception x)
			{
				ExceptionManager.Publish(x);
			}
		}


		/// <summary>
		/// Builds a one-item list holding an insert-time, TableLinkOnly trigger for the current
		/// type. It targets the master entity table's readable primary key column, with ignore as
		/// both the allowed and the initial prompt mode.
		/// </summary>
		private System.Collections.ArrayList LoadReadablePrimaryKeyTrigger()
		{
			System.Collections.ArrayList suppTriggersInfoList = new System.Collections.ArrayList();
			RedTriggerInfo readablePrimaryKeyTrigger = new RedTriggerInfo();
			readablePrimaryKeyTrigger.TriggerType = TriggerType.TableLinkOnly;
			readablePrimaryKeyTrigger.TriggerCondition = TriggerCondition.Insert;
			readablePrimaryKeyTrigger.PromptModes = PromptMode.AllowIgnore;
			readablePrimaryKeyTrigger.InitialPromptMode = PromptMode.AllowIgnore;
			readablePrimaryKeyTrigger.StandardSupp = this.SupplementalType.StandardSuppString;
			readablePrimaryKeyTrigger.DestinationTable = this.massSupplementalUpdateController.Entities.MasterEntityTableName;
			readablePrimaryKeyTrigger.DestinationField = this.massSupplementalUpdateController.Entities.ReadablePrimaryKeyColumn;
			suppTriggersInfoList.Add(readablePrimaryKeyTrigger);
			return suppTriggersInfoList;
		}

		/// <summary>
		/// Rebinds the catalog record lookup whenever a directory is picked. The old change handler
		/// is detached first and the field metadata is replaced. Any earlier record keys are
		/// replaced with an empty collection, and the handler is reattached only after EditValue is
		/// set to null, so the reset does not trigger a record load.
		/// </summary>
		private void DirectoryListBoxControl_SelectedValueChanged(object sender, EventArgs e)
		{
			string fieldKey;
			// load to the control:
			if (this.directoryPicker1.Directory != null)
			{
				massSupplementalUpdateController.DataDirectoryInfo = directoryPicker1.Directory;
				// load up our cat nbr control
				if (this.objectCatNbr.MainControl != null)
				{
					// remove event handling
					this.objectCatNbr.MainControl.EditValueChanged -= new EventHandler(this.CatalogRecord_EditValueChanged);
				}
				this.objectCatNbr.DataDirectoryInfo = this.directoryPicker1.Directory;
				// The collection style picks which system-table field key supplies the lookup
				// metadata; styles not listed fall back to obj_catnbr.
				switch (this.objectCatNbr.DataDirectoryInfo.CollectionStyle)
				{
					case ECollectionStyle.Archives:
						fieldKey = "archives_lookup";
						break;
					case ECollectionStyle.ArchivesByReel:
						fieldKey = "biblio_rpk";
						break;
					case ECollectionStyle.Archeology:
						fieldKey = "archeology_lookup";
						break;
					case ECollectionStyle.Library:
						fieldKey = "library_lookup";
						break;
					default:
						fieldKey = "obj_catnbr";
						break;
				}
				this.objectCatNbr.FieldMetadata = this.directoryPicker1.Directory["system"].FieldData[fieldKey].DefaultFieldMetadata;
				// Archeology lookups also get the current type's standard supplemental set on the
				// chosen field metadata.
				if (this.objectCatNbr.DataDirectoryInfo.CollectionStyle == ECollectionStyle.Archeology) 
				{
					this.objectCatNbr.FieldMetadata.StandardSupplemental = SupplementalType.StandardSuppEnum;
				}
				this.massSupplementalUpdateController.MasterTablePrimaryKeyValues = new RedUrlCollection();
				this.objectCatNbr.MainControl.Properties.ReadOnly = false;
				this.objectCatNbr.MainControl.EditValue = null;
				this.objectCatNbr.MainControl.EditValueChanged += new EventHandler(this.CatalogRecord_EditValueChanged);
				SetButtons(this.wizardControl);
			}
		}

		private void objectCatNbr_Validated(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Turns the typed readable key into at most one master record key. Archives, by-reel
		/// archives and archeology keys are parsed into a table name and key parts. Library uses
		/// the library table and every other style uses objects. The resulting keys replace the
		/// controller's, and the directory, table and loaded entities go to the controller whether
		/// or not a row was found.
		/// </summary>
		private void CatalogRecord_EditValueChanged(object sender, EventArgs e)
		{
			RedUrlCollection masterTablePrimaryKeyValues = new RedUrlCollection();
			string readableKey = this.objectCatNbr.MainControl.EditValue as string;
			// Returns before touching the controller, so emptying the lookup leaves the previously
			// stored keys in place.
			if (RedString.Empty(readableKey))
			{
				return;
			}
			EntitiesInfo entities;
			string tableName = "objects";
			if (this.directoryPicker1.Directory.CollectionStyle == ECollectionStyle.Archives || this.directoryPicker1.Directory.CollectionStyle == ECollectionStyle.ArchivesByReel)
			{
				Alvavik.BusinessHybrid.Archives.ArchiveNumbers archiveNumbers = new Alvavik.BusinessHybrid.Archives.ArchiveNumbers(readableKey);
				tableName = archiveNumbers.GetTableName().ToString();
				entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
				entities.ConnectionString = this.directoryPicker1.Directory.ConnectionString;
				entities.LoadByReadableKeyArray(archiveNumbers.GetReadableKey());
			}
			else if (this.directoryPicker1.Directory.CollectionStyle == ECollectionStyle.Archeology)
			{
				Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers archeologyNumbers = new Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers(readableKey);
				tableName = archeologyNumbers.TableName.ToString();
				entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
				entities.ConnectionString = this.directoryPicker1.Directory.ConnectionString;
				entities.LoadByReadableKeyArray(archeologyNumbers.ReadablePrimaryKeyArray);
			}
			else
			{
				if (this.directoryPicker1.Directory.CollectionStyle == ECollectionStyle.Library)
				{
					tableName = "library";
				}
				entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
				entities.ConnectionString = this.directoryPicker1.Directory.ConnectionString;
				entities.LoadByReadablePrimaryKey(readableKey);
			}
			// Only a found row adds a key, built from the directory, the table name and the
			// primary key cast to int; with no row, the empty collection replaces the earlier
			// keys.
			if (entities.MasterEntity.RowCount > 0)
			{
				masterTablePrimaryKeyValues.Add(new RedUrl(this.directoryPicker1.Directory, tableName, (int)entities.PrimaryKeyValue));
			}
			this.massSupplementalUpdateController.MasterTablePrimaryKeyValues = masterTablePrimaryKeyValues;
			massSupplementalUpdateController.UpdateDirectoryAndModule(this.directoryPicker1.Directory, tableName, entities);
			SetButtons(this.wizardControl);
		}
	}
}
