/*
 * Runs a three-page wizard that loads web catalog data from a chosen zip file through a
 * WebCatalogLoaderController. The first page takes a zip path, which the controller checks with
 * GetBackupVersionInfo. The second page fills four directory pickers (CR, NH, AR, IT) from the
 * controller's lists. On Next it checks each choice against SystemMetadata, stores it on the
 * controller and runs the extraction step. Finish runs the transfer step and, on success, returns
 * to the first page for another load. Next and Back set SelectedIndex themselves and cancel the
 * wizard's own move, then call SetButtons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Crownwood.Magic.Controls;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// This class is the Wizard form used by the WebCatalog team for loading the Web Catalog data.
	/// </summary>
	public class WizardWEB_CATALOGLoader : RedWizardDialog
	{
		#region Form-Specific Constants

		/// <summary>
		/// Page indexes compared with wizardControl.SelectedIndex; 0, 1 and 2 match the three pages
		/// in the order InitializeComponent adds them.
		/// </summary>
		public const int PageIndex_SelectZipFile = 0;
		public const int PageIndex_SelectSourceDirectory = 1;
		public const int PageIndex_SelectAnotherZip = 3;

		public const int PageIndex_Verification = 2;
		public const int PageIndex_SelectFiscalYearTagSets = 4;

		/// <summary>
		/// Radio item positions in each load option group: 0 is "Use this … data" and 1 is "Not
		/// loading … data".
		/// </summary>
		public const int LoadOptionIndex_UseThis = 0;
		public const int LoadOptionIndex_DoNotLoad = 1;
		public const int LoadOptionIndex_LoadFromOtherZip = 2;

		#endregion

		#region Data members

		private IContainer components;
		private Crownwood.Magic.Controls.WizardPage wizardPage1;
		private Crownwood.Magic.Controls.WizardPage wizardPage2;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.RadioGroup radioGroupNHLoadOption;
		private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPickerNHSource;
		private DevExpress.XtraEditors.RadioGroup radioGroupCRLoadOption;
		private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPickerCRSource;
		private DevExpress.XtraEditors.RadioGroup radioGroupARLoadOption;
		private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPickerARSource;
		private DevExpress.XtraEditors.RadioGroup radioGroupITLoadOption;
		private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPickerITSource;
		private Crownwood.Magic.Controls.WizardPage wizardPage3;

		/// <summary>
		/// Stays false until OnLoad, so OnWizardPageEnter skips page loading for any page entry
		/// raised before the form is shown.
		/// </summary>
		private bool formHasLoaded;
		/// <summary>
		/// Index of the zip being worked on. It is reset to 0 each time the zip page is entered,
		/// and it is passed to the controller with each directory choice and list request.
		/// </summary>
		private int zipFileIndex;
		private EventHandler sourceDirectoryChangedHandler;
		/// <summary>
		/// Holds the zip path, the image flag and the chosen source directories across pages; only
		/// the two-argument constructor assigns it.
		/// </summary>
		private WebCatalogLoaderController controller;
		private DataDirectoryInfo initialDirectoryInfo;

		#endregion

		#region imposition of IDisposable

		/// <summary>
		/// Releases the designer components only when called from Dispose, not from a finalizer,
		/// then lets the base dialog release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout: adds the pages in PageIndex order and wires the Browse link and the
		/// text box's Validated event, both of which feed ZipFilePath.
		/// </summary>
		private void InitializeComponent()
		{
            this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
            this.directoryPickerARSource = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.radioGroupITLoadOption = new DevExpress.XtraEditors.RadioGroup();
            this.directoryPickerITSource = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.radioGroupARLoadOption = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupNHLoadOption = new DevExpress.XtraEditors.RadioGroup();
            this.directoryPickerNHSource = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.radioGroupCRLoadOption = new DevExpress.XtraEditors.RadioGroup();
            this.directoryPickerCRSource = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupITLoadOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupARLoadOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupNHLoadOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCRLoadOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.SelectedIndex = 0;
            this.wizardControl.Size = new System.Drawing.Size(564, 560);
            this.wizardControl.Title = "Web Catalog Loader";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3});
            // 
            // wizardPage1
            // 
            this.wizardPage1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage1.CaptionTitle = "Select Initial Options";
            this.wizardPage1.Controls.Add(this.linkLabel2);
            this.wizardPage1.Controls.Add(this.textEdit1);
            this.wizardPage1.Controls.Add(this.label4);
            this.wizardPage1.FullPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(564, 432);
            this.wizardPage1.SubTitle = "Web Catalog data should be in zip files like \'[Directory]-WebCatalogTransfer-WithI" +
                "mages-[date].zip\'. ";
            this.wizardPage1.TabIndex = 3;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(514, 173);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(42, 13);
            this.linkLabel2.TabIndex = 11;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Browse";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(6, 170);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(502, 20);
            this.textEdit1.TabIndex = 10;
            this.textEdit1.Validated += new System.EventHandler(this.textEdit1_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(322, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Select an incoming national catalog submission zip file:";
            // 
            // wizardPage2
            // 
            this.wizardPage2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage2.CaptionTitle = "Select Source Directories";
            this.wizardPage2.ContentImageAlignement = System.Drawing.ContentAlignment.TopCenter;
            this.wizardPage2.Controls.Add(this.directoryPickerARSource);
            this.wizardPage2.Controls.Add(this.radioGroupITLoadOption);
            this.wizardPage2.Controls.Add(this.directoryPickerITSource);
            this.wizardPage2.Controls.Add(this.radioGroupARLoadOption);
            this.wizardPage2.Controls.Add(this.radioGroupNHLoadOption);
            this.wizardPage2.Controls.Add(this.directoryPickerNHSource);
            this.wizardPage2.Controls.Add(this.radioGroupCRLoadOption);
            this.wizardPage2.Controls.Add(this.directoryPickerCRSource);
            this.wizardPage2.FullPage = false;
            this.wizardPage2.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Selected = false;
            this.wizardPage2.Size = new System.Drawing.Size(564, 432);
            this.wizardPage2.SubTitle = "Incoming Zip files can contain multiple directories.  Please choose the directori" +
                "es from the lists below and click Next.";
            this.wizardPage2.TabIndex = 4;
            // 
            // directoryPickerARSource
            // 
            this.directoryPickerARSource.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directoryPickerARSource.Appearance.Options.UseFont = true;
            this.directoryPickerARSource.Caption = "Incoming Archives directory:";
            this.directoryPickerARSource.Directory = null;
            this.directoryPickerARSource.DirectoryList = null;
            this.directoryPickerARSource.Location = new System.Drawing.Point(165, 200);
            this.directoryPickerARSource.Name = "directoryPickerARSource";
            this.directoryPickerARSource.Size = new System.Drawing.Size(284, 89);
            this.directoryPickerARSource.TabIndex = 9;
            // 
            // radioGroupITLoadOption
            // 
            this.radioGroupITLoadOption.Location = new System.Drawing.Point(3, 318);
            this.radioGroupITLoadOption.Name = "radioGroupITLoadOption";
            this.radioGroupITLoadOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Use this IT data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not loading IT data")});
            this.radioGroupITLoadOption.Size = new System.Drawing.Size(157, 58);
            this.radioGroupITLoadOption.TabIndex = 8;
            // 
            // directoryPickerITSource
            // 
            this.directoryPickerITSource.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directoryPickerITSource.Appearance.Options.UseFont = true;
            this.directoryPickerITSource.Caption = "Incoming Item Level directory:";
            this.directoryPickerITSource.Directory = null;
            this.directoryPickerITSource.DirectoryList = null;
            this.directoryPickerITSource.Location = new System.Drawing.Point(166, 295);
            this.directoryPickerITSource.Name = "directoryPickerITSource";
            this.directoryPickerITSource.Size = new System.Drawing.Size(284, 89);
            this.directoryPickerITSource.TabIndex = 7;
            // 
            // radioGroupARLoadOption
            // 
            this.radioGroupARLoadOption.Location = new System.Drawing.Point(3, 223);
            this.radioGroupARLoadOption.Name = "radioGroupARLoadOption";
            this.radioGroupARLoadOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Use this AR data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not loading AR data")});
            this.radioGroupARLoadOption.Size = new System.Drawing.Size(157, 58);
            this.radioGroupARLoadOption.TabIndex = 6;
            // 
            // radioGroupNHLoadOption
            // 
            this.radioGroupNHLoadOption.Location = new System.Drawing.Point(3, 137);
            this.radioGroupNHLoadOption.Name = "radioGroupNHLoadOption";
            this.radioGroupNHLoadOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Use this NH data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not loading NH data")});
            this.radioGroupNHLoadOption.Size = new System.Drawing.Size(157, 58);
            this.radioGroupNHLoadOption.TabIndex = 5;
            // 
            // directoryPickerNHSource
            // 
            this.directoryPickerNHSource.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directoryPickerNHSource.Appearance.Options.UseFont = true;
            this.directoryPickerNHSource.Caption = "Incoming Natural History directory:";
            this.directoryPickerNHSource.Directory = null;
            this.directoryPickerNHSource.DirectoryList = null;
            this.directoryPickerNHSource.Location = new System.Drawing.Point(165, 114);
            this.directoryPickerNHSource.Name = "directoryPickerNHSource";
            this.directoryPickerNHSource.Size = new System.Drawing.Size(284, 89);
            this.directoryPickerNHSource.TabIndex = 4;
            // 
            // radioGroupCRLoadOption
            // 
            this.radioGroupCRLoadOption.Location = new System.Drawing.Point(3, 51);
            this.radioGroupCRLoadOption.Name = "radioGroupCRLoadOption";
            this.radioGroupCRLoadOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Use this CR data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not loading CR data")});
            this.radioGroupCRLoadOption.Size = new System.Drawing.Size(157, 58);
            this.radioGroupCRLoadOption.TabIndex = 3;
            // 
            // directoryPickerCRSource
            // 
            this.directoryPickerCRSource.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directoryPickerCRSource.Appearance.Options.UseFont = true;
            this.directoryPickerCRSource.Caption = "Incoming Cultural Resources directory:";
            this.directoryPickerCRSource.Directory = null;
            this.directoryPickerCRSource.DirectoryList = null;
            this.directoryPickerCRSource.Location = new System.Drawing.Point(165, 28);
            this.directoryPickerCRSource.Name = "directoryPickerCRSource";
            this.directoryPickerCRSource.Size = new System.Drawing.Size(284, 89);
            this.directoryPickerCRSource.TabIndex = 2;
            // 
            // wizardPage3
            // 
            this.wizardPage3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage3.CaptionTitle = "Complete Load Process";
            this.wizardPage3.FullPage = false;
            this.wizardPage3.Location = new System.Drawing.Point(0, 0);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Selected = false;
            this.wizardPage3.Size = new System.Drawing.Size(564, 432);
            this.wizardPage3.SubTitle = "Click on Finish to complete the load of the web catalog.";
            this.wizardPage3.TabIndex = 5;
            // 
            // WizardWEB_CATALOGLoader
            // 
            this.ClientSize = new System.Drawing.Size(564, 560);
            this.MinimumSize = new System.Drawing.Size(568, 477);
            this.Name = "WizardWEB_CATALOGLoader";
            this.Text = "Web Catalog Loader";
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupITLoadOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupARLoadOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupNHLoadOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCRLoadOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Back is off on all three pages, Next is on for the first two, and Finish is on only for
		/// the last; any other index leaves the buttons as they were.
		/// </summary>
		protected void SetButtons(Crownwood.Magic.Controls.WizardControl wc)
		{
			switch (wc.SelectedIndex)
			{
				case PageIndex_SelectZipFile: // wizardPage1 - Select Initial Options

					wc.EnableBackButton  = Crownwood.Magic.Controls.WizardControl.Status.No;
					wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.No;
					wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
					break;

				case PageIndex_SelectSourceDirectory: // wizardPage2 - Select Source Directories

					wc.EnableBackButton  = Crownwood.Magic.Controls.WizardControl.Status.No;
					wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.No;
					wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
					break;

				case PageIndex_Verification: // wizardPage3 - Complete Load Process

					wc.EnableBackButton  = Crownwood.Magic.Controls.WizardControl.Status.No;
					wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
					wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.No;
					break;
			}
		}

		/// <summary>
		/// Chooses the previous page by hand. From the source directory page it selects index 3
		/// when zipFileIndex is 1, and the zip page otherwise.
		/// </summary>
		protected override void OnBackClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			switch (wizardControl.SelectedIndex)
			{
				case PageIndex_Verification:

					wizardControl.SelectedIndex = PageIndex_SelectSourceDirectory;
					break;

				case PageIndex_SelectSourceDirectory:

					if (zipFileIndex == 1)
					{
						wizardControl.SelectedIndex = PageIndex_SelectAnotherZip;
					}
					else
					{
						wizardControl.SelectedIndex = PageIndex_SelectZipFile;
					}
					break;
			}
			SetButtons(wizardControl);
			// Cancelling stops the wizard control from also moving pages after SelectedIndex has
			// already been set here.
			e.Cancel = true;
		}

		/// <summary>
		/// Advances only when the current page's input passes its checks; otherwise the page stays
		/// selected and a message explains why.
		/// </summary>
		protected override void OnNextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			switch (wizardControl.SelectedIndex)
			{
				case PageIndex_SelectZipFile:


					// Blocks the move when no path is held; OnZipFilePathChanged clears the path
					// when backup version info cannot be read, so a rejected zip also lands here.
					if (RedString.Empty(ZipFilePath))
					{
						QuickForms.NormalMessage("You must select a zip file.");
					}
					else
					{
						// Move on to source directories
						wizardControl.SelectedIndex = PageIndex_SelectSourceDirectory;
					}
					break;

				case PageIndex_SelectSourceDirectory:

					// Verify that everything is valid before moving on to the verification page
					bool thereAreErrors = false;

					// The four groups are handled alike. Option 0 needs a picked directory whose
					// Name is found in SystemMetadata, and then records the zip index and
					// directory on the controller. Option 1 clears the controller's directory, and
					// any other index leaves it unchanged. All four run even after an error, so
					// every problem is reported in one pass.
					switch (radioGroupCRLoadOption.SelectedIndex)
					{
						case 0:
							if (directoryPickerCRSource.Directory == null)
							{
								thereAreErrors = true;
								QuickForms.ErrorMessage("WEB CR load option set to use specified directory, but no directory exists.");
							}
							else
							{
								if (SystemMetadata.Instance[directoryPickerCRSource.Directory.Name] == null)
								{
									thereAreErrors = true;
									// NoTempName is applied only to the name shown in the message;
									// the lookup above used the raw Name.
									QuickForms.ErrorMessage("Could not find the specified directory, '" + DataManagementControllerBase.NoTempName(directoryPickerCRSource.Directory.Name) + ",' in the current system.");
								}
								else
								{
									controller.CulturalResourcesSourceZipIndex  = zipFileIndex;
									controller.CulturalResourcesSourceDirectory = directoryPickerCRSource.Directory;
								}
							}
							break;

						case 1:
							controller.CulturalResourcesSourceDirectory = null;
							break;
					}

					switch (radioGroupNHLoadOption.SelectedIndex)
					{
						case 0:
							if (directoryPickerNHSource.Directory == null)
							{
								thereAreErrors = true;
								QuickForms.ErrorMessage("NH load option set to use specified directory, but no directory exists.");
							}
							else
							{
								if (SystemMetadata.Instance[directoryPickerNHSource.Directory.Name] == null)
								{
									thereAreErrors = true;
									QuickForms.ErrorMessage("Could not find the specified directory, '" + DataManagementControllerBase.NoTempName(directoryPickerNHSource.Directory.Name) + ",' in the current system.");
								}
								else
								{
									controller.NaturalHistorySourceZipIndex  = zipFileIndex;
									controller.NaturalHistorySourceDirectory = directoryPickerNHSource.Directory;
								}
							}
							break;

						case 1:
							controller.NaturalHistorySourceDirectory = null;
							break;
					}

					switch (radioGroupARLoadOption.SelectedIndex)
					{
						case 0:
							if (directoryPickerARSource.Directory == null)
							{
								thereAreErrors = true;
								QuickForms.ErrorMessage("AR load option set to use specified directory, but no directory exists.");
							}
							else
							{
								if (SystemMetadata.Instance[directoryPickerARSource.Directory.Name] == null)
								{
									thereAreErrors = true;
									QuickForms.ErrorMessage("Could not find the specified directory, '" + DataManagementControllerBase.NoTempName(directoryPickerARSource.Directory.Name) + ",' in the current system.");
								}
								else
								{
									controller.ArchivesSourceZipIndex  = zipFileIndex;
									controller.ArchivesSourceDirectory = directoryPickerARSource.Directory;
								}
							}
							break;

						case 1:
							controller.ArchivesSourceDirectory = null;
							break;
					}

					switch (radioGroupITLoadOption.SelectedIndex)
					{
						case 0:
							if (directoryPickerITSource.Directory == null)
							{
								thereAreErrors = true;
								QuickForms.ErrorMessage("IT load option set to use specified directory, but no directory exists.");
							}
							else
							{
								if (SystemMetadata.Instance[directoryPickerITSource.Directory.Name] == null)
								{
									thereAreErrors = true;
									QuickForms.ErrorMessage("Could not find the specified directory, '" + DataManagementControllerBase.NoTempName(directoryPickerITSource.Directory.Name) + ",' in the current system.");
								}
								else
								{
									controller.ItemLevelSourceZipIndex  = zipFileIndex;
									controller.ItemLevelSourceDirectory = directoryPickerITSource.Directory;
								}
							}
							break;

						case 1:
							controller.ItemLevelSourceDirectory = null;
							break;
					}

					// Because of the short-circuit, extraction is never started when any check
					// failed. If extraction returns false, the user stays on this page.
					if (!(thereAreErrors) && PerformDataExtraction())
					{
						wizardControl.SelectedIndex = PageIndex_Verification;
					}
					break;
			}
			SetButtons(wizardControl);
			e.Cancel = true;
		}

		/// <summary>
		/// Asks the controller to run the ExtractingData step with this form as owner; true lets
		/// OnNextClick move to the verification page.
		/// </summary>
		private bool PerformDataExtraction()
		{
			bool result = true;

			result = controller.LaunchWebCatalogLoadProcess(this, LoadFromDatabaseUpdateZipSteps.ExtractingData);
			return result;
		}

		/// <summary>
		/// The flag is set before the explicit page entry, because any earlier entry for page one
		/// returned without loading it.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			formHasLoaded = true;
			OnWizardPageEnter(wizardPage1, wizardControl);
		}

		/// <summary>
		/// Loads the entered page's contents and then refreshes the buttons; both are skipped until
		/// formHasLoaded is set.
		/// </summary>
		protected override void OnWizardPageEnter(Crownwood.Magic.Controls.WizardPage wp, Crownwood.Magic.Controls.WizardControl wc)
		{
			base.OnWizardPageEnter(wp, wc);

			if (!(formHasLoaded))
			{
				return;
			}

			switch (wc.SelectedIndex)
			{
				case PageIndex_SelectZipFile:

					LoadSelectZipFilePage();
					break;

				case PageIndex_SelectSourceDirectory:

					LoadSelectSourceDirectoryPage();
					break;

				case PageIndex_Verification:

					LoadVerificationPage();
					break;
			}

			SetButtons(wc);
		}

		/// <summary>
		/// The page-load methods fill a page only while its flag is true and then clear it, so
		/// going back to a page keeps the user's choices.
		/// </summary>
		protected bool selectZipFilePageNeedsToLoad         = true;
		protected bool selectSourceDirectoryPageNeedsToLoad = true;
		protected bool performLoadAnalysesPageNeedsToLoad   = true;
		protected bool selectAnotherZipPageNeedsToLoad      = true;
		private bool veryFirstLoad = true;

		/// <summary>
		/// Fills the zip page once per flag reset. On every entry, it also resets the zip index and
		/// marks the source directory page to be rebuilt for whatever zip is chosen next.
		/// </summary>
		private void LoadSelectZipFilePage()
		{
			if (selectZipFilePageNeedsToLoad)
			{
				if (veryFirstLoad)
				{
					veryFirstLoad = false;
				}
				selectZipFilePageNeedsToLoad = false;
				UpdateSelectZipFilePageControls();
			}
			zipFileIndex = 0;
			selectSourceDirectoryPageNeedsToLoad = true;
		}

		private void UpdateSelectZipFilePageControls()
		{
		}

		/// <summary>
		/// Rebuilds the pickers for the current zipFileIndex and preselects an option for each
		/// group. For zip 0, a list with entries selects 0 ("Use") and an empty list selects 1. For
		/// example, an empty CR list gives radioGroupCRLoadOption.SelectedIndex 1. For a later zip,
		/// a group is handled the same way while its controller directory is null; otherwise it is
		/// set to index 2 and disabled along with its picker.
		/// </summary>
		private void LoadSelectSourceDirectoryPage()
		{
			if (selectSourceDirectoryPageNeedsToLoad)
			{
				selectSourceDirectoryPageNeedsToLoad = false;

				directoryPickerCRSource.Visible = true;
				directoryPickerNHSource.Visible = true;
				radioGroupCRLoadOption.Visible  = true;
				radioGroupNHLoadOption.Visible  = true;
				directoryPickerARSource.Visible = true;
				directoryPickerITSource.Visible = true;
				radioGroupARLoadOption.Visible  = true;
				radioGroupITLoadOption.Visible  = true;

				radioGroupCRLoadOption.Enabled  = true;
				directoryPickerCRSource.Enabled = true;
			    // The list depends on zipFileIndex, so this page has to be rebuilt whenever the
			    // zip page resets that index.
			    directoryPickerCRSource.DirectoryList = controller.GetSourceDirectoryList(ECollectionStyle.CR, zipFileIndex);
				if (zipFileIndex == 0)
				{
					if (directoryPickerCRSource.DirectoryList.Count == 0)
					{
						radioGroupCRLoadOption.SelectedIndex = 1;
					}
					else
					{
						radioGroupCRLoadOption.SelectedIndex = 0;
					}
				}
				else
				{
					if (controller.CulturalResourcesSourceDirectory == null)
					{
						if (directoryPickerCRSource.DirectoryList.Count == 0)
						{
							radioGroupCRLoadOption.SelectedIndex = 1;
						}
						else
						{
							radioGroupCRLoadOption.SelectedIndex = 0;
						}
					}
					else
					{
						radioGroupCRLoadOption.SelectedIndex = 2;
						radioGroupCRLoadOption.Enabled       = false;
						directoryPickerCRSource.Enabled      = false;
					}
				}

				radioGroupNHLoadOption.Enabled  = true;
				directoryPickerNHSource.Enabled = true;
			    directoryPickerNHSource.DirectoryList = controller.GetSourceDirectoryList(ECollectionStyle.NaturalHistory, zipFileIndex);
				if (zipFileIndex == 0)
				{
					if (directoryPickerNHSource.DirectoryList.Count == 0)
					{
						radioGroupNHLoadOption.SelectedIndex = 1;
					}
					else
					{
						radioGroupNHLoadOption.SelectedIndex = 0;
					}
				}
				else
				{
					if (controller.NaturalHistorySourceDirectory == null)
					{
						if (directoryPickerNHSource.DirectoryList.Count == 0)
						{
							radioGroupNHLoadOption.SelectedIndex = 1;
						}
						else
						{
							radioGroupNHLoadOption.SelectedIndex = 0;
						}
					}
					else
					{
						radioGroupNHLoadOption.SelectedIndex = 2;
						radioGroupNHLoadOption.Enabled       = false;
						directoryPickerNHSource.Enabled      = false;
					}
				}

				radioGroupARLoadOption.Enabled  = true;
				directoryPickerARSource.Enabled = true;
			    directoryPickerARSource.DirectoryList = controller.GetSourceDirectoryList(ECollectionStyle.Archives, zipFileIndex);
				if (zipFileIndex == 0)
				{
					if (directoryPickerARSource.DirectoryList.Count == 0)
					{
						radioGroupARLoadOption.SelectedIndex = 1;
					}
					else
					{
						radioGroupARLoadOption.SelectedIndex = 0;
					}
				}
				else
				{
					if (controller.ArchivesSourceDirectory == null)
					{
						if (directoryPickerARSource.DirectoryList.Count == 0)
						{
							radioGroupARLoadOption.SelectedIndex = 1;
						}
						else
						{
							radioGroupARLoadOption.SelectedIndex = 0;
						}
					}
					else
					{
						radioGroupARLoadOption.SelectedIndex = 2;
						radioGroupARLoadOption.Enabled       = false;
						directoryPickerARSource.Enabled      = false;
					}
				}

				radioGroupITLoadOption.Enabled  = true;
				directoryPickerITSource.Enabled = true;
			    directoryPickerITSource.DirectoryList = controller.GetSourceDirectoryList(ECollectionStyle.ItemLevel, zipFileIndex);
				if (zipFileIndex == 0)
				{
					if (directoryPickerITSource.DirectoryList.Count == 0)
					{
						radioGroupITLoadOption.SelectedIndex = 1;
					}
					else
					{
						radioGroupITLoadOption.SelectedIndex = 0;
					}
				}
				else
				{
					if (controller.ArchivesSourceDirectory == null)
					{
						if (directoryPickerITSource.DirectoryList.Count == 0)
						{
							radioGroupITLoadOption.SelectedIndex = 1;
						}
						else
						{
							radioGroupITLoadOption.SelectedIndex = 0;
						}
					}
					else
					{
						radioGroupITLoadOption.SelectedIndex = 2;
						radioGroupITLoadOption.Enabled       = false;
						directoryPickerITSource.Enabled      = false;
					}
				}
			}
		}

		private void LoadVerificationPage()
		{
		}

		#region The usual set of stuff pertinent only to this Form - not inherited

		/// <summary>
		/// Pass-through to the controller's flag; the form keeps no copy of its own.
		/// </summary>
		public bool IncludeImages
		{
			get { return controller.IncludeImages;  }
			set { controller.IncludeImages = value; }
		}

		/// <summary>
		/// Reads straight from the controller; the setter writes through the text box so that both
		/// stay in step.
		/// </summary>
		public string ZipFilePath
		{
			get
			{
				return controller.ZipFilePath;
			}
			set
			{
				// Reruns the check when either value is null or the text box or controller differs
				// from the new path. For example, if both already hold "a.zip", setting "a.zip"
				// does nothing, which keeps repeated Validated events from checking the zip again.
				if (textEdit1.EditValue == null
					|| value == null
					|| textEdit1.EditValue.ToString() != value.ToString()
					|| controller.ZipFilePath != value.ToString())
				{
					textEdit1.EditValue = value;
					OnZipFilePathChanged();
				}
			}
		}

		/// <summary>
		/// Copies the text box value into the controller and stops when it is empty. Otherwise, if
		/// GetBackupVersionInfo(false) fails, it sets the path to an empty string, which goes back
		/// through the setter and clears both the text box and the controller.
		/// </summary>
		private void OnZipFilePathChanged()
		{
			controller.ZipFilePath = (string)textEdit1.EditValue;

			if (RedString.Empty(controller.ZipFilePath))
				return;
			
			if (!controller.GetBackupVersionInfo(false))
			{
				ZipFilePath = string.Empty;
			}
		}

		/// <summary>
		/// On a successful Transferring step, the wizard resets and returns without calling the
		/// base handler, so the dialog stays open for another zip. On failure, the base finish
		/// handling runs.
		/// </summary>
		protected override void OnFinishClick(object sender, EventArgs e)
		{
			if (controller.LaunchWebCatalogLoadProcess(this, LoadFromDatabaseUpdateZipSteps.Transferring))
			{
				ResetForAnotherLoad();
				return ;
			}

			base.OnFinishClick (sender, e);
		}

		/// <summary>
		/// Clearing the path and raising the zip page's flag makes the next entry to page 0 reload
		/// it and reset zipFileIndex.
		/// </summary>
		private void ResetForAnotherLoad()
		{
			ZipFilePath = "";

			selectZipFilePageNeedsToLoad = true;
			wizardControl.SelectedIndex = PageIndex_SelectZipFile;
		}

		/// <summary>
		/// Lets the controller release its loader state once the form has closed.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			controller.CleanupForWebCatalogLoader();
			base.OnClosed (e);
		}

		#endregion
		
		#region Constructors

		public WizardWEB_CATALOGLoader()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The controller is assigned before MyInitialize, which reads it and pushes its values
		/// into the controls.
		/// </summary>
		public WizardWEB_CATALOGLoader(WebCatalogLoaderController controller, DataDirectoryInfo dataDirectoryInfo)
		{
			this.controller = controller;
			this.initialDirectoryInfo = dataDirectoryInfo;
			InitializeComponent();
			MyInitialize();
		}
		#endregion

		/// <summary>
		/// Pushes the controller's current values back through the properties. Because the text box
		/// starts empty, the ZipFilePath setter runs the path check for any stored path.
		/// </summary>
		private void MyInitialize()
		{
			IncludeImages = controller.IncludeImages;
			ZipFilePath = controller.ZipFilePath;

			SetButtons(wizardControl);
		}

		#region emitted references
        private void checkEditPerformWebCatalogLoad_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateSelectZipFilePageControls();
        }
        #endregion
        #region cloned code
	
        /// <summary>
        /// Event handler for when the text is validated.  Takes the entered path
        /// and gets new backup version information.
        /// </summary>
        private void textEdit1_Validated(object sender, System.EventArgs e)
        {
            // Leaving the text box sends the typed text through the ZipFilePath setter, so a typed
            // path is checked the same way as a browsed one.
            this.ZipFilePath = this.textEdit1.Text;
        }

        /// <summary>
        /// The controller shows its own file chooser and stores the result. Reading it back through
        /// the setter updates the text box and runs the backup version check.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.controller.ChooseZipFile();
            this.ZipFilePath = this.controller.ZipFilePath;
        }
        #endregion

	}
}
