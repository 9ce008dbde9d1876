/*
 * Provides a home-page module that shows a header and a navigation tree, plus a hidden bottom
 * panel of developer test buttons. The constructor only builds the controls; SetModuleInfomation
 * then binds the header and tree to the activator and module info and hooks the tree list's
 * KeyDown so Ctrl+Shift+O shows or hides the test panel. Each button handler stands on its own,
 * usually building a business object or form from the inherited dataDirectoryInfo and its
 * connection string. Only the QuickStatus label and the inherited ModuleActivator and
 * dataDirectoryInfo are shared between handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Language = Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for CollectionsDirectoryItemModule.
	/// </summary>
	public class CollectionsDirectoryItemModule : DirectoryModule
	{
		/// <summary>
		/// Owns the tooltip controller created in InitializeComponent, so disposing this container
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		// Define the data directory
		protected BusinessHybrid.ObjectsData objectsData;
		private DevExpress.XtraEditors.SimpleButton cmdCollectionModule;
		protected BusinessHybrid.AccessionsData accessionsData;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		/// <summary>
		/// Supplies the tag file name written into every copied row by simpleButton2_Click.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit TestTagName;
		/// <summary>
		/// Shows stage text ("Getting Records...", "Copying Records...", and so on) while
		/// simpleButton2_Click runs.
		/// </summary>
		private System.Windows.Forms.Label QuickStatus;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private DevExpress.XtraEditors.SimpleButton simpleButton8;
		private DevExpress.XtraEditors.SimpleButton simpleButton9;
		private DevExpress.XtraEditors.SimpleButton simpleButton10;
		private DevExpress.XtraEditors.SimpleButton simpleButton11;
		private DevExpress.XtraEditors.SimpleButton simpleButton12;
		private DevExpress.XtraEditors.SimpleButton simpleButton13;
		private DevExpress.XtraEditors.SimpleButton simpleButton14;
		private DevExpress.XtraEditors.SimpleButton simpleButton15;
		private DevExpress.XtraEditors.SimpleButton simpleButton16;
		private DevExpress.XtraEditors.SimpleButton simpleButton17;
		private DevExpress.XtraEditors.SimpleButton simpleButton18;
		private DevExpress.XtraEditors.SimpleButton simpleButton19;
		private DevExpress.XtraEditors.SimpleButton simpleButton20;
		private DevExpress.XtraEditors.SimpleButton simpleButton21;
		private DevExpress.XtraEditors.SimpleButton simpleButton22;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private Controls.ModuleHeader moduleHeader1;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private Alvavik.WinUIHybrid.Controls.PartialNavigationTreeView partialNavigationTreeView1;
		private DevExpress.XtraEditors.SimpleButton simpleButton23;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton simpleButton24;

		/// <summary>
		/// Casts the inherited ModuleInfo, so it throws InvalidCastException if the module info is
		/// some other ModuleInfoBase type, and returns null when ModuleInfo is null.
		/// </summary>
		public new ApplicationFramework.DirectoryModuleInfo LocalModuleInfo { get { return (ApplicationFramework.DirectoryModuleInfo)ModuleInfo; } }

		/// <summary>
		/// Builds the controls only; the header and tree stay unbound until SetModuleInfomation is
		/// called.
		/// </summary>
		public CollectionsDirectoryItemModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; the finalizer path goes
			// straight to the base class.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// The header receives the moduleInfo argument, while the tree is given the name read back
		/// from the ModuleInfo property after the base call.
		/// </summary>
		public override void SetModuleInfomation (ApplicationFramework.ModuleInfoBase moduleInfo)
		{
			base.SetModuleInfomation (moduleInfo);

			moduleHeader1.LoadControls(this.ModuleActivator, moduleInfo);

			// The trailing 2 is passed to the tree unchanged.
			this.partialNavigationTreeView1.InitializeNavigationTree(ModuleActivator, ModuleInfo.Name, 2 );
			// A new handler is attached on every call, so after two calls one Ctrl+Shift+O press
			// toggles the panel twice and leaves it as it was.
			this.partialNavigationTreeView1.TreeList.KeyDown +=new KeyEventHandler(TreeList_KeyDown);

		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmdCollectionModule = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.TestTagName = new DevExpress.XtraEditors.TextEdit();
			this.QuickStatus = new System.Windows.Forms.Label();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
			this.partialNavigationTreeView1 = new Alvavik.WinUIHybrid.Controls.PartialNavigationTreeView();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.moduleHeader1 = new Alvavik.WinUIHybrid.Controls.ModuleHeader();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.TestTagName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(537, 18);
			// 
			// cmdCollectionModule
			// 
			this.cmdCollectionModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdCollectionModule.Location = new System.Drawing.Point(356, 50);
			this.cmdCollectionModule.Name = "cmdCollectionModule";
			this.cmdCollectionModule.Size = new System.Drawing.Size(174, 23);
			this.cmdCollectionModule.TabIndex = 9;
			this.cmdCollectionModule.Text = "Collection Module";
			this.cmdCollectionModule.Click += new System.EventHandler(this.cmdCollectionModule_Click);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton1.Location = new System.Drawing.Point(356, 79);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(174, 23);
			this.simpleButton1.TabIndex = 11;
			this.simpleButton1.Text = "Patron Module";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton2.Location = new System.Drawing.Point(10, 47);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(174, 23);
			this.simpleButton2.TabIndex = 12;
			this.simpleButton2.Text = "Test Tag File Write";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// TestTagName
			// 
			this.TestTagName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TestTagName.EditValue = "NewTagName";
			this.TestTagName.Location = new System.Drawing.Point(13, 23);
			this.TestTagName.Name = "TestTagName";
			this.TestTagName.Size = new System.Drawing.Size(171, 20);
			this.TestTagName.TabIndex = 13;
			// 
			// QuickStatus
			// 
			this.QuickStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.QuickStatus.Location = new System.Drawing.Point(13, 77);
			this.QuickStatus.Name = "QuickStatus";
			this.QuickStatus.Size = new System.Drawing.Size(228, 17);
			this.QuickStatus.TabIndex = 14;
			this.QuickStatus.Text = "label2";
			// 
			// simpleButton3
			// 
			this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton3.Location = new System.Drawing.Point(12, 108);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(138, 26);
			this.simpleButton3.TabIndex = 15;
			this.simpleButton3.Text = "Test Select Record Set";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton4.Location = new System.Drawing.Point(12, 139);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(138, 26);
			this.simpleButton4.TabIndex = 16;
			this.simpleButton4.Text = "Test Tag Wizard";
			this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
			// 
			// simpleButton5
			// 
			this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton5.Location = new System.Drawing.Point(12, 170);
			this.simpleButton5.Name = "simpleButton5";
			this.simpleButton5.Size = new System.Drawing.Size(200, 26);
			this.simpleButton5.TabIndex = 17;
			this.simpleButton5.Text = "Test Write to TagRecords";
			this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
			// 
			// simpleButton6
			// 
			this.simpleButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton6.Location = new System.Drawing.Point(14, 202);
			this.simpleButton6.Name = "simpleButton6";
			this.simpleButton6.Size = new System.Drawing.Size(138, 26);
			this.simpleButton6.TabIndex = 18;
			this.simpleButton6.Text = "Test Tag Manager";
			this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
			// 
			// simpleButton7
			// 
			this.simpleButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton7.Location = new System.Drawing.Point(158, 108);
			this.simpleButton7.Name = "simpleButton7";
			this.simpleButton7.Size = new System.Drawing.Size(138, 26);
			this.simpleButton7.TabIndex = 19;
			this.simpleButton7.Text = "Get Saved Filters";
			this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
			// 
			// simpleButton8
			// 
			this.simpleButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton8.Location = new System.Drawing.Point(159, 141);
			this.simpleButton8.Name = "simpleButton8";
			this.simpleButton8.Size = new System.Drawing.Size(138, 26);
			this.simpleButton8.TabIndex = 20;
			this.simpleButton8.Text = "Get Saved Keywords";
			this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
			// 
			// simpleButton9
			// 
			this.simpleButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton9.Location = new System.Drawing.Point(162, 202);
			this.simpleButton9.Name = "simpleButton9";
			this.simpleButton9.Size = new System.Drawing.Size(175, 26);
			this.simpleButton9.TabIndex = 21;
			this.simpleButton9.Text = "Martins Test Control Form";
			this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
			// 
			// simpleButton10
			// 
			this.simpleButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton10.Location = new System.Drawing.Point(305, 108);
			this.simpleButton10.Name = "simpleButton10";
			this.simpleButton10.Size = new System.Drawing.Size(138, 26);
			this.simpleButton10.TabIndex = 22;
			this.simpleButton10.Text = "Test Progress Bar";
			this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
			// 
			// simpleButton11
			// 
			this.simpleButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton11.Location = new System.Drawing.Point(307, 140);
			this.simpleButton11.Name = "simpleButton11";
			this.simpleButton11.Size = new System.Drawing.Size(138, 26);
			this.simpleButton11.TabIndex = 23;
			this.simpleButton11.Text = "Finish Progress Bar";
			this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
			// 
			// simpleButton12
			// 
			this.simpleButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton12.Location = new System.Drawing.Point(221, 171);
			this.simpleButton12.Name = "simpleButton12";
			this.simpleButton12.Size = new System.Drawing.Size(216, 26);
			this.simpleButton12.TabIndex = 24;
			this.simpleButton12.Text = "Test Supplemental Metadata";
			this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
			// 
			// simpleButton13
			// 
			this.simpleButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton13.Location = new System.Drawing.Point(14, 232);
			this.simpleButton13.Name = "simpleButton13";
			this.simpleButton13.Size = new System.Drawing.Size(216, 26);
			this.simpleButton13.TabIndex = 25;
			this.simpleButton13.Text = "Populate SnStandard";
			this.simpleButton13.Click += new System.EventHandler(this.simpleButton13_Click);
			// 
			// simpleButton14
			// 
			this.simpleButton14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton14.Location = new System.Drawing.Point(238, 233);
			this.simpleButton14.Name = "simpleButton14";
			this.simpleButton14.Size = new System.Drawing.Size(216, 26);
			this.simpleButton14.TabIndex = 26;
			this.simpleButton14.Text = "Test Word Search Form";
			this.simpleButton14.Click += new System.EventHandler(this.simpleButton14_Click);
			// 
			// simpleButton15
			// 
			this.simpleButton15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton15.Location = new System.Drawing.Point(187, 49);
			this.simpleButton15.Name = "simpleButton15";
			this.simpleButton15.Size = new System.Drawing.Size(170, 23);
			this.simpleButton15.TabIndex = 27;
			this.simpleButton15.Text = "Example Report Stuff";
			this.simpleButton15.Click += new System.EventHandler(this.simpleButton15_Click);
			// 
			// simpleButton16
			// 
			this.simpleButton16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton16.Location = new System.Drawing.Point(13, 262);
			this.simpleButton16.Name = "simpleButton16";
			this.simpleButton16.Size = new System.Drawing.Size(121, 26);
			this.simpleButton16.TabIndex = 28;
			this.simpleButton16.Text = "update triggers only";
			this.simpleButton16.Click += new System.EventHandler(this.simpleButton16_Click);
			// 
			// simpleButton17
			// 
			this.simpleButton17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton17.Location = new System.Drawing.Point(140, 262);
			this.simpleButton17.Name = "simpleButton17";
			this.simpleButton17.Size = new System.Drawing.Size(159, 26);
			this.simpleButton17.TabIndex = 29;
			this.simpleButton17.Text = "update triggers and ALL data";
			this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
			// 
			// simpleButton18
			// 
			this.simpleButton18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton18.Location = new System.Drawing.Point(13, 292);
			this.simpleButton18.Name = "simpleButton18";
			this.simpleButton18.Size = new System.Drawing.Size(140, 25);
			this.simpleButton18.TabIndex = 30;
			this.simpleButton18.Text = "Test Image Viewer";
			this.simpleButton18.Click += new System.EventHandler(this.simpleButton18_Click);
			// 
			// simpleButton19
			// 
			this.simpleButton19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton19.Location = new System.Drawing.Point(163, 291);
			this.simpleButton19.Name = "simpleButton19";
			this.simpleButton19.Size = new System.Drawing.Size(140, 25);
			this.simpleButton19.TabIndex = 31;
			this.simpleButton19.Text = "Test Global Options";
			this.simpleButton19.Click += new System.EventHandler(this.simpleButton19_Click);
			// 
			// simpleButton20
			// 
			this.simpleButton20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton20.Location = new System.Drawing.Point(303, 262);
			this.simpleButton20.Name = "simpleButton20";
			this.simpleButton20.Size = new System.Drawing.Size(140, 25);
			this.simpleButton20.TabIndex = 32;
			this.simpleButton20.Text = "Test Image List";
			this.simpleButton20.Click += new System.EventHandler(this.simpleButton20_Click);
			// 
			// simpleButton21
			// 
			this.simpleButton21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton21.Location = new System.Drawing.Point(311, 292);
			this.simpleButton21.Name = "simpleButton21";
			this.simpleButton21.Size = new System.Drawing.Size(140, 25);
			this.simpleButton21.TabIndex = 33;
			this.simpleButton21.Text = "Test Grid Module";
			this.simpleButton21.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// simpleButton22
			// 
			this.simpleButton22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton22.Location = new System.Drawing.Point(346, 203);
			this.simpleButton22.Name = "simpleButton22";
			this.simpleButton22.Size = new System.Drawing.Size(140, 25);
			this.simpleButton22.TabIndex = 34;
			this.simpleButton22.Text = "Encrypt Passwords";
			this.simpleButton22.Click += new System.EventHandler(this.simpleButton22_Click);
			// 
			// partialNavigationTreeView1
			// 
			this.partialNavigationTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.partialNavigationTreeView1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.partialNavigationTreeView1.Location = new System.Drawing.Point(7, 32);
			this.partialNavigationTreeView1.ModuleName = "Undefined";
			this.partialNavigationTreeView1.Name = "partialNavigationTreeView1";
			this.partialNavigationTreeView1.RememberSettings = false;
			this.partialNavigationTreeView1.SettingsProfile = null;
			this.partialNavigationTreeView1.SettingsSection = null;
			this.partialNavigationTreeView1.Size = new System.Drawing.Size(525, 96);
			this.partialNavigationTreeView1.Synchronizing = false;
			this.partialNavigationTreeView1.TabIndex = 35;
			this.toolTipController1.SetToolTip(this.partialNavigationTreeView1, "Double click item to activate");
			this.toolTipController1.SetToolTipIconType(this.partialNavigationTreeView1, DevExpress.Utils.ToolTipIconType.Information);
			this.partialNavigationTreeView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.partialNavigationTreeView1_KeyPress);
			this.partialNavigationTreeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.partialNavigationTreeView1_KeyDown);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.moduleHeader1);
			this.panelControl1.Controls.Add(this.partialNavigationTreeView1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 18);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(537, 133);
			this.panelControl1.TabIndex = 36;
			this.panelControl1.Text = "panelControl1";
			// 
			// moduleHeader1
			// 
			this.moduleHeader1.Caption = "Home Page";
			this.moduleHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.moduleHeader1.ImageIndex = 0;
			this.moduleHeader1.Location = new System.Drawing.Point(4, 4);
			this.moduleHeader1.Name = "moduleHeader1";
			this.moduleHeader1.Size = new System.Drawing.Size(529, 28);
			this.moduleHeader1.TabIndex = 36;
			// 
			// simpleButton23
			// 
			this.simpleButton23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton23.Location = new System.Drawing.Point(189, 23);
			this.simpleButton23.Name = "simpleButton23";
			this.simpleButton23.Size = new System.Drawing.Size(170, 23);
			this.simpleButton23.TabIndex = 37;
			this.simpleButton23.Text = "Fix Defaults and Deftype";
			this.simpleButton23.Click += new System.EventHandler(this.simpleButton23_Click);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.simpleButton24);
			this.panelControl2.Controls.Add(this.TestTagName);
			this.panelControl2.Controls.Add(this.QuickStatus);
			this.panelControl2.Controls.Add(this.simpleButton3);
			this.panelControl2.Controls.Add(this.simpleButton4);
			this.panelControl2.Controls.Add(this.simpleButton5);
			this.panelControl2.Controls.Add(this.simpleButton6);
			this.panelControl2.Controls.Add(this.simpleButton7);
			this.panelControl2.Controls.Add(this.simpleButton8);
			this.panelControl2.Controls.Add(this.simpleButton9);
			this.panelControl2.Controls.Add(this.simpleButton10);
			this.panelControl2.Controls.Add(this.simpleButton11);
			this.panelControl2.Controls.Add(this.simpleButton12);
			this.panelControl2.Controls.Add(this.cmdCollectionModule);
			this.panelControl2.Controls.Add(this.simpleButton13);
			this.panelControl2.Controls.Add(this.simpleButton14);
			this.panelControl2.Controls.Add(this.simpleButton15);
			this.panelControl2.Controls.Add(this.simpleButton16);
			this.panelControl2.Controls.Add(this.simpleButton2);
			this.panelControl2.Controls.Add(this.simpleButton17);
			this.panelControl2.Controls.Add(this.simpleButton23);
			this.panelControl2.Controls.Add(this.simpleButton18);
			this.panelControl2.Controls.Add(this.simpleButton1);
			this.panelControl2.Controls.Add(this.simpleButton19);
			this.panelControl2.Controls.Add(this.simpleButton20);
			this.panelControl2.Controls.Add(this.simpleButton21);
			this.panelControl2.Controls.Add(this.simpleButton22);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl2.Location = new System.Drawing.Point(0, 151);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(537, 324);
			this.panelControl2.TabIndex = 38;
			this.panelControl2.Text = "panelControl2";
			this.panelControl2.Visible = false;
			// 
			// simpleButton24
			// 
			this.simpleButton24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton24.Location = new System.Drawing.Point(362, 23);
			this.simpleButton24.Name = "simpleButton24";
			this.simpleButton24.Size = new System.Drawing.Size(170, 23);
			this.simpleButton24.TabIndex = 38;
			this.simpleButton24.Text = "Test Paging Control";
			this.simpleButton24.Click += new System.EventHandler(this.simpleButton24_Click);
			// 
			// CollectionsDirectoryItemModule
			// 
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.panelControl2);
			this.LastAccessed = new System.DateTime(2006, 2, 25, 14, 23, 43, 500);
			this.Name = "CollectionsDirectoryItemModule";
			this.Size = new System.Drawing.Size(537, 475);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CollectionsDirectoryItemModule_KeyDown);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Controls.SetChildIndex(this.panelControl2, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.TestTagName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void CollectionsDirectoryItemModule_PositionChanged(object sender, EventArgs e)
		{
		}

	
		/// <summary>
		/// Only shows a message; no module is opened here.
		/// </summary>
		private void cmdCollectionModule_Click (object sender, EventArgs e)
		{
			Forms.QuickForms.NormalMessage("objects module");
		}

		/// <summary>
		/// Only shows a message, like cmdCollectionModule_Click.
		/// </summary>
		private void simpleButton1_Click (object sender, EventArgs e)
		{
			Forms.QuickForms.NormalMessage("patron module");
		}

		/// <summary>
		/// Loads rows already stored as "NewTagName5", then appends a copy of every "MASTER" row
		/// under the name typed in TestTagName. It saves once at the end and reports the
		/// milliseconds spent loading, copying and saving.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			string testText = "";
			BusinessHybrid.TagFiles testMasterFile = new BusinessHybrid.TagFiles();
			BusinessHybrid.TagFiles testWriteTagFile = new BusinessHybrid.TagFiles();
			testWriteTagFile.Where.Tagfilename.Value = "NewTagName5";
			testWriteTagFile.Where.Tagfilename.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			testWriteTagFile.ConnectionString = this.dataDirectoryInfo.ConnectionString;
			// The Where filter set above decides which existing rows land in testWriteTagFile
			// before the new rows are added to the same object.
			testWriteTagFile.Query.Load();


			testMasterFile.ConnectionString = this.dataDirectoryInfo.ConnectionString;

			DateTime start = DateTime.Now;
			QuickStatus.Text = Language.Language.TranslateMessage("Getting Records") + "...";
			testMasterFile.GetByTagFileName("MASTER");
			DateTime end = DateTime.Now;
			// For example, a start of 10:00:00.000 and an end of 10:00:00.250 appends "Time to
			// load:250".
			testText += "Time to load:" + (end - start).TotalMilliseconds + Environment.NewLine;


			QuickStatus.Text = Language.Language.TranslateMessage("Copying Records") + "...";
			start = DateTime.Now;
			// Because this is do/while, the current row is copied before MoveNext is first called,
			// so the first loaded row is included.
			do
			{
				testWriteTagFile.AddNew();

				// Copy Data
				testWriteTagFile.Directory = testMasterFile.Directory;
				testWriteTagFile.Reckey = testMasterFile.Reckey;
				testWriteTagFile.Score = testMasterFile.Score;
				// Copies are filed under the typed name, not the "NewTagName5" used in the filter.
				testWriteTagFile.Tagfilename = TestTagName.Text;
			}
			while(testMasterFile.MoveNext());
			end = DateTime.Now;
			testText += "Time to copy:" + (end - start).TotalMilliseconds + Environment.NewLine;

			QuickStatus.Text = Language.Language.TranslateMessage("Saving Records") + "...";
			start = DateTime.Now;
			// One Save after all AddNew calls, so the timing covers the whole batch write.
			testWriteTagFile.Save();
			QuickStatus.Text = Language.Language.TranslateMessage("Done.");
			end = DateTime.Now;
			testText += "Time to save:" + (end - start).TotalMilliseconds + Environment.NewLine;

			Forms.QuickForms.ShowOutput(testText);
		}

		private void simpleButton3_Click(object sender, EventArgs e)
		{
			Controllers.TagSetController tagSetController = new Alvavik.WinUIHybrid.Controllers.TagSetController(this.ModuleActivator, dataDirectoryInfo, new Alvavik.BusinessHybrid.Entities.ObjectsEntities());
			tagSetController.OpenTagSet();
		}

		private void simpleButton4_Click(object sender, EventArgs e)
		{
			// Same arguments as the tag set controller in simpleButton3_Click, but this builds a
			// tag set instead of opening one.
			Controllers.TagSetBuildController tagSetController = new Alvavik.WinUIHybrid.Controllers.TagSetBuildController(this.ModuleActivator, dataDirectoryInfo, new Alvavik.BusinessHybrid.Entities.ObjectsEntities());
			tagSetController.BuildTagSet();
		}

		private void simpleButton5_Click(object sender, EventArgs e)
		{
			BusinessHybrid.TagSetRecords tagSetRecords = new Alvavik.BusinessHybrid.TagSetRecords();
			tagSetRecords.ConnectionString = dataDirectoryInfo.ConnectionString;

			// Adds three rows with Reckey 1, 2 and 3 and writes them in the single Save below.
			tagSetRecords.AddNew();
			tagSetRecords.Reckey = 1;
			tagSetRecords.AddNew();
			tagSetRecords.Reckey = 2;
			tagSetRecords.AddNew();
			tagSetRecords.Reckey = 3;

			tagSetRecords.Save();

		}

		private void simpleButton6_Click(object sender, EventArgs e)
		{
			Controllers.TagSetController tagSetController = new Alvavik.WinUIHybrid.Controllers.TagSetController(this.ModuleActivator, dataDirectoryInfo, new Alvavik.BusinessHybrid.Entities.ObjectsEntities());
			tagSetController.ManageTagSets(-1);
		}

		private void simpleButton7_Click(object sender, EventArgs e)
		{
		}

		private void simpleButton8_Click(object sender, EventArgs e)
		{
		}

		private void simpleButton9_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Ten passes of 50 ms give about half a second of progress. DoEvents keeps the UI
		/// responsive, so other buttons, such as simpleButton11, can run while the loop is still
		/// going.
		/// </summary>
		private void simpleButton10_Click(object sender, EventArgs e)
		{
			ModuleActivator.SystemStatus.StartProgress("Some Action");
			for (int x = 0; x < 10; x++)
			{
				System.Threading.Thread.Sleep(50);
				Application.DoEvents();
			}
			ModuleActivator.SystemStatus.FinishProgress();
		}

		private void simpleButton11_Click(object sender, EventArgs e)
		{
			// The as-cast yields null when the activator is not a MainForm, and then the click
			// does nothing.
			WinUIHybrid.MainForm systemWin = ModuleActivator as MainForm;
			if (systemWin != null)
			{
				systemWin.SystemStatus.FinishProgress();
			}
		}

		private void simpleButton12_Click(object sender, EventArgs e)
		{
			Forms.FormTestSupplementalMetadata frmSupplementalMetadata = new Forms.FormTestSupplementalMetadata(dataDirectoryInfo);
			frmSupplementalMetadata.Show();
		}

		private void simpleButton13_Click(object sender, EventArgs e)
		{
			BusinessHybrid.SupplementalMetadata snStandard = new Alvavik.BusinessHybrid.SupplementalMetadata();
			snStandard.PopulateDefaultSnStandard();

		}

		private void simpleButton14_Click(object sender, EventArgs e)
		{
			Alvavik.WinUIHybrid.Forms.FormAdvancedWordSearch testControl = new Alvavik.WinUIHybrid.Forms.FormAdvancedWordSearch();
			testControl.Show();
		}

		private void simpleButton15_Click(object sender, EventArgs e)
		{
			Forms.FormExampleReportStuff testForm = new Alvavik.WinUIHybrid.Forms.FormExampleReportStuff();
			testForm.LoadData(this.dataDirectoryInfo);
			testForm.Show();
		}

		private void simpleButton16_Click(object sender, EventArgs e)
		{
			UpdateTriggers(false);
		}

		/// <summary>
		/// Visits every table in the data directory and every FieldMetadataManager of that table,
		/// passing the flag through. There is no catch, so an exception on one field stops all the
		/// fields after it.
		/// </summary>
		private void UpdateTriggers(bool all)
		{
			foreach (string table in dataDirectoryInfo.TableNames)
				foreach (Alvavik.BusinessHybrid.FieldMetadataManager fmm in dataDirectoryInfo[table].FieldData.FieldMetadataManagerSortedList.Values)
					fmm.UpdateTriggers(all);
		}

		private void simpleButton17_Click(object sender, EventArgs e)
		{
			// Only Yes runs the full update; any other dialog result does nothing.
			if (Forms.QuickForms.Sure("This function can take a long time on large database.  Do you want to continue?") == DialogResult.Yes)
			{
				UpdateTriggers(true);
			}
		}

		private void simpleButton18_Click(object sender, EventArgs e)
		{
			Forms.FormTestImageViewer testForm = new Alvavik.WinUIHybrid.Forms.FormTestImageViewer();
			testForm.Show();

		}

		private void simpleButton19_Click(object sender, EventArgs e)
		{
			// Starting from null lets the finally block skip Dispose when the constructor threw.
			Forms.FormSystemGlobalOptions testForm = null;
			try
			{
				testForm = new Alvavik.WinUIHybrid.Forms.FormSystemGlobalOptions(dataDirectoryInfo);
				// ShowDialog returns only after the form closes. A form shown this way is not
				// disposed automatically, hence the finally block.
				testForm.ShowDialog();
			}

			catch (Exception ex)
			{
				// Exceptions from both construction and the dialog itself are shown in full,
				// wrapped in brackets.
				Forms.QuickForms.ShowOutput("[" + ex.ToString() + "]");
			}
			finally
			{
				if (testForm != null)
					testForm.Dispose();
			}
		}

		private void simpleButton20_Click(object sender, EventArgs e)
		{
			// Same construct, show modally, dispose pattern as simpleButton19_Click.
			Forms.FormTestImageView testForm = null;
			try
			{
				testForm = new Alvavik.WinUIHybrid.Forms.FormTestImageView(dataDirectoryInfo);
				testForm.ShowDialog();
			}

			catch (Exception ex)
			{
				Forms.QuickForms.ShowOutput("[" + ex.ToString() + "]");
			}
			finally
			{
				if (testForm != null)
					testForm.Dispose();
			}
		}

		private void simpleButton21_Click(object sender, EventArgs e)
		{
			// Only an exact match with the literal picks ObjectsListModuleNH; null or any other
			// value picks ObjectsListModule.
			if (object.Equals(dataDirectoryInfo.DatabaseType, "Natural Hist"))
			{
				new ObjectsListModuleNH();
			}
			else
			{
				new ObjectsListModule();
			}
		}

		private void simpleButton22_Click(object sender, EventArgs e)
		{
			BusinessHybrid.Security.RedSecurity.GenerateDotNetEncryptedPasswords();
		}

		private void partialNavigationTreeView1_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

		private void partialNavigationTreeView1_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void CollectionsDirectoryItemModule_KeyDown(object sender, KeyEventArgs e)
		{
		
		}

		private void TreeList_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData must equal this exact combination, so adding Alt or any other modifier does
			// not match. The panel starts hidden, so the first press shows it.
			if (e.KeyData == (Keys.Shift | Keys.Control | Keys.O))
			{
				this.panelControl2.Visible = !this.panelControl2.Visible;
			}

		}

		private void simpleButton23_Click(object sender, EventArgs e)
		{
			// Defaults are loaded and auto-fixed before DefType. An exception in the first half
			// skips DefType entirely and is published rather than shown to the user.
			try
			{
				BusinessHybrid.Defaults defaults = new Alvavik.BusinessHybrid.Defaults();
				defaults.ConnectionString = this.dataDirectoryInfo.ConnectionString;
				defaults.LoadAll();
				defaults.AutoFixAllData(true);

				BusinessHybrid.DefType deftype = new Alvavik.BusinessHybrid.DefType();
				deftype.ConnectionString = this.dataDirectoryInfo.ConnectionString;
				deftype.LoadAll();
				deftype.AutoFixAllData(true);
			}
			catch (Exception ex)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
			}
		}

		private void simpleButton24_Click(object sender, EventArgs e)
		{
			// Only reports a message; the paging control test is no longer run from here.
			Forms.QuickForms.NormalMessage("This function has been removed");		    
		}
	}
}
