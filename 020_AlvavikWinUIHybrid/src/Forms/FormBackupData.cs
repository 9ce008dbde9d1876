/*
 * Lets the user pick a backup option, directories, image and share inclusion and the zip file
 * name, and keeps a BackupDataController in step with each choice before it launches the backup.
 * Choosing a radio option runs OnBackupOptionChanged, which sets the directory tree and the
 * checkboxes through properties that write both the control and the controller. Checked
 * directories pass through GetCheckedAndSharedModules, which can append directories that checked
 * ones share tables with, and the combined list is stored in the controller. Starting the backup
 * validates the inputs, may collect SQL scripts and cross-reference files for cross-platform
 * patches, and closes the form only when the controller reports success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms {
	public class FormBackupData : SimpleHeaderForm {
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.PanelControl I;
		private System.Windows.Forms.LinkLabel linkLabelStart;
		private System.Windows.Forms.LinkLabel linkLabelClose;
		private System.Windows.Forms.Label label1;
		private NodeCheckingTreeDirectories nodeCheckingTreeDirectories1;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.CheckEdit checkEditIncludeShares;
		private DevExpress.XtraEditors.CheckEdit checkEditIncludeImages;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit textEditAutoZipFilename;
		private DevExpress.XtraEditors.CheckEdit checkEditUseDefaultFilename;
		private DevExpress.XtraEditors.TextEdit textEditUserZipFilePath;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		
		/// <summary>
		/// Radio index last assigned through InitialBackupOption; it indexes the items built at run
		/// time, not the designer's list.
		/// </summary>
		private int initialBackupOption = 0;

		/// <summary>
		/// Cache of the directories checked in the tree, without any shared additions; the combined
		/// list lives in the controller.
		/// </summary>
		private ModuleInfoBase[] checkedModules = null;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private DevExpress.XtraEditors.PanelControl panelControlPatchOptions;
		private DevExpress.XtraEditors.ListBoxControl listBoxControlVersions;
		private DevExpress.XtraEditors.CheckEdit checkEditPatch;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private System.Windows.Forms.LinkLabel linkLabel3;
		/// <summary>
		/// Directories added only because checked ones share tables with them; reset to null on
		/// each recomputation and left null when there are none.
		/// </summary>
		protected ModuleInfoBase[] sharedModules = null;



		/// <summary>
		/// Holds all backup settings; most members read or write it, so it must be set before any
		/// of them run.
		/// </summary>
		private BackupDataController controller = null;

		

		/// <summary>
		/// Guards InitializeInHouseVersions so the version list is filled from the database only
		/// once per form.
		/// </summary>
		private bool inHouseVersionsInitialized = false;

		/// <summary>
		/// The setter writes the checkbox first and the controller second, so the checkbox's
		/// CheckedChanged handler sees the new value as well.
		/// </summary>
		public bool IncludeShares {
			get { return this.controller.IncludeShares; }
			set { this.checkEditIncludeShares.Checked = value; this.controller.IncludeShares = value; }
		}

		public bool IncludeImages {
			get { return controller.IncludeImages; }
			set { this.checkEditIncludeImages.Checked = value; controller.IncludeImages = value; }
		}

		public string BackupDestinationFolder {
			get { return this.controller.BackupDestinationFolder; }
			set { this.textEdit1.EditValue = value; controller.BackupDestinationFolder = value; }
		}

		/// <summary>
		/// Index into the radio items that InitializeRadioOptions builds, so the same number can
		/// mean different options depending on which items were added.
		/// </summary>
		public int InitialBackupOption {
			get { return this.initialBackupOption; }
			set { this.initialBackupOption = value; radioGroup1.SelectedIndex = value; }
		}

		/// <summary>
		/// The getter fills the cache from the controller on first use; the setter recomputes
		/// shared directories and stores the combined list in the controller.
		/// </summary>
		protected ModuleInfoBase[] CheckedModules {
			get {
				if (this.checkedModules == null) {
					this.checkedModules = controller.CheckedModules;
				}
				return this.checkedModules;
			}
			set {
				this.checkedModules = value;
				this.CheckedAndSharedModules = GetCheckedAndSharedModules();
			}
		}

		/// <summary>
		/// Reads and writes the controller's module list, which after each CheckedModules
		/// assignment holds checked plus shared directories.
		/// </summary>
		public ModuleInfoBase[] CheckedAndSharedModules {
			get {
				return controller.CheckedModules;
			}
			set {
				this.controller.CheckedModules = value;
			}
		}

		/// <summary>
		/// With shares off, returns the checked list unchanged. Otherwise it looks up each
		/// table-share database name of every checked directory and adds the matching directory
		/// once if it is not checked already. Example: checked [A, B], A shares with B and C, B
		/// shares with C; result [A, B, C] and sharedModules is [C].
		/// </summary>
		private ModuleInfoBase[] GetCheckedAndSharedModules() {

			this.sharedModules = null;

			if (!this.IncludeShares) {
				return CheckedModules;
			}
			ArrayList sharedModulesList = new ArrayList();
			foreach (ModuleInfoBase moduleInfo in this.CheckedModules) {
				if (moduleInfo.DataDirectory!=null) {
					foreach (string databaseName in moduleInfo.DataDirectory.TableShares.Values) {
						// Names with no matching directory give null and are skipped.
						ModuleInfoBase sharedModuleInfo = ModuleInfoCollection.Instance[databaseName];
						if (sharedModuleInfo!=null && 
							!ModuleArrayContains(CheckedModules, sharedModuleInfo) &&
							!sharedModulesList.Contains(sharedModuleInfo)) {
							sharedModulesList.Add(sharedModuleInfo);
						}
					}
				}
			}

			// No additions: sharedModules stays null, which AddSharedDatabases reads as nothing to
			// confirm.
			if (sharedModulesList.Count==0) {
				return CheckedModules;
			}

			sharedModules = new ModuleInfoBase[sharedModulesList.Count];

			for (int i=0; i < sharedModulesList.Count; i++) {
				sharedModules[i] = (ModuleInfoBase) sharedModulesList[i];
			}

			ModuleInfoBase[] checkedAndSharedArray = 
				new ModuleInfoBase[CheckedModules.Length + sharedModules.Length];

			int j;

			for (j=0; j < this.CheckedModules.Length; j++) {
				checkedAndSharedArray[j] = CheckedModules[j];
			}
			// j carries on from the checked count, so shared entries fill the tail in order.
			for (; j < this.CheckedModules.Length + sharedModules.Length; j++) {
				checkedAndSharedArray[j] = sharedModules[j - CheckedModules.Length];
			}

			return checkedAndSharedArray;
		}

		/// <summary>
		/// Returns true when nothing was added by shares; otherwise asks the user to confirm the
		/// extra directories, and any answer but Yes stops the backup.
		/// </summary>
		private bool AddSharedDatabases() {
			if (sharedModules==null || sharedModules.Length==0) {
				return true;
			}

			if (QuickForms.Sure(
				"Since you have chosen to include files shared with other directories, [" + 
				BackupDataController.GetDirectoriesCaption(this.sharedModules) +
				"] will get backed up as well.  Do you want to continue?")!=DialogResult.Yes) {
					return false;
			}
			return true;

		}

		/// <summary>
		/// Compares by reference, so only the same directory instance counts as a match.
		/// </summary>
		private bool ModuleArrayContains(ModuleInfoBase[] startingModules, ModuleInfoBase sharedModule) {
			for (int i=0; i < startingModules.Length; i++) {
				if (startingModules[i]==sharedModule) {
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Setting the option pushes it to the controller and at once reapplies the tree and
		/// checkbox state for that option.
		/// </summary>
		public BackupOptionItem BackupOptionItem {
			get { return controller.BackupOptionItem; }
			set {
				controller.BackupOptionItem = value;
				this.OnBackupOptionChanged();
			}

		}

		/// <summary>
		/// Each option fixes which directories are checked, whether the tree can be edited and the
		/// image and share flags, and enables or locks their checkboxes. Complete system checks all
		/// with images and shares; all data checks all without shares; national catalog checks only
		/// normalized directories; selected directories clears all.
		/// </summary>
		private void OnBackupOptionChanged() {
			switch (BackupOptionItem.Option) {
				case BackupOptions.CompleteSystem :
					this.nodeCheckingTreeDirectories1.SetCheckedAllNodes(CheckState.Checked);
					this.nodeCheckingTreeDirectories1.TreeList.Enabled = false;
					this.IncludeImages = true;
					this.IncludeShares = true;
					this.checkEditIncludeImages.Enabled = false;
					this.checkEditIncludeShares.Enabled = false;
					break;
				case BackupOptions.AllData :
					this.nodeCheckingTreeDirectories1.SetCheckedAllNodes(CheckState.Checked);
					this.nodeCheckingTreeDirectories1.TreeList.Enabled = false;
					this.IncludeImages = false;
					this.IncludeShares = false;
					this.checkEditIncludeImages.Enabled = true;
					this.checkEditIncludeShares.Enabled = false;
					break;
				case BackupOptions.NationalCatalog :
					this.nodeCheckingTreeDirectories1.SetCheckedAllNodes(CheckState.Unchecked);
					this.nodeCheckingTreeDirectories1.SetCheckedCertainNodes(CheckState.Checked, ECollectionStyle.NORMALIZED, false);
					this.nodeCheckingTreeDirectories1.TreeList.Enabled = true;
					this.IncludeImages = false;
					this.IncludeShares = false;
					this.checkEditIncludeImages.Enabled = false;
					this.checkEditIncludeShares.Enabled = false;
					break;
				case BackupOptions.SelectedDirectories :
					this.nodeCheckingTreeDirectories1.SetCheckedAllNodes(CheckState.Unchecked);
					this.nodeCheckingTreeDirectories1.TreeList.Enabled = true;
					this.IncludeImages = true;
					this.IncludeShares = false;
					this.checkEditIncludeImages.Enabled = false;
					this.checkEditIncludeShares.Enabled = false;
					break;
				default :
					this.nodeCheckingTreeDirectories1.SetCheckedAllNodes(CheckState.Unchecked);
					this.nodeCheckingTreeDirectories1.TreeList.Enabled = true;
					this.IncludeImages = false;
					this.IncludeShares = false;
					this.checkEditIncludeImages.Enabled = true;
					this.checkEditIncludeShares.Enabled = true;
					break;
			}

			// Re-applies the controller's flags through the properties so both checkboxes and
			// controller agree after the switch.
			IncludeImages = controller.IncludeImages;
			IncludeShares = controller.IncludeShares;

			// Recomputes shared directories for the new selection and stores the combined list in
			// the controller.
			this.CheckedModules = controller.CheckedModules;
		}

		/// <summary>
		/// Leaves controller null and skips MyInitialize, so the properties that read controller
		/// cannot be used on this instance.
		/// </summary>
		public FormBackupData() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        public FormBackupData(BackupDataController controller)
        {
            this.controller = controller;
            InitializeComponent();
            this.MyInitialize();
        }

        /// <summary>
        /// Copies the controller's settings into the controls, rebuilds the radio options and loads
        /// the directory tree. The tree is left disabled until an option enables it, and no option
        /// is selected, so Start requires a choice.
        /// </summary>
        private void MyInitialize()
        {

            this.IncludeImages = controller.IncludeImages;
            this.IncludeShares = controller.IncludeShares;
            this.BackupDestinationFolder = controller.BackupDestinationFolder;
            checkEditUseDefaultFilename.Checked = controller.UseDefaultFilename;

            this.UpdateZipFileNameControls();

            this.InitializeRadioOptions();

            this.nodeCheckingTreeDirectories1.IncludeTableModules = false;
            this.nodeCheckingTreeDirectories1.IncludeCustomDirectories = true;
            this.nodeCheckingTreeDirectories1.LoadDirectories();
            this.nodeCheckingTreeDirectories1.TreeList.ExpandAll();
            // After loading, each check change in the tree refreshes the selection and the default
            // file name.
            this.nodeCheckingTreeDirectories1.TreeList.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(TreeList_NodeChanged);

            this.nodeCheckingTreeDirectories1.TreeList.Enabled = false;
            textEditAutoZipFilename.EditValue = controller.DefaultBackupZipFilename;

            // Replaces the designer's placeholder text with the destinations shown in the patch
            // options panel.
            memoEdit1.Text = @"Patch update file will get copied to these folders:" + Environment.NewLine +
                              @"\\fileserver.example\Alvavik Software Inc\Proficio Updates\Patch Updates" + Environment.NewLine +
                              @"\\ftpserver.example\f\ftp_pub\Help-WhitePapers\Support\Updates_Patches\Patches" + Environment.NewLine +
                              @"*Only copies to FTP if using default zip file name.";
        }

        /// <summary>
        /// Reads the tree's current checks back into CheckedModules, which also recomputes shared
        /// directories, then shows the default name the controller derives from the new state.
        /// </summary>
        private void TreeList_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            this.CheckedModules = this.nodeCheckingTreeDirectories1.GetCheckedModules();
            textEditAutoZipFilename.EditValue = controller.DefaultBackupZipFilename;
        }

        /// <summary>
        /// Replaces the designer's items with BackupOptionItem values, since the option handler
        /// casts EditValue to that type. Complete system, all data and selected table modules are
        /// always added; national catalog and selected directories depend on the customization
        /// type; the four patch-style options need global backup/restore rights. With neither,
        /// three items exist and index 2 is selected table modules.
        /// </summary>
        private void InitializeRadioOptions()
        {
            radioGroup1.Properties.Items.Clear();

            BackupOptionItem bUtem = new BackupOptionItem(BackupOptions.CompleteSystem);
            radioGroup1.Properties.Items.Add(new 
                DevExpress.XtraEditors.Controls.RadioGroupItem(
                bUtem, bUtem.ToString()));

            bUtem = new BackupOptionItem(BackupOptions.AllData);
            radioGroup1.Properties.Items.Add(new 
                DevExpress.XtraEditors.Controls.RadioGroupItem(
                bUtem, bUtem.ToString()));

            if (Customization.Instance.CustomizationType==CustomizationType.RediNex) {
                bUtem = new BackupOptionItem(BackupOptions.NationalCatalog);
    			radioGroup1.Properties.Items.Add(new 
	    			DevExpress.XtraEditors.Controls.RadioGroupItem(
                    bUtem, bUtem.ToString()));
            }

            
            if (Customization.Instance.CustomizationType==CustomizationType.RediNex) {

                bUtem = new BackupOptionItem(BackupOptions.SelectedDirectories);
       			radioGroup1.Properties.Items.Add(new 
	       			DevExpress.XtraEditors.Controls.RadioGroupItem(
                    bUtem, bUtem.ToString()));
            }

            
            bUtem = new BackupOptionItem(BackupOptions.SelectedTableModules);
            radioGroup1.Properties.Items.Add(new 
                DevExpress.XtraEditors.Controls.RadioGroupItem(
                bUtem, bUtem.ToString()));


            if (RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.BackupRestore, null)) { 
                bUtem = new BackupOptionItem(BackupOptions.Patch);
                radioGroup1.Properties.Items.Add(new 
                    DevExpress.XtraEditors.Controls.RadioGroupItem(
                    bUtem, bUtem.ToString()));

                bUtem = new BackupOptionItem(BackupOptions.RecordUpdate);
                radioGroup1.Properties.Items.Add(new
                    DevExpress.XtraEditors.Controls.RadioGroupItem(
                    bUtem, bUtem.ToString()));

                bUtem = new BackupOptionItem(BackupOptions.CrossPlatformPatch);
                radioGroup1.Properties.Items.Add(new
                    DevExpress.XtraEditors.Controls.RadioGroupItem(
                    bUtem, bUtem.ToString()));

                bUtem = new BackupOptionItem(BackupOptions.CrossPlatformWebPatch);
                radioGroup1.Properties.Items.Add(new
                    DevExpress.XtraEditors.Controls.RadioGroupItem(
                    bUtem, bUtem.ToString()));
            }

            // Clears the selection so BackupOptionItem stays null until the user picks an option.
            radioGroup1.SelectedIndex = -1;
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackupData));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditPatch = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlPatchOptions = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.listBoxControlVersions = new DevExpress.XtraEditors.ListBoxControl();
            this.label5 = new System.Windows.Forms.Label();
            this.textEditAutoZipFilename = new DevExpress.XtraEditors.TextEdit();
            this.checkEditUseDefaultFilename = new DevExpress.XtraEditors.CheckEdit();
            this.textEditUserZipFilePath = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.checkEditIncludeShares = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIncludeImages = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.nodeCheckingTreeDirectories1 = new Alvavik.WinUIHybrid.Controls.NodeCheckingTreeDirectories();
            this.label1 = new System.Windows.Forms.Label();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.I = new DevExpress.XtraEditors.PanelControl();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabelStart = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPatchOptions)).BeginInit();
            this.panelControlPatchOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlVersions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAutoZipFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDefaultFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserZipFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeShares.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.I)).BeginInit();
            this.I.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(742, 98);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEditPatch);
            this.panelControl1.Controls.Add(this.panelControlPatchOptions);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.textEditAutoZipFilename);
            this.panelControl1.Controls.Add(this.checkEditUseDefaultFilename);
            this.panelControl1.Controls.Add(this.textEditUserZipFilePath);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.linkLabel2);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.checkEditIncludeShares);
            this.panelControl1.Controls.Add(this.checkEditIncludeImages);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.nodeCheckingTreeDirectories1);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 98);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(742, 329);
            this.panelControl1.TabIndex = 4;
            // 
            // checkEditPatch
            // 
            this.checkEditPatch.EditValue = true;
            this.checkEditPatch.Location = new System.Drawing.Point(431, 4);
            this.checkEditPatch.Name = "checkEditPatch";
            this.checkEditPatch.Properties.Caption = "Create Patch Update";
            this.checkEditPatch.Size = new System.Drawing.Size(179, 18);
            this.checkEditPatch.TabIndex = 24;
            this.checkEditPatch.Visible = false;
            this.checkEditPatch.CheckedChanged += new System.EventHandler(this.checkEditPatch_CheckedChanged);
            // 
            // panelControlPatchOptions
            // 
            this.panelControlPatchOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelControlPatchOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPatchOptions.Controls.Add(this.memoEdit1);
            this.panelControlPatchOptions.Controls.Add(this.listBoxControlVersions);
            this.panelControlPatchOptions.Location = new System.Drawing.Point(355, 23);
            this.panelControlPatchOptions.Name = "panelControlPatchOptions";
            this.panelControlPatchOptions.Size = new System.Drawing.Size(381, 166);
            this.panelControlPatchOptions.TabIndex = 23;
            this.panelControlPatchOptions.Visible = false;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit1.EditValue = "Patch update file will get copied to these folders:";
            this.memoEdit1.Location = new System.Drawing.Point(0, 100);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(378, 63);
            this.memoEdit1.TabIndex = 3;
            // 
            // listBoxControlVersions
            // 
            this.listBoxControlVersions.Location = new System.Drawing.Point(0, 0);
            this.listBoxControlVersions.Name = "listBoxControlVersions";
            this.listBoxControlVersions.Size = new System.Drawing.Size(264, 97);
            this.listBoxControlVersions.TabIndex = 0;
            this.listBoxControlVersions.SelectedIndexChanged += new System.EventHandler(this.listBoxControlVersions_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(355, 248);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Backup zip filename to use:";
            // 
            // textEditAutoZipFilename
            // 
            this.textEditAutoZipFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditAutoZipFilename.Location = new System.Drawing.Point(529, 219);
            this.textEditAutoZipFilename.Name = "textEditAutoZipFilename";
            this.textEditAutoZipFilename.Properties.ReadOnly = true;
            this.textEditAutoZipFilename.Size = new System.Drawing.Size(203, 20);
            this.textEditAutoZipFilename.TabIndex = 21;
            // 
            // checkEditUseDefaultFilename
            // 
            this.checkEditUseDefaultFilename.Location = new System.Drawing.Point(358, 195);
            this.checkEditUseDefaultFilename.Name = "checkEditUseDefaultFilename";
            this.checkEditUseDefaultFilename.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditUseDefaultFilename.Properties.Appearance.Options.UseFont = true;
            this.checkEditUseDefaultFilename.Properties.Caption = "Use default backup zip filename";
            this.checkEditUseDefaultFilename.Size = new System.Drawing.Size(252, 18);
            this.checkEditUseDefaultFilename.TabIndex = 20;
            this.checkEditUseDefaultFilename.CheckedChanged += new System.EventHandler(this.checkEditUseDefaultFilename_CheckedChanged);
            // 
            // textEditUserZipFilePath
            // 
            this.textEditUserZipFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditUserZipFilePath.Location = new System.Drawing.Point(529, 245);
            this.textEditUserZipFilePath.Name = "textEditUserZipFilePath";
            this.textEditUserZipFilePath.Size = new System.Drawing.Size(203, 20);
            this.textEditUserZipFilePath.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(355, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(171, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Default backup zip filename:";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(683, 154);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(42, 13);
            this.linkLabel2.TabIndex = 8;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Browse";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(358, 151);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(319, 20);
            this.textEdit1.TabIndex = 7;
            this.textEdit1.Validated += new System.EventHandler(this.textEdit1_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(355, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(267, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Select the location to save the backup file(s):";
            // 
            // checkEditIncludeShares
            // 
            this.checkEditIncludeShares.Location = new System.Drawing.Point(358, 58);
            this.checkEditIncludeShares.Name = "checkEditIncludeShares";
            this.checkEditIncludeShares.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditIncludeShares.Properties.Appearance.Options.UseFont = true;
            this.checkEditIncludeShares.Properties.Caption = "Include files shared with other directories";
            this.checkEditIncludeShares.Size = new System.Drawing.Size(262, 18);
            this.checkEditIncludeShares.TabIndex = 5;
            this.checkEditIncludeShares.CheckedChanged += new System.EventHandler(this.checkEditIncludeShares_CheckedChanged);
            // 
            // checkEditIncludeImages
            // 
            this.checkEditIncludeImages.Location = new System.Drawing.Point(358, 34);
            this.checkEditIncludeImages.Name = "checkEditIncludeImages";
            this.checkEditIncludeImages.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditIncludeImages.Properties.Appearance.Options.UseFont = true;
            this.checkEditIncludeImages.Properties.Caption = "Include Images and Media";
            this.checkEditIncludeImages.Size = new System.Drawing.Size(185, 18);
            this.checkEditIncludeImages.TabIndex = 4;
            this.checkEditIncludeImages.CheckedChanged += new System.EventHandler(this.checkEditIncludeImages_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(355, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Options:";
            // 
            // nodeCheckingTreeDirectories1
            // 
            this.nodeCheckingTreeDirectories1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nodeCheckingTreeDirectories1.IncludeCustomDirectories = false;
            this.nodeCheckingTreeDirectories1.IncludeSystemDirectories = false;
            this.nodeCheckingTreeDirectories1.IncludeTableModules = true;
            this.nodeCheckingTreeDirectories1.Location = new System.Drawing.Point(9, 137);
            this.nodeCheckingTreeDirectories1.Name = "nodeCheckingTreeDirectories1";
            this.nodeCheckingTreeDirectories1.OnlyTablesThatAreVisibleInMainTree = true;
            this.nodeCheckingTreeDirectories1.OnlyTablesThatSupportWordSearch = true;
            this.nodeCheckingTreeDirectories1.ShowCheckAllOptions = false;
            this.nodeCheckingTreeDirectories1.Size = new System.Drawing.Size(340, 182);
            this.nodeCheckingTreeDirectories1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select your backup option:";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(9, 34);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0)), "Complete System Backup"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), "All databases (data only)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2)), "National Catalog Submission (select directories below)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(4)), "Selected directories (select below)")});
            this.radioGroup1.Size = new System.Drawing.Size(340, 97);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // I
            // 
            this.I.Controls.Add(this.linkLabel3);
            this.I.Controls.Add(this.linkLabel1);
            this.I.Controls.Add(this.linkLabelStart);
            this.I.Controls.Add(this.linkLabelClose);
            this.I.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.I.Location = new System.Drawing.Point(0, 427);
            this.I.Name = "I";
            this.I.Size = new System.Drawing.Size(742, 28);
            this.I.TabIndex = 7;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.Location = new System.Drawing.Point(205, 8);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(203, 13);
            this.linkLabel3.TabIndex = 3;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Advanced Database Backup and Restore";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(12, 8);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(177, 13);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Start System Administration Module";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabelStart
            // 
            this.linkLabelStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelStart.AutoSize = true;
            this.linkLabelStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelStart.Location = new System.Drawing.Point(596, 8);
            this.linkLabelStart.Name = "linkLabelStart";
            this.linkLabelStart.Size = new System.Drawing.Size(68, 13);
            this.linkLabelStart.TabIndex = 1;
            this.linkLabelStart.TabStop = true;
            this.linkLabelStart.Text = "Start Backup";
            this.linkLabelStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStart_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(694, 8);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(39, 13);
            this.linkLabelClose.TabIndex = 0;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Cancel";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // FormBackupData
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(742, 455);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.I);
            this.HeaderCaption = "Backup Data";
            this.HeaderSubCaption = resources.GetString("$this.HeaderSubCaption");
            this.MinimumSize = new System.Drawing.Size(632, 463);
            this.Name = "FormBackupData";
            this.Text = "Backup Data";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.I, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPatchOptions)).EndInit();
            this.panelControlPatchOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlVersions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAutoZipFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDefaultFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserZipFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeShares.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.I)).EndInit();
            this.I.ResumeLayout(false);
            this.I.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Checks run in order and any failure shows a message and returns without launching: an
		/// option is chosen, a directory is checked unless the option is patch-style, a custom name
		/// ends in .zip, and the user confirms any shared directories.
		/// </summary>
		private void linkLabelStart_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {

			if (this.BackupOptionItem==null) {
				QuickForms.NormalMessage("You must select a backup option.");
				return;
			}

			// Re-reads the tree so validation uses the latest checks and a freshly computed shared
			// list.
			this.CheckedModules = this.nodeCheckingTreeDirectories1.GetCheckedModules();

			if (this.BackupOptionItem.Option != BackupOptions.Patch &&
                this.BackupOptionItem.Option != BackupOptions.RecordUpdate &&
                this.BackupOptionItem.Option != BackupOptions.CrossPlatformPatch &&
                this.BackupOptionItem.Option != BackupOptions.CrossPlatformWebPatch && 
                (CheckedModules==null || CheckedModules.Length==0)) {
				QuickForms.NormalMessage("You must select at least one directory.");
				return;
			}

			// The typed name is passed on even when the default name is in use; only the check
			// below depends on that flag.
			controller.UserBackupZipFileName = this.textEditUserZipFilePath.Text;

			if (!controller.UseDefaultFilename) {

				// The suffix test is case-insensitive: "Backup.ZIP" passes, while "backup" or an
				// empty box fails.
				if (RedString.Empty(this.textEditUserZipFilePath.Text) || 
					!this.textEditUserZipFilePath.Text.ToLower().EndsWith(".zip")) {
					QuickForms.NormalMessage("You must enter a valid filename (ending in '.zip') or check the 'Use default backup zip filename' checkbox.");
					return;
				}
			}

			if (this.IncludeShares) {
				if (!this.AddSharedDatabases()) {
					return;
				}
			}

			// Cross-platform patches always exclude images and ask for extra SQL scripts and
			// cross-reference data before launch.
			if (this.BackupOptionItem.Option == BackupOptions.CrossPlatformPatch) {
				controller.IncludeImages = false;
				ChooseCustomSqlScriptFiles();
				ChooseNormalizationXrefFile();
			}
			

			// The form stays open if the controller reports failure, so the user can change
			// settings and try again.
			if (controller.LaunchBackupProcess(this)) {
				this.Close();
			}
		}

		/// <summary>
		/// Shows the file dialog again after every OK and stops only at Cancel, collecting files
		/// across rounds. Each file name must yield a collection style, or the file is skipped with
		/// a message; repeats are dropped. Cancelling the first dialog stores an empty array and
		/// reports that no scripts will be included.
		/// </summary>
		public void ChooseCustomSqlScriptFiles() {

			string initialDir = Path.Combine(SystemOptions.Instance.ServerRootPath, "Upgrade\\SQL");

			ArrayList list = new ArrayList();
			bool tryAgain = true;

			do {

				OpenFileDialog dlg = new OpenFileDialog();
				dlg.RestoreDirectory = true;
				dlg.InitialDirectory = initialDir;
				dlg.Multiselect = true;
                dlg.Filter = "SQL script files (*.sql)|*.sql";
				dlg.Title = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Choose custom SQL script(s) to include");

				tryAgain = (DialogResult.OK == dlg.ShowDialog()) ;
				if (tryAgain) {

					foreach (string checkFileName in dlg.FileNames) {
						FileInfo checkFile = new FileInfo(checkFileName);
						// The next dialog opens in the folder of the last file picked.
						initialDir = checkFile.DirectoryName;
                        ECollectionStyle style;
                        string description;

                        try
                        {
                            DataManagementControllerBase.GetCollectionStyleInfoFromSqlFileName(checkFile.Name, out style, out description);
                        }
                        catch (Exception e)
                        {
                            QuickForms.NormalMessage("[" + e.Message + "]" + Environment.NewLine + 
                                                    "Please rename the file appropriately to indicate which kind of directory it should execute on and try again.");
                            // Skips just this file; the others from the same dialog are still
                            // processed.
                            continue;
                        }

						if (!list.Contains(checkFileName)) {
							list.Add(checkFileName);
						}

					}
				}
			} while (tryAgain);

			controller.CustomSqlScriptFilePaths = 
				(string[]) list.ToArray(typeof(string));

			StringBuilder builder = new StringBuilder();

			if (controller.CustomSqlScriptFilePaths.Length==0) {
				builder.Append(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("No custom SQL scripts will be included:"));
			}
			else {
				builder.Append(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Custom SQL script(s) that will be included:"));
			}
			foreach (string fileName in controller.CustomSqlScriptFilePaths) {
				builder.Append(Environment.NewLine + fileName);
			}

			QuickForms.NormalMessage(builder.ToString());
		}

		/// <summary>
		/// A chosen client system gives its cross-reference and report import action rows, each
		/// written to a fixed temp XML file with schema. An id of -1 from the chooser falls back to
		/// picking a cross-reference XML file by hand.
		/// </summary>
		public void ChooseNormalizationXrefFile() {

			FormChooseClientSystem frm = new FormChooseClientSystem();
			frm.ShowDialog(this);

			if (frm.ClientSystemId!=-1) {
				NormalizationXrefData data = new NormalizationXrefData();
				data.ConnectionString = @"Server=dbserver.example;Database=""AlvavikClientInstallations"";Uid=USERNAME_PLACEHOLDER;Pwd=PASSWORD_PLACEHOLDER;Trusted_Connection=False;";
				string filePath = Path.Combine(Path.GetTempPath(), "NormalizationXref.XML");

				data.LoadByClientSystemId(frm.ClientSystemId);

				// Removes the temp file from an earlier run before writing, so the file exists
				// afterwards only when rows were found now.
				if (File.Exists(filePath)) {
					File.Delete(filePath);
				}
				// With no rows, the controller's cross-reference path is left as it was and visual
				// style info is not gathered.
				if (data.RowCount > 0) {
					FileIO.ToFile(filePath, data.ToXml(XmlWriteMode.WriteSchema));
					this.controller.NormalizationXrefFilePath = filePath;
					GetVisualCollectionStyleInfo();
				}

				ReportImportActionsData data2 = new ReportImportActionsData();
				data2.ConnectionString = @"Server=dbserver.example;Database=""AlvavikClientInstallations"";Uid=USERNAME_PLACEHOLDER;Pwd=PASSWORD_PLACEHOLDER;Trusted_Connection=False;";
				filePath = Path.Combine(Path.GetTempPath(), "ReportImportActions.XML");

				data2.LoadByClientSystemId(frm.ClientSystemId);

				if (File.Exists(filePath)) {
					File.Delete(filePath);
				}
				if (data2.RowCount > 0) {
					FileIO.ToFile(filePath, data2.ToXml(XmlWriteMode.WriteSchema));
					this.controller.ReportImportActionsFilePath = filePath;
				}
			}
			else {
				OpenFileDialog dlg = new OpenFileDialog();
				dlg.RestoreDirectory = true;
				dlg.InitialDirectory = Path.Combine(SystemOptions.Instance.ServerRootPath, "Upgrade");
				dlg.Multiselect = false;
				dlg.Filter = "XML files (*.xml)|*.xml";
				dlg.Title = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Choose a NormalizationXref.XML file to include");

				if (DialogResult.OK == dlg.ShowDialog()) {
					this.controller.NormalizationXrefFilePath = dlg.FileName;
					GetVisualCollectionStyleInfo();
				}
			}
		}

		/// <summary>
		/// Takes the visual root from system options, or asks for a folder when none is set; a set
		/// root needs confirmation. Cancelling either returns without touching the controller.
		/// </summary>
		private void GetVisualCollectionStyleInfo() {

			string visualRoot = SystemOptions.Instance.VisualServerRootPath;
			if (RedString.Empty(visualRoot)) {
				FolderBrowserDialog dlg = new FolderBrowserDialog();
				dlg.ShowNewFolderButton = false;
				dlg.Description = "Choose the Visual Root Path to get CollectionStyleInfo.txt file info from";

				if (DialogResult.OK == dlg.ShowDialog()) {
					visualRoot = dlg.SelectedPath;
				}
			}
			else {
				if (QuickForms.Sure("Do you want to include CollectionStyleInfo.txt file info from [" + visualRoot + "]?")!=DialogResult.Yes) {
					return;
				}
			}

			if (RedString.Empty(visualRoot)) {
				return;
			}

			DirectoryInfo vRoot = new DirectoryInfo(visualRoot);
			Hashtable ht = new Hashtable();

			if (vRoot!=null) {
				DirectoryInfo[] dirs = vRoot.GetDirectories();
				string content;

				// Only immediate subfolders are read. A subfolder "Art" whose
				// CollectionStyleInfo.txt holds " x " gives the entry "art" = "x"; empty or
				// missing content adds nothing.
				foreach (DirectoryInfo vDir in dirs) {
					content = FileIO.FromFile(Path.Combine(vDir.FullName, @"CollectionStyleInfo.txt"));
					if (!RedString.Empty(content)) {
						ht[vDir.Name.ToLower()] = content.Trim();
					}
				}
                this.controller.VisualCollectionStyleInfoPerFolder = ht;
			}
		}

		private void linkLabelClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			this.Close();
		}

		/// <summary>
		/// The controller picks the folder; the property then shows it in the text box.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			this.controller.ChooseBackupDestinationFolder();
			this.BackupDestinationFolder = this.controller.BackupDestinationFolder;
		}

		/// <summary>
		/// Setting BackupOptionItem reapplies option state before the default name is refreshed, so
		/// the name reflects the new flags.
		/// </summary>
		private void radioGroup1_SelectedIndexChanged(object sender, System.EventArgs e) {
			this.BackupOptionItem = (BackupOptionItem) radioGroup1.EditValue;

			this.textEditAutoZipFilename.EditValue = controller.DefaultBackupZipFilename;

			if (this.BackupOptionItem.Option == BackupOptions.Patch || 
                this.BackupOptionItem.Option == BackupOptions.RecordUpdate) {
				
				this.InitializeInHouseVersions();
			}

            this.checkEditPatch.Visible = this.BackupOptionItem.Option == BackupOptions.Patch;
            
            // If setting Checked raises checkEditPatch_CheckedChanged, that handler shows the
            // panel only for Patch; the visibility set below runs afterwards and keeps it visible
            // for record updates too.
            if (this.BackupOptionItem.Option == BackupOptions.RecordUpdate) {
				this.checkEditPatch.Checked = true;
			}

            this.panelControlPatchOptions.Visible = (this.BackupOptionItem.Option == BackupOptions.Patch ||
                                                     this.BackupOptionItem.Option == BackupOptions.RecordUpdate) && 
                                                     this.checkEditPatch.Checked;
		}

		/// <summary>
		/// The first list entry is a placeholder with id -1 so the user must pick a real version.
		/// Patchable systems follow, one entry per row.
		/// </summary>
		private void InitializeInHouseVersions() {

			if (this.inHouseVersionsInitialized) {
				return;
			}

			listBoxControlVersions.Items.Add(
				new InHouseSystemInfo(-1,
				"[Please choose a patch version]",
				"",
				"[Select]", "", ""));

			InHouseSystemsData data = new InHouseSystemsData();
			data.ConnectionString = @"Server=dbserver.example;Database=""AlvavikClientInstallations"";Uid=USERNAME_PLACEHOLDER;Pwd=PASSWORD_PLACEHOLDER;Trusted_Connection=False;";


			// The do/while reads the current row before moving, so the first loaded row is
			// included.
			if (data.LoadPatchables()) {
				do {
					listBoxControlVersions.Items.Add(
						new InHouseSystemInfo(data.Id,
						data.Name,
						data.Description,
						data.CurrentVersion,
						data.ServerRootPath,
						data.FTPFolder));
				}
				while (data.MoveNext());
			}

			inHouseVersionsInitialized = true;
		}

		private void checkEditUseDefaultFilename_CheckedChanged(object sender, System.EventArgs e) {
			
			this.controller.UseDefaultFilename = this.checkEditUseDefaultFilename.Checked;

			this.UpdateZipFileNameControls();
		}

		/// <summary>
		/// Hides the custom file name box and its label whenever the default name is used.
		/// </summary>
		private void UpdateZipFileNameControls() {
			this.label5.Visible = !this.controller.UseDefaultFilename;
			this.textEditUserZipFilePath.Visible = !this.controller.UseDefaultFilename;
		}

		private void checkEditIncludeImages_CheckedChanged(object sender, System.EventArgs e) {

			// The default name depends on the controller's flags, so it is re-read after each
			// change.
			this.controller.IncludeImages = this.checkEditIncludeImages.Checked;
			
			this.textEditAutoZipFilename.EditValue = controller.DefaultBackupZipFilename;

		}

		private void checkEditIncludeShares_CheckedChanged(object sender, System.EventArgs e) {
			
			// Writing the property sets the checkbox to the value it already has and updates the
			// controller.
			this.IncludeShares = this.checkEditIncludeShares.Checked;

			//Grab currently check modules from NodeCheckingTreeDirectories
			//and check them against IncludeShares, which might cause the sharedModules list to get repopulated
			this.CheckedModules = this.nodeCheckingTreeDirectories1.GetCheckedModules();

			this.textEditAutoZipFilename.EditValue = controller.DefaultBackupZipFilename;

		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {

			FormSystemAdministration frm = new FormSystemAdministration(true);
			frm.ShowDialog();
		}

		private void textEdit1_Validated(object sender, System.EventArgs e) {
			// An empty box stores an empty string rather than null.
			this.BackupDestinationFolder = this.textEdit1.EditValue != null ? 
				this.textEdit1.EditValue.ToString() : string.Empty;
		}

		private void checkEditPatch_CheckedChanged(object sender, System.EventArgs e) {
            // Unlike the option handler, the panel here is shown only for Patch, not for record
            // updates.
            this.controller.UpdateIsPatch = this.checkEditPatch.Checked;
            this.textEditAutoZipFilename.EditValue = controller.DefaultBackupZipFilename;
            this.panelControlPatchOptions.Visible = this.BackupOptionItem.Option == BackupOptions.Patch && this.checkEditPatch.Checked;
		}

		private void listBoxControlVersions_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Selecting the placeholder passes its id -1 entry to the controller like any other
			// version.
			this.controller.PatchVersionInfo = (InHouseSystemInfo) this.listBoxControlVersions.SelectedItem;
			this.textEditAutoZipFilename.EditValue = controller.DefaultBackupZipFilename;
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			FormSQLDatabaseTransfer frm = new FormSQLDatabaseTransfer();
			// Opened without waiting, so this form stays usable alongside it.
			frm.Show();
		}
	}
}
