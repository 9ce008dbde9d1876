/*
 * Builds the enterprise home page: a welcome header, a navigation tree, and a tab control with one
 * dashboard per group of data directories. The constructor lays out the designer controls, then
 * fills the tabs from AlvavikSecurity.GetDirs and hides any tab whose group returns no
 * directories. SetModuleInfomation, which needs the current user and the module info, fills the
 * title, caption, user picture and tree. DoRefreshModule rebuilds only the tree.
 */
namespace Alvavik.WinUIHybrid.Modules
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.ApplicationBlocks.ExceptionManagement;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Security;
	using Alvavik.WinUIHybrid.ApplicationFramework;
	using Alvavik.WinUIHybrid.Controls;
	using Alvavik.WinUIHybrid.DashboardControls;
	
	public class HomeModuleEnterprise : Alvavik.WinUIHybrid.ApplicationFramework.BaseModule
	{
		public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
		{
			base.SetModuleInfomation(moduleInfo);
			// The title has two lines: the institution name, then the translated "Welcome", a
			// comma and the current user's name. The cast throws unless CurrentUser is a _Users.
			this.labelTitle.Text =
				SystemOptions.Instance.InstitutionName + Environment.NewLine
				+ Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Welcome") + ", " + ((Alvavik.BusinessHybrid._Users)RedSecurity.CurrentUser).s_UserName;
			
			this.categoryHeaderDoubleGradient1.Caption = moduleInfo.Name;
			try
			{
				// The picture is read from User.bmp relative to the current working directory. If
				// the file is missing or unreadable, the error is published and the module carries
				// on without an image.
				this.redImageBox1.Image = new Bitmap("User.bmp");
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
			// Fills the tree for this module's name through the module activator.
			redTreeView1.InitializeNavigationTree(base.ModuleActivator, base.ModuleInfo.Name, 2);
		}
		private PartialNavigationTreeView redTreeView1;
		public Alvavik.WinUIControls.RedImageBox RedImageBox
		{
			get { return redImageBox1; }
			set { redImageBox1 = value; }
		}
		private Alvavik.WinUIControls.RedImageBox redImageBox1;
		
		public Label LabelTitle
		{
			get { return labelTitle; }
			set { labelTitle = value; }
		}
		
		private System.Windows.Forms.Label labelTitle;


		public override void DoRefreshModule()
		{
			// Existing nodes are cleared first, then the tree is rebuilt with the same arguments
			// used in SetModuleInfomation.
			redTreeView1.TreeList.ClearNodes();
			redTreeView1.InitializeNavigationTree(base.ModuleActivator, base.ModuleInfo.Name, 2);
		}

		#region Dashboard objects
		DevExpress.XtraEditors.PanelControl panelControl1;
		Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient1;
		System.Windows.Forms.Label label1;
		DevExpress.XtraEditors.PanelControl panelControl2;
		System.Windows.Forms.Panel panel1;
		DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		DevExpress.XtraTab.XtraTabPage TabPageSystemAdmin;
		DevExpress.XtraTab.XtraTabPage TabPageColManagement;
		DevExpress.XtraTab.XtraTabPage TabPageMuseumCol;
		DevExpress.XtraTab.XtraTabPage TabPageArchiveCol;
		#endregion

		private System.ComponentModel.Container components = null;

		public HomeModuleEnterprise()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Dashboards are added after InitializeComponent, because it creates the tab pages
			// they go into.
			DashboardInit();
		}

		private void DashboardInit()
		{
			Alvavik.BusinessHybrid.DataDirectoryInfo[] DirList;
			Control c;
			// Each of the four groups follows one pattern: a non-empty directory list gets its
			// dashboard docked to fill the tab, and an empty list hides the tab.
			DirList = AlvavikSecurity.GetDirs("Common");
			if (DirList.Length > 0)
			{
				c = new DashboardControls.DashboardSystemAdmin(DirList);
				c.Dock = DockStyle.Fill;
				this.TabPageSystemAdmin.Controls.Add(c);
			}
			else
				this.TabPageSystemAdmin.PageVisible = false;

			DirList = AlvavikSecurity.GetDirs("Custom");
			if (DirList.Length > 0)
			{
				c = new DashboardControls.DashboardColManagement(DirList);
				c.Dock = DockStyle.Fill;
				this.TabPageColManagement.Controls.Add(c);
			}
			else
				this.TabPageColManagement.PageVisible = false;

			DirList = AlvavikSecurity.GetDirs("Collections");
			if (DirList.Length > 0)
			{
				c = new DashboardControls.DashboardMuseumCol(DirList);
				c.Dock = DockStyle.Fill;
				this.TabPageMuseumCol.Controls.Add(c);
			}
			else
				this.TabPageMuseumCol.PageVisible = false;

			DirList = AlvavikSecurity.GetDirs("Archives");
			if (DirList.Length > 0)
			{
				c = new DashboardControls.DashboardArchiveCol(DirList);
				c.Dock = DockStyle.Fill;
				this.TabPageArchiveCol.Controls.Add(c);
			}
			else
				this.TabPageArchiveCol.PageVisible = false;
		
		}

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelTitle = new System.Windows.Forms.Label();
            this.redTreeView1 = new Alvavik.WinUIHybrid.Controls.PartialNavigationTreeView();
            this.redImageBox1 = new Alvavik.WinUIControls.RedImageBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageSystemAdmin = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageColManagement = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageMuseumCol = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageArchiveCol = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.categoryHeaderDoubleGradient1 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(435, 18);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelTitle.Location = new System.Drawing.Point(79, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(343, 76);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Home Page Enterprise";
            // 
            // redTreeView1
            // 
            this.redTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redTreeView1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redTreeView1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redTreeView1.Appearance.Options.UseBackColor = true;
            this.redTreeView1.Appearance.Options.UseFont = true;
            this.redTreeView1.Location = new System.Drawing.Point(3, 120);
            this.redTreeView1.ModuleName = "Undefined";
            this.redTreeView1.Name = "redTreeView1";
            this.redTreeView1.RememberSettings = false;
            this.redTreeView1.SettingsProfile = null;
            this.redTreeView1.SettingsSection = null;
            this.redTreeView1.Size = new System.Drawing.Size(432, 212);
            this.redTreeView1.Synchronizing = false;
            this.redTreeView1.TabIndex = 2;
            // 
            // redImageBox1
            // 
            this.redImageBox1.BackColor = System.Drawing.Color.Transparent;
            this.redImageBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.redImageBox1.EditValue = null;
            this.redImageBox1.HorizontalAlign = Alvavik.WinUIControls.ImageHPositionSetting.Center;
            this.redImageBox1.Image = null;
            this.redImageBox1.ImageBackground = Alvavik.WinUIControls.ImageBackgroundSetting.Transparent;
            this.redImageBox1.Location = new System.Drawing.Point(0, 0);
            this.redImageBox1.Name = "redImageBox1";
            this.redImageBox1.ShowNoImageBorder = false;
            this.redImageBox1.Size = new System.Drawing.Size(72, 88);
            this.redImageBox1.SizeMode = Alvavik.WinUIControls.ImageDisplaySetting.Stretch;
            this.redImageBox1.TabIndex = 4;
            this.redImageBox1.VerticalAlign = Alvavik.WinUIControls.ImageVPositionSetting.Top;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.redTreeView1);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.categoryHeaderDoubleGradient1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 18);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(435, 454);
            this.panelControl1.TabIndex = 6;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 331);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabPageSystemAdmin;
            this.xtraTabControl1.Size = new System.Drawing.Size(431, 121);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageSystemAdmin,
            this.TabPageColManagement,
            this.TabPageMuseumCol,
            this.TabPageArchiveCol});
            // 
            // TabPageSystemAdmin
            // 
            this.TabPageSystemAdmin.Name = "TabPageSystemAdmin";
            this.TabPageSystemAdmin.Size = new System.Drawing.Size(425, 93);
            this.TabPageSystemAdmin.Text = "System Admin";
            // 
            // TabPageColManagement
            // 
            this.TabPageColManagement.Name = "TabPageColManagement";
            this.TabPageColManagement.Size = new System.Drawing.Size(425, 93);
            this.TabPageColManagement.Text = "Collections Management";
            // 
            // TabPageMuseumCol
            // 
            this.TabPageMuseumCol.Name = "TabPageMuseumCol";
            this.TabPageMuseumCol.Size = new System.Drawing.Size(425, 93);
            this.TabPageMuseumCol.Text = "Museum Collections";
            // 
            // TabPageArchiveCol
            // 
            this.TabPageArchiveCol.Name = "TabPageArchiveCol";
            this.TabPageArchiveCol.Size = new System.Drawing.Size(425, 93);
            this.TabPageArchiveCol.Text = "Archival Collections";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(431, 92);
            this.panelControl2.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.redImageBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 88);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(8, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(419, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "Enterprise Please select a place to begin...";
            // 
            // categoryHeaderDoubleGradient1
            // 
            this.categoryHeaderDoubleGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient1.Caption = "Category Header";
            this.categoryHeaderDoubleGradient1.Image = null;
            this.categoryHeaderDoubleGradient1.Location = new System.Drawing.Point(8, 120);
            this.categoryHeaderDoubleGradient1.Name = "categoryHeaderDoubleGradient1";
            this.categoryHeaderDoubleGradient1.ShowImage = false;
            this.categoryHeaderDoubleGradient1.Size = new System.Drawing.Size(419, 16);
            this.categoryHeaderDoubleGradient1.TabIndex = 6;
            this.categoryHeaderDoubleGradient1.TabStop = false;
            this.categoryHeaderDoubleGradient1.Visible = false;
            // 
            // HomeModuleEnterprise
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.panelControl1);
            this.LastAccessed = new System.DateTime(2017, 8, 24, 13, 6, 43, 132);
            this.Name = "HomeModuleEnterprise";
            this.Size = new System.Drawing.Size(435, 472);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
