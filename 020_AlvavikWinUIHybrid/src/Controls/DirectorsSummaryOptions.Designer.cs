namespace Alvavik.WinUIHybrid.Controls
{
	partial class DirectorsSummaryOptions : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.textEditDefaultSummaryDays = new DevExpress.XtraEditors.TextEdit();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.timeRunTime = new DevExpress.XtraEditors.TimeEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.textLogin = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.textReenter = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.weekDaysCheckEdit1 = new DevExpress.XtraScheduler.UI.WeekDaysCheckEdit();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.labelComputers = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.gridAllDirectories = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.CollDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CollOption3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CollField3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CollOption2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CollField2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CollOption1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CollField1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.ArchivesDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.ArchOption3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ArchField3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.ArchOption2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ArchOption1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ArchField1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.ArchField2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefaultSummaryDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRunTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllDirectories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CollDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollOption3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollOption2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollOption1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollField1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArchivesDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchOption3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchOption2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchOption1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchField2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 39);
            this.label1.TabIndex = 11;
            this.label1.Text = "What time period in days do you want to use for the Director\'s Summary Report?\r\n\r\n" +
    "Indicate the number of days to be used for showing completed activity and upcomin" +
    "g events.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Number of Days:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(263, 73);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(145, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Run Director\'s Summary Now";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // textEditDefaultSummaryDays
            // 
            this.textEditDefaultSummaryDays.Location = new System.Drawing.Point(124, 70);
            this.textEditDefaultSummaryDays.Name = "textEditDefaultSummaryDays";
            this.textEditDefaultSummaryDays.Properties.Mask.EditMask = "d";
            this.textEditDefaultSummaryDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDefaultSummaryDays.Size = new System.Drawing.Size(111, 20);
            this.textEditDefaultSummaryDays.TabIndex = 0;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 451);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(963, 22);
            this.statusBar1.TabIndex = 18;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 126);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(354, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Server(s)/Workstation(s) Currently Scheduled to Run Director\'s Summary:";
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(16, 188);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(367, 26);
            this.labelMessage.TabIndex = 22;
            this.labelMessage.Text = "If you want to run the Director\'s Summary on the current computer (XXXXX), \r\nplea" +
    "se complete or update the following scheduling infomation.";
            // 
            // timeRunTime
            // 
            this.timeRunTime.EditValue = new System.DateTime(2008, 5, 20, 0, 0, 0, 0);
            this.timeRunTime.Location = new System.Drawing.Point(105, 294);
            this.timeRunTime.Name = "timeRunTime";
            this.timeRunTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeRunTime.Size = new System.Drawing.Size(100, 20);
            this.timeRunTime.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Time of Day:";
            // 
            // textLogin
            // 
            this.textLogin.Location = new System.Drawing.Point(215, 318);
            this.textLogin.Name = "textLogin";
            this.textLogin.Size = new System.Drawing.Size(111, 20);
            this.textLogin.TabIndex = 4;
            this.textLogin.EditValueChanged += new System.EventHandler(this.textLogin_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 321);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(171, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Login Name (Domain\\Login Name):";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(102, 347);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(111, 20);
            this.textPassword.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 350);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Password:";
            // 
            // textReenter
            // 
            this.textReenter.Location = new System.Drawing.Point(289, 364);
            this.textReenter.Name = "textReenter";
            this.textReenter.Properties.PasswordChar = '*';
            this.textReenter.Size = new System.Drawing.Size(111, 20);
            this.textReenter.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(220, 350);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Reenter:";
            // 
            // weekDaysCheckEdit1
            // 
            this.weekDaysCheckEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.weekDaysCheckEdit1.Appearance.Options.UseBackColor = true;
            this.weekDaysCheckEdit1.Location = new System.Drawing.Point(15, 226);
            this.weekDaysCheckEdit1.Name = "weekDaysCheckEdit1";
            this.weekDaysCheckEdit1.Size = new System.Drawing.Size(520, 45);
            this.weekDaysCheckEdit1.TabIndex = 2;
            this.weekDaysCheckEdit1.WeekDays = DevExpress.XtraScheduler.WeekDays.WorkDays;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(14, 433);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(171, 13);
            this.linkLabel2.TabIndex = 7;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Save Director\'s Summary schedule";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // labelComputers
            // 
            this.labelComputers.Location = new System.Drawing.Point(54, 145);
            this.labelComputers.Name = "labelComputers";
            this.labelComputers.Size = new System.Drawing.Size(25, 13);
            this.labelComputers.TabIndex = 33;
            this.labelComputers.Text = "None";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(224, 433);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(279, 13);
            this.linkLabel3.TabIndex = 8;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Remove Director\'s Summary schedule from this computer";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // gridAllDirectories
            // 
            this.gridAllDirectories.Location = new System.Drawing.Point(459, 5);
            this.gridAllDirectories.MainView = this.gridView1;
            this.gridAllDirectories.Name = "gridAllDirectories";
            this.gridAllDirectories.Size = new System.Drawing.Size(400, 180);
            this.gridAllDirectories.TabIndex = 9;
            this.gridAllDirectories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridAllDirectories;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Directory Name";
            this.gridColumn1.FieldName = "DirectoryCaption";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Directory Type";
            this.gridColumn2.FieldName = "DirectoryType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Show on Menu";
            this.gridColumn3.FieldName = "IncludeDirectory";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(527, 189);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(190, 13);
            this.linkLabel4.TabIndex = 10;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Update Director\'s Summary directories";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(726, 189);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(49, 13);
            this.linkLabel5.TabIndex = 11;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Check all";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(784, 189);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(60, 13);
            this.linkLabel6.TabIndex = 11;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Uncheck all";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked_1);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(461, 265);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(230, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "Optional additional Director\'s Summary sections:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(454, 280);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(407, 146);
            this.xtraTabControl1.TabIndex = 12;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.linkLabel8);
            this.xtraTabPage1.Controls.Add(this.CollDatabase);
            this.xtraTabPage1.Controls.Add(this.label19);
            this.xtraTabPage1.Controls.Add(this.label11);
            this.xtraTabPage1.Controls.Add(this.CollOption3);
            this.xtraTabPage1.Controls.Add(this.CollField3);
            this.xtraTabPage1.Controls.Add(this.label12);
            this.xtraTabPage1.Controls.Add(this.label9);
            this.xtraTabPage1.Controls.Add(this.CollOption2);
            this.xtraTabPage1.Controls.Add(this.CollField2);
            this.xtraTabPage1.Controls.Add(this.label10);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.CollOption1);
            this.xtraTabPage1.Controls.Add(this.CollField1);
            this.xtraTabPage1.Controls.Add(this.label7);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(403, 121);
            this.xtraTabPage1.Text = "Collections Summary";
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Location = new System.Drawing.Point(117, 98);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(182, 13);
            this.linkLabel8.TabIndex = 7;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Update Collections Optional Sections";
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
            // 
            // CollDatabase
            // 
            this.CollDatabase.Location = new System.Drawing.Point(208, 3);
            this.CollDatabase.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CollDatabase.Name = "CollDatabase";
            this.CollDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CollDatabase.Size = new System.Drawing.Size(190, 20);
            this.CollDatabase.TabIndex = 0;
            this.CollDatabase.SelectedIndexChanged += new System.EventHandler(this.CollDatabase_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(222, 13);
            this.label19.TabIndex = 28;
            this.label19.Text = "Select Collections Database For Field Names:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(189, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Display Option:";
            this.label11.Visible = false;
            // 
            // CollOption3
            // 
            this.CollOption3.EditValue = "Total Count";
            this.CollOption3.Location = new System.Drawing.Point(270, 72);
            this.CollOption3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CollOption3.Name = "CollOption3";
            this.CollOption3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CollOption3.Properties.Items.AddRange(new object[] {
            "Percentage of Total",
            "Total Count"});
            this.CollOption3.Size = new System.Drawing.Size(106, 20);
            this.CollOption3.TabIndex = 6;
            this.CollOption3.Visible = false;
            // 
            // CollField3
            // 
            this.CollField3.Location = new System.Drawing.Point(76, 72);
            this.CollField3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CollField3.Name = "CollField3";
            this.CollField3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CollField3.Size = new System.Drawing.Size(106, 20);
            this.CollField3.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "3) Select Field:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(189, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Display Option:";
            this.label9.Visible = false;
            // 
            // CollOption2
            // 
            this.CollOption2.EditValue = "Total Count";
            this.CollOption2.Location = new System.Drawing.Point(270, 49);
            this.CollOption2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CollOption2.Name = "CollOption2";
            this.CollOption2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CollOption2.Properties.Items.AddRange(new object[] {
            "Percentage of Total",
            "Total Count"});
            this.CollOption2.Size = new System.Drawing.Size(106, 20);
            this.CollOption2.TabIndex = 4;
            this.CollOption2.Visible = false;
            // 
            // CollField2
            // 
            this.CollField2.Location = new System.Drawing.Point(76, 49);
            this.CollField2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CollField2.Name = "CollField2";
            this.CollField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CollField2.Size = new System.Drawing.Size(106, 20);
            this.CollField2.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "2) Select Field:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(189, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Display Option:";
            this.label8.Visible = false;
            // 
            // CollOption1
            // 
            this.CollOption1.EditValue = "Total Count";
            this.CollOption1.Location = new System.Drawing.Point(270, 27);
            this.CollOption1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CollOption1.Name = "CollOption1";
            this.CollOption1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CollOption1.Properties.Items.AddRange(new object[] {
            "Percentage of Total",
            "Total Count"});
            this.CollOption1.Size = new System.Drawing.Size(106, 20);
            this.CollOption1.TabIndex = 2;
            this.CollOption1.Visible = false;
            // 
            // CollField1
            // 
            this.CollField1.Location = new System.Drawing.Point(76, 27);
            this.CollField1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CollField1.Name = "CollField1";
            this.CollField1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CollField1.Size = new System.Drawing.Size(106, 20);
            this.CollField1.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "1) Select Field:";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.linkLabel7);
            this.xtraTabPage2.Controls.Add(this.ArchivesDatabase);
            this.xtraTabPage2.Controls.Add(this.label20);
            this.xtraTabPage2.Controls.Add(this.label17);
            this.xtraTabPage2.Controls.Add(this.ArchOption3);
            this.xtraTabPage2.Controls.Add(this.ArchField3);
            this.xtraTabPage2.Controls.Add(this.label15);
            this.xtraTabPage2.Controls.Add(this.ArchOption2);
            this.xtraTabPage2.Controls.Add(this.label18);
            this.xtraTabPage2.Controls.Add(this.label13);
            this.xtraTabPage2.Controls.Add(this.ArchOption1);
            this.xtraTabPage2.Controls.Add(this.ArchField1);
            this.xtraTabPage2.Controls.Add(this.label14);
            this.xtraTabPage2.Controls.Add(this.ArchField2);
            this.xtraTabPage2.Controls.Add(this.label16);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(403, 121);
            this.xtraTabPage2.Text = "Archives Summary";
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(117, 93);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(169, 13);
            this.linkLabel7.TabIndex = 7;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Update Archival Optional Sections";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // ArchivesDatabase
            // 
            this.ArchivesDatabase.Location = new System.Drawing.Point(208, 3);
            this.ArchivesDatabase.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArchivesDatabase.Name = "ArchivesDatabase";
            this.ArchivesDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchivesDatabase.Size = new System.Drawing.Size(190, 20);
            this.ArchivesDatabase.TabIndex = 0;
            this.ArchivesDatabase.SelectedIndexChanged += new System.EventHandler(this.ArchivesDatabase_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(209, 13);
            this.label20.TabIndex = 32;
            this.label20.Text = "Select Archival Database For Field Names:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "3) Archival Level:";
            // 
            // ArchOption3
            // 
            this.ArchOption3.EditValue = "Collection";
            this.ArchOption3.Location = new System.Drawing.Point(96, 72);
            this.ArchOption3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArchOption3.Name = "ArchOption3";
            this.ArchOption3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchOption3.Properties.Items.AddRange(new object[] {
            "Collection",
            "Series",
            "File Unit",
            "Item"});
            this.ArchOption3.Size = new System.Drawing.Size(106, 20);
            this.ArchOption3.TabIndex = 5;
            this.ArchOption3.SelectedIndexChanged += new System.EventHandler(this.ArchOption3_SelectedIndexChanged);
            // 
            // ArchField3
            // 
            this.ArchField3.Location = new System.Drawing.Point(292, 73);
            this.ArchField3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArchField3.Name = "ArchField3";
            this.ArchField3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchField3.Size = new System.Drawing.Size(106, 20);
            this.ArchField3.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "2) Archival Level:";
            // 
            // ArchOption2
            // 
            this.ArchOption2.EditValue = "Collection";
            this.ArchOption2.Location = new System.Drawing.Point(96, 48);
            this.ArchOption2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArchOption2.Name = "ArchOption2";
            this.ArchOption2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchOption2.Properties.Items.AddRange(new object[] {
            "Collection",
            "Series",
            "File Unit",
            "Item"});
            this.ArchOption2.Size = new System.Drawing.Size(106, 20);
            this.ArchOption2.TabIndex = 3;
            this.ArchOption2.SelectedIndexChanged += new System.EventHandler(this.ArchOption2_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(216, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Select Field:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "1) Archival Level:";
            // 
            // ArchOption1
            // 
            this.ArchOption1.EditValue = "Collection";
            this.ArchOption1.Location = new System.Drawing.Point(96, 26);
            this.ArchOption1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArchOption1.Name = "ArchOption1";
            this.ArchOption1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchOption1.Properties.Items.AddRange(new object[] {
            "Collection",
            "Series",
            "File Unit",
            "Item"});
            this.ArchOption1.Size = new System.Drawing.Size(106, 20);
            this.ArchOption1.TabIndex = 1;
            this.ArchOption1.SelectedIndexChanged += new System.EventHandler(this.ArchOption1_SelectedIndexChanged);
            // 
            // ArchField1
            // 
            this.ArchField1.Location = new System.Drawing.Point(292, 27);
            this.ArchField1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArchField1.Name = "ArchField1";
            this.ArchField1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchField1.Size = new System.Drawing.Size(106, 20);
            this.ArchField1.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(216, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Select Field:";
            // 
            // ArchField2
            // 
            this.ArchField2.Location = new System.Drawing.Point(292, 49);
            this.ArchField2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ArchField2.Name = "ArchField2";
            this.ArchField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchField2.Size = new System.Drawing.Size(106, 20);
            this.ArchField2.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(216, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 13);
            this.label16.TabIndex = 23;
            this.label16.Text = "Select Field:";
            // 
            // linkLabel9
            // 
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Location = new System.Drawing.Point(263, 96);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(141, 13);
            this.linkLabel9.TabIndex = 35;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "Run Directory Combine Now";
            this.linkLabel9.Visible = false;
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
            // 
            // DirectorsSummaryOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.linkLabel9);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.linkLabel6);
            this.Controls.Add(this.linkLabel5);
            this.Controls.Add(this.linkLabel4);
            this.Controls.Add(this.gridAllDirectories);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.labelComputers);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.weekDaysCheckEdit1);
            this.Controls.Add(this.textReenter);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textLogin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.timeRunTime);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.textEditDefaultSummaryDays);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DirectorsSummaryOptions";
            this.Size = new System.Drawing.Size(963, 473);
            this.Load += new System.EventHandler(this.DirectorsSummaryOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefaultSummaryDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRunTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllDirectories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CollDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollOption3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollOption2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollOption1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollField1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArchivesDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchOption3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchOption2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchOption1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchField2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion



		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private DevExpress.XtraEditors.TextEdit textEditDefaultSummaryDays;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelMessage;
		private DevExpress.XtraEditors.TimeEdit timeRunTime;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.TextEdit textLogin;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit textPassword;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit textReenter;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraScheduler.UI.WeekDaysCheckEdit weekDaysCheckEdit1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private DevExpress.XtraEditors.LabelControl labelComputers;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private DevExpress.XtraGrid.GridControl gridAllDirectories;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private System.Windows.Forms.Label label8;
		private DevExpress.XtraEditors.ComboBoxEdit CollOption1;
		private DevExpress.XtraEditors.ComboBoxEdit CollField1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label11;
		private DevExpress.XtraEditors.ComboBoxEdit CollOption3;
		private DevExpress.XtraEditors.ComboBoxEdit CollField3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label9;
		private DevExpress.XtraEditors.ComboBoxEdit CollOption2;
		private DevExpress.XtraEditors.ComboBoxEdit CollField2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label17;
		private DevExpress.XtraEditors.ComboBoxEdit ArchOption3;
		private DevExpress.XtraEditors.ComboBoxEdit ArchField3;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private DevExpress.XtraEditors.ComboBoxEdit ArchOption2;
		private DevExpress.XtraEditors.ComboBoxEdit ArchField2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.ComboBoxEdit ArchOption1;
		private DevExpress.XtraEditors.ComboBoxEdit ArchField1;
		private System.Windows.Forms.Label label14;
		private DevExpress.XtraEditors.ComboBoxEdit CollDatabase;
		private System.Windows.Forms.Label label19;
		private DevExpress.XtraEditors.ComboBoxEdit ArchivesDatabase;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.LinkLabel linkLabel8;
		private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.LinkLabel linkLabel9;

	}
}
