namespace Alvavik.WinUIHybrid.Forms
{
	partial class FormSystemGlobalOptions
	{
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPageImageOptions;
		private DevExpress.XtraEditors.PanelControl panel2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private Controls.ImagingOptions imagingOptions1;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private DevExpress.XtraTab.XtraTabPage tabPageSystemOptions;
		private Controls.SystemOptionsControl systemOptionsControl1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private Controls.WorkstationOptionsControl workstationOptionsControl1;
		private DevExpress.XtraTab.XtraTabPage tabPageGenA_B;
		private Controls.GenabOptions genabOptions1;
		private DevExpress.XtraTab.XtraTabPage tabPageClientID;
		private Controls.ClientIDOptions clientIDOptions1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private Controls.ArchivalSettings archivalSettings1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private Controls.DirectoryOptionsControl directoryOptionsControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageSupplementals;
		private Controls.SystemOptionsSupplementalSettings systemOptionsSupplementalSettings1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageEmail;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageCirculation;
		private Controls.SystemOptionsEmail systemOptionsEmail1;
		private Controls.SystemOptionsCirculation systemOptionsCirculation1;
		private DevExpress.XtraTab.XtraTabPage xtraTabAuditTrail;
		private Controls.AuditTrailOption auditTrailOption1;
		private DevExpress.XtraTab.XtraTabPage xtraTabDirectorsSummary;
		private Controls.DirectorsSummaryOptions directorsSummaryOption1;
		private DevExpress.XtraTab.XtraTabPage xtraTabSystemDesigner;
		private Controls.SystemDesignerOptions systemDesignerOptions1;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
		private Controls.AccessNumberingOption accessNumberingOption1;
		


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemGlobalOptions));
			this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageSystemOptions = new DevExpress.XtraTab.XtraTabPage();
			this.systemOptionsControl1 = new Alvavik.WinUIHybrid.Controls.SystemOptionsControl();
			this.tabPageImageOptions = new DevExpress.XtraTab.XtraTabPage();
			this.imagingOptions1 = new Alvavik.WinUIHybrid.Controls.ImagingOptions();
			this.tabPageGenA_B = new DevExpress.XtraTab.XtraTabPage();
			this.genabOptions1 = new Alvavik.WinUIHybrid.Controls.GenabOptions();
			this.tabPageClientID = new DevExpress.XtraTab.XtraTabPage();
			this.clientIDOptions1 = new Alvavik.WinUIHybrid.Controls.ClientIDOptions();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.archivalSettings1 = new Alvavik.WinUIHybrid.Controls.ArchivalSettings();
			this.xtraTabPageSupplementals = new DevExpress.XtraTab.XtraTabPage();
			this.systemOptionsSupplementalSettings1 = new Alvavik.WinUIHybrid.Controls.SystemOptionsSupplementalSettings();
			this.xtraTabPageEmail = new DevExpress.XtraTab.XtraTabPage();
			this.systemOptionsEmail1 = new Alvavik.WinUIHybrid.Controls.SystemOptionsEmail();
			this.xtraTabPageCirculation = new DevExpress.XtraTab.XtraTabPage();
			this.systemOptionsCirculation1 = new Alvavik.WinUIHybrid.Controls.SystemOptionsCirculation();
			this.xtraTabAuditTrail = new DevExpress.XtraTab.XtraTabPage();
			this.auditTrailOption1 = new Alvavik.WinUIHybrid.Controls.AuditTrailOption();
			this.xtraTabDirectorsSummary = new DevExpress.XtraTab.XtraTabPage();
			this.directorsSummaryOption1 = new Alvavik.WinUIHybrid.Controls.DirectorsSummaryOptions();
			this.xtraTabSystemDesigner = new DevExpress.XtraTab.XtraTabPage();
			this.systemDesignerOptions1 = new Alvavik.WinUIHybrid.Controls.SystemDesignerOptions();
			this.panel2 = new DevExpress.XtraEditors.PanelControl();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.workstationOptionsControl1 = new Alvavik.WinUIHybrid.Controls.WorkstationOptionsControl();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
			this.directoryOptionsControl1 = new Alvavik.WinUIHybrid.Controls.DirectoryOptionsControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
			this.accessNumberingOption1 = new Alvavik.WinUIHybrid.Controls.AccessNumberingOption();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPageSystemOptions.SuspendLayout();
			this.tabPageImageOptions.SuspendLayout();
			this.tabPageGenA_B.SuspendLayout();
			this.tabPageClientID.SuspendLayout();
			this.xtraTabPage4.SuspendLayout();
			this.xtraTabPageSupplementals.SuspendLayout();
			this.xtraTabPageEmail.SuspendLayout();
			this.xtraTabPageCirculation.SuspendLayout();
			this.xtraTabAuditTrail.SuspendLayout();
			this.xtraTabDirectorsSummary.SuspendLayout();
			this.xtraTabSystemDesigner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
			this.xtraTabControl2.SuspendLayout();
			this.xtraTabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.xtraTabPage7.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(992, 70);
			// 
			// defaultStyleController
			// 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabPage = this.tabPageSystemOptions;
			this.tabControl1.Size = new System.Drawing.Size(977, 455);
			this.tabControl1.TabIndex = 4;
			this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageSystemOptions,
            this.tabPageImageOptions,
            this.tabPageGenA_B,
            this.tabPageClientID,
            this.xtraTabPage4,
            this.xtraTabPageSupplementals,
            this.xtraTabPageEmail,
            this.xtraTabPage7,
            this.xtraTabPageCirculation,
            this.xtraTabAuditTrail,
            this.xtraTabDirectorsSummary,
            this.xtraTabSystemDesigner});
			// 
			// tabPageSystemOptions
			// 
			this.tabPageSystemOptions.Controls.Add(this.systemOptionsControl1);
			this.tabPageSystemOptions.Name = "tabPageSystemOptions";
			this.tabPageSystemOptions.Size = new System.Drawing.Size(968, 422);
			this.tabPageSystemOptions.Text = "Data Management";
			// 
			// systemOptionsControl1
			// 
			this.systemOptionsControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.systemOptionsControl1.Appearance.Options.UseFont = true;
			this.systemOptionsControl1.AutoScroll = true;
			this.systemOptionsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.systemOptionsControl1.Location = new System.Drawing.Point(0, 0);
			this.systemOptionsControl1.Name = "systemOptionsControl1";
			this.systemOptionsControl1.Size = new System.Drawing.Size(968, 422);
			this.systemOptionsControl1.TabIndex = 0;
			this.systemOptionsControl1.Load += new System.EventHandler(this.systemOptionsControl1_Load);
			// 
			// tabPageImageOptions
			// 
			this.tabPageImageOptions.Controls.Add(this.imagingOptions1);
			this.tabPageImageOptions.Name = "tabPageImageOptions";
			this.tabPageImageOptions.Size = new System.Drawing.Size(968, 422);
			this.tabPageImageOptions.Text = "Imaging";
			// 
			// imagingOptions1
			// 
			this.imagingOptions1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.imagingOptions1.Appearance.Options.UseFont = true;
			this.imagingOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagingOptions1.Location = new System.Drawing.Point(0, 0);
			this.imagingOptions1.Name = "imagingOptions1";
			this.imagingOptions1.Size = new System.Drawing.Size(968, 422);
			this.imagingOptions1.TabIndex = 0;
			// 
			// tabPageGenA_B
			// 
			this.tabPageGenA_B.Controls.Add(this.genabOptions1);
			this.tabPageGenA_B.Name = "tabPageGenA_B";
			this.tabPageGenA_B.Size = new System.Drawing.Size(968, 422);
			this.tabPageGenA_B.Text = "Generic Table Configuration";
			// 
			// genabOptions1
			// 
			this.genabOptions1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.genabOptions1.Appearance.Options.UseFont = true;
			this.genabOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.genabOptions1.Location = new System.Drawing.Point(0, 0);
			this.genabOptions1.Name = "genabOptions1";
			this.genabOptions1.Size = new System.Drawing.Size(968, 422);
			this.genabOptions1.TabIndex = 0;
			// 
			// tabPageClientID
			// 
			this.tabPageClientID.Controls.Add(this.clientIDOptions1);
			this.tabPageClientID.Name = "tabPageClientID";
			this.tabPageClientID.Size = new System.Drawing.Size(968, 422);
			this.tabPageClientID.Text = "Client Identification";
			// 
			// clientIDOptions1
			// 
			this.clientIDOptions1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clientIDOptions1.Appearance.Options.UseFont = true;
			this.clientIDOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientIDOptions1.Location = new System.Drawing.Point(0, 0);
			this.clientIDOptions1.Name = "clientIDOptions1";
			this.clientIDOptions1.Size = new System.Drawing.Size(968, 422);
			this.clientIDOptions1.TabIndex = 4;
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.archivalSettings1);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(968, 422);
			this.xtraTabPage4.Text = "Archival Settings";
			// 
			// archivalSettings1
			// 
			this.archivalSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.archivalSettings1.Location = new System.Drawing.Point(0, 0);
			this.archivalSettings1.Name = "archivalSettings1";
			this.archivalSettings1.Size = new System.Drawing.Size(968, 422);
			this.archivalSettings1.TabIndex = 0;
			// 
			// xtraTabPageSupplementals
			// 
			this.xtraTabPageSupplementals.Controls.Add(this.systemOptionsSupplementalSettings1);
			this.xtraTabPageSupplementals.Name = "xtraTabPageSupplementals";
			this.xtraTabPageSupplementals.Size = new System.Drawing.Size(968, 422);
			this.xtraTabPageSupplementals.Text = "Supplementals";
			// 
			// systemOptionsSupplementalSettings1
			// 
			this.systemOptionsSupplementalSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.systemOptionsSupplementalSettings1.Location = new System.Drawing.Point(0, 0);
			this.systemOptionsSupplementalSettings1.Name = "systemOptionsSupplementalSettings1";
			this.systemOptionsSupplementalSettings1.Size = new System.Drawing.Size(968, 422);
			this.systemOptionsSupplementalSettings1.TabIndex = 0;
			// 
			// xtraTabPageEmail
			// 
			this.xtraTabPageEmail.Controls.Add(this.systemOptionsEmail1);
			this.xtraTabPageEmail.Name = "xtraTabPageEmail";
			this.xtraTabPageEmail.Size = new System.Drawing.Size(968, 422);
			this.xtraTabPageEmail.Text = "Web/Email";
			// 
			// systemOptionsEmail1
			// 
			this.systemOptionsEmail1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.systemOptionsEmail1.Appearance.Options.UseFont = true;
			this.systemOptionsEmail1.AutoScroll = true;
			this.systemOptionsEmail1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.systemOptionsEmail1.Location = new System.Drawing.Point(0, 0);
			this.systemOptionsEmail1.Name = "systemOptionsEmail1";
			this.systemOptionsEmail1.Size = new System.Drawing.Size(968, 422);
			this.systemOptionsEmail1.TabIndex = 0;
			// 
			// xtraTabPageCirculation
			// 
			this.xtraTabPageCirculation.Controls.Add(this.systemOptionsCirculation1);
			this.xtraTabPageCirculation.Name = "xtraTabPageCirculation";
			this.xtraTabPageCirculation.Size = new System.Drawing.Size(968, 422);
			this.xtraTabPageCirculation.Text = "Circulation";
			// 
			// systemOptionsCirculation1
			// 
			this.systemOptionsCirculation1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.systemOptionsCirculation1.Appearance.Options.UseFont = true;
			this.systemOptionsCirculation1.AutoScroll = true;
			this.systemOptionsCirculation1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.systemOptionsCirculation1.Location = new System.Drawing.Point(0, 0);
			this.systemOptionsCirculation1.Name = "systemOptionsCirculation1";
			this.systemOptionsCirculation1.Size = new System.Drawing.Size(968, 422);
			this.systemOptionsCirculation1.TabIndex = 0;
			// 
			// xtraTabAuditTrail
			// 
			this.xtraTabAuditTrail.Controls.Add(this.auditTrailOption1);
			this.xtraTabAuditTrail.Name = "xtraTabAuditTrail";
			this.xtraTabAuditTrail.Size = new System.Drawing.Size(968, 422);
			this.xtraTabAuditTrail.Text = "Audit Trail";
			// 
			// auditTrailOption1
			// 
			this.auditTrailOption1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.auditTrailOption1.Appearance.Options.UseFont = true;
			this.auditTrailOption1.AutoScroll = true;
			this.auditTrailOption1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.auditTrailOption1.Location = new System.Drawing.Point(0, 0);
			this.auditTrailOption1.Margin = new System.Windows.Forms.Padding(4);
			this.auditTrailOption1.Name = "auditTrailOption1";
			this.auditTrailOption1.Size = new System.Drawing.Size(968, 422);
			this.auditTrailOption1.TabIndex = 0;
			// 
			// xtraTabDirectorsSummary
			// 
			this.xtraTabDirectorsSummary.Controls.Add(this.directorsSummaryOption1);
			this.xtraTabDirectorsSummary.Name = "xtraTabDirectorsSummary";
			this.xtraTabDirectorsSummary.Size = new System.Drawing.Size(968, 422);
			this.xtraTabDirectorsSummary.Text = "Director\'s Summary";
			// 
			// directorsSummaryOption1
			// 
			this.directorsSummaryOption1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.directorsSummaryOption1.Appearance.Options.UseFont = true;
			this.directorsSummaryOption1.AutoScroll = true;
			this.directorsSummaryOption1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.directorsSummaryOption1.Location = new System.Drawing.Point(0, 0);
			this.directorsSummaryOption1.Margin = new System.Windows.Forms.Padding(4);
			this.directorsSummaryOption1.Name = "directorsSummaryOption1";
			this.directorsSummaryOption1.Size = new System.Drawing.Size(968, 422);
			this.directorsSummaryOption1.TabIndex = 0;
			// 
			// xtraTabSystemDesigner
			// 
			this.xtraTabSystemDesigner.Controls.Add(this.systemDesignerOptions1);
			this.xtraTabSystemDesigner.Name = "xtraTabSystemDesigner";
			this.xtraTabSystemDesigner.Size = new System.Drawing.Size(968, 422);
			this.xtraTabSystemDesigner.Text = "System Designer";
			// 
			// systemDesignerOptions1
			// 
			this.systemDesignerOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.systemDesignerOptions1.Location = new System.Drawing.Point(0, 0);
			this.systemDesignerOptions1.Name = "systemDesignerOptions1";
			this.systemDesignerOptions1.Size = new System.Drawing.Size(968, 422);
			this.systemDesignerOptions1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panel2.Appearance.Options.UseBackColor = true;
			this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel2.Controls.Add(this.linkLabel3);
			this.panel2.Controls.Add(this.linkLabel1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 564);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(992, 36);
			this.panel2.TabIndex = 5;
			// 
			// linkLabel3
			// 
			this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel3.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel3.Location = new System.Drawing.Point(928, 9);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(54, 23);
			this.linkLabel3.TabIndex = 1;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Close";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(770, 9);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(134, 23);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Save and Close";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(0, 0);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(100, 23);
			this.linkLabel2.TabIndex = 0;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(986, 488);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
			this.xtraTabControl1.Text = "xtraTabControl1";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.tabControl1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(977, 455);
			this.xtraTabPage1.Text = "System Level Options";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.workstationOptionsControl1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(977, 455);
			this.xtraTabPage2.Text = "Client/Workstation Options";
			// 
			// workstationOptionsControl1
			// 
			this.workstationOptionsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.workstationOptionsControl1.Location = new System.Drawing.Point(0, 0);
			this.workstationOptionsControl1.Name = "workstationOptionsControl1";
			this.workstationOptionsControl1.Size = new System.Drawing.Size(977, 455);
			this.workstationOptionsControl1.TabIndex = 0;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.xtraTabControl2);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(977, 455);
			this.xtraTabPage3.Text = "Directory Options";
			// 
			// xtraTabControl2
			// 
			this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl2.Name = "xtraTabControl2";
			this.xtraTabControl2.SelectedTabPage = this.xtraTabPage5;
			this.xtraTabControl2.Size = new System.Drawing.Size(977, 455);
			this.xtraTabControl2.TabIndex = 1;
			this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5});
			this.xtraTabControl2.Text = "Accession Numbering";
			// 
			// xtraTabPage5
			// 
			this.xtraTabPage5.Controls.Add(this.directoryOptionsControl1);
			this.xtraTabPage5.Name = "xtraTabPage5";
			this.xtraTabPage5.Size = new System.Drawing.Size(968, 422);
			this.xtraTabPage5.Text = "Table Sharing";
			// 
			// directoryOptionsControl1
			// 
			this.directoryOptionsControl1.CollectionStyleItem = null;
			this.directoryOptionsControl1.CollectionStyleItemList = ((System.Collections.ArrayList)(resources.GetObject("directoryOptionsControl1.CollectionStyleItemList")));
			this.directoryOptionsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.directoryOptionsControl1.Location = new System.Drawing.Point(0, 0);
			this.directoryOptionsControl1.Name = "directoryOptionsControl1";
			this.directoryOptionsControl1.Size = new System.Drawing.Size(968, 422);
			this.directoryOptionsControl1.TabIndex = 1;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.xtraTabControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 70);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(992, 494);
			this.panelControl1.TabIndex = 6;
			// 
			// xtraTabPage7
			// 
			this.xtraTabPage7.Controls.Add(this.accessNumberingOption1);
			this.xtraTabPage7.Name = "xtraTabPage7";
			this.xtraTabPage7.Size = new System.Drawing.Size(968, 422);
			this.xtraTabPage7.Text = "Accession Numbering";
			// 
			// accessNumberingOption1
			// 
			this.accessNumberingOption1.CollectionStyleItem = null;
			this.accessNumberingOption1.CollectionStyleItemList = ((System.Collections.ArrayList)(resources.GetObject("accessNumberingOption1.CollectionStyleItemList")));
			this.accessNumberingOption1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.accessNumberingOption1.Location = new System.Drawing.Point(0, 0);
			this.accessNumberingOption1.Margin = new System.Windows.Forms.Padding(4);
			this.accessNumberingOption1.Name = "accessNumberingOption1";
			this.accessNumberingOption1.Size = new System.Drawing.Size(968, 422);
			this.accessNumberingOption1.TabIndex = 13;
			// 
			// FormSystemGlobalOptions
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.ClientSize = new System.Drawing.Size(992, 600);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.panel2);
			this.HeaderCaption = "System Options";
			this.HeaderSubCaption = "These options affect core areas of the system.";
			this.MinimumSize = new System.Drawing.Size(748, 645);
			this.Name = "FormSystemGlobalOptions";
			this.Text = "System Options";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPageSystemOptions.ResumeLayout(false);
			this.tabPageImageOptions.ResumeLayout(false);
			this.tabPageGenA_B.ResumeLayout(false);
			this.tabPageClientID.ResumeLayout(false);
			this.xtraTabPage4.ResumeLayout(false);
			this.xtraTabPageSupplementals.ResumeLayout(false);
			this.xtraTabPageEmail.ResumeLayout(false);
			this.xtraTabPageCirculation.ResumeLayout(false);
			this.xtraTabAuditTrail.ResumeLayout(false);
			this.xtraTabDirectorsSummary.ResumeLayout(false);
			this.xtraTabSystemDesigner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
			this.xtraTabControl2.ResumeLayout(false);
			this.xtraTabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.xtraTabPage7.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
