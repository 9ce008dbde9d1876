/*
 * Shows one AIPCINV record on a single tab, with editors tied to table and field names through
 * redDataBinding1, plus three link labels that open related modules. The link labels are clickable
 * only in View mode. Once binding finishes, the record's status string decides two things: whether
 * the table module allows delete, and which editors are enabled. In New mode, or when the mode's
 * integer value is 256, the status is first forced to "NOT IN ICMS". AddNew seeds the
 * controlled-property flag on each new record.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.BusinessHybrid;
using BindingSource=System.Windows.Forms.BindingSource;
using Control=System.Windows.Forms.Control;
using TextBox=System.Windows.Forms.TextBox;


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewAipcinv : SummaryViewAipcinvBase
	{        
		private DevExpress.XtraEditors.GroupControl groupControl1;
        private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelData1;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private Label label1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private Label label4;
        private Label label5;
        private Label label6;
        private RedControlHolder redControlHolder6;
        private Label label9;
        private Label label8;
        private Label label14;
        private Label label12;
        private Label label11;
        private Label label10;
        private RedControlHolder redControlHolder4;
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolder14;
        private RedControlHolder redControlHolder13;
        private RedControlHolder redControlHolder12;
        private RedControlHolder redControlHolder11;
        private RedControlHolder redControlHolder10;
        private RedControlHolder redControlHolder9;
        private RedControlHolder redControlHolder8;
        private RedControlHolder redControlHolder7;
        private RedControlHolder redControlHolder5;
        private Label label13;
        private Label label7;
        private Label label15;
        private Label label16;
        private RedControlHolder redControlHolder16;
        private RedControlHolder redControlHolder15;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel4;
        private LinkLabel linkLabel3;
        private RedControlHolder redControlHolder17;
        // *** Constructor ***
        public SummaryViewAipcinv()
        {
            // Every control field is created and placed in InitializeComponent, so the handlers
            // below rely on this call having run first.
            InitializeComponent();
        }


        #region Component Designer generated code
        /// <summary>
        /// Only tabControl1 and the shared saveCancelPanel1 are added to this control; the editors
        /// and labels live on tabPage1, and each holder's FieldName/TableName pair selects the
        /// AIPCINV column it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.redLabelData1 = new Alvavik.WinUIHybrid.Controls.RedLabelData();
            this.label3 = new System.Windows.Forms.Label();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.label16 = new System.Windows.Forms.Label();
            this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 444);
            this.saveCancelPanel1.Size = new System.Drawing.Size(761, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(456, 16);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(190, 55);
            this.groupControl1.TabIndex = 137;
            // 
            // redLabelData1
            // 
            this.redDataBinding1.SetBindingFlag(this.redLabelData1, false);
            this.redLabelData1.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelData1.Location = new System.Drawing.Point(389, 188);
            this.redLabelData1.Name = "redLabelData1";
            this.redLabelData1.Size = new System.Drawing.Size(94, 22);
            this.redLabelData1.TabIndex = 101;
            this.redLabelData1.Text = "Sample Size";
            this.redLabelData1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.redDataBinding1.SetBindingFieldName(this.label3, "HIGH_ACC");
            this.redDataBinding1.SetBindingTableName(this.label3, "AIPCNTL");
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(127, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(249, 13);
            this.label3.TabIndex = 87;
            this.label3.Text = "Enter the highest Accession Number used:";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(0, 0);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(100, 20);
            this.textEdit2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 0;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(761, 444);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.linkLabel4);
            this.tabPage1.Controls.Add(this.linkLabel3);
            this.tabPage1.Controls.Add(this.redControlHolder17);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.redControlHolder16);
            this.tabPage1.Controls.Add(this.redControlHolder15);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.redControlHolder14);
            this.tabPage1.Controls.Add(this.redControlHolder13);
            this.tabPage1.Controls.Add(this.redControlHolder12);
            this.tabPage1.Controls.Add(this.redControlHolder11);
            this.tabPage1.Controls.Add(this.redControlHolder10);
            this.tabPage1.Controls.Add(this.redControlHolder9);
            this.tabPage1.Controls.Add(this.redControlHolder8);
            this.tabPage1.Controls.Add(this.redControlHolder7);
            this.tabPage1.Controls.Add(this.redControlHolder5);
            this.tabPage1.Controls.Add(this.redControlHolder4);
            this.tabPage1.Controls.Add(this.redLabelCaption4);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.redControlHolder6);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(755, 416);
            this.tabPage1.Text = "Controlled Property Inventory";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(341, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(117, 17);
            this.linkLabel1.TabIndex = 149;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Random Sample";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(458, 0);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(117, 13);
            this.linkLabel4.TabIndex = 148;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Accessions ";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(224, 0);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(117, 17);
            this.linkLabel3.TabIndex = 147;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Control Screen";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "CONDITION");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "AIPCINV");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "CONDITION";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(288, 333);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(248, 46);
            this.redControlHolder17.TabIndex = 13;
            this.redControlHolder17.TableName = "AIPCINV";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(397, 151);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 13);
            this.label16.TabIndex = 136;
            this.label16.Text = "ICMS Directory";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.AlwaysReadonly = true;
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "DIRECTORY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "AIPCINV");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.Enabled = false;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "DIRECTORY";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(389, 177);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = true;
            this.redControlHolder16.Size = new System.Drawing.Size(147, 20);
            this.redControlHolder16.TabIndex = 7;
            this.redControlHolder16.TableName = "AIPCINV";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.AlwaysReadonly = true;
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "STATUS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "AIPCINV");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.Enabled = false;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "STATUS";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(288, 281);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = true;
            this.redControlHolder15.Size = new System.Drawing.Size(147, 20);
            this.redControlHolder15.TabIndex = 11;
            this.redControlHolder15.TableName = "AIPCINV";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(141, 314);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(141, 13);
            this.label15.TabIndex = 133;
            this.label15.Text = "Object/Specimen Name";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(166, 335);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(116, 13);
            this.label13.TabIndex = 132;
            this.label13.Text = "Remarks/Condition";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(183, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 131;
            this.label7.Text = "Catalog Number";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "DAMAGED");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "AIPCINV");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.CarryOverFromParent = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "DAMAGED";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(288, 255);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder14.TabIndex = 10;
            this.redControlHolder14.TableName = "AIPCINV";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "FORM_OK");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "AIPCINV");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.CarryOverFromParent = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "FORM_OK";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(288, 229);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder13.TabIndex = 9;
            this.redControlHolder13.TableName = "AIPCINV";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "LOCANCS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "AIPCINV");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.CarryOverFromParent = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "LOCANCS";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(288, 203);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder12.TabIndex = 8;
            this.redControlHolder12.TableName = "AIPCINV";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "LOC_BLU");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "AIPCINV");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.CarryOverFromParent = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "LOC_BLU";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(288, 177);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder11.TabIndex = 6;
            this.redControlHolder11.TableName = "AIPCINV";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "REC_FOUND");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "AIPCINV");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "REC_FOUND";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(288, 151);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder10.TabIndex = 5;
            this.redControlHolder10.TableName = "AIPCINV";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "OBJ_FOUND");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "AIPCINV");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "OBJ_FOUND";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(288, 125);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder9.TabIndex = 4;
            this.redControlHolder9.TableName = "AIPCINV";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.AlwaysReadonly = true;
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "CTRL_PROP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "AIPCINV");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.CarryOverFromParent = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "CTRL_PROP";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(288, 99);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = true;
            this.redControlHolder8.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder8.TabIndex = 3;
            this.redControlHolder8.TableName = "AIPCINV";
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "USED");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "AIPCINV");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "USED";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(288, 73);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(35, 20);
            this.redControlHolder7.TabIndex = 2;
            this.redControlHolder7.TableName = "AIPCINV";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "CAT_NMBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "AIPCINV");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.Enabled = false;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "CAT_NMBR";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(288, 47);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = true;
            this.redControlHolder5.Size = new System.Drawing.Size(294, 20);
            this.redControlHolder5.TabIndex = 1;
            this.redControlHolder5.TableName = "AIPCINV";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "OBJ_LOC");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "AIPCINV");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.Enabled = false;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "OBJ_LOC";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(288, 21);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = true;
            this.redControlHolder4.Size = new System.Drawing.Size(294, 20);
            this.redControlHolder4.TabIndex = 0;
            this.redControlHolder4.TableName = "AIPCINV";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "DAMAGED";
            this.redLabelCaption4.BindingTableName = "AIPCINV";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(218, 255);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(64, 20);
            this.redLabelCaption4.TabIndex = 120;
            this.redLabelCaption4.Text = "DAMAGED";
            this.redLabelCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(206, 286);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 119;
            this.label14.Text = "ICMS Status";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(191, 236);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 117;
            this.label12.Text = "Other Data OK";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(159, 210);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 13);
            this.label11.TabIndex = 116;
            this.label11.Text = "Location OK in ICMS";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(153, 184);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 13);
            this.label10.TabIndex = 115;
            this.label10.Text = "Location OK on Paper";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(196, 158);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 114;
            this.label9.Text = "Record Found";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(144, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 13);
            this.label8.TabIndex = 113;
            this.label8.Text = "Catalog Number in Use";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(200, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Object Found";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(164, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 84;
            this.label5.Text = "Controlled Property";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(187, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "Object Location\r\n";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder6.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "OBJ_NAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "AIPCINV");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.CarryOverFromParent = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.Enabled = false;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "OBJ_NAME";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(288, 307);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = true;
            this.redControlHolder6.Size = new System.Drawing.Size(147, 20);
            this.redControlHolder6.TabIndex = 12;
            this.redControlHolder6.TableName = "AIPCINV";
            // 
            // SummaryViewAipcinv
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "SummaryViewAipcinv";
            this.Size = new System.Drawing.Size(761, 464);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Module keys are the current data directory's name plus a fixed suffix, so the same
        /// screen opens the matching sibling module for whichever directory is loaded.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ((IModuleActivator)MainForm.MainApplicationForm).ShowModule(ModuleInfoCollection.Instance[dataDirectoryInfo.Name + "AipAcc"]);
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ((IModuleActivator)MainForm.MainApplicationForm).ShowModule(ModuleInfoCollection.Instance[dataDirectoryInfo.Name + "AipCat"]);
        }

        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ((IModuleActivator)MainForm.MainApplicationForm).ShowModule(ModuleInfoCollection.Instance[dataDirectoryInfo.Name + "AipCntl"]);
        }

        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged (ea);
            // Any mode other than View, including Edit and New, disables all three links.
            if (this.DataAccessMode == EDataAccessMode.View)
            {
                linkLabel1.Enabled =true;
                linkLabel3.Enabled =true;
                linkLabel4.Enabled = true;
            }
            else
            {
                linkLabel1.Enabled =false;
                linkLabel3.Enabled =false;
                linkLabel4.Enabled = false;
            }
        }

        public override void OnBindDataControlsFinished(EventArgs ea)
        {
            base.OnBindDataControlsFinished(ea);     
            // DeleteIsOK is reset to false before the status test, so delete is allowed only when
            // the test below passes. An exception anywhere in this block is swallowed, and the
            // field-enabling code after it still runs.
            try
            {
                if (this.TableModule is AipCinvModule)
                {
                    ((AipCinvModule) this.TableModule).DeleteIsOK = false;
                }
                if (this.TableModule is AipCinvSingleRecordModule)
                {
                    ((AipCinvSingleRecordModule) this.TableModule).DeleteIsOK = false;
                }

                // This is an exact, case-sensitive comparison, unlike the substring test used
                // further down. A status such as "Not in ICMS" leaves delete off even though the
                // later check treats it as not in ICMS.
                if (this.AipcinvDataInstance.s_Status=="NOT IN ICMS") 
                {
                    
                    if (this.TableModule is AipCinvModule)
                    {
                        ((AipCinvModule) this.TableModule).DeleteIsOK = true;
                    }
                    if (this.TableModule is AipCinvSingleRecordModule)
                    {
                        ((AipCinvSingleRecordModule) this.TableModule).DeleteIsOK = true;
                    }
                }
            }

            catch {}

            // Without a default view none of the display or enabling logic below runs.
            if (AipcinvDataInstance.DefaultView != null)
            {
            
                if (DataAccessMode == EDataAccessMode.View )
                {
                    // The status is matched case-insensitively as a substring and then shown as
                    // one of exactly two strings. For example, "Not In ICMS (old)" displays as
                    // "NOT IN ICMS", and anything else displays as "IN ICMS".
                    if (AipcinvDataInstance.s_Status.ToLower().IndexOf("not in icms")>-1)
                    {
                    
                        redControlHolder15.ControlHandler.ControlHandled.EditValue=("NOT IN ICMS");
                    }
                    else
                    {
                        redControlHolder15.ControlHandler.ControlHandled.EditValue=("IN ICMS");
                    }
                }


                // Setting the status here, before the enabling check, means New and mode 256
                // always take the not-in-ICMS branch below.
                if ( (int)DataAccessMode == 256 || DataAccessMode == EDataAccessMode.New )
                {

                    AipcinvDataInstance.s_Status = "NOT IN ICMS";

                }

                // Holders 15 (status) and 16 (directory) stay disabled in every branch. For a
                // not-in-ICMS record every other holder is enabled. For a record in ICMS, the
                // identifying fields (holders 4, 5, 6, 7 and 8) are locked, leaving only the check
                // fields 9–14 and the remarks memo 17 editable.
                if (DataAccessMode == EDataAccessMode.Edit || (int)DataAccessMode == 256 || 
                    DataAccessMode == EDataAccessMode.New)
                {
                    if (AipcinvDataInstance.s_Status.ToLower().IndexOf("not in icms")>-1)
                    {
                        redControlHolder5.Enabled = true;
                        redControlHolder15.ControlHandler.ControlHandled.EditValue = "NOT IN ICMS";
                        redControlHolder15.Enabled = false;
                        redControlHolder16.Enabled = false;
                        redControlHolder4.Enabled = true;
                        redControlHolder6.Enabled = true;
                        redControlHolder7.Enabled = true;
                        redControlHolder8.Enabled = true;
                        redControlHolder9.Enabled = true;
                        redControlHolder10.Enabled = true;
                        redControlHolder11.Enabled = true;
                        redControlHolder12.Enabled = true;
                        redControlHolder13.Enabled = true;
                        redControlHolder14.Enabled = true;
                        redControlHolder17.Enabled = true;

                    }
                    else
                    {
                        redControlHolder5.Enabled = false;
                        redControlHolder15.ControlHandler.ControlHandled.EditValue = "IN ICMS";
                        redControlHolder15.Enabled = false;
                        redControlHolder16.Enabled = false;
                        redControlHolder4.Enabled = false;
                        redControlHolder6.Enabled = false;
                        redControlHolder7.Enabled = false;
                        redControlHolder8.Enabled = false;
                        redControlHolder9.Enabled = true;
                        redControlHolder10.Enabled = true;
                        redControlHolder11.Enabled = true;
                        redControlHolder12.Enabled = true;
                        redControlHolder13.Enabled = true;
                        redControlHolder14.Enabled = true;
                        redControlHolder17.Enabled = true;
                    }
                

                }
            }                   
        }

        /// <summary>
        /// The CTRL_PROP value is written after the base call, so each new record starts with "Y".
        /// Its designer editor, holder 8, is marked AlwaysReadonly.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew ();
            AipcinvDataInstance.s_Ctrl_prop = "Y";
        }
    }
}
