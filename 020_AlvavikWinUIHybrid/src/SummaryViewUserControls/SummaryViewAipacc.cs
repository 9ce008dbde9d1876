/*
 * Lays out an accessions-inventory editing screen whose editors are bound to fields of the AIPACC
 * table through the base class's redDataBinding1, and adjusts them as the record and data access
 * mode change. After binding finishes, OnBindDataControlsFinished reads the record's status text
 * to fill the status editor and decide which fields may be edited. OnDataAccessModeChanged enables
 * the three links only while the mode is Finished. Each link opens a related module whose key is
 * the current data directory name plus a fixed suffix.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    using Alvavik.BusinessHybrid;
    using Alvavik.CommonHybrid;
    using Alvavik.WinUIHybrid;
    using Alvavik.WinUIHybrid.ApplicationFramework;
    using Alvavik.WinUIHybrid.Controls;
    using Alvavik.WinUIHybrid.Handlers;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class SummaryViewAipacc : SummaryViewAipaccBase
    {
        public SummaryViewAipacc()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the control tree with layout suspended so positions are applied in one pass at
        /// the end. The sizes fit together: the tab control is 0x2f9 by 0x1b6 (761 by 438), the
        /// save/cancel panel starts at y 438 and is 26 high, and 438 + 26 gives the control's 464
        /// height.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new XtraTabControl();
            this.tabPage1 = new XtraTabPage();
            this.linkLabel1 = new LinkLabel();
            this.linkLabel4 = new LinkLabel();
            this.linkLabel3 = new LinkLabel();
            this.redControlHolder17 = new RedControlHolder();
            this.label16 = new Label();
            this.redControlHolder16 = new RedControlHolder();
            this.redControlHolder15 = new RedControlHolder();
            this.label13 = new Label();
            this.label7 = new Label();
            this.redControlHolder14 = new RedControlHolder();
            this.redControlHolder10 = new RedControlHolder();
            this.redControlHolder9 = new RedControlHolder();
            this.redControlHolder8 = new RedControlHolder();
            this.redControlHolder7 = new RedControlHolder();
            this.redControlHolder5 = new RedControlHolder();
            this.redControlHolder4 = new RedControlHolder();
            this.redLabelCaption4 = new RedLabelCaption();
            this.label14 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.redLabelCaption7 = new RedLabelCaption();
            this.tabControl1.BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            base.SuspendLayout();
            base.saveCancelPanel1.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.saveCancelPanel1.Appearance.Options.UseFont = true;
            base.saveCancelPanel1.Location = new Point(0, 0x1b6);
            base.saveCancelPanel1.Size = new Size(0x2f9, 0x1a);
            base.saveCancelPanel1.TabIndex = 1;
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new Size(0x2f9, 0x1b6);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new XtraTabPage[] { this.tabPage1 });
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.linkLabel4);
            this.tabPage1.Controls.Add(this.linkLabel3);
            this.tabPage1.Controls.Add(this.redControlHolder17);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.redControlHolder16);
            this.tabPage1.Controls.Add(this.redControlHolder15);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.redControlHolder14);
            this.tabPage1.Controls.Add(this.redControlHolder10);
            this.tabPage1.Controls.Add(this.redControlHolder9);
            this.tabPage1.Controls.Add(this.redControlHolder8);
            this.tabPage1.Controls.Add(this.redControlHolder7);
            this.tabPage1.Controls.Add(this.redControlHolder5);
            this.tabPage1.Controls.Add(this.redControlHolder4);
            this.tabPage1.Controls.Add(this.redLabelCaption4);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.redLabelCaption7);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(0x2f3, 410);
            this.tabPage1.Text = "Accessions Inventory";
            this.linkLabel1.Location = new Point(0x13e, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0x75, 13);
            this.linkLabel1.TabIndex = 0x95;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Random Sample";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel4.Location = new Point(0x1b3, 0);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new Size(0x75, 13);
            this.linkLabel4.TabIndex = 0x94;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Controlled Property";
            this.linkLabel4.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            this.linkLabel3.Location = new Point(0xc9, 0);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new Size(0x75, 0x11);
            this.linkLabel3.TabIndex = 0x93;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Control Screen";
            this.linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            this.redControlHolder17.Appearance.BackColor = Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "CONDITION");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder17, "AIPACC");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "CONDITION";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new Point(0x120, 0x12b);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = default(ERedFieldType);
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new Size(0xf8, 0x3a);
            this.redControlHolder17.TabIndex = 9;
            this.redControlHolder17.TableName = "AIPACC";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label16.Location = new Point(0x18d, 0x9c);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x5c, 13);
            this.label16.TabIndex = 0x88;
            this.label16.Text = "ICMS Directory";
            this.redControlHolder16.Appearance.BackColor = Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "DIRECTORY");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder16, "AIPACC");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.Enabled = false;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "DIRECTORY";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new Point(0x185, 0xb6);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = default(ERedFieldType);
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = true;
            this.redControlHolder16.Size = new Size(0x93, 20);
            this.redControlHolder16.TabIndex = 7;
            this.redControlHolder16.TableName = "AIPACC";
            this.redControlHolder15.Appearance.BackColor = Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "STATUS");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder15, "AIPACC");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.Enabled = false;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "STATUS";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new Point(0x120, 0x106);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = default(ERedFieldType);
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = true;
            this.redControlHolder15.Size = new Size(0x93, 20);
            this.redControlHolder15.TabIndex = 8;
            this.redControlHolder15.TableName = "AIPACC";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(0xa6, 0x12d);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x74, 13);
            this.label13.TabIndex = 0x84;
            this.label13.Text = "Remarks/Condition";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(170, 0x3b);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x70, 13);
            this.label7.TabIndex = 0x83;
            this.label7.Text = "Accession Number";
            this.redControlHolder14.Appearance.BackColor = Color.Transparent;
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "DAMAGED");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder14, "AIPACC");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.CarryOverFromParent = false;
            this.redControlHolder14.ControlType = RedControlTypes.LookUpLocked;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "DAMAGED";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new Point(0x120, 0xb6);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = default(ERedFieldType);
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new Size(0x23, 20);
            this.redControlHolder14.TabIndex = 6;
            this.redControlHolder14.TableName = "AIPACC";
            this.redControlHolder10.Appearance.BackColor = Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "REC_FOUND");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder10, "AIPACC");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = RedControlTypes.LookUpLocked;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "REC_FOUND";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new Point(0x120, 0x68);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = default(ERedFieldType);
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new Size(0x23, 20);
            this.redControlHolder10.TabIndex = 3;
            this.redControlHolder10.TableName = "AIPACC";
            this.redControlHolder9.Appearance.BackColor = Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "OBJ_FOUND");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder9, "AIPACC");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = RedControlTypes.LookUpLocked;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "OBJ_FOUND";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new Point(0x120, 0x9c);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = default(ERedFieldType);
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new Size(0x23, 20);
            this.redControlHolder9.TabIndex = 5;
            this.redControlHolder9.TableName = "AIPACC";
            this.redControlHolder8.Appearance.BackColor = Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "CATALOG");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder8, "AIPACC");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.CarryOverFromParent = false;
            this.redControlHolder8.ControlType = RedControlTypes.LookUpLocked;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "CATALOG";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new Point(0x120, 130);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = default(ERedFieldType);
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new Size(0x23, 20);
            this.redControlHolder8.TabIndex = 4;
            this.redControlHolder8.TableName = "AIPACC";
            this.redControlHolder7.Appearance.BackColor = Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "USED");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder7, "AIPACC");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = RedControlTypes.LookUpLocked;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "USED";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new Point(0x120, 0x4e);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = default(ERedFieldType);
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new Size(0x23, 20);
            this.redControlHolder7.TabIndex = 2;
            this.redControlHolder7.TableName = "AIPACC";
            this.redControlHolder5.Appearance.BackColor = Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "ACC_NMBR");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder5, "AIPACC");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.Enabled = false;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "ACC_NMBR";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new Point(0x120, 0x34);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = default(ERedFieldType);
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = true;
            this.redControlHolder5.Size = new Size(0x126, 20);
            this.redControlHolder5.TabIndex = 1;
            this.redControlHolder5.TableName = "AIPACC";
            this.redControlHolder4.Appearance.BackColor = Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            base.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "OBJ_LOC");
            base.redDataBinding1.SetBindingTableName(this.redControlHolder4, "AIPACC");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.Enabled = false;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "OBJ_LOC";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new Point(0x120, 0x1a);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = default(ERedFieldType);
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = true;
            this.redControlHolder4.Size = new Size(0x126, 20);
            this.redControlHolder4.TabIndex = 0;
            this.redControlHolder4.TableName = "AIPACC";
            this.redLabelCaption4.BindingFieldName = "DAMAGED";
            this.redLabelCaption4.BindingTableName = "AIPACC";
            this.redLabelCaption4.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption4.Location = new Point(0xda, 0xb9);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new Size(0x40, 0x11);
            this.redLabelCaption4.TabIndex = 120;
            this.redLabelCaption4.Text = "DAMAGED";
            this.redLabelCaption4.TextAlign = ContentAlignment.MiddleRight;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(0xcd, 0x10d);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x4b, 13);
            this.label14.TabIndex = 0x77;
            this.label14.Text = "ICMS Status";
            this.label14.Click += new EventHandler(this.label14_Click);
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(0xc5, 0x6f);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x55, 13);
            this.label9.TabIndex = 0x72;
            this.label9.Text = "Record Found";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(0x83, 0x55);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x97, 13);
            this.label8.TabIndex = 0x71;
            this.label8.Text = "Accession Number in Use";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0xb6, 0xa3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x62, 13);
            this.label4.TabIndex = 0x57;
            this.label4.Text = "Object(s) Found";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(0xda, 0x8a);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x40, 13);
            this.label5.TabIndex = 0x54;
            this.label5.Text = "Cataloged";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(0xbb, 0x21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x5f, 13);
            this.label6.TabIndex = 0x52;
            this.label6.Text = "Object Location\r\n";
            this.redLabelCaption7.AutoSize = true;
            this.redLabelCaption7.BindingFieldName = null;
            this.redLabelCaption7.BindingTableName = null;
            this.redLabelCaption7.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption7.Location = new Point(0x7e, 0x4e);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new Size(0, 13);
            this.redLabelCaption7.TabIndex = 0x51;
            base.Controls.Add(this.tabControl1);
            base.Name = "SummaryViewAipacc";
            base.Size = new Size(0x2f9, 464);
            base.Controls.SetChildIndex(base.saveCancelPanel1, 0);
            base.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void label14_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the module keyed by the directory name plus "AipCat" and asks the main form to
        /// show it; the cast throws if the main form does not implement IModuleActivator.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((IModuleActivator)MainForm.MainApplicationForm).ShowModule(ModuleInfoCollection.Instance[base.dataDirectoryInfo.Name + "AipCat"]);
        }

        /// <summary>
        /// Same lookup and activation as linkLabel1, with the "AipCntl" suffix.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((IModuleActivator)MainForm.MainApplicationForm).ShowModule(ModuleInfoCollection.Instance[base.dataDirectoryInfo.Name + "AipCntl"]);
        }

        /// <summary>
        /// Same lookup and activation as linkLabel1, with the "AipCinv" suffix.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((IModuleActivator)MainForm.MainApplicationForm).ShowModule(ModuleInfoCollection.Instance[base.dataDirectoryInfo.Name + "AipCinv"]);
        }

        public override void OnBindDataControlsFinished(EventArgs ea)
        {
            base.OnBindDataControlsFinished(ea);
            // Acts only when a default view exists and the mode is Insert, Update or the raw value
            // 0x100; in any other mode the editors keep the enabled states set in
            // InitializeComponent.
            if (base.AipaccDataInstance.DefaultView != null)
            {
                if (((base.DataAccessMode == EDataAccessMode.Insert) || ((int) base.DataAccessMode == 0x100)) || (base.DataAccessMode == EDataAccessMode.Update))
                {
                    // The test ignores case because the status is lowercased first, so "Not In
                    // ICMS" matches. Both branches keep ACC_NMBR, STATUS and DIRECTORY disabled
                    // and enable location, catalog, found, damaged and condition. They differ only
                    // in the status text written and in USED (redControlHolder7), which is
                    // editable only for records not in ICMS.
                    if (((_aipacc) base.AipaccDataInstance).s_Status.ToLower().IndexOf("not in icms") > -1)
                    {
                        this.redControlHolder5.Enabled = false;
                        ((BaseEdit) this.redControlHolder15.ControlHandler.ControlHandled).EditValue = "NOT IN ICMS";
                        this.redControlHolder15.Enabled = false;
                        this.redControlHolder16.Enabled = false;
                        this.redControlHolder4.Enabled = true;
                        this.redControlHolder7.Enabled = true;
                        this.redControlHolder8.Enabled = true;
                        this.redControlHolder9.Enabled = true;
                        this.redControlHolder10.Enabled = true;
                        this.redControlHolder14.Enabled = true;
                        this.redControlHolder17.Enabled = true;
                    }
                    else
                    {
                        this.redControlHolder5.Enabled = false;
                        ((BaseEdit) this.redControlHolder15.ControlHandler.ControlHandled).EditValue = " IN ICMS";
                        this.redControlHolder15.Enabled = false;
                        this.redControlHolder16.Enabled = false;
                        this.redControlHolder4.Enabled = true;
                        this.redControlHolder7.Enabled = false;
                        this.redControlHolder8.Enabled = true;
                        this.redControlHolder9.Enabled = true;
                        this.redControlHolder10.Enabled = true;
                        this.redControlHolder14.Enabled = true;
                        this.redControlHolder17.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Calls the base first, then enables the three links only in the Finished mode, so these
        /// modules cannot be opened from here during insert or update.
        /// </summary>
        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);
            if (base.DataAccessMode == EDataAccessMode.Finished)
            {
                this.linkLabel1.Enabled = true;
                this.linkLabel3.Enabled = true;
                this.linkLabel4.Enabled = true;
            }
            else
            {
                this.linkLabel1.Enabled = false;
                this.linkLabel3.Enabled = false;
                this.linkLabel4.Enabled = false;
            }
        }

        private LinkLabel linkLabel1;
        private LinkLabel linkLabel3;
        private LinkLabel linkLabel4;
        private Label label16;
        private Label label14;
        private Label label13;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Bound editors; each one's FieldName matches the field name registered with
        /// redDataBinding1 in InitializeComponent.
        /// </summary>
        private RedControlHolder redControlHolder10;
        private RedControlHolder redControlHolder14;
        private RedControlHolder redControlHolder15;
        private RedControlHolder redControlHolder16;
        private RedControlHolder redControlHolder17;
        private RedControlHolder redControlHolder4;
        private RedControlHolder redControlHolder5;
        private RedControlHolder redControlHolder7;
        private RedControlHolder redControlHolder8;
        private RedControlHolder redControlHolder9;
        private RedLabelCaption redLabelCaption4;
        private RedLabelCaption redLabelCaption7;
        private XtraTabControl tabControl1;
        private XtraTabPage tabPage1;
    }
}
