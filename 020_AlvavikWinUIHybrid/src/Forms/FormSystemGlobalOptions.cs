/*
 * Gathers system-wide, workstation and directory options in nested tab pages, with the static
 * SystemOptions as the state they share. The constructor makes sure SystemOptions is initialized,
 * builds the controls, then shows or hides each page by customization type, version and user
 * rights. The header subcaption follows the outer tab control. The two footer links route to
 * SaveAndClose or JustClose, which either save through SystemOptions.SaveWithImageChanges or undo
 * edits with SystemOptions.Revert.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormSystemGlobalOptions : SimpleHeaderForm
	{

		/// <summary>
		/// Set only outside design mode and later handed to systemDesignerOptions1.LoadUserControl,
		/// so it stays null in the designer.
		/// </summary>
		private DataDirectoryInfo dataDirectoryInfo;

		public FormSystemGlobalOptions(DataDirectoryInfo DataDirectoryInfo) : base()
		{

            // Outside the designer, SystemOptions is initialized before InitializeComponent, so it
            // is in place before any child option control is created.
            if (!DesignerCheck.InDesign())
            {
                this.dataDirectoryInfo = DataDirectoryInfo;
                if (!Alvavik.BusinessHybrid.SystemOptions.Initialized) Alvavik.BusinessHybrid.SystemOptions.Initialize();
            }

			InitializeComponent();

			this.BarButton_Cut.Enabled = false;
			this.BarButton_Copy.Enabled = false;
			this.BarButton_BrowseAuthorityTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButton_Zoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButton_FieldProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			// Runs before the handler is attached, so the first subcaption matches the initially
			// selected outer page (index 0).
			this.SetHeaderForSelectedPage();
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedPageChanged);

			this.systemOptionsControl1.LinkLabelPagingHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelPagingHelp_LinkClicked);

            // The ElementsWeb customization hides this page outright. Otherwise it needs version
            // 8.10 or later: 8.9 compares below 8.10 because minor 9 < 10, so the page is hidden.
            // Most pages below follow the same pattern.
            if (Customization.Instance.CustomizationType == CustomizationType.ElementsWeb)
            {
                this.tabPageClientID.PageVisible = false;
            }
            else
            {
                this.tabPageClientID.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);
            }

            // Needs both the version and the AllowToViewSystemDesigner right, and it does not
            // check the customization type.
            this.xtraTabSystemDesigner.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10) && RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.AllowToViewSystemDesigner, null);

            if (Customization.Instance.CustomizationType == CustomizationType.ElementsWeb)
            {
                this.xtraTabPage7.PageVisible = false;
            }
            else
            {
                this.xtraTabPage7.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);
            }

            if (Customization.Instance.CustomizationType == CustomizationType.ElementsWeb)
            {
                this.xtraTabPage4.PageVisible = false;
            }
            else
            {
                this.xtraTabPage4.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);
            }

            if (Customization.Instance.CustomizationType == CustomizationType.ElementsWeb)
            {
                this.xtraTabPageSupplementals.PageVisible = false;
            }
            else
            {
                this.xtraTabPageSupplementals.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);
            }

            if (Customization.Instance.CustomizationType == CustomizationType.ElementsWeb)
            {
                this.xtraTabPageCirculation.PageVisible = false;
            }
            else
            {
                this.xtraTabPageCirculation.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);
            }

            if (Customization.Instance.CustomizationType == CustomizationType.ElementsWeb)
            {
                this.xtraTabPageEmail.PageVisible = false;
            }
            else
            {
                this.xtraTabPageEmail.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);
            }

            // Uses only the version check, so this page can show under ElementsWeb.
            this.xtraTabAuditTrail.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);

            if (Customization.Instance.CustomizationType == CustomizationType.ElementsWeb)
            {
                this.xtraTabDirectorsSummary.PageVisible = false;
            }
            else
            {
                this.xtraTabDirectorsSummary.PageVisible = SystemOptions.AlvavikVersion >= new Version(8, 10);
            }

            if (!DesignerCheck.InDesign())
            {
                // Must come after InitializeComponent, because systemDesignerOptions1 exists only
                // from then on.
                this.systemDesignerOptions1.LoadUserControl(dataDirectoryInfo);    
            }

            

            // Runs last, so for Elements versions these settings override every earlier visibility
            // choice. For example, Audit Trail is shown here even when the version is below 8.10.
            if (SystemOptions.Instance.IsElementsVersion)
            {
                this.tabPageImageOptions.PageVisible = false;
                this.tabPageGenA_B.PageVisible = false;
                this.xtraTabPageCirculation.PageVisible = false;
                this.xtraTabAuditTrail.PageVisible = true;
                this.xtraTabDirectorsSummary.PageVisible = false;

                this.xtraTabPage5.PageVisible = true;
                this.xtraTabPage3.PageVisible = true;

                this.xtraTabPageEmail.PageVisible = false;

            }
		}

		private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			SetHeaderForSelectedPage();
		}

		private void SetHeaderForSelectedPage()
		{
			// Reads the outer tab control only; an index other than 0–2 leaves the subcaption
			// unchanged.
			switch (xtraTabControl1.SelectedTabPageIndex)
			{
				case (0):
					HeaderSubCaption = "System Level Options affect the entire application and are consistently applied to all client/workstation machines.";
					break;
				case (1):
					HeaderSubCaption = "Client/Workstation Options only affect the local client/workstation machine.";
					break;
				case (2):
					HeaderSubCaption = "Directory Options affect specific data directories.";
					break;
			}

		}

		private void LinkLabelPagingHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Called when the paging help link inside systemOptionsControl1 is clicked.
			RedControlOptionsProvider.LaunchtoWindows("What Is Paging.rtf");
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// If the save fails, the form stays open and the edits are kept, so the user can retry or
		/// choose Close.
		/// </summary>
		protected void SaveAndClose()
		{
			if (SystemOptions.SaveWithImageChanges())
			{
				Close();
			}
			else
			{
				QuickForms.NormalMessage("There was an error, record cannot be saved.");
			}
		}

		protected void JustClose()
		{
			// With no pending changes, the form closes without asking.
			if (SystemOptions.Instance.HasChanges)
			{
				if (DialogResult.Yes == QuickForms.Sure("Do you want to save your changes?"))
				{
					// A failed save reports the error and reverts, so the form never closes with
					// unsaved edits left in SystemOptions.
					if (!SystemOptions.SaveWithImageChanges())
					{
						QuickForms.NormalMessage("There was an error, record cannot be saved.");
						SystemOptions.Revert();
					}
				}
				else
				{
					// Answering anything other than Yes discards the edits before closing.
					SystemOptions.Revert();
				}
			}
			Close();
		}
	
		/// <summary>
		/// linkLabel3 is the "Close" link; linkLabel1 below is "Save and Close".
		/// </summary>
		private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			JustClose();
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SaveAndClose();
		}

		private void systemOptionsControl1_Load(object sender, EventArgs e)
		{

		}
	}
}
