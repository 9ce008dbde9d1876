using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popups;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

using DevExpress.Utils;


using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Helpers;

using DevExpress.XtraScheduler;
using DevExpress.XtraBars;
using DevExpress.XtraTab;




// RedClasses
using Alvavik;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
	{
    public class SummaryViewLoansInQUABEVIK
		: Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewLoansInBase 
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder34;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder35;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
        private System.Windows.Forms.LinkLabel linkLabelTransfertoAccessions;
        private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelData1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder30;        
        private Alvavik.WinUIHybrid.Controls.AccessionNumber accessionNumber1;

        public SummaryViewLoansInQUABEVIK()
        {
            InitializeComponent();
            this.linkLabelTransfertoAccessions.Enabled = (this.DataAccessMode == EDataAccessMode.eLive);
            this.accessionNumber1.AccessionLabelOverride = "Loan Id  ";
        }

        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);
            this.linkLabelTransfertoAccessions.Enabled = (this.DataAccessMode == EDataAccessMode.eLive);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        
        /// <summary>
        /// This method is required for Windows Forms designer support, do not change the content of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.redLabelData1 = new Alvavik.WinUIHybrid.Controls.RedLabelData();
            this.linkLabelTransfertoAccessions = new System.Windows.Forms.LinkLabel();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            this.accessionNumber1 = new Alvavik.WinUIHybrid.Controls.AccessionNumber();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(2, 450);
            this.saveCancelPanel1.Size = new System.Drawing.Size(1003, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1003, 425);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.accessionNumber1);
            this.xtraTabPage1.Controls.Add(this.redLabelData1);
            this.xtraTabPage1.Controls.Add(this.linkLabelTransfertoAccessions);
            this.xtraTabPage1.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage1.Controls.Add(this.redControlHolder7);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
            this.xtraTabPage1.Controls.Add(this.redControlHolder6);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
            this.xtraTabPage1.Controls.Add(this.redControlHolder5);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
            this.xtraTabPage1.Controls.Add(this.redControlHolder4);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
            this.xtraTabPage1.Controls.Add(this.redControlHolder3);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Controls.Add(this.redControlHolder1);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(997, 397);
            this.xtraTabPage1.Text = "Main Information";
            // 
            // redLabelData1
            // 
            this.redLabelData1.AutoSize = true;
            this.redLabelData1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelData1.Location = new System.Drawing.Point(481, 56);
            this.redLabelData1.Name = "redLabelData1";
            this.redLabelData1.Size = new System.Drawing.Size(89, 13);
            this.redLabelData1.TabIndex = 86;
            this.redLabelData1.Text = "date extended";
            // 
            // linkLabelTransfertoAccessions
            // 
            this.linkLabelTransfertoAccessions.AutoSize = true;
            this.linkLabelTransfertoAccessions.LinkArea = new System.Windows.Forms.LinkArea(0, 22);
            this.linkLabelTransfertoAccessions.Location = new System.Drawing.Point(451, 8);
            this.linkLabelTransfertoAccessions.Name = "linkLabelTransfertoAccessions";
            this.linkLabelTransfertoAccessions.Size = new System.Drawing.Size(322, 18);
            this.linkLabelTransfertoAccessions.TabIndex = 3;
            this.linkLabelTransfertoAccessions.TabStop = true;
            this.linkLabelTransfertoAccessions.Text = "Transfer to Accessions                                                          ";
            this.linkLabelTransfertoAccessions.UseCompatibleTextRendering = true;
            this.linkLabelTransfertoAccessions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTransfertoAccessions_LinkClicked);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl2.Location = new System.Drawing.Point(8, 160);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(1014, 232);
            this.xtraTabControl2.TabIndex = 11;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.redControlHolder13);
            this.xtraTabPage3.Controls.Add(this.redLabelCaption13);
            this.xtraTabPage3.Controls.Add(this.redControlHolder12);
            this.xtraTabPage3.Controls.Add(this.redLabelCaption12);
            this.xtraTabPage3.Controls.Add(this.redControlHolder10);
            this.xtraTabPage3.Controls.Add(this.redLabelCaption11);
            this.xtraTabPage3.Controls.Add(this.redControlHolder9);
            this.xtraTabPage3.Controls.Add(this.redLabelCaption10);
            this.xtraTabPage3.Controls.Add(this.redControlHolder8);
            this.xtraTabPage3.Controls.Add(this.redLabelCaption9);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1008, 204);
            this.xtraTabPage3.Text = "Lender Information";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "CREDIT_LIN");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "OLOANF");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.CarryOverFromParent = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "CREDIT_LIN";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(856, 104);
            this.redControlHolder13.TabIndex = 4;
            this.redControlHolder13.TableName = "OLOANF";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "CREDIT_LIN";
            this.redLabelCaption13.BindingTableName = "OLOANF";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption13.TabIndex = 105;
            this.redLabelCaption13.Text = "Credit Line";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "PERS_PHONE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "OLOANF");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.CarryOverFromParent = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "PERS_PHONE";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(856, 56);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(120, 20);
            this.redControlHolder12.TabIndex = 3;
            this.redControlHolder12.TableName = "OLOANF";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redLabelCaption12.BindingFieldName = "PERS_PHONE";
            this.redLabelCaption12.BindingTableName = "OLOANF";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(769, 56);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption12.TabIndex = 103;
            this.redLabelCaption12.Text = "Phone";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "LOAN_PERS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "OLOANF");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "LOAN_PERS";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(641, 20);
            this.redControlHolder10.TabIndex = 2;
            this.redControlHolder10.TableName = "OLOANF";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "LOAN_PERS";
            this.redLabelCaption11.BindingTableName = "OLOANF";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption11.TabIndex = 101;
            this.redLabelCaption11.Text = "Resp. Official";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "LOAN_FROM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "OLOANF");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "LOAN_FROM";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(856, 20);
            this.redControlHolder9.TabIndex = 0;
            this.redControlHolder9.TableName = "OLOANF";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "LOAN_FROM";
            this.redLabelCaption10.BindingTableName = "OLOANF";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption10.TabIndex = 99;
            this.redLabelCaption10.Text = "Lender Ind.";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "USER_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "OLOANF");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.CarryOverFromParent = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "USER_6";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(856, 20);
            this.redControlHolder8.TabIndex = 1;
            this.redControlHolder8.TableName = "OLOANF";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "USER_6";
            this.redLabelCaption9.BindingTableName = "OLOANF";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption9.TabIndex = 97;
            this.redLabelCaption9.Text = "Lender Inst.";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.redControlHolder20);
            this.xtraTabPage4.Controls.Add(this.redLabelCaption18);
            this.xtraTabPage4.Controls.Add(this.redControlHolder17);
            this.xtraTabPage4.Controls.Add(this.redLabelCaption17);
            this.xtraTabPage4.Controls.Add(this.redControlHolder16);
            this.xtraTabPage4.Controls.Add(this.redLabelCaption16);
            this.xtraTabPage4.Controls.Add(this.redControlHolder15);
            this.xtraTabPage4.Controls.Add(this.redLabelCaption15);
            this.xtraTabPage4.Controls.Add(this.redControlHolder14);
            this.xtraTabPage4.Controls.Add(this.redLabelCaption14);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1005, 204);
            this.xtraTabPage4.Text = "Shipping Information";
            // 
            // redControlHolder20
            // 
            this.redControlHolder20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder20.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "SPECIAL");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "OLOANF");
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.CarryOverFromParent = false;
            this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "SPECIAL";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(854, 104);
            this.redControlHolder20.TabIndex = 108;
            this.redControlHolder20.TableName = "OLOANF";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "SPECIAL";
            this.redLabelCaption18.BindingTableName = "OLOANF";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption18.TabIndex = 109;
            this.redLabelCaption18.Text = "Special";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "POLICY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "OLOANF");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "POLICY";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(854, 20);
            this.redControlHolder17.TabIndex = 106;
            this.redControlHolder17.TableName = "OLOANF";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "POLICY";
            this.redLabelCaption17.BindingTableName = "OLOANF";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption17.TabIndex = 107;
            this.redLabelCaption17.Text = "Policy";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "INSURER");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "OLOANF");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "INSURER";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(854, 20);
            this.redControlHolder16.TabIndex = 104;
            this.redControlHolder16.TableName = "OLOANF";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "INSURER";
            this.redLabelCaption16.BindingTableName = "OLOANF";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(105, 23);
            this.redLabelCaption16.TabIndex = 105;
            this.redLabelCaption16.Text = "Insurer";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "CARRY_SHIP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "OLOANF");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "CARRY_SHIP";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(360, 8);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(614, 20);
            this.redControlHolder15.TabIndex = 102;
            this.redControlHolder15.TableName = "OLOANF";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "CARRY_SHIP";
            this.redLabelCaption15.BindingTableName = "OLOANF";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(248, 8);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption15.TabIndex = 103;
            this.redLabelCaption15.Text = "Ship Pd By";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "CARRY_INS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "OLOANF");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.CarryOverFromParent = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "CARRY_INS";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(120, 20);
            this.redControlHolder14.TabIndex = 100;
            this.redControlHolder14.TableName = "OLOANF";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "CARRY_INS";
            this.redLabelCaption14.BindingTableName = "OLOANF";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption14.TabIndex = 101;
            this.redLabelCaption14.Text = "Insur. Pd By";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.redControlHolder30);
            this.xtraTabPage5.Controls.Add(this.redControlHolder29);
            this.xtraTabPage5.Controls.Add(this.redLabelCaption24);
            this.xtraTabPage5.Controls.Add(this.redControlHolder28);
            this.xtraTabPage5.Controls.Add(this.redControlHolder27);
            this.xtraTabPage5.Controls.Add(this.redControlHolder26);
            this.xtraTabPage5.Controls.Add(this.redControlHolder25);
            this.xtraTabPage5.Controls.Add(this.redLabelCaption23);
            this.xtraTabPage5.Controls.Add(this.redControlHolder24);
            this.xtraTabPage5.Controls.Add(this.redLabelCaption22);
            this.xtraTabPage5.Controls.Add(this.redControlHolder23);
            this.xtraTabPage5.Controls.Add(this.redLabelCaption21);
            this.xtraTabPage5.Controls.Add(this.redControlHolder22);
            this.xtraTabPage5.Controls.Add(this.redLabelCaption20);
            this.xtraTabPage5.Controls.Add(this.redControlHolder21);
            this.xtraTabPage5.Controls.Add(this.redLabelCaption19);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1005, 204);
            this.xtraTabPage5.Text = "Loan Administration";
            // 
            // redControlHolder30
            // 
            this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder30.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "RECV_DTE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "OLOANF");
            this.redControlHolder30.CarryOver = false;
            this.redControlHolder30.CarryOverFromParent = false;
            this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder30.DataDirectoryInfo = null;
            this.redControlHolder30.FieldMetadata = null;
            this.redControlHolder30.FieldName = "RECV_DTE";
            this.redControlHolder30.Lexicon = null;
            this.redControlHolder30.Location = new System.Drawing.Point(833, 128);
            this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder30.Name = "redControlHolder30";
            this.redControlHolder30.OverRideAuthority = "";
            this.redControlHolder30.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder30.ParentTerm = null;
            this.redControlHolder30.ReadOnly = false;
            this.redControlHolder30.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder30.TabIndex = 9;
            this.redControlHolder30.TableName = "OLOANF";
            // 
            // redControlHolder29
            // 
            this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder29.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "RECV_BY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "OLOANF");
            this.redControlHolder29.CarryOver = false;
            this.redControlHolder29.CarryOverFromParent = false;
            this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder29.DataDirectoryInfo = null;
            this.redControlHolder29.FieldMetadata = null;
            this.redControlHolder29.FieldName = "RECV_BY";
            this.redControlHolder29.Lexicon = null;
            this.redControlHolder29.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder29.Name = "redControlHolder29";
            this.redControlHolder29.OverRideAuthority = "";
            this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder29.ParentTerm = null;
            this.redControlHolder29.ReadOnly = false;
            this.redControlHolder29.Size = new System.Drawing.Size(699, 20);
            this.redControlHolder29.TabIndex = 8;
            this.redControlHolder29.TableName = "OLOANF";
            // 
            // redLabelCaption24
            // 
            this.redLabelCaption24.BindingFieldName = "RECV_BY";
            this.redLabelCaption24.BindingTableName = "OLOANF";
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption24.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption24.TabIndex = 117;
            this.redLabelCaption24.Text = "Recv By";
            // 
            // redControlHolder28
            // 
            this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder28.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "PREP_DTE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "OLOANF");
            this.redControlHolder28.CarryOver = false;
            this.redControlHolder28.CarryOverFromParent = false;
            this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder28.DataDirectoryInfo = null;
            this.redControlHolder28.FieldMetadata = null;
            this.redControlHolder28.FieldName = "PREP_DTE";
            this.redControlHolder28.Lexicon = null;
            this.redControlHolder28.Location = new System.Drawing.Point(833, 56);
            this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder28.Name = "redControlHolder28";
            this.redControlHolder28.OverRideAuthority = "";
            this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder28.ParentTerm = null;
            this.redControlHolder28.ReadOnly = false;
            this.redControlHolder28.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder28.TabIndex = 4;
            this.redControlHolder28.TableName = "OLOANF";
            // 
            // redControlHolder27
            // 
            this.redControlHolder27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder27.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "SHIP_DTE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "OLOANF");
            this.redControlHolder27.CarryOver = false;
            this.redControlHolder27.CarryOverFromParent = false;
            this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder27.DataDirectoryInfo = null;
            this.redControlHolder27.FieldMetadata = null;
            this.redControlHolder27.FieldName = "SHIP_DTE";
            this.redControlHolder27.Lexicon = null;
            this.redControlHolder27.Location = new System.Drawing.Point(833, 104);
            this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder27.Name = "redControlHolder27";
            this.redControlHolder27.OverRideAuthority = "";
            this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder27.ParentTerm = null;
            this.redControlHolder27.ReadOnly = false;
            this.redControlHolder27.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder27.TabIndex = 7;
            this.redControlHolder27.TableName = "OLOANF";
            // 
            // redControlHolder26
            // 
            this.redControlHolder26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder26.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "APPR_DTE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "OLOANF");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.CarryOverFromParent = false;
            this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "APPR_DTE";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new System.Drawing.Point(833, 8);
            this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder26.Name = "redControlHolder26";
            this.redControlHolder26.OverRideAuthority = "";
            this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder26.ParentTerm = null;
            this.redControlHolder26.ReadOnly = false;
            this.redControlHolder26.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder26.TabIndex = 1;
            this.redControlHolder26.TableName = "OLOANF";
            // 
            // redControlHolder25
            // 
            this.redControlHolder25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder25.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "SHIPPER");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "OLOANF");
            this.redControlHolder25.CarryOver = false;
            this.redControlHolder25.CarryOverFromParent = false;
            this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder25.DataDirectoryInfo = null;
            this.redControlHolder25.FieldMetadata = null;
            this.redControlHolder25.FieldName = "SHIPPER";
            this.redControlHolder25.Lexicon = null;
            this.redControlHolder25.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder25.Name = "redControlHolder25";
            this.redControlHolder25.OverRideAuthority = "";
            this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder25.ParentTerm = null;
            this.redControlHolder25.ReadOnly = false;
            this.redControlHolder25.Size = new System.Drawing.Size(699, 20);
            this.redControlHolder25.TabIndex = 6;
            this.redControlHolder25.TableName = "OLOANF";
            // 
            // redLabelCaption23
            // 
            this.redLabelCaption23.BindingFieldName = "SHIPPER";
            this.redLabelCaption23.BindingTableName = "OLOANF";
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption23.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption23.TabIndex = 111;
            this.redLabelCaption23.Text = "Packer";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder24.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "LOAN_COST");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "OLOANF");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.CarryOverFromParent = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "LOAN_COST";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = false;
            this.redControlHolder24.Size = new System.Drawing.Size(128, 20);
            this.redControlHolder24.TabIndex = 5;
            this.redControlHolder24.TableName = "OLOANF";
            // 
            // redLabelCaption22
            // 
            this.redLabelCaption22.BindingFieldName = "LOAN_COST";
            this.redLabelCaption22.BindingTableName = "OLOANF";
            this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption22.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption22.TabIndex = 109;
            this.redLabelCaption22.Text = "Loan Cost";
            // 
            // redControlHolder23
            // 
            this.redControlHolder23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder23.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "LOAN_PREP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "OLOANF");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.CarryOverFromParent = false;
            this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "LOAN_PREP";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new System.Drawing.Size(699, 20);
            this.redControlHolder23.TabIndex = 3;
            this.redControlHolder23.TableName = "OLOANF";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.BindingFieldName = "LOAN_PREP";
            this.redLabelCaption21.BindingTableName = "OLOANF";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption21.TabIndex = 107;
            this.redLabelCaption21.Text = "Loan Prep";
            // 
            // redControlHolder22
            // 
            this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder22.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "COST_AMT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "OLOANF");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.CarryOverFromParent = false;
            this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "COST_AMT";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new System.Drawing.Size(128, 20);
            this.redControlHolder22.TabIndex = 2;
            this.redControlHolder22.TableName = "OLOANF";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.BindingFieldName = "COST_AMT";
            this.redLabelCaption20.BindingTableName = "OLOANF";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption20.TabIndex = 105;
            this.redLabelCaption20.Text = "Value";
            // 
            // redControlHolder21
            // 
            this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder21.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "LOAN_APPR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "OLOANF");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.CarryOverFromParent = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "LOAN_APPR";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(699, 20);
            this.redControlHolder21.TabIndex = 0;
            this.redControlHolder21.TableName = "OLOANF";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "LOAN_APPR";
            this.redLabelCaption19.BindingTableName = "OLOANF";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption19.TabIndex = 103;
            this.redLabelCaption19.Text = "Loan Appr";
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "DIR_NAMES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "OLOANF");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "DIR_NAMES";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(120, 136);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(863, 20);
            this.redControlHolder7.TabIndex = 10;
            this.redControlHolder7.TableName = "OLOANF";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "DIR_NAMES";
            this.redLabelCaption8.BindingTableName = "OLOANF";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(8, 136);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption8.TabIndex = 84;
            this.redLabelCaption8.Text = "Directory";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder6.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "LOAN_MEMO");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "OLOANF");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.CarryOverFromParent = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "LOAN_MEMO";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(863, 28);
            this.redControlHolder6.TabIndex = 9;
            this.redControlHolder6.TableName = "OLOANF";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "LOAN_MEMO";
            this.redLabelCaption7.BindingTableName = "OLOANF";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption7.TabIndex = 82;
            this.redLabelCaption7.Text = "Loan Memo";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "LOAN_DESC");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "OLOANF");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "LOAN_DESC";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(863, 20);
            this.redControlHolder5.TabIndex = 8;
            this.redControlHolder5.TableName = "OLOANF";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "LOAN_DESC";
            this.redLabelCaption6.BindingTableName = "OLOANF";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption6.TabIndex = 80;
            this.redLabelCaption6.Text = "Loan Desc";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "END_DTE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "OLOANF");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "END_DTE";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(374, 56);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(101, 20);
            this.redControlHolder4.TabIndex = 7;
            this.redControlHolder4.TableName = "OLOANF";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "END_DTE";
            this.redLabelCaption5.BindingTableName = "OLOANF";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(296, 56);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(72, 23);
            this.redLabelCaption5.TabIndex = 78;
            this.redLabelCaption5.Text = "End Date";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "START_DTE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "OLOANF");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "START_DTE";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(168, 20);
            this.redControlHolder3.TabIndex = 6;
            this.redControlHolder3.TableName = "OLOANF";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "START_DTE";
            this.redLabelCaption4.BindingTableName = "OLOANF";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption4.TabIndex = 76;
            this.redLabelCaption4.Text = "Start Date";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "LOAN_STAT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "OLOANF");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "LOAN_STAT";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(168, 20);
            this.redControlHolder2.TabIndex = 4;
            this.redControlHolder2.TableName = "OLOANF";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "LOAN_STAT";
            this.redLabelCaption3.BindingTableName = "OLOANF";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption3.TabIndex = 74;
            this.redLabelCaption3.Text = "Loan Status";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "LOAN_TYP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "OLOANF");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "LOAN_TYP";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(374, 32);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(609, 20);
            this.redControlHolder1.TabIndex = 5;
            this.redControlHolder1.TableName = "OLOANF";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "LOAN_TYP";
            this.redLabelCaption1.BindingTableName = "OLOANF";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(296, 32);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(72, 23);
            this.redLabelCaption1.TabIndex = 72;
            this.redLabelCaption1.Text = "Purpose";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.redLabelCaption25);
            this.xtraTabPage2.Controls.Add(this.redControlHolder31);
            this.xtraTabPage2.Controls.Add(this.redControlHolder32);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption26);
            this.xtraTabPage2.Controls.Add(this.redControlHolder33);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption27);
            this.xtraTabPage2.Controls.Add(this.redControlHolder34);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption28);
            this.xtraTabPage2.Controls.Add(this.redControlHolder35);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption29);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(997, 397);
            this.xtraTabPage2.Text = "Extended Information";
            // 
            // redLabelCaption25
            // 
            this.redLabelCaption25.BindingFieldName = "USER_5";
            this.redLabelCaption25.BindingTableName = "OLOANF";
            this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption25.Location = new System.Drawing.Point(8, 264);
            this.redLabelCaption25.Name = "redLabelCaption25";
            this.redLabelCaption25.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption25.TabIndex = 35;
            this.redLabelCaption25.Text = "Extension";
            // 
            // redControlHolder31
            // 
            this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder31.Appearance.Options.UseBackColor = true;
            this.redControlHolder31.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "USER_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "OLOANF");
            this.redControlHolder31.CarryOver = false;
            this.redControlHolder31.CarryOverFromParent = false;
            this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder31.DataDirectoryInfo = null;
            this.redControlHolder31.FieldMetadata = null;
            this.redControlHolder31.FieldName = "USER_5";
            this.redControlHolder31.Lexicon = null;
            this.redControlHolder31.Location = new System.Drawing.Point(128, 264);
            this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder31.Name = "redControlHolder31";
            this.redControlHolder31.OverRideAuthority = "";
            this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder31.ParentTerm = null;
            this.redControlHolder31.ReadOnly = false;
            this.redControlHolder31.Size = new System.Drawing.Size(866, 62);
            this.redControlHolder31.TabIndex = 30;
            this.redControlHolder31.TableName = "OLOANF";
            this.redControlHolder31.Validated += new System.EventHandler(this.redControlHolder31_Validated);
            // 
            // redControlHolder32
            // 
            this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder32.Appearance.Options.UseBackColor = true;
            this.redControlHolder32.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "USER_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "OLOANF");
            this.redControlHolder32.CarryOver = false;
            this.redControlHolder32.CarryOverFromParent = false;
            this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder32.DataDirectoryInfo = null;
            this.redControlHolder32.FieldMetadata = null;
            this.redControlHolder32.FieldName = "USER_4";
            this.redControlHolder32.Lexicon = null;
            this.redControlHolder32.Location = new System.Drawing.Point(128, 200);
            this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder32.Name = "redControlHolder32";
            this.redControlHolder32.OverRideAuthority = "";
            this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder32.ParentTerm = null;
            this.redControlHolder32.ReadOnly = false;
            this.redControlHolder32.Size = new System.Drawing.Size(866, 62);
            this.redControlHolder32.TabIndex = 29;
            this.redControlHolder32.TableName = "OLOANF";
            // 
            // redLabelCaption26
            // 
            this.redLabelCaption26.BindingFieldName = "USER_4";
            this.redLabelCaption26.BindingTableName = "OLOANF";
            this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption26.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption26.Name = "redLabelCaption26";
            this.redLabelCaption26.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption26.TabIndex = 34;
            this.redLabelCaption26.Text = "Return Status";
            // 
            // redControlHolder33
            // 
            this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder33.Appearance.Options.UseBackColor = true;
            this.redControlHolder33.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "USER_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "OLOANF");
            this.redControlHolder33.CarryOver = false;
            this.redControlHolder33.CarryOverFromParent = false;
            this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder33.DataDirectoryInfo = null;
            this.redControlHolder33.FieldMetadata = null;
            this.redControlHolder33.FieldName = "USER_3";
            this.redControlHolder33.Lexicon = null;
            this.redControlHolder33.Location = new System.Drawing.Point(128, 136);
            this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder33.Name = "redControlHolder33";
            this.redControlHolder33.OverRideAuthority = "";
            this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder33.ParentTerm = null;
            this.redControlHolder33.ReadOnly = false;
            this.redControlHolder33.Size = new System.Drawing.Size(866, 62);
            this.redControlHolder33.TabIndex = 28;
            this.redControlHolder33.TableName = "OLOANF";
            // 
            // redLabelCaption27
            // 
            this.redLabelCaption27.BindingFieldName = "USER_3";
            this.redLabelCaption27.BindingTableName = "OLOANF";
            this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption27.Location = new System.Drawing.Point(8, 136);
            this.redLabelCaption27.Name = "redLabelCaption27";
            this.redLabelCaption27.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption27.TabIndex = 33;
            this.redLabelCaption27.Text = "Return Method";
            // 
            // redControlHolder34
            // 
            this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder34.Appearance.Options.UseBackColor = true;
            this.redControlHolder34.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "USER_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "OLOANF");
            this.redControlHolder34.CarryOver = false;
            this.redControlHolder34.CarryOverFromParent = false;
            this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder34.DataDirectoryInfo = null;
            this.redControlHolder34.FieldMetadata = null;
            this.redControlHolder34.FieldName = "USER_2";
            this.redControlHolder34.Lexicon = null;
            this.redControlHolder34.Location = new System.Drawing.Point(128, 72);
            this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder34.Name = "redControlHolder34";
            this.redControlHolder34.OverRideAuthority = "";
            this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder34.ParentTerm = null;
            this.redControlHolder34.ReadOnly = false;
            this.redControlHolder34.Size = new System.Drawing.Size(866, 62);
            this.redControlHolder34.TabIndex = 27;
            this.redControlHolder34.TableName = "OLOANF";
            // 
            // redLabelCaption28
            // 
            this.redLabelCaption28.BindingFieldName = "USER_2";
            this.redLabelCaption28.BindingTableName = "OLOANF";
            this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption28.Location = new System.Drawing.Point(8, 72);
            this.redLabelCaption28.Name = "redLabelCaption28";
            this.redLabelCaption28.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption28.TabIndex = 32;
            this.redLabelCaption28.Text = "Ship Method";
            // 
            // redControlHolder35
            // 
            this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder35.Appearance.Options.UseBackColor = true;
            this.redControlHolder35.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "USER_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "OLOANF");
            this.redControlHolder35.CarryOver = false;
            this.redControlHolder35.CarryOverFromParent = false;
            this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder35.DataDirectoryInfo = null;
            this.redControlHolder35.FieldMetadata = null;
            this.redControlHolder35.FieldName = "USER_1";
            this.redControlHolder35.Lexicon = null;
            this.redControlHolder35.Location = new System.Drawing.Point(128, 8);
            this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder35.Name = "redControlHolder35";
            this.redControlHolder35.OverRideAuthority = "";
            this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
            this.redControlHolder35.ParentTerm = null;
            this.redControlHolder35.ReadOnly = false;
            this.redControlHolder35.Size = new System.Drawing.Size(866, 62);
            this.redControlHolder35.TabIndex = 26;
            this.redControlHolder35.TableName = "OLOANF";
            // 
            // redLabelCaption29
            // 
            this.redLabelCaption29.BindingFieldName = "USER_1";
            this.redLabelCaption29.BindingTableName = "OLOANF";
            this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption29.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption29.Name = "redLabelCaption29";
            this.redLabelCaption29.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption29.TabIndex = 31;
            this.redLabelCaption29.Text = "Objects";
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(2, 427);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(1003, 23);
            this.tableUpdateInformation1.TabIndex = 33;
            this.tableUpdateInformation1.TableName = "OLOANF";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // accessionNumber1
            // 
            this.accessionNumber1.Access_Nbr = "";
            this.accessionNumber1.Entity = null;
            this.accessionNumber1.Location = new System.Drawing.Point(5, 5);
            this.accessionNumber1.Name = "accessionNumber1";
            this.accessionNumber1.Size = new System.Drawing.Size(423, 20);
            this.accessionNumber1.TabIndex = 1;
            // 
            // SummaryViewLoansInQUABEVIK
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewLoansInQUABEVIK";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1007, 472);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }





        #region Override BindDataControls function
        public override void BindDataControls() {
            base.BindDataControls();
            this.UpdateDateExtended();
            if (dataDirectoryInfo != null && !controlsLoaded) {
                this.accessionNumber1.LoadUserControl(redDataBinding1, this.Entities.MasterEntity, dataDirectoryInfo, this.DataAccessMode);
                controlsLoaded = true;
            }
            if (accessionNumber1 != null) {
                try {
                    accessionNumber1.ResetValues();
                    ((LoansInData)this.Entities.MasterEntity).s_Loan_id = this.accessionNumber1.Access_Nbr;
                }
                catch {
                }
            }
        }
        #endregion
        #region Loansin ControlUser Methods

        private void redControlHolder31_Validated(object sender, EventArgs e) {
            this.UpdateDateExtended();
        }


        /// <summary>
        /// Updates the value of label data with value in Extension.
        /// </summary>
        private void UpdateDateExtended() {
            string x = string.Empty;
            if (this.LoansInDataInstance.RowCount > 0) {
                x = FormattedMemoTools.GetSubFieldValue(this.LoansInDataInstance.s_User_5, 4);
            }
            this.redLabelData1.Text = RedString.Empty(x) ? string.Empty : "Date Extended: " + x;
        }
        #endregion

        private bool controlsLoaded = false;
        private void linkLabelTransfertoAccessions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e){
            if (this.TableModule != null){
                this.TableModule.TransferToDifferentModule(EntityTableNames.Accessions.ToString());
            }
        }
        }
	}
