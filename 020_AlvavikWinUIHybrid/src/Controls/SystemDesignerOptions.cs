/*
 * Hosts maintenance actions for one data directory and a few system-wide settings. LoadUserControl
 * must run with a DataDirectoryInfo before the sub-style links are used. It stores that object,
 * caches the overwrite-models right and sets the labels, and then EnableDisable decides which
 * sub-style links are live. The constructor copies the language settings from the
 * SystemOptions.Instance singleton into the check box and radio group, and their handlers write
 * changes straight back. Every other link runs a standalone task: opening a form, exporting report
 * rows to a zip, pruning image rows, reconnecting media, adding a setting row or converting
 * encryption.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using AMS.Profile;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.UpgradeTools;

namespace Alvavik.WinUIHybrid.Controls
{

    /// <summary>
    /// Per-directory state lives in dataDirectoryInfo and CanOverwriteModels, which LoadUserControl
    /// sets and the sub-style handlers read.
    /// </summary>
    public class SystemDesignerOptions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// EnableDisable and the sub-style handlers read this without a null check, so
        /// LoadUserControl must set it before they run.
        /// </summary>
        DataDirectoryInfo dataDirectoryInfo;
        System.ComponentModel.IContainer components;

        System.Collections.ArrayList directoryNames;
				/// <summary>
				/// Holds false until LoadUserControl runs the security check, and is reused for
				/// every later enable decision and dialog.
				/// </summary>
				bool CanOverwriteModels;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit Dispose call passes true, and only then are the designer components
            // released.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.CurrentDirectory = new System.Windows.Forms.Label();
			this.CurrentSubStyle = new System.Windows.Forms.Label();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.linkLabel8 = new System.Windows.Forms.LinkLabel();
			this.linkLabel9 = new System.Windows.Forms.LinkLabel();
			this.linkLabel10 = new System.Windows.Forms.LinkLabel();
			this.linkLabel11 = new System.Windows.Forms.LinkLabel();
			this.linkLabel12 = new System.Windows.Forms.LinkLabel();
			this.linkLabel13 = new System.Windows.Forms.LinkLabel();
			this.linkLabel14 = new System.Windows.Forms.LinkLabel();
			this.linkLabel15 = new System.Windows.Forms.LinkLabel();
			this.linkEncryption = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(225, 69);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(293, 13);
			this.linkLabel1.TabIndex = 16;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Make this directory configuration to a new custom sub-style";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Location = new System.Drawing.Point(225, 129);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(224, 13);
			this.linkLabel3.TabIndex = 19;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Create a new model for this custom sub-style";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// CurrentDirectory
			// 
			this.CurrentDirectory.AutoSize = true;
			this.CurrentDirectory.Location = new System.Drawing.Point(33, 14);
			this.CurrentDirectory.Name = "CurrentDirectory";
			this.CurrentDirectory.Size = new System.Drawing.Size(98, 13);
			this.CurrentDirectory.TabIndex = 21;
			this.CurrentDirectory.Text = "Currrent directory:";
			// 
			// CurrentSubStyle
			// 
			this.CurrentSubStyle.AutoSize = true;
			this.CurrentSubStyle.Location = new System.Drawing.Point(33, 42);
			this.CurrentSubStyle.Name = "CurrentSubStyle";
			this.CurrentSubStyle.Size = new System.Drawing.Size(136, 13);
			this.CurrentSubStyle.TabIndex = 22;
			this.CurrentSubStyle.Text = "Currrent custom sub-style:";
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(225, 99);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(331, 13);
			this.linkLabel2.TabIndex = 23;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Reset this directory configuration to an Undefined custom sub-style";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked_1);
			// 
			// checkEdit1
			// 
			this.checkEdit1.Location = new System.Drawing.Point(36, 190);
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Properties.Caption = "Language Training Mode";
			this.checkEdit1.Size = new System.Drawing.Size(145, 19);
			this.checkEdit1.TabIndex = 24;
			this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
			// 
			// radioGroup1
			// 
			this.radioGroup1.Location = new System.Drawing.Point(164, 218);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "English"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Dutch"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "French"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "German"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Italian"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Portuguese"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Spanish")});
			this.radioGroup1.Size = new System.Drawing.Size(189, 96);
			this.radioGroup1.TabIndex = 25;
			this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(38, 218);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(91, 13);
			this.labelControl1.TabIndex = 26;
			this.labelControl1.Text = "Selected Language";
			// 
			// linkLabel4
			// 
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Location = new System.Drawing.Point(359, 255);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(130, 13);
			this.linkLabel4.TabIndex = 27;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Open Translation Window";
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
			// 
			// linkLabel5
			// 
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Location = new System.Drawing.Point(225, 157);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(135, 13);
			this.linkLabel5.TabIndex = 28;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Run System Administration";
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
			// 
			// linkLabel6
			// 
			this.linkLabel6.AutoSize = true;
			this.linkLabel6.Location = new System.Drawing.Point(226, 182);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(105, 13);
			this.linkLabel6.TabIndex = 29;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Purge WEB Tag Sets";
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
			// 
			// linkLabel7
			// 
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.Location = new System.Drawing.Point(560, 194);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(133, 13);
			this.linkLabel7.TabIndex = 30;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Run Lexicon Upgrade Test";
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
			// 
			// linkLabel8
			// 
			this.linkLabel8.AutoSize = true;
			this.linkLabel8.Location = new System.Drawing.Point(560, 218);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(137, 13);
			this.linkLabel8.TabIndex = 31;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Export DOI ProficioReports";
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
			// 
			// linkLabel9
			// 
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Location = new System.Drawing.Point(560, 242);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(162, 13);
			this.linkLabel9.TabIndex = 32;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "Export Standard ProficioReports";
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
			// 
			// linkLabel10
			// 
			this.linkLabel10.AutoSize = true;
			this.linkLabel10.Location = new System.Drawing.Point(560, 269);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(87, 13);
			this.linkLabel10.TabIndex = 33;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Run PDF Reduce";
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
			// 
			// linkLabel11
			// 
			this.linkLabel11.AutoSize = true;
			this.linkLabel11.Location = new System.Drawing.Point(560, 169);
			this.linkLabel11.Name = "linkLabel11";
			this.linkLabel11.Size = new System.Drawing.Size(176, 13);
			this.linkLabel11.TabIndex = 34;
			this.linkLabel11.TabStop = true;
			this.linkLabel11.Text = "Remove Unused Image References";
			this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel11_LinkClicked);
			// 
			// linkLabel12
			// 
			this.linkLabel12.AutoSize = true;
			this.linkLabel12.Location = new System.Drawing.Point(560, 291);
			this.linkLabel12.Name = "linkLabel12";
			this.linkLabel12.Size = new System.Drawing.Size(81, 13);
			this.linkLabel12.TabIndex = 37;
			this.linkLabel12.TabStop = true;
			this.linkLabel12.Text = "Load XML Table";
			this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel12_LinkClicked);
			// 
			// linkLabel13
			// 
			this.linkLabel13.AutoSize = true;
			this.linkLabel13.Location = new System.Drawing.Point(560, 311);
			this.linkLabel13.Name = "linkLabel13";
			this.linkLabel13.Size = new System.Drawing.Size(124, 13);
			this.linkLabel13.TabIndex = 42;
			this.linkLabel13.TabStop = true;
			this.linkLabel13.Text = "Reconnect Moved Media";
			this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel13_LinkClicked);
			// 
			// linkLabel14
			// 
			this.linkLabel14.AutoSize = true;
			this.linkLabel14.Location = new System.Drawing.Point(560, 333);
			this.linkLabel14.Name = "linkLabel14";
			this.linkLabel14.Size = new System.Drawing.Size(220, 13);
			this.linkLabel14.TabIndex = 43;
			this.linkLabel14.TabStop = true;
			this.linkLabel14.Text = "Update Media Properties with File Reference";
			this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel14_LinkClicked);
			// 
			// linkLabel15
			// 
			this.linkLabel15.AutoSize = true;
			this.linkLabel15.Location = new System.Drawing.Point(560, 145);
			this.linkLabel15.Name = "linkLabel15";
			this.linkLabel15.Size = new System.Drawing.Size(138, 13);
			this.linkLabel15.TabIndex = 44;
			this.linkLabel15.TabStop = true;
			this.linkLabel15.Text = "Show EULA upon next login";
			this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
			// 
			// linkEncryption
			// 
			this.linkEncryption.AutoSize = true;
			this.linkEncryption.Location = new System.Drawing.Point(560, 122);
			this.linkEncryption.Name = "linkEncryption";
			this.linkEncryption.Size = new System.Drawing.Size(100, 13);
			this.linkEncryption.TabIndex = 45;
			this.linkEncryption.TabStop = true;
			this.linkEncryption.Text = "Convert Encryption";
			this.linkEncryption.Click += new System.EventHandler(this.linkEncryption_Click);
			// 
			// SystemDesignerOptions
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.linkEncryption);
			this.Controls.Add(this.linkLabel15);
			this.Controls.Add(this.linkLabel14);
			this.Controls.Add(this.linkLabel13);
			this.Controls.Add(this.linkLabel12);
			this.Controls.Add(this.linkLabel11);
			this.Controls.Add(this.linkLabel10);
			this.Controls.Add(this.linkLabel9);
			this.Controls.Add(this.linkLabel8);
			this.Controls.Add(this.linkLabel7);
			this.Controls.Add(this.linkLabel6);
			this.Controls.Add(this.linkLabel5);
			this.Controls.Add(this.linkLabel4);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.radioGroup1);
			this.Controls.Add(this.checkEdit1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.CurrentSubStyle);
			this.Controls.Add(this.CurrentDirectory);
			this.Controls.Add(this.linkLabel3);
			this.Controls.Add(this.linkLabel1);
			this.Name = "SystemDesignerOptions";
			this.Size = new System.Drawing.Size(822, 380);
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// Each numbered link label is wired in InitializeComponent to the handler with the same
        /// number, except linkLabel2, which goes to linkLabel2_LinkClicked_1, and linkEncryption,
        /// which uses Click.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label CurrentDirectory;
        private System.Windows.Forms.Label CurrentSubStyle;
        private System.Windows.Forms.LinkLabel linkLabel2;
				private DevExpress.XtraEditors.CheckEdit checkEdit1;
				private DevExpress.XtraEditors.RadioGroup radioGroup1;
				private DevExpress.XtraEditors.LabelControl labelControl1;
				private System.Windows.Forms.LinkLabel linkLabel4;
				private System.Windows.Forms.LinkLabel linkLabel5;
				private System.Windows.Forms.LinkLabel linkLabel6;
		private System.Windows.Forms.LinkLabel linkLabel7;
		private System.Windows.Forms.LinkLabel linkLabel8;
		private System.Windows.Forms.LinkLabel linkLabel9;
		private System.Windows.Forms.LinkLabel linkLabel10;
		private System.Windows.Forms.LinkLabel linkLabel11;
		private System.Windows.Forms.LinkLabel linkLabel12;
		private System.Windows.Forms.LinkLabel linkLabel13;
		private System.Windows.Forms.LinkLabel linkLabel14;
		private System.Windows.Forms.LinkLabel linkLabel15;
		private System.Windows.Forms.LinkLabel linkEncryption;
		
	  public SystemDesignerOptions()
		{
			InitializeComponent();

			// Skipped at design time so the designer surface never touches the runtime
			// SystemOptions singleton.
			if (!Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign())
			{
				checkEdit1.Checked = Alvavik.BusinessHybrid.SystemOptions.Instance.LanguageTrainingMode;

				// The stored language is matched against the item captions without regard to case.
				// Setting SelectedIndex raises SelectedIndexChanged, so a stored "english" selects
				// index 0, is written back as "English" and disables linkLabel4.
				for (int i = 0; i < radioGroup1.Properties.Items.Count; i++)
				{
					if (radioGroup1.Properties.Items[i].ToString().ToLower() == Alvavik.BusinessHybrid.SystemOptions.Instance.SelectedLanguage.ToLower())
					{
						radioGroup1.SelectedIndex = i;
						break;
					}
				}
			}
		}

        /// <summary>
        /// A null argument disables the three sub-style links and returns, leaving any previously
        /// loaded directory and label text in place.
        /// </summary>
        public void LoadUserControl(DataDirectoryInfo DataDirectoryInfo)
        {
					if (DataDirectoryInfo == null)
					{
						linkLabel1.Enabled = false;
						linkLabel2.Enabled = false;
						linkLabel3.Enabled = false;
						return;
					}

					// The right is checked once per load under the "global" scope, not on each
					// click.
					CanOverwriteModels = RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.OVERWRITE_MODELS, null);

					this.dataDirectoryInfo = DataDirectoryInfo;					
					// CurrentSubStyle must be filled before EnableDisable, because EnableDisable
					// inspects that label's text.
					this.CurrentDirectory.Text = Language.TranslateMessage("Current directory") + ": " + dataDirectoryInfo.Caption;
					this.CurrentSubStyle.Text = Language.TranslateMessage("Current custom sub-style") + ": " + this.dataDirectoryInfo.CustomCollectionSubStyle;

					EnableDisable();
        }

				/// <summary>
				/// Enables the three sub-style links only for the listed categories. It then turns
				/// off model creation unless the user holds the overwrite right or the sub-style
				/// label contains "_client" in any case.
				/// </summary>
				private void EnableDisable()
				{

					// The category comparison is exact and case-sensitive.
					if (dataDirectoryInfo.Category == "Collections" ||
						dataDirectoryInfo.Category == "Archives" ||
						dataDirectoryInfo.Category == "Archeology")
					{
						linkLabel1.Enabled = true;
						linkLabel2.Enabled = true;
						linkLabel3.Enabled = true;
					}
					else
					{
                    linkLabel1.Enabled = false;
                    linkLabel2.Enabled = false;
                    linkLabel3.Enabled = false;
					}

					// This checks the whole label, translated prefix included. For example,
					// "Current custom sub-style: Museum_Client" lowercases to contain "_client",
					// so linkLabel3 stays enabled even without the right.
					if (!CanOverwriteModels && CurrentSubStyle.Text.ToLower().IndexOf("_client") == -1)
					{
						linkLabel3.Enabled = false; // Only the client model can be overwritten and only with the client's permissions
					}
				}

        /// <summary>
        /// Opens the sub-style dialog modally, telling it whether the user lacks the overwrite
        /// right. If a sub-style was created, it writes the new name to the directory's metadata
        /// row, then to the in-memory info and the label.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
						FormAddCustomSubStyle f = new FormAddCustomSubStyle(dataDirectoryInfo, !CanOverwriteModels);
            f.ShowDialog();

            if (!f.SubStyleCreated)
            {
                QuickForms.NormalMessage("No change was made.");
                return;
            }

            // The metadata is reloaded by directory name on each click rather than taken from
            // dataDirectoryInfo.
            DatabaseMetadata DatabaseMetadata = new DatabaseMetadata();
            DatabaseMetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;

            DatabaseMetadata.LoadByName(dataDirectoryInfo.Name);

            // Only the first matching row is updated. With no row, the in-memory info and the
            // label stay unchanged.
            if (DatabaseMetadata.DefaultView.Count > 0)
            {
                DatabaseMetadata.DefaultView[0]["CustomCollectionSubStyle"] = f.NewSubStyle;
                DatabaseMetadata.Save();

                dataDirectoryInfo.CustomCollectionSubStyle = f.NewSubStyle;

                CurrentSubStyle.Text = Language.TranslateMessage("Current custom substyle") + ": " + this.dataDirectoryInfo.CustomCollectionSubStyle;

                QuickForms.NormalMessage("Custom sub-style updated to [" + f.NewSubStyle + "]");
            }
            else
            {
                QuickForms.NormalMessage("Unable to update the custom sub-style for this directory");
            }

						// This runs on both branches, so linkLabel3 follows a renamed sub-style
						// (with or without "_client").
						EnableDisable();
        }

        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// The notice appears before the work starts, and creation runs synchronously on the UI
        /// thread.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            QuickForms.NormalMessage("It will take a few minutes to create the custom model.");

            ModuleInfoBase module;
            try
            {
                foreach (EntityTableNames t in dataDirectoryInfo.PossibleMasterTables)
                {
                }
            }
            catch
            {
            }
            // A single module descriptor for the directory's master module table, of type
            // BaseGridModule, is the only module handed to the backup controller.
            module = new ModuleInfoBase(dataDirectoryInfo.Name,
            typeof(Alvavik.WinUIHybrid.Modules.BaseGridModule),
            null, 0,
            dataDirectoryInfo.GetModuleName(dataDirectoryInfo.MasterModuleTableName.ToString()));
            module.DataDirectory = dataDirectoryInfo;

            Alvavik.WinUIHybrid.Controllers.BackupDataController bdc = new Alvavik.WinUIHybrid.Controllers.BackupDataController();
            Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoBase[] modules = { module };
            bdc.CheckedModules = modules;
            bdc.ModelVersion = new Version(SystemOptions.AlvavikVersion.ToString(2));
            
            // The controller's boolean result alone chooses the success or failure message.
            bool b = bdc.ActuallyCreateModelDirectories();
            if (b)
                QuickForms.NormalMessage("The custom model is created!");
            else
                QuickForms.NormalMessage("Create custom model failed.");
            
        }

        /// <summary>
        /// Follows the same load, update and save path as linkLabel1_LinkClicked, but with the
        /// fixed value "Undefined" and no dialog.
        /// </summary>
        private void linkLabel2_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DatabaseMetadata DatabaseMetadata = new DatabaseMetadata();
            DatabaseMetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;

            DatabaseMetadata.LoadByName(dataDirectoryInfo.Name);

            if (DatabaseMetadata.DefaultView.Count > 0)
            {
                DatabaseMetadata.DefaultView[0]["CustomCollectionSubStyle"] = "Undefined";
                DatabaseMetadata.Save();

                dataDirectoryInfo.CustomCollectionSubStyle = "Undefined";

                // "Undefined" contains no "_client", so for a user without the overwrite right the
                // following EnableDisable turns linkLabel3 off.
                CurrentSubStyle.Text = "Current custom substyle: " + dataDirectoryInfo.CustomCollectionSubStyle;


                QuickForms.NormalMessage("Custom sub-style reset to Undefined");
            }
            else
            {
                QuickForms.NormalMessage("Unable to update the custom sub-style for this directory");

            }

						EnableDisable();
        }

				/// <summary>
				/// The value goes straight into the shared options object, and nothing is persisted
				/// here.
				/// </summary>
				private void checkEdit1_CheckedChanged(object sender, EventArgs e)
				{
					Alvavik.BusinessHybrid.SystemOptions.Instance.LanguageTrainingMode = checkEdit1.Checked;
				}

				/// <summary>
				/// The translation window link is enabled only when the chosen caption is something
				/// other than exactly "English".
				/// </summary>
				private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
				{
					Alvavik.BusinessHybrid.SystemOptions.Instance.SelectedLanguage = radioGroup1.Properties.Items[radioGroup1.SelectedIndex].ToString(); ;
					if (Alvavik.BusinessHybrid.SystemOptions.Instance.SelectedLanguage == "English")
					{
						linkLabel4.Enabled = false;

					}
					else
					{
						linkLabel4.Enabled = true;
					}
				}

				private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
				{
					// Opened modeless, so several translation windows can be open at once.
					FormLanguageTraining frm = new FormLanguageTraining();
					frm.Show();
				}

				private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
				{
					// Opened modeless with the flag true.
					FormSystemAdministration frm = new FormSystemAdministration(true);
					frm.Show();
				}
				// Purge the Web Tags
				private void linkLabel6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
				{
					// The purge runs straight away, with no confirmation.
					Alvavik.BusinessHybrid.Tags.PurgeWebTagSets pw = new Alvavik.BusinessHybrid.Tags.PurgeWebTagSets();
					pw.ActuallyPurgeWebTagSets();
				}

			private void linkLabel7_LinkClicked ( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
			{
			Alvavik.BusinessHybrid.Lexicon.UpgradeInstalledLexicons ul = new Alvavik.BusinessHybrid.Lexicon.UpgradeInstalledLexicons ( );
				ul.Upgrade ( );
			}

			/// <summary>
			/// The dialog result is not checked. A cancel leaves SelectedPath empty or unchanged,
			/// and an empty path fails Directory.Exists, so the method returns.
			/// </summary>
			private void linkLabel8_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				System.Windows.Forms.FolderBrowserDialog folderDialog = new FolderBrowserDialog();
				folderDialog.ShowDialog();

				if (!System.IO.Directory.Exists(folderDialog.SelectedPath))
				    return;

			    // Both export links write the same file name, so exporting both sets into one
			    // folder asks to overwrite the first.
			    string filename = System.IO.Path.Combine(folderDialog.SelectedPath, "ProficioReports.zip");

				if ( System.IO.File.Exists ( filename ) )
				{
				if ( QuickForms.Sure ( filename + " already exists.  Overwrite" ) != DialogResult.Yes )
				return;
				}

				ProficioReportsData pd = new ProficioReportsData();
				pd.ConnectionString = ConnectionStringTools.DbfConnectionString;
				
				// Selects the report rows whose ReportType equals "Locked".
				pd.Where.ReportType.Value = "Locked";
				pd.Where.ReportType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

				pd.Query.Load();
	
				System.IO.FileInfo f = new System.IO.FileInfo(filename);
				Alvavik.WinUIHybrid.Transfer.TransferTools.ExportDataTable(pd.DefaultView.Table, f);
	
			// The count reported is the number of rows loaded, taken after the export.
			QuickForms.NormalMessage(pd.DefaultView.Count + " Proficio reports exported to " + filename);
			}

			private void linkLabel9_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
			System.Windows.Forms.FolderBrowserDialog folderDialog = new FolderBrowserDialog();
	
				folderDialog.ShowDialog ( );

				if ( !System.IO.Directory.Exists ( folderDialog.SelectedPath ) )
				    return;

			    string filename = System.IO.Path.Combine ( folderDialog.SelectedPath, "ProficioReports.zip" );

				if ( System.IO.File.Exists ( filename ) )
				{
				if ( QuickForms.Sure ( filename + " already exists.  Overwrite" ) != DialogResult.Yes )
				return;
				}

			ProficioReportsData pd = new ProficioReportsData ( );
			pd.ConnectionString = ConnectionStringTools.DbfConnectionString;

				// The trailing % makes LIKE match every description that starts with "Standard
				// Report".
				pd.Where.Description.Value = "Standard Report%";
				pd.Where.Description.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;

				pd.Query.Load ( );
	
			System.IO.FileInfo f = new System.IO.FileInfo(filename);
			Alvavik.WinUIHybrid.Transfer.TransferTools.ExportDataTable ( pd.DefaultView.Table, f );

				QuickForms.NormalMessage ( pd.DefaultView.Count + " Proficio reports exported to " + filename );
			}

			private void linkLabel10_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
			System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

			if ( openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
				// The chosen file's bytes pass through AddWatermarkToPDF, and the result is
				// written to a fixed path, replacing any file already there.
				System.IO.File.WriteAllBytes("c:\\temp\\test.pdf", PDFFunctions.AddWatermarkToPDF(System.IO.File.ReadAllBytes(openFileDialog1.FileName)));
	  			}

			}

			private void linkLabel11_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				// Makes two passes over all image rows: the first counts files that exist and
				// files that are missing, and the second deletes the missing ones once the user
				// confirms.
				ImagingData id = new ImagingData();
				id.ConnectionString = ConnectionStringTools.DbfConnectionString;

				id.LoadAll();

				int found = 0;
				int notFound = 0;

				string s;

				foreach (System.Data.DataRow dr in id.DefaultView.Table.Rows)
				{
					// Subfield 0 of image_desc holds the path, with a placeholder for the image
					// root. For example, "[InternalFullPath]\a.jpg" with root "D:\Images" becomes
					// "D:\Images\a.jpg".
					s = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(),0);
					s = s.Replace("[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);
					if (!System.IO.File.Exists(s))
					{
						notFound++;
						continue;
					}
					found++;
				}

				string dataReferenceSource;

				// Answering anything but Yes leaves the table untouched and saves nothing.
				if (QuickForms.Sure(found.ToString() + " image references in the image table found, " + notFound.ToString() + Environment.NewLine +
					" image references in the image table not found." + Environment.NewLine +
					"Do you want to continue to remove 'not found' image references?") == DialogResult.Yes)
				{
					foreach (System.Data.DataRow dr in id.DefaultView.Table.Rows)
					{
						dataReferenceSource = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 0);
						dataReferenceSource = dataReferenceSource.Replace("[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);
						// Existence is checked again here, so a file that appears or vanishes
						// between the passes changes the outcome.
						if (!System.IO.File.Exists(dataReferenceSource))
						{
							// Delete only marks existing rows as deleted, so enumerating Rows can
							// go on, and id.Save below sends the deletions.
							dr.Delete();
						}
					}
					id.Save();
					QuickForms.NormalMessage("Finished removing 'not found' image references.");
				}

			}

			private void linkLabel12_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				FormLoadXMLTable f = new FormLoadXMLTable();

				f.Show();
			}

			private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
				// An empty result means no problems. Otherwise the text lists the media files that
				// were not found.
				string problems = MediaData.ReconnectMovedMedia();
				if (problems == string.Empty)
					QuickForms.NormalMessage("Reconnect media process completed with no errors");
				else
					QuickForms.NormalMessage("While reconnecting media, the following media file were not found:" + Environment.NewLine + problems);

			}

			private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
				// The status text comes entirely from MediaData.
				string msg = MediaData.UpdateMediaPropertiesFileReference();
				QuickForms.NormalMessage(msg);
			}

			/// <summary>
			/// Adds a System/AskForEULAAgreement row with Data "True" only when no row with that
			/// Setting exists. An existing row is left as it is, even if its Data is not "True".
			/// </summary>
			private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
				SystemOptionsData sod = new SystemOptionsData();
				sod.ConnectionString = ConnectionStringTools.DbfConnectionString;

				sod.Where.Setting.Value = "AskForEULAAgreement";
				sod.Where.Setting.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

				sod.Query.Load();

				if (sod.DefaultView.Count == 0)
				{
					System.Data.DataRow dr = sod.DefaultView.Table.NewRow();
					dr["Category"] = "System";
					dr["Setting"] = "AskForEULAAgreement";
					dr["DataType"] = 2;
					dr["Data"] = "True";

					sod.DefaultView.Table.Rows.Add(dr);
					sod.Save();
					QuickForms.NormalMessage("Proficio is now setup to ask for an EULA agreement");
				}
				else
				{
					QuickForms.NormalMessage("Proficio is already setup to ask for an EULA agreement");
				}

			}

			private void linkEncryption_Click(object sender, EventArgs e)
			{
				ConvertEncryption encrypt = new ConvertEncryption();
				encrypt.showMessages = true;
				// Only a failed conversion writes the converter's message to the update log,
				// replacing the file's contents. A success writes nothing here.
				if (!encrypt.StartConversion())
				{
					System.IO.File.WriteAllText(FormMultiUpdater.EncryptionUpdateLogFilePath, encrypt.message);
				}

			}
    }
}
