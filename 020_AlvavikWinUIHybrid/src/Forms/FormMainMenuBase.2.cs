/*
 * Builds the main menu form's toolbar behaviour and exposes its toolbar items to derived forms
 * through protected read-only properties. The constructor runs only outside the Windows Forms
 * designer. There it translates the bar manager, applies the user's toolbar image setting and
 * assigns a keyboard shortcut. It then creates the system status object and hides several menu
 * items for the Elements version. AfterAllComponentsInitialized must be called once the form is
 * fully built: it sets up the nav bar, registers actions and hooks Application.Idle, which is
 * unhooked again when the form is disposed. UpdateToolbarImages later reapplies the image setting
 * only if it has changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMainMenuBase : RedFormBase
	{
		#region Support for Memento

		/// <summary>
		/// Memento support
		/// </summary>
		public ActionRegistration ActionRegistration {
			// Plain getter and setter over the actionRegistration field, with no validation, so a
			// null assignment is accepted as is.
			get { return actionRegistration; }
			set { actionRegistration = value; }
		}

		#endregion

		/// <summary>
		/// This and the following properties give derived forms read-only access to individual
		/// toolbar buttons, sub-menus and edit items, each returning the matching member unchanged.
		/// </summary>
		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonLaptopUpdate{
			get {
				return barButtonLaptopUpdate;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonLaptopCopyToDrive{
			get {
				return barButtonLaptopCopyToDrive;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonLaptopCopyFromDrive{
			get {
				return barButtonLaptopCopyFromDrive;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonBackups {
			get { return this.barButtonBackups; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonSystemOptions {
			get { return this.barButtonSystemOptions; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonUserSecurity {
			get { return this.barButtonUserSecurity; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonDeleteDirectory{
			get {
				return barButtonDeleteDirectory;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonAddDirectory{
			get {
				return barButtonAddDirectory;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonMoveSystem{
			get {
				return barButtonMoveSystem;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonRestoreFullSystemBackup {
			get { return this.barButtonRestoreFullSystemBackup; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonImageConversion {
			get{return this.barButtonImageConversion;}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonImageCount {
			get { return this.barButtonImageCount; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonExhibitLabelBuilder {
			get { return this.barButtonExhibitLabelBuilder; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonWebCatalogLoader {
			get { return this.barButtonWebCatalogLoader; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonTransferRecordsfromDisk {
			get {return this.barButtonTransferRecordsfromDisk;}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonTransferRecordstoDisk {
			get { return this.barButtonTransferRecordstoDisk; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonTransferToWebModule {
			get { return this.barButtonTransferToWebModule; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonTransfer{
			get {
				return barButtonTransfer;
			}
		}

		protected DevExpress.XtraBars.BarSubItem BarSubItemTransfer {
			get { return this.barSubItemTransfer; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonPrint {
			get {
				return barButtonPrint;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonPrintPreview {
			get {
				return barButtonPrintPreview;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonExporttoPDF {
			get {
				return this.barButtonExporttoPDF;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonItemExportXML {
			get {
				return barButtonItemExportXML;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonItemExportImages {
			get { return this.barButtonItemExportImages; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonItemExportXLS {
			get { return this.barButtonItemExportXLS; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonItemExportTXT {
			get { return this.barButtonItemExportTXT; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonExportHtml {
			get { return this.barButtonExportHtml; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonImport {
			get { return this.barButtonImport; }
		}

		protected DevExpress.XtraBars.BarSubItem BarSubItemImportExport {
			get { return this.barSubItemImportExport; }
		}

		protected DevExpress.XtraBars.BarSubItem BarSubItemGoTo {
			get{return barSubItemGoTo;}
		}

		protected DevExpress.XtraBars.BarSubItem BarSubItemSort{
			get{return barSubItemSort;}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonClose {
			get { return this.barButtonClose; }
		
		}

		protected DevExpress.XtraBars.BarEditItem BarEditItemViewDropDown{
			get{
				return barEditItemViewDropDown;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonGoToLexicon{
			get{
				return barButtonGoToLexicon;
			}
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonSave{
			get{
				return barButtonSave;
			}
		}		

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonSaveandClose {
			get { return this.barButtonSaveandClose; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonSaveandAddAnother {
			get { return this.barButtonSaveandAddAnother; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonCancel{
			get{
				return barButtonCancel;
			}
		}
				
		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonNavBarMainTree
		{
			get {return barButtonNavBarMainTree;}
		}

		protected DevExpress.XtraBars.BarButtonItem BarButtonAutosave {
			get { return this.barButtonItemAutosave; }
		}

		protected DevExpress.XtraBars.BarSubItem BarSubItemWorkOfflineProperty {
			// Forwards to the BarSubItemWorkOffline member rather than to a field, so it returns
			// whatever that member returns.
			get { return BarSubItemWorkOffline; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonStartSweepProperty
		{
			// Forwards to the BarButtonStartSweep member rather than to a field.
			get { return BarButtonStartSweep; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonQUABEVIKNcsAcpLoader {
			get { return this.barButtonQUABEVIKNcsAcpLoader; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonFiscalYearSummary {
			get { return this.barButtonFiscalYearSummary; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonQUABEVIKCatalogCompare {
			get { return this.barButtonQUABEVIKCatalogCompare; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonBELTALORGenerator {
			get { return this.barButtonBELTALORGenerator; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonReportWriter {
			get { return this.barButtonReportWriter; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonGlobalRecordCount {
			get { return this.barLargeButtonGlobalRecordCount; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonGlobalDuplicatesCount {
			get { return this.barLargeButtonGlobalDuplicatesCount; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonGlobalBadDates {
			get { return this.barLargeButtonGlobalBadDates; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonSweepAnalysis {
			get { return this.barLargeButtonSweepAnalysis; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonITIStablesUpdate {
			get { return this.barButtonITIStablesUpdate; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonConfigurePublicSearchProperty
		{
			// Forwards to the BarButtonConfigurePublicSearch member rather than to a field.
			get { return BarButtonConfigurePublicSearch; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonSystemDesignerOptions {
			get { return this.barLargeButtonItemSystemDesignerOptions; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonMigrationWizard {
			get { return this.barLargeButtonItemMigrationWizard; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonWindowsExplorer
		{
			get { return this.barWindowsExplorer; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonSoftwareUpdates {
			get { return this.barLargeButtonSoftwareUpdates; }
		}

		protected DevExpress.XtraBars.BarLargeButtonItem BarButtonForceSaveofAllRecords {
			get { return this.barButtonItemForceSaveofAllRecords; }
		}
		public FormMainMenuBase()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			
			// Everything below touches settings, security identity and runtime services, so it is
			// skipped when the form is opened in the Visual Studio designer.
			if (!DesignerCheck.InDesign())
			{
				TranslateForm.TranslateBarManager(barManager1);
				InitializeToolbarImages();
				// The Keys flags are combined with bitwise OR into one key value before being
				// wrapped as the word search shortcut.
				BarButtonWordSearch.ItemShortcut = new RedBarShortcut((Keys.ShiftKey | Keys.Space | Keys.Alt | Keys.Back));

				if (!DesignerCheck.InDesign())
				{
					// The status object must exist before the bar manager is registered and the
					// key handler is attached, since later toolbar and status events go through
					// it.
					InitializeSystemStatus();
					ControlSettingManagement.RegisterBarManager(BarManagerMain);
					repositoryItemWordSearch.KeyDown += new KeyEventHandler(repositoryItemWordSearch_KeyDown);
				}

				// The About caption is built only when system options are initialized; otherwise
				// the designer-set caption stays.
				if(SystemOptions.Initialized)
				{
					BarButtonAboutAlvavik.Caption = Language.TranslateMessage("&About ") + SystemOptions.Instance.AlvavikProductName;
				}

				//For Elements Version, remove List/Record navigation
				if (SystemOptions.Instance.IsElementsVersion)
				{
					// In the Elements version these items are set to Never, so they stay hidden
					// and their shortcuts cannot reach them either.
					BarButtonListView.Visibility = BarItemVisibility.Never;
					BarButtonRecordView.Visibility = BarItemVisibility.Never;

					//remove NavBar
					BarSubItemNavBar.Visibility = BarItemVisibility.Never;
					barSubItemNavigationStyle.Visibility = BarItemVisibility.Never;

					barSubItemMacros.Visibility = BarItemVisibility.Never;

					//remove audit trail report (considered too technical for Data Entry).
					barButtonItemAuditTrailReport.Visibility = BarItemVisibility.Never;

				}

			}

		}


		/// <summary>
		/// Small images are always assigned. The per-user "ToolbarImages" setting is then parsed
		/// into ToolbarImageOptions, and any failure, such as a missing or unknown name, is
		/// swallowed, leaving toolbarImageOption at its current value.
		/// </summary>
		void InitializeToolbarImages(){
			
			BarManagerMain.Images = MainGlyphLists.Glyphs.SmallImages;
			try {
				toolbarImageOption = (ToolbarImageOptions)Enum.Parse(typeof(ToolbarImageOptions), Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Toolbar", "ToolbarImages"));
			} catch { }

			//Set large images
			if(toolbarImageOption == ToolbarImageOptions.LargeImages)
			{
				// Large mode reuses each large button's small ImageIndex as its LargeImageIndex.
				// For example, a button with ImageIndex 12 gets LargeImageIndex 12, and its
				// caption is hidden on the bar.
				BarManagerMain.LargeImages = MainGlyphLists.Glyphs.LargeImagesMadefromSmallImages;
				
				foreach (BarItem item in BarManagerMain.Items)
				{
					if (item is BarLargeButtonItem)
					{
						((BarLargeButtonItem)item).LargeImageIndex = ((BarLargeButtonItem)item).ImageIndex;
						((BarLargeButtonItem)item).ShowCaptionOnBar = false;
					}
				}
			}
		}


		/// <summary>
		/// Reapplies the toolbar image setting after it may have changed. Unlike initialization, a
		/// failed parse falls back to SmallImages rather than keeping the old value.
		/// </summary>
		void UpdateToolbarImages()
		{
			ToolbarImageOptions newToolbarImageOptions = ToolbarImageOptions.SmallImages;
			try {
				newToolbarImageOptions = (ToolbarImageOptions)Enum.Parse(typeof(ToolbarImageOptions), Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Toolbar", "ToolbarImages"));
			} catch { }

			// When the stored option equals the current one, nothing is redrawn. For example, if
			// both are LargeImages, the loop below is skipped entirely.
			if(toolbarImageOption == newToolbarImageOptions) return; //already updated.
			toolbarImageOption = newToolbarImageOptions;

			//Set large images
			if(toolbarImageOption == ToolbarImageOptions.LargeImages)
			{
				BarManagerMain.LargeImages = MainGlyphLists.Glyphs.LargeImagesMadefromSmallImages;
			}

			// Every large button is updated. Large mode copies ImageIndex into LargeImageIndex,
			// and small mode sets it to -1 so no large image is shown. Captions are hidden on the
			// bar in both modes.
			foreach (BarItem item in BarManagerMain.Items)
			{
				if (item is BarLargeButtonItem)
				{

					if(toolbarImageOption == ToolbarImageOptions.LargeImages)
					{
						BarLargeButtonItem buttonItem = (BarLargeButtonItem)item;
						buttonItem.LargeImageIndex = buttonItem.ImageIndex;
					}
					else
					{
						//remove large image
						((BarLargeButtonItem)item).LargeImageIndex = -1;
					}
						((BarLargeButtonItem)item).ShowCaptionOnBar = false;

				}
			}
		}

		void InitializeSystemStatus()
		{
			// A new status object is created each time this runs and replaces any previous
			// reference in systemStatus.
			systemStatus = new SystemStatusInfo();
			systemStatus.SetProgressControl(barEditItemProgress);  //must reference prior to setting MainForm.
			systemStatus.MainForm = this;
			// All change handlers are attached before Mode is assigned below, so any event raised
			// by that assignment reaches this form.
			systemStatus.ActionChanged += new EventHandler(SystemStatus_ActionChanged);
			systemStatus.TagStatusChanged += new EventHandler(systemStatus_TagStatusChanged);
			systemStatus.DefaultsStatusChanged += new EventHandler(systemStatus_DefaultsStatusChanged);
			systemStatus.FilterStatusChanged += new EventHandler(systemStatus_FilterStatusChanged);
			systemStatus.RowCountChanged += new EventHandler(systemStatus_RowCountChanged);
			systemStatus.ModeChanged += new EventHandler(systemStatus_ModeChanged);
			systemStatus.DefaultTableChanged += new EventHandler(systemStatus_DefaultTableChanged);

			systemStatus.Mode = SystemStatusInfo.DefaultModeText; //if you wish to see Default Mode, change this string
		}

		/// <summary>
		/// Meant to be called after construction, once derived forms have built their own
		/// components; it does nothing in design mode.
		/// </summary>
		public virtual void AfterAllComponentsInitialized()
		{
			if (!DesignerCheck.InDesign())
			{
				SetupNavBar();
				RegisterActions();
				// Application.Idle is a static event, so this subscription holds a reference to
				// the form until it is removed in the Disposed handler.
				System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
				this.Disposed += new EventHandler(FormMainMenuBase_Disposed);
			}
		}

		void FormMainMenuBase_Disposed(object sender, EventArgs e)
		{
			// Removing a new delegate with the same target and method detaches the handler added
			// earlier, which stops idle processing on a disposed form.
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle);		
		}

		/// <summary>
		/// The product name becomes the window title, and a translated "Trial Version" suffix is
		/// appended for trial installs. Nothing changes if system options are not initialized.
		/// </summary>
		protected void UpdateTitleBar()
		{
			if(SystemOptions.Initialized){
				if(SystemOptions.Instance != null)
				{
					Text = SystemOptions.Instance.AlvavikProductName;
				}

				//Set titlebar to indicate a trial version.
				if(SystemOptions.Instance.TrialVersionInfo.IsTrialVersion)
				{
					Text = this.Text + " - " + Language.TranslateMessage("Trial Version");
				}
			}
		}


		private void navBar_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
		{
		}

		protected IModuleActivator moduleActivator
		{
			// Uses the as operator, so it returns null when the concrete form does not implement
			// IModuleActivator, and callers must check for null.
			get { return this as IModuleActivator; }
		}
	}
}
