/*
 * Shows and edits one MARCXREF record: each field gets an italic caption label and a holder
 * control, and both are bound to the same MARCXREF column through redDataBinding1. The single-line
 * fields sit in two columns on the control itself. The condition and calculation memo fields are
 * split across two tab pages, "MARC to Alvavik" and "Alvavik to MARC".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.CommonHybrid;
using Alvavik.FoxProInteroperability;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
  public class SummaryViewMarcxref : SummaryViewMarcxrefBase {
    System.ComponentModel.IContainer components;
    RedLabelCaption redLabelCaption2;
    RedControlHolder redControlHolder2;
    RedLabelCaption redLabelCaption1;
    RedControlHolder redControlHolder1;
    RedLabelCaption redLabelCaption3;
    RedControlHolder redControlHolder3;
    RedLabelCaption redLabelCaption4;
    RedControlHolder redControlHolder4;
    RedLabelCaption redLabelCaption5;
    RedControlHolder redControlHolder5;
    RedLabelCaption redLabelCaption6;
    RedControlHolder redControlHolder6;
    RedLabelCaption redLabelCaption7;
    RedControlHolder redControlHolder7;
    RedLabelCaption redLabelCaption8;
    RedControlHolder redControlHolder8;
    RedLabelCaption redLabelCaption9;
    RedControlHolder redControlHolder9;
    RedLabelCaption redLabelCaption10;
    RedControlHolder redControlHolder10;
    DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    RedLabelCaption redLabelCaption11;
    RedControlHolder redControlHolder11;
    DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    RedLabelCaption redLabelCaption15;
    RedControlHolder redControlHolder15;
    RedLabelCaption redLabelCaption16;
    RedControlHolder redControlHolder16;
    RedLabelCaption redLabelCaption13;
    RedControlHolder redControlHolder13;
    RedLabelCaption redLabelCaption14;
    RedControlHolder redControlHolder14;
    RedLabelCaption redLabelCaption12;
    RedControlHolder redControlHolder12;
    RedLabelCaption redLabelCaption17;
    RedControlHolder redControlHolder17;
    RedLabelCaption redLabelCaption18;
    RedControlHolder redControlHolder18;
    RedLabelCaption redLabelCaption19;
    RedControlHolder redControlHolder19;

    public SummaryViewMarcxref() {
      InitializeComponent();
    }

    /// <summary>
    /// This empty handler is attached to redControlHolder7.Load in InitializeComponent, so deleting
    /// it means deleting that subscription too.
    /// </summary>
    private void redControlHolder7_Load(object sender, EventArgs e) {

    }

    private void redControlHolder15_Load(object sender, EventArgs e) {

    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each holder's binding field name and its FieldName are the same column name, so keep them
    /// matched when adding or renaming a field. Layout is suspended until every child is
    /// configured. Each SetChildIndex(…, 0) call moves its control to the front, so the last
    /// control named ends up frontmost.
    /// </summary>
    void InitializeComponent() {
      this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPage1.SuspendLayout();
      this.xtraTabPage2.SuspendLayout();
      this.SuspendLayout();
      // 
      // saveCancelPanel1
      // 
      this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.saveCancelPanel1.Appearance.Options.UseFont = true;
      this.saveCancelPanel1.Location = new System.Drawing.Point(0, 405);
      this.saveCancelPanel1.Size = new System.Drawing.Size(707, 20);
      this.saveCancelPanel1.TabIndex = 12;
      // 
      // redLabelCaption2
      // 
      this.redLabelCaption2.BindingFieldName = "DATABASE";
      this.redLabelCaption2.BindingTableName = "MARCXREF";
      this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption2.Location = new System.Drawing.Point(8, 10);
      this.redLabelCaption2.Name = "redLabelCaption2";
      this.redLabelCaption2.Size = new System.Drawing.Size(135, 17);
      this.redLabelCaption2.TabIndex = 74;
      this.redLabelCaption2.Text = "Archival Level";
      // 
      // redControlHolder2
      // 
      this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder2.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "DATABASE");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "MARCXREF");
      this.redControlHolder2.CarryOver = false;
      this.redControlHolder2.CarryOverFromParent = false;
      this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder2.DataDirectoryInfo = null;
      this.redControlHolder2.FieldMetadata = null;
      this.redControlHolder2.FieldName = "DATABASE";
      this.redControlHolder2.Lexicon = null;
      this.redControlHolder2.Location = new System.Drawing.Point(149, 10);
      this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder2.Name = "redControlHolder2";
      this.redControlHolder2.OverRideAuthority = "";
      this.redControlHolder2.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder2.ParentTerm = null;
      this.redControlHolder2.ReadOnly = false;
      this.redControlHolder2.Size = new System.Drawing.Size(181, 20);
      this.redControlHolder2.TabIndex = 0;
      this.redControlHolder2.TableName = "MARCXREF";
      // 
      // redLabelCaption1
      // 
      this.redLabelCaption1.BindingFieldName = "DATABASE";
      this.redLabelCaption1.BindingFlag = false;
      this.redLabelCaption1.BindingTableName = "MARCXREF";
      this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption1.Location = new System.Drawing.Point(341, 10);
      this.redLabelCaption1.Name = "redLabelCaption1";
      this.redLabelCaption1.Size = new System.Drawing.Size(121, 17);
      this.redLabelCaption1.TabIndex = 76;
      this.redLabelCaption1.Text = "Execute For";
      // 
      // redControlHolder1
      // 
      this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder1.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "EXECUTEFOR");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "MARCXREF");
      this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder1, false);
      this.redControlHolder1.CarryOver = false;
      this.redControlHolder1.CarryOverFromParent = false;
      this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder1.DataDirectoryInfo = null;
      this.redControlHolder1.FieldMetadata = null;
      this.redControlHolder1.FieldName = "EXECUTEFOR";
      this.redControlHolder1.Lexicon = null;
      this.redControlHolder1.Location = new System.Drawing.Point(468, 10);
      this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder1.Name = "redControlHolder1";
      this.redControlHolder1.OverRideAuthority = "";
      this.redControlHolder1.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder1.ParentTerm = null;
      this.redControlHolder1.ReadOnly = false;
      this.redControlHolder1.Size = new System.Drawing.Size(227, 20);
      this.redControlHolder1.TabIndex = 7;
      this.redControlHolder1.TableName = "MARCXREF";
      // 
      // redLabelCaption3
      // 
      this.redLabelCaption3.BindingFieldName = "SUPPLEMENTALNAME";
      this.redLabelCaption3.BindingTableName = "MARCXREF";
      this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption3.Location = new System.Drawing.Point(8, 102);
      this.redLabelCaption3.Name = "redLabelCaption3";
      this.redLabelCaption3.Size = new System.Drawing.Size(135, 17);
      this.redLabelCaption3.TabIndex = 78;
      this.redLabelCaption3.Text = "Supplemental Name";
      // 
      // redControlHolder3
      // 
      this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder3.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "SUPPLEMENTALNAME");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "MARCXREF");
      this.redControlHolder3.CarryOver = false;
      this.redControlHolder3.CarryOverFromParent = false;
      this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder3.DataDirectoryInfo = null;
      this.redControlHolder3.FieldMetadata = null;
      this.redControlHolder3.FieldName = "SUPPLEMENTALNAME";
      this.redControlHolder3.Lexicon = null;
      this.redControlHolder3.Location = new System.Drawing.Point(149, 102);
      this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder3.Name = "redControlHolder3";
      this.redControlHolder3.OverRideAuthority = "";
      this.redControlHolder3.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder3.ParentTerm = null;
      this.redControlHolder3.ReadOnly = false;
      this.redControlHolder3.Size = new System.Drawing.Size(181, 20);
      this.redControlHolder3.TabIndex = 4;
      this.redControlHolder3.TableName = "MARCXREF";
      // 
      // redLabelCaption4
      // 
      this.redLabelCaption4.BindingFieldName = "FILE";
      this.redLabelCaption4.BindingTableName = "MARCXREF";
      this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption4.Location = new System.Drawing.Point(8, 79);
      this.redLabelCaption4.Name = "redLabelCaption4";
      this.redLabelCaption4.Size = new System.Drawing.Size(135, 17);
      this.redLabelCaption4.TabIndex = 80;
      this.redLabelCaption4.Text = "Field Table";
      // 
      // redControlHolder4
      // 
      this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder4.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "FILE");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "MARCXREF");
      this.redControlHolder4.CarryOver = false;
      this.redControlHolder4.CarryOverFromParent = false;
      this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder4.DataDirectoryInfo = null;
      this.redControlHolder4.FieldMetadata = null;
      this.redControlHolder4.FieldName = "FILE";
      this.redControlHolder4.Lexicon = null;
      this.redControlHolder4.Location = new System.Drawing.Point(149, 79);
      this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder4.Name = "redControlHolder4";
      this.redControlHolder4.OverRideAuthority = "";
      this.redControlHolder4.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder4.ParentTerm = null;
      this.redControlHolder4.ReadOnly = false;
      this.redControlHolder4.Size = new System.Drawing.Size(181, 20);
      this.redControlHolder4.TabIndex = 3;
      this.redControlHolder4.TableName = "MARCXREF";
      // 
      // redLabelCaption5
      // 
      this.redLabelCaption5.BindingFieldName = "FIELD";
      this.redLabelCaption5.BindingTableName = "MARCXREF";
      this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption5.Location = new System.Drawing.Point(8, 56);
      this.redLabelCaption5.Name = "redLabelCaption5";
      this.redLabelCaption5.Size = new System.Drawing.Size(135, 17);
      this.redLabelCaption5.TabIndex = 82;
      this.redLabelCaption5.Text = "Field Name";
      // 
      // redControlHolder5
      // 
      this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder5.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "FIELD");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "MARCXREF");
      this.redControlHolder5.CarryOver = false;
      this.redControlHolder5.CarryOverFromParent = false;
      this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder5.DataDirectoryInfo = null;
      this.redControlHolder5.FieldMetadata = null;
      this.redControlHolder5.FieldName = "FIELD";
      this.redControlHolder5.Lexicon = null;
      this.redControlHolder5.Location = new System.Drawing.Point(149, 56);
      this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder5.Name = "redControlHolder5";
      this.redControlHolder5.OverRideAuthority = "";
      this.redControlHolder5.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder5.ParentTerm = null;
      this.redControlHolder5.ReadOnly = false;
      this.redControlHolder5.Size = new System.Drawing.Size(181, 20);
      this.redControlHolder5.TabIndex = 2;
      this.redControlHolder5.TableName = "MARCXREF";
      // 
      // redLabelCaption6
      // 
      this.redLabelCaption6.BindingFieldName = "LABEL";
      this.redLabelCaption6.BindingTableName = "MARCXREF";
      this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption6.Location = new System.Drawing.Point(8, 33);
      this.redLabelCaption6.Name = "redLabelCaption6";
      this.redLabelCaption6.Size = new System.Drawing.Size(135, 17);
      this.redLabelCaption6.TabIndex = 84;
      this.redLabelCaption6.Text = "Labels/Notes";
      // 
      // redControlHolder6
      // 
      this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder6.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "LABEL");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "MARCXREF");
      this.redControlHolder6.CarryOver = false;
      this.redControlHolder6.CarryOverFromParent = false;
      this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder6.DataDirectoryInfo = null;
      this.redControlHolder6.FieldMetadata = null;
      this.redControlHolder6.FieldName = "LABEL";
      this.redControlHolder6.Lexicon = null;
      this.redControlHolder6.Location = new System.Drawing.Point(149, 33);
      this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder6.Name = "redControlHolder6";
      this.redControlHolder6.OverRideAuthority = "";
      this.redControlHolder6.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder6.ParentTerm = null;
      this.redControlHolder6.ReadOnly = false;
      this.redControlHolder6.Size = new System.Drawing.Size(181, 20);
      this.redControlHolder6.TabIndex = 1;
      this.redControlHolder6.TableName = "MARCXREF";
      // 
      // redLabelCaption7
      // 
      this.redLabelCaption7.BindingFieldName = "ORDER";
      this.redLabelCaption7.BindingTableName = "MARCXREF";
      this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption7.Location = new System.Drawing.Point(341, 79);
      this.redLabelCaption7.Name = "redLabelCaption7";
      this.redLabelCaption7.Size = new System.Drawing.Size(121, 17);
      this.redLabelCaption7.TabIndex = 86;
      this.redLabelCaption7.Text = "Order";
      // 
      // redControlHolder7
      // 
      this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder7.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "ORDER");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "MARCXREF");
      this.redControlHolder7.CarryOver = false;
      this.redControlHolder7.CarryOverFromParent = false;
      this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder7.DataDirectoryInfo = null;
      this.redControlHolder7.FieldMetadata = null;
      this.redControlHolder7.FieldName = "ORDER";
      this.redControlHolder7.Lexicon = null;
      this.redControlHolder7.Location = new System.Drawing.Point(468, 79);
      this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder7.Name = "redControlHolder7";
      this.redControlHolder7.OverRideAuthority = "";
      this.redControlHolder7.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder7.ParentTerm = null;
      this.redControlHolder7.ReadOnly = false;
      this.redControlHolder7.Size = new System.Drawing.Size(227, 20);
      this.redControlHolder7.TabIndex = 10;
      this.redControlHolder7.TableName = "MARCXREF";
      this.redControlHolder7.Load += new System.EventHandler(this.redControlHolder7_Load);
      // 
      // redLabelCaption8
      // 
      this.redLabelCaption8.BindingFieldName = "REPEATWITHINTAG";
      this.redLabelCaption8.BindingTableName = "MARCXREF";
      this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption8.Location = new System.Drawing.Point(341, 125);
      this.redLabelCaption8.Name = "redLabelCaption8";
      this.redLabelCaption8.Size = new System.Drawing.Size(121, 17);
      this.redLabelCaption8.TabIndex = 88;
      this.redLabelCaption8.Text = "Repeat Within Tag";
      // 
      // redControlHolder8
      // 
      this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder8.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "REPEATWITHINTAG");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "MARCXREF");
      this.redControlHolder8.CarryOver = false;
      this.redControlHolder8.CarryOverFromParent = false;
      this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder8.DataDirectoryInfo = null;
      this.redControlHolder8.FieldMetadata = null;
      this.redControlHolder8.FieldName = "REPEATWITHINTAG";
      this.redControlHolder8.Lexicon = null;
      this.redControlHolder8.Location = new System.Drawing.Point(468, 125);
      this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder8.Name = "redControlHolder8";
      this.redControlHolder8.OverRideAuthority = "";
      this.redControlHolder8.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder8.ParentTerm = null;
      this.redControlHolder8.ReadOnly = false;
      this.redControlHolder8.Size = new System.Drawing.Size(227, 20);
      this.redControlHolder8.TabIndex = 12;
      this.redControlHolder8.TableName = "MARCXREF";
      // 
      // redLabelCaption9
      // 
      this.redLabelCaption9.BindingFieldName = "SUBFIELD";
      this.redLabelCaption9.BindingTableName = "MARCXREF";
      this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption9.Location = new System.Drawing.Point(341, 56);
      this.redLabelCaption9.Name = "redLabelCaption9";
      this.redLabelCaption9.Size = new System.Drawing.Size(121, 17);
      this.redLabelCaption9.TabIndex = 90;
      this.redLabelCaption9.Text = "MARC Subtag";
      // 
      // redControlHolder9
      // 
      this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder9.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "SUBFIELD");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "MARCXREF");
      this.redControlHolder9.CarryOver = false;
      this.redControlHolder9.CarryOverFromParent = false;
      this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder9.DataDirectoryInfo = null;
      this.redControlHolder9.FieldMetadata = null;
      this.redControlHolder9.FieldName = "SUBFIELD";
      this.redControlHolder9.Lexicon = null;
      this.redControlHolder9.Location = new System.Drawing.Point(468, 56);
      this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder9.Name = "redControlHolder9";
      this.redControlHolder9.OverRideAuthority = "";
      this.redControlHolder9.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder9.ParentTerm = null;
      this.redControlHolder9.ReadOnly = false;
      this.redControlHolder9.Size = new System.Drawing.Size(227, 20);
      this.redControlHolder9.TabIndex = 9;
      this.redControlHolder9.TableName = "MARCXREF";
      // 
      // redLabelCaption10
      // 
      this.redLabelCaption10.BindingFieldName = "TAG";
      this.redLabelCaption10.BindingTableName = "MARCXREF";
      this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption10.Location = new System.Drawing.Point(341, 33);
      this.redLabelCaption10.Name = "redLabelCaption10";
      this.redLabelCaption10.Size = new System.Drawing.Size(121, 17);
      this.redLabelCaption10.TabIndex = 92;
      this.redLabelCaption10.Text = "MARC Tag";
      // 
      // redControlHolder10
      // 
      this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder10.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "TAG");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "MARCXREF");
      this.redControlHolder10.CarryOver = false;
      this.redControlHolder10.CarryOverFromParent = false;
      this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder10.DataDirectoryInfo = null;
      this.redControlHolder10.FieldMetadata = null;
      this.redControlHolder10.FieldName = "TAG";
      this.redControlHolder10.Lexicon = null;
      this.redControlHolder10.Location = new System.Drawing.Point(468, 33);
      this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder10.Name = "redControlHolder10";
      this.redControlHolder10.OverRideAuthority = "";
      this.redControlHolder10.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder10.ParentTerm = null;
      this.redControlHolder10.ReadOnly = false;
      this.redControlHolder10.Size = new System.Drawing.Size(227, 20);
      this.redControlHolder10.TabIndex = 8;
      this.redControlHolder10.TableName = "MARCXREF";
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.xtraTabControl1.Location = new System.Drawing.Point(11, 181);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(693, 217);
      this.xtraTabControl1.TabIndex = 11;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
      this.xtraTabPage1.Controls.Add(this.redControlHolder12);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
      this.xtraTabPage1.Controls.Add(this.redControlHolder11);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(686, 188);
      this.xtraTabPage1.Text = "MARC to Alvavik";
      // 
      // redLabelCaption12
      // 
      this.redLabelCaption12.BindingFieldName = "IMP_CALC";
      this.redLabelCaption12.BindingTableName = "MARCXREF";
      this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption12.Location = new System.Drawing.Point(7, 61);
      this.redLabelCaption12.Name = "redLabelCaption12";
      this.redLabelCaption12.Size = new System.Drawing.Size(150, 17);
      this.redLabelCaption12.TabIndex = 97;
      this.redLabelCaption12.Text = "MARC-to-Red Calculation";
      // 
      // redControlHolder12
      // 
      this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder12.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "IMP_CALC");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "MARCXREF");
      this.redControlHolder12.CarryOver = false;
      this.redControlHolder12.CarryOverFromParent = false;
      this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder12.DataDirectoryInfo = null;
      this.redControlHolder12.FieldMetadata = null;
      this.redControlHolder12.FieldName = "IMP_CALC";
      this.redControlHolder12.Lexicon = null;
      this.redControlHolder12.Location = new System.Drawing.Point(163, 58);
      this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder12.Name = "redControlHolder12";
      this.redControlHolder12.OverRideAuthority = "";
      this.redControlHolder12.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder12.ParentTerm = null;
      this.redControlHolder12.ReadOnly = false;
      this.redControlHolder12.Size = new System.Drawing.Size(520, 41);
      this.redControlHolder12.TabIndex = 96;
      this.redControlHolder12.TableName = "MARCXREF";
      // 
      // redLabelCaption11
      // 
      this.redLabelCaption11.BindingFieldName = "ICOND";
      this.redLabelCaption11.BindingTableName = "MARCXREF";
      this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption11.Location = new System.Drawing.Point(7, 17);
      this.redLabelCaption11.Name = "redLabelCaption11";
      this.redLabelCaption11.Size = new System.Drawing.Size(150, 17);
      this.redLabelCaption11.TabIndex = 95;
      this.redLabelCaption11.Text = "MARC-to-Red Condition";
      // 
      // redControlHolder11
      // 
      this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder11.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "ICOND");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "MARCXREF");
      this.redControlHolder11.CarryOver = false;
      this.redControlHolder11.CarryOverFromParent = false;
      this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder11.DataDirectoryInfo = null;
      this.redControlHolder11.FieldMetadata = null;
      this.redControlHolder11.FieldName = "ICOND";
      this.redControlHolder11.Lexicon = null;
      this.redControlHolder11.Location = new System.Drawing.Point(163, 14);
      this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder11.Name = "redControlHolder11";
      this.redControlHolder11.OverRideAuthority = "";
      this.redControlHolder11.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder11.ParentTerm = null;
      this.redControlHolder11.ReadOnly = false;
      this.redControlHolder11.Size = new System.Drawing.Size(520, 41);
      this.redControlHolder11.TabIndex = 94;
      this.redControlHolder11.TableName = "MARCXREF";
      // 
      // xtraTabPage2
      // 
      this.xtraTabPage2.Controls.Add(this.redLabelCaption15);
      this.xtraTabPage2.Controls.Add(this.redControlHolder15);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption16);
      this.xtraTabPage2.Controls.Add(this.redControlHolder16);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption13);
      this.xtraTabPage2.Controls.Add(this.redControlHolder13);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption14);
      this.xtraTabPage2.Controls.Add(this.redControlHolder14);
      this.xtraTabPage2.Name = "xtraTabPage2";
      this.xtraTabPage2.Size = new System.Drawing.Size(686, 188);
      this.xtraTabPage2.Text = "Alvavik to MARC";
      // 
      // redLabelCaption15
      // 
      this.redLabelCaption15.BindingFieldName = "IND_CALC";
      this.redLabelCaption15.BindingTableName = "MARCXREF";
      this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption15.Location = new System.Drawing.Point(7, 144);
      this.redLabelCaption15.Name = "redLabelCaption15";
      this.redLabelCaption15.Size = new System.Drawing.Size(150, 17);
      this.redLabelCaption15.TabIndex = 105;
      this.redLabelCaption15.Text = "Indicator Calculation";
      // 
      // redControlHolder15
      // 
      this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder15.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "IND_CALC");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "MARCXREF");
      this.redControlHolder15.CarryOver = false;
      this.redControlHolder15.CarryOverFromParent = false;
      this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder15.DataDirectoryInfo = null;
      this.redControlHolder15.FieldMetadata = null;
      this.redControlHolder15.FieldName = "IND_CALC";
      this.redControlHolder15.Lexicon = null;
      this.redControlHolder15.Location = new System.Drawing.Point(163, 144);
      this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder15.Name = "redControlHolder15";
      this.redControlHolder15.OverRideAuthority = "";
      this.redControlHolder15.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder15.ParentTerm = null;
      this.redControlHolder15.ReadOnly = false;
      this.redControlHolder15.Size = new System.Drawing.Size(520, 41);
      this.redControlHolder15.TabIndex = 3;
      this.redControlHolder15.TableName = "MARCXREF";
      this.redControlHolder15.Load += new System.EventHandler(this.redControlHolder15_Load);
      // 
      // redLabelCaption16
      // 
      this.redLabelCaption16.BindingFieldName = "INDICATORS";
      this.redLabelCaption16.BindingTableName = "MARCXREF";
      this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption16.Location = new System.Drawing.Point(7, 100);
      this.redLabelCaption16.Name = "redLabelCaption16";
      this.redLabelCaption16.Size = new System.Drawing.Size(150, 17);
      this.redLabelCaption16.TabIndex = 103;
      this.redLabelCaption16.Text = "Indicators";
      // 
      // redControlHolder16
      // 
      this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder16.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "INDICATORS");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "MARCXREF");
      this.redControlHolder16.CarryOver = false;
      this.redControlHolder16.CarryOverFromParent = false;
      this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder16.DataDirectoryInfo = null;
      this.redControlHolder16.FieldMetadata = null;
      this.redControlHolder16.FieldName = "INDICATORS";
      this.redControlHolder16.Lexicon = null;
      this.redControlHolder16.Location = new System.Drawing.Point(163, 100);
      this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder16.Name = "redControlHolder16";
      this.redControlHolder16.OverRideAuthority = "";
      this.redControlHolder16.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder16.ParentTerm = null;
      this.redControlHolder16.ReadOnly = false;
      this.redControlHolder16.Size = new System.Drawing.Size(520, 41);
      this.redControlHolder16.TabIndex = 2;
      this.redControlHolder16.TableName = "MARCXREF";
      // 
      // redLabelCaption13
      // 
      this.redLabelCaption13.BindingFieldName = "EXP_CALC";
      this.redLabelCaption13.BindingTableName = "MARCXREF";
      this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption13.Location = new System.Drawing.Point(7, 56);
      this.redLabelCaption13.Name = "redLabelCaption13";
      this.redLabelCaption13.Size = new System.Drawing.Size(150, 17);
      this.redLabelCaption13.TabIndex = 101;
      this.redLabelCaption13.Text = "Red-to-MARC Calculation";
      // 
      // redControlHolder13
      // 
      this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder13.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "EXP_CALC");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "MARCXREF");
      this.redControlHolder13.CarryOver = false;
      this.redControlHolder13.CarryOverFromParent = false;
      this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder13.DataDirectoryInfo = null;
      this.redControlHolder13.FieldMetadata = null;
      this.redControlHolder13.FieldName = "EXP_CALC";
      this.redControlHolder13.Lexicon = null;
      this.redControlHolder13.Location = new System.Drawing.Point(163, 56);
      this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder13.Name = "redControlHolder13";
      this.redControlHolder13.OverRideAuthority = "";
      this.redControlHolder13.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder13.ParentTerm = null;
      this.redControlHolder13.ReadOnly = false;
      this.redControlHolder13.Size = new System.Drawing.Size(520, 41);
      this.redControlHolder13.TabIndex = 1;
      this.redControlHolder13.TableName = "MARCXREF";
      // 
      // redLabelCaption14
      // 
      this.redLabelCaption14.BindingFieldName = "CONDITION";
      this.redLabelCaption14.BindingTableName = "MARCXREF";
      this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption14.Location = new System.Drawing.Point(7, 12);
      this.redLabelCaption14.Name = "redLabelCaption14";
      this.redLabelCaption14.Size = new System.Drawing.Size(150, 17);
      this.redLabelCaption14.TabIndex = 99;
      this.redLabelCaption14.Text = "Red-to-MARC Condition";
      // 
      // redControlHolder14
      // 
      this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder14.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "CONDITION");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "MARCXREF");
      this.redControlHolder14.CarryOver = false;
      this.redControlHolder14.CarryOverFromParent = false;
      this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder14.DataDirectoryInfo = null;
      this.redControlHolder14.FieldMetadata = null;
      this.redControlHolder14.FieldName = "CONDITION";
      this.redControlHolder14.Lexicon = null;
      this.redControlHolder14.Location = new System.Drawing.Point(163, 12);
      this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder14.Name = "redControlHolder14";
      this.redControlHolder14.OverRideAuthority = "";
      this.redControlHolder14.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder14.ParentTerm = null;
      this.redControlHolder14.ReadOnly = false;
      this.redControlHolder14.Size = new System.Drawing.Size(520, 41);
      this.redControlHolder14.TabIndex = 0;
      this.redControlHolder14.TableName = "MARCXREF";
      // 
      // redLabelCaption17
      // 
      this.redLabelCaption17.BindingFieldName = "WHICHSTACKEDENTRIES";
      this.redLabelCaption17.BindingTableName = "MARCXREF";
      this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption17.Location = new System.Drawing.Point(8, 125);
      this.redLabelCaption17.Name = "redLabelCaption17";
      this.redLabelCaption17.Size = new System.Drawing.Size(135, 17);
      this.redLabelCaption17.TabIndex = 95;
      this.redLabelCaption17.Text = "Which Stacked Entries";
      // 
      // redControlHolder17
      // 
      this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder17.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "WHICHSTACKEDENTRIES");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "MARCXREF");
      this.redControlHolder17.CarryOver = false;
      this.redControlHolder17.CarryOverFromParent = false;
      this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder17.DataDirectoryInfo = null;
      this.redControlHolder17.FieldMetadata = null;
      this.redControlHolder17.FieldName = "WHICHSTACKEDENTRIES";
      this.redControlHolder17.Lexicon = null;
      this.redControlHolder17.Location = new System.Drawing.Point(149, 125);
      this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder17.Name = "redControlHolder17";
      this.redControlHolder17.OverRideAuthority = "";
      this.redControlHolder17.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder17.ParentTerm = null;
      this.redControlHolder17.ReadOnly = false;
      this.redControlHolder17.Size = new System.Drawing.Size(181, 20);
      this.redControlHolder17.TabIndex = 5;
      this.redControlHolder17.TableName = "MARCXREF";
      // 
      // redLabelCaption18
      // 
      this.redLabelCaption18.BindingFieldName = "PARTNERORDER";
      this.redLabelCaption18.BindingTableName = "MARCXREF";
      this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption18.Location = new System.Drawing.Point(341, 102);
      this.redLabelCaption18.Name = "redLabelCaption18";
      this.redLabelCaption18.Size = new System.Drawing.Size(121, 17);
      this.redLabelCaption18.TabIndex = 97;
      this.redLabelCaption18.Text = "Partner Order";
      // 
      // redControlHolder18
      // 
      this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder18.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "PARTNERORDER");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "MARCXREF");
      this.redControlHolder18.CarryOver = false;
      this.redControlHolder18.CarryOverFromParent = false;
      this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder18.DataDirectoryInfo = null;
      this.redControlHolder18.FieldMetadata = null;
      this.redControlHolder18.FieldName = "PARTNERORDER";
      this.redControlHolder18.Lexicon = null;
      this.redControlHolder18.Location = new System.Drawing.Point(468, 102);
      this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder18.Name = "redControlHolder18";
      this.redControlHolder18.OverRideAuthority = "";
      this.redControlHolder18.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder18.ParentTerm = null;
      this.redControlHolder18.ReadOnly = false;
      this.redControlHolder18.Size = new System.Drawing.Size(227, 20);
      this.redControlHolder18.TabIndex = 11;
      this.redControlHolder18.TableName = "MARCXREF";
      // 
      // redLabelCaption19
      // 
      this.redLabelCaption19.BindingFieldName = "SORTABLESUBFIELD";
      this.redLabelCaption19.BindingTableName = "MARCXREF";
      this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.redLabelCaption19.Location = new System.Drawing.Point(8, 148);
      this.redLabelCaption19.Name = "redLabelCaption19";
      this.redLabelCaption19.Size = new System.Drawing.Size(135, 17);
      this.redLabelCaption19.TabIndex = 99;
      this.redLabelCaption19.Text = "Sortable Subfield";
      // 
      // redControlHolder19
      // 
      this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder19.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "SORTABLESUBFIELD");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "MARCXREF");
      this.redControlHolder19.CarryOver = false;
      this.redControlHolder19.CarryOverFromParent = false;
      this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder19.DataDirectoryInfo = null;
      this.redControlHolder19.FieldMetadata = null;
      this.redControlHolder19.FieldName = "SORTABLESUBFIELD";
      this.redControlHolder19.Lexicon = null;
      this.redControlHolder19.Location = new System.Drawing.Point(149, 148);
      this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder19.Name = "redControlHolder19";
      this.redControlHolder19.OverRideAuthority = "";
      this.redControlHolder19.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
      this.redControlHolder19.ParentTerm = null;
      this.redControlHolder19.ReadOnly = false;
      this.redControlHolder19.Size = new System.Drawing.Size(181, 20);
      this.redControlHolder19.TabIndex = 6;
      this.redControlHolder19.TableName = "MARCXREF";
      // 
      // SummaryViewMarcxref
      // 
      this.AutoScroll = true;
      this.AutoScrollMinSize = new System.Drawing.Size(638, 380);
      this.Controls.Add(this.redLabelCaption19);
      this.Controls.Add(this.redControlHolder19);
      this.Controls.Add(this.redLabelCaption18);
      this.Controls.Add(this.redControlHolder18);
      this.Controls.Add(this.redLabelCaption17);
      this.Controls.Add(this.redControlHolder17);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.redLabelCaption10);
      this.Controls.Add(this.redControlHolder10);
      this.Controls.Add(this.redLabelCaption9);
      this.Controls.Add(this.redControlHolder9);
      this.Controls.Add(this.redLabelCaption8);
      this.Controls.Add(this.redControlHolder8);
      this.Controls.Add(this.redLabelCaption7);
      this.Controls.Add(this.redControlHolder7);
      this.Controls.Add(this.redLabelCaption6);
      this.Controls.Add(this.redControlHolder6);
      this.Controls.Add(this.redLabelCaption5);
      this.Controls.Add(this.redControlHolder5);
      this.Controls.Add(this.redLabelCaption4);
      this.Controls.Add(this.redControlHolder4);
      this.Controls.Add(this.redLabelCaption3);
      this.Controls.Add(this.redControlHolder3);
      this.Controls.Add(this.redLabelCaption1);
      this.Controls.Add(this.redControlHolder1);
      this.Controls.Add(this.redLabelCaption2);
      this.Controls.Add(this.redControlHolder2);
      this.Name = "SummaryViewMarcxref";
      this.Size = new System.Drawing.Size(707, 425);
      this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
      this.Controls.SetChildIndex(this.redControlHolder2, 0);
      this.Controls.SetChildIndex(this.redLabelCaption2, 0);
      this.Controls.SetChildIndex(this.redControlHolder1, 0);
      this.Controls.SetChildIndex(this.redLabelCaption1, 0);
      this.Controls.SetChildIndex(this.redControlHolder3, 0);
      this.Controls.SetChildIndex(this.redLabelCaption3, 0);
      this.Controls.SetChildIndex(this.redControlHolder4, 0);
      this.Controls.SetChildIndex(this.redLabelCaption4, 0);
      this.Controls.SetChildIndex(this.redControlHolder5, 0);
      this.Controls.SetChildIndex(this.redLabelCaption5, 0);
      this.Controls.SetChildIndex(this.redControlHolder6, 0);
      this.Controls.SetChildIndex(this.redLabelCaption6, 0);
      this.Controls.SetChildIndex(this.redControlHolder7, 0);
      this.Controls.SetChildIndex(this.redLabelCaption7, 0);
      this.Controls.SetChildIndex(this.redControlHolder8, 0);
      this.Controls.SetChildIndex(this.redLabelCaption8, 0);
      this.Controls.SetChildIndex(this.redControlHolder9, 0);
      this.Controls.SetChildIndex(this.redLabelCaption9, 0);
      this.Controls.SetChildIndex(this.redControlHolder10, 0);
      this.Controls.SetChildIndex(this.redLabelCaption10, 0);
      this.Controls.SetChildIndex(this.xtraTabControl1, 0);
      this.Controls.SetChildIndex(this.redControlHolder17, 0);
      this.Controls.SetChildIndex(this.redLabelCaption17, 0);
      this.Controls.SetChildIndex(this.redControlHolder18, 0);
      this.Controls.SetChildIndex(this.redLabelCaption18, 0);
      this.Controls.SetChildIndex(this.redControlHolder19, 0);
      this.Controls.SetChildIndex(this.redLabelCaption19, 0);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPage1.ResumeLayout(false);
      this.xtraTabPage2.ResumeLayout(false);
      this.ResumeLayout(false);

    }


  }
}
