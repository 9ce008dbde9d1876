/*
 * Runs a three-page wizard that imports a MARC file through a MarcController in two stages:
 * MARC-format updates first, then updates to the main table's records. The controller holds all
 * import state. The form gathers the options, asks the controller to run each stage, and shows the
 * controller's error-log and update-action tables in two preview controls. OnNextClick runs the
 * stage for the current page, sets the next page itself, then calls SetButtons. Finish saves
 * through the controller, and Cancel discards through it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controls;
using Crownwood.Magic.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using static Alvavik.BusinessHybrid.MarcTools;
using Alvavik.BusinessHybrid.Security;


namespace Alvavik.WinUIHybrid.Forms
{
	public partial class WizardImportMARC : RedWizardDialog
	{
		#region Public constants
		public const int PageIndex_ChooseOptions = 0;
		public const int PageIndex_VerifyMarcFmtUpdates = 1;
		public const int PageIndex_VerifyRedUpdates = 2;
		#endregion

		#region Constructors
		public WizardImportMARC()
		{
            InitializeComponent();
		}

		/// <summary>
		/// The fields are set before InitializeComponent, so the controller exists before any
		/// control event can reach it. Finish starts disabled until a verify page is reached.
		/// </summary>
		public WizardImportMARC( MarcController controller, EntityTableNames mainRedTable )
		{
			this.controller = controller;
			this.mainRedTable = mainRedTable;
            InitializeComponent();
			// Index 1 selects "Merge import data into existing data if import is newer" here and
			// "Merge resulting MARC data into existing data" on the next line.
			radioGroupDuplicateMARCHandling.SelectedIndex= 1;
			radioGroupWhatToUpdate.SelectedIndex= 1;
			wizardControl.EnableFinishButton = WizardControl.Status.No;
            // Both check boxes stay hidden and unchecked unless the current principal holds this
            // global right.
            if ( RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.ImportMARCBase_UseOldParserTM, null) )
            {
                checkBox1.Visible = true;
                checkSkipVerify.Visible = true;
            }
		} // construtor
		#endregion

		/// <summary>
		/// Back is disabled on every page, so the wizard only moves forward. On the MARC page,
		/// Finish or Next is offered depending on whether record updates may follow.
		/// </summary>
		protected void SetButtons(WizardControl wc)
		{
			switch( wc.SelectedIndex )
			{
				case PageIndex_ChooseOptions:
					wc.EnableBackButton   = WizardControl.Status.No;
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton   = WizardControl.Status.Yes;
					break;

				case PageIndex_VerifyMarcFmtUpdates:
					wc.EnableBackButton   = WizardControl.Status.No;
					if ( controller.MayNeedToUpdateRedData )
					{
						wc.EnableFinishButton = WizardControl.Status.No;
						wc.EnableNextButton   = WizardControl.Status.Yes;
					}
					else
					{
						wc.EnableFinishButton = WizardControl.Status.Yes;
						wc.EnableNextButton = WizardControl.Status.No;
					}
					break;

				case PageIndex_VerifyRedUpdates:
					wc.EnableBackButton   = WizardControl.Status.No;
					wc.EnableFinishButton = WizardControl.Status.Yes;
					wc.EnableNextButton   = WizardControl.Status.No;
					break;

			} // switch
		} // SetButtons

		protected override void OnNextClick( object sender, CancelEventArgs e )
		{
			switch( wizardControl.SelectedIndex )
			{
				case PageIndex_ChooseOptions:
					// With no path the page stays on options, because e.Cancel is still set below.
					if ( RedString.Empty(ImportFilePath) )
						QuickForms.NormalMessage("You must select an import file.");
					else
					{
                        // The checked "Use Old Version" box turns this flag off; otherwise it is
                        // always on.
                        controller.UseProficioVersion = true;
                        if (this.checkBox1.Checked)
                            controller.UseProficioVersion = false;

						// These casts depend on the radio item order matching the enum values.
						controller.DuplicateMarcfmtOption = (DuplicateMarcfmtOptions)radioGroupDuplicateMARCHandling.SelectedIndex;
						controller.ImportUpdateOption     = (ImportUpdateOptions)radioGroupWhatToUpdate.SelectedIndex;
						controller.CharacterEncodingOption= CharacterEncodingOptions.MARC_8;
						controller.LaunchImportMarcProcess( mainRedTable, this );
                        // Skipping verification runs both stages and saves at once, without
                        // showing either preview. The early return skips SetButtons.
                        if (this.checkSkipVerify.Checked)
                        {
                            wizardControl.EnableBackButton = WizardControl.Status.No;
                            wizardControl.EnableFinishButton = WizardControl.Status.Yes;
                            wizardControl.EnableNextButton = WizardControl.Status.No;
                            controller.LaunchImportMarcToRedProcess( mainRedTable, this );
                            Finish();
                            base.OnFinishClick( sender, e );
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
						    dataUpdatePreview1.UpdateMode = DataUpdatePreview.UpdateModes.ImportMarc_MarcUpdates;
						    dataUpdatePreview1.Initialize( controller.ImportMarcTools.GetErrorLogTable(true), 
														   controller.ImportMarcTools.GetUpdateActionsTable(true) );
						    // if there are no pending MARC updates it will still be better to step thru this screen
						    // to cover the case where there is already pending Marc data but there are no Marc update
						    // actions because
                            // - the only Marc updates are already pending, or 
                            // - there are already pending Marc updates, or
                            // - BOTH situations
						    wizardControl.SelectedIndex = PageIndex_VerifyMarcFmtUpdates;
                        }
					}
					break;

				case PageIndex_VerifyMarcFmtUpdates:
					controller.LaunchImportMarcToRedProcess( mainRedTable, this );
					// If no record updates are reported, the page stays here and SetButtons leaves
					// only Finish enabled.
					if ( controller.MayNeedToUpdateRedData )
					{
						dataUpdatePreview2.UpdateMode = DataUpdatePreview.UpdateModes.MarcToRed;
						dataUpdatePreview2.Initialize( controller.ImportMarcTools.GetErrorLogTable(false), 
							 	  					   controller.ImportMarcTools.GetUpdateActionsTable(false) );
						wizardControl.SelectedIndex = PageIndex_VerifyRedUpdates;
					}
					break;

			} // switch
			SetButtons( wizardControl );
			// The page has already been chosen above, or must stay the same, so the control's own
			// Next step is cancelled.
			e.Cancel = true;
		} // OnNextClick

		protected override void OnFinishClick( object sender, System.EventArgs e )
		{
            // Changes are saved before the base finish handler runs.
            Finish();
			base.OnFinishClick( sender, e );
		} // OnFinishClick

        protected void Finish()
        {
            controller.LaunchSaveImportMarcChanges( mainRedTable, this );
        } // Finish

		protected override void OnCancelClick( object sender, System.EventArgs e )
		{
			// Pending import changes are discarded before the base cancel handler runs.
			controller.CancelImportMarcChanges( mainRedTable );
			base.OnCancelClick( sender, e );
		} // OnCancelClick

		#region Public properties
		public string ImportFilePath
		{
			// The getter reads the controller, not the text box, so only this setter carries a
			// path into the controller.
			get { return controller.ImportFilePath; }
			set 
			{ 
				// The setter writes only when the text box or the value is null, or the two texts
				// differ. Setting the same path twice therefore writes nothing the second time.
				if ( ( textEdit1.EditValue == null ) || ( value == null ) || ( textEdit1.EditValue.ToString() != value.ToString() ) )
				{
					textEdit1.EditValue = value;
					controller.ImportFilePath = value;
				}
			}
		} // ImportFilePath
		#endregion

		#region Private methods
		private void linkLabel2_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// ChooseImportFile updates the controller's path. Assigning that path back copies it
			// into the text box.
			controller.ChooseImportFile();
			ImportFilePath = controller.ImportFilePath;
		} // linkLabel2_LinkClicked

		#endregion Private methods

		#region Private Fields
        private MarcController controller;
        private EntityTableNames mainRedTable;

		#endregion

	} // class WizardImportMARC
} // Alvavik.WinUIHybrid.Forms
