/*
 * Defines a patron record editor as a user control built on SummaryViewPatronBase.
 * InitializeComponent builds two outer tabs, Contact Information and Extended Information. The
 * first tab holds a nested tab control with Primary Address, Alternate Address and Notes pages.
 * Each field holder is tied to a PATRON column through the inherited redDataBinding1, and each
 * caption names the same column. At runtime BindingDataControls renames the Notes page from field
 * metadata, OnDataAccessModeChanged keeps the Log Address link in step with the view's mode, and
 * clicking that link logs the patron's address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
  public class SummaryViewPatronStandard : SummaryViewPatronBase
  {
    /// <summary>
    /// The base constructor runs first, so inherited members such as saveCancelPanel1 and
    /// redDataBinding1 already exist when InitializeComponent configures and uses them.
    /// </summary>
    public SummaryViewPatronStandard()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Runs the base binding first, then retitles the Notes tab from the data directory.
    /// </summary>
    public override void BindDataControls()
    {
      base.BindDataControls();

      // The caption lookup needs both the data directory and the entity set, so with either one
      // null the Notes tab keeps its designer text.
      if (DataDirectoryInfo != null && Entities != null)
      {
        // Goes from the "patron" table entry to its "patron_mem" field, then takes the label for
        // the current record type. That field is the one the memo holder on this page (PATRON_MEM)
        // is bound to, so the tab title matches the field's configured label.
        xtraTabPage3.Text = this.DataDirectoryInfo["patron"].FieldData["patron_mem"][Entities.GetRecordType(DataDirectoryInfo)].FieldLabel;
      }
    }

    public override void OnDataAccessModeChanged(EventArgs ea)
    {
      base.OnDataAccessModeChanged(ea);
      // linkLabel1 is created in View mode and disabled. It changes only when the mode is pushed
      // here, after the base class has handled the change.
      linkLabel1.DataAccessMode = DataAccessMode;
    }

    protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit dispose and only if it exists. The base call
      // then releases the rest of the control.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Event Handlers
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // LogAddress is called on the inherited Patron object. The message below says the logged
      // text appears on the Extended Information tab, tabPage2.
      Patron.LogAddress();
      // Reminds the user that the logged address still has to be saved through the usual save
      // path.
      QuickForms.NormalMessage("The primary address and phone information has been logged.  The logged address can " + Environment.NewLine + "be viewed on the Extended Information tab.  Don't forget to save your changes.");
    }
    #endregion

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraTab.XtraTabControl tabControl1;
    private DevExpress.XtraTab.XtraTabPage tabPage1;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder34;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
    /// <summary>
    /// This is the only link with a click handler. It sits on the Primary Address page beside the
    /// Zip field.
    /// </summary>
    private Alvavik.WinUIHybrid.Controls.LinkLabelDataAccessMode linkLabel1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
    /// <summary>
    /// Created hidden and with no click handler attached, in the same spot on the Alternate Address
    /// page.
    /// </summary>
    private Alvavik.WinUIHybrid.Controls.LinkLabelDataAccessMode linkLabel2;
    /// <summary>
    /// Its designer text "Notes" is replaced in BindingDataControls when metadata is available.
    /// </summary>
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabel1;
    private DevExpress.XtraTab.XtraTabPage tabPage2;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder30;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder35;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption31;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption30;
    private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder36;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption32;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption33;
    private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption34;
    /// <summary>
    /// Docked at the bottom, it shows who added and who updated the Patron row and when. All four
    /// values start empty.
    /// </summary>
    private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;

    /// <summary>
    /// Layout is suspended and the two tab controls are put in BeginInit before any property is
    /// set. The matching EndInit and ResumeLayout calls come last. The SetChildIndex calls at the
    /// end leave tabControl1 at index 0, so it is laid out after the bottom-docked strip and its
    /// Fill fills the remaining space. The DATE_ADDED holder is always read-only and starts hidden
    /// together with its caption.
    /// </summary>
    private void InitializeComponent()
    {
      this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.redControlHolder36 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption32 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.redLabelCaption31 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redLabelCaption30 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.linkLabel1 = new Alvavik.WinUIHybrid.Controls.LinkLabelDataAccessMode();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.redLabelCaption33 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.linkLabel2 = new Alvavik.WinUIHybrid.Controls.LinkLabelDataAccessMode();
      this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
      this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabel1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPage1.SuspendLayout();
      this.xtraTabPage2.SuspendLayout();
      this.xtraTabPage3.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.SuspendLayout();
      // 
      // saveCancelPanel1
      // 
      this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.saveCancelPanel1.Appearance.Options.UseFont = true;
      this.saveCancelPanel1.Location = new System.Drawing.Point(0, 450);
      this.saveCancelPanel1.Size = new System.Drawing.Size(724, 20);
      // 
      // tabControl1
      // 
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedTabPage = this.tabPage1;
      this.tabControl1.Size = new System.Drawing.Size(724, 427);
      this.tabControl1.TabIndex = 1;
      this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
      // 
      // tabPage1
      // 
      this.tabPage1.AutoScroll = true;
      this.tabPage1.Controls.Add(this.redControlHolder36);
      this.tabPage1.Controls.Add(this.redLabelCaption32);
      this.tabPage1.Controls.Add(this.redLabelCaption29);
      this.tabPage1.Controls.Add(this.redControlHolder35);
      this.tabPage1.Controls.Add(this.redControlHolder34);
      this.tabPage1.Controls.Add(this.redLabelCaption28);
      this.tabPage1.Controls.Add(this.redControlHolder27);
      this.tabPage1.Controls.Add(this.redLabelCaption17);
      this.tabPage1.Controls.Add(this.redControlHolder26);
      this.tabPage1.Controls.Add(this.redLabelCaption15);
      this.tabPage1.Controls.Add(this.redControlHolder25);
      this.tabPage1.Controls.Add(this.redLabelCaption14);
      this.tabPage1.Controls.Add(this.redControlHolder24);
      this.tabPage1.Controls.Add(this.redLabelCaption13);
      this.tabPage1.Controls.Add(this.redControlHolder23);
      this.tabPage1.Controls.Add(this.redLabelCaption11);
      this.tabPage1.Controls.Add(this.xtraTabControl1);
      this.tabPage1.Controls.Add(this.redControlHolder22);
      this.tabPage1.Controls.Add(this.redLabelCaption10);
      this.tabPage1.Controls.Add(this.redControlHolder21);
      this.tabPage1.Controls.Add(this.redLabelCaption9);
      this.tabPage1.Controls.Add(this.redControlHolder20);
      this.tabPage1.Controls.Add(this.redLabelCaption8);
      this.tabPage1.Controls.Add(this.redLabelCaption16);
      this.tabPage1.Controls.Add(this.redControlHolder10);
      this.tabPage1.Controls.Add(this.redControlHolder9);
      this.tabPage1.Controls.Add(this.redLabelCaption12);
      this.tabPage1.Controls.Add(this.redControlHolder3);
      this.tabPage1.Controls.Add(this.redLabelCaption2);
      this.tabPage1.Controls.Add(this.redControlHolder2);
      this.tabPage1.Controls.Add(this.redLabelCaption1);
      this.tabPage1.Controls.Add(this.redControlHolder1);
      this.tabPage1.Controls.Add(this.redLabel1);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(715, 396);
      this.tabPage1.Text = "Contact Information";
      // 
      // redControlHolder36
      // 
      this.redControlHolder36.AlwaysReadonly = true;
      this.redControlHolder36.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder36.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder36, "DATE_ADDED");
      this.redDataBinding1.SetBindingFlag(this.redControlHolder36, false);
      this.redDataBinding1.SetBindingTableName(this.redControlHolder36, "PATRON");
      this.redControlHolder36.CarryOver = false;
      this.redControlHolder36.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder36.DataDirectoryInfo = null;
      this.redControlHolder36.FieldMetadata = null;
      this.redControlHolder36.FieldName = "DATE_ADDED";
      this.redControlHolder36.Lexicon = null;
      this.redControlHolder36.Location = new System.Drawing.Point(528, 299);
      this.redControlHolder36.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder36.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder36.Name = "redControlHolder36";
      this.redControlHolder36.OverRideAuthority = "";
      this.redControlHolder36.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder36.ParentTerm = null;
      this.redControlHolder36.ReadOnly = true;
      this.redControlHolder36.Size = new System.Drawing.Size(135, 20);
      this.redControlHolder36.TabIndex = 31;
      this.redControlHolder36.TableName = "PATRON";
      this.redControlHolder36.TabStop = false;
      this.redControlHolder36.Visible = false;
      // 
      // redLabelCaption32
      // 
      this.redLabelCaption32.BindingFieldName = "DATE_ADDED";
      this.redLabelCaption32.BindingFlag = false;
      this.redLabelCaption32.BindingTableName = "Patron";
      this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption32.Location = new System.Drawing.Point(401, 299);
      this.redLabelCaption32.Name = "redLabelCaption32";
      this.redLabelCaption32.Size = new System.Drawing.Size(117, 16);
      this.redLabelCaption32.TabIndex = 87;
      this.redLabelCaption32.Text = "Date Added";
      this.redLabelCaption32.Visible = false;
      // 
      // redLabelCaption29
      // 
      this.redLabelCaption29.BindingFieldName = "PATRON_SUFFIX";
      this.redLabelCaption29.BindingTableName = "Patron";
      this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption29.Location = new System.Drawing.Point(399, 54);
      this.redLabelCaption29.Name = "redLabelCaption29";
      this.redLabelCaption29.Size = new System.Drawing.Size(41, 16);
      this.redLabelCaption29.TabIndex = 85;
      this.redLabelCaption29.Text = "Suffix";
      // 
      // redControlHolder35
      // 
      this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder35.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "PATRON_SUFFIX");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "PATRON");
      this.redControlHolder35.CarryOver = false;
      this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder35.DataDirectoryInfo = null;
      this.redControlHolder35.FieldMetadata = null;
      this.redControlHolder35.FieldName = "PATRON_SUFFIX";
      this.redControlHolder35.Lexicon = null;
      this.redControlHolder35.Location = new System.Drawing.Point(460, 54);
      this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder35.Name = "redControlHolder35";
      this.redControlHolder35.OverRideAuthority = "";
      this.redControlHolder35.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder35.ParentTerm = null;
      this.redControlHolder35.ReadOnly = false;
      this.redControlHolder35.Size = new System.Drawing.Size(204, 20);
      this.redControlHolder35.TabIndex = 4;
      this.redControlHolder35.TableName = "PATRON";
      // 
      // redControlHolder34
      // 
      this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder34.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "PATRON_CMP");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "PATRON");
      this.redControlHolder34.CarryOver = false;
      this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder34.DataDirectoryInfo = null;
      this.redControlHolder34.FieldMetadata = null;
      this.redControlHolder34.FieldName = "PATRON_CMP";
      this.redControlHolder34.Lexicon = null;
      this.redControlHolder34.Location = new System.Drawing.Point(460, 78);
      this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder34.Name = "redControlHolder34";
      this.redControlHolder34.OverRideAuthority = "";
      this.redControlHolder34.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder34.ParentTerm = null;
      this.redControlHolder34.ReadOnly = false;
      this.redControlHolder34.Size = new System.Drawing.Size(241, 20);
      this.redControlHolder34.TabIndex = 6;
      this.redControlHolder34.TableName = "PATRON";
      // 
      // redLabelCaption28
      // 
      this.redLabelCaption28.BindingFieldName = "PATRON_CMP";
      this.redLabelCaption28.BindingTableName = "Patron";
      this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption28.Location = new System.Drawing.Point(362, 78);
      this.redLabelCaption28.Name = "redLabelCaption28";
      this.redLabelCaption28.Size = new System.Drawing.Size(87, 16);
      this.redLabelCaption28.TabIndex = 83;
      this.redLabelCaption28.Text = "Division/Unit";
      // 
      // redControlHolder27
      // 
      this.redControlHolder27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder27.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "PATRON_C4");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "PATRON");
      this.redControlHolder27.CarryOver = false;
      this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder27.DataDirectoryInfo = null;
      this.redControlHolder27.FieldMetadata = null;
      this.redControlHolder27.FieldName = "PATRON_C4";
      this.redControlHolder27.Lexicon = null;
      this.redControlHolder27.Location = new System.Drawing.Point(528, 346);
      this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder27.Name = "redControlHolder27";
      this.redControlHolder27.OverRideAuthority = "";
      this.redControlHolder27.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder27.ParentTerm = null;
      this.redControlHolder27.ReadOnly = false;
      this.redControlHolder27.Size = new System.Drawing.Size(172, 20);
      this.redControlHolder27.TabIndex = 38;
      this.redControlHolder27.TableName = "PATRON";
      // 
      // redLabelCaption17
      // 
      this.redLabelCaption17.BindingFieldName = "PATRON_C4";
      this.redLabelCaption17.BindingTableName = "Patron";
      this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption17.Location = new System.Drawing.Point(401, 346);
      this.redLabelCaption17.Name = "redLabelCaption17";
      this.redLabelCaption17.Size = new System.Drawing.Size(117, 16);
      this.redLabelCaption17.TabIndex = 81;
      this.redLabelCaption17.Text = "User 2";
      // 
      // redControlHolder26
      // 
      this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder26.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "PATRON_C3");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "PATRON");
      this.redControlHolder26.CarryOver = false;
      this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder26.DataDirectoryInfo = null;
      this.redControlHolder26.FieldMetadata = null;
      this.redControlHolder26.FieldName = "PATRON_C3";
      this.redControlHolder26.Lexicon = null;
      this.redControlHolder26.Location = new System.Drawing.Point(134, 346);
      this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder26.Name = "redControlHolder26";
      this.redControlHolder26.OverRideAuthority = "";
      this.redControlHolder26.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder26.ParentTerm = null;
      this.redControlHolder26.ReadOnly = false;
      this.redControlHolder26.Size = new System.Drawing.Size(261, 20);
      this.redControlHolder26.TabIndex = 37;
      this.redControlHolder26.TableName = "PATRON";
      // 
      // redLabelCaption15
      // 
      this.redLabelCaption15.BindingFieldName = "PATRON_C3";
      this.redLabelCaption15.BindingTableName = "Patron";
      this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption15.Location = new System.Drawing.Point(6, 346);
      this.redLabelCaption15.Name = "redLabelCaption15";
      this.redLabelCaption15.Size = new System.Drawing.Size(117, 16);
      this.redLabelCaption15.TabIndex = 80;
      this.redLabelCaption15.Text = "User 1";
      // 
      // redControlHolder25
      // 
      this.redControlHolder25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder25.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "PATRON_C2");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "PATRON");
      this.redControlHolder25.CarryOver = false;
      this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder25.DataDirectoryInfo = null;
      this.redControlHolder25.FieldMetadata = null;
      this.redControlHolder25.FieldName = "PATRON_C2";
      this.redControlHolder25.Lexicon = null;
      this.redControlHolder25.Location = new System.Drawing.Point(528, 323);
      this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder25.Name = "redControlHolder25";
      this.redControlHolder25.OverRideAuthority = "";
      this.redControlHolder25.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder25.ParentTerm = null;
      this.redControlHolder25.ReadOnly = false;
      this.redControlHolder25.Size = new System.Drawing.Size(172, 20);
      this.redControlHolder25.TabIndex = 36;
      this.redControlHolder25.TableName = "PATRON";
      // 
      // redLabelCaption14
      // 
      this.redLabelCaption14.BindingFieldName = "PATRON_C2";
      this.redLabelCaption14.BindingTableName = "Patron";
      this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption14.Location = new System.Drawing.Point(401, 323);
      this.redLabelCaption14.Name = "redLabelCaption14";
      this.redLabelCaption14.Size = new System.Drawing.Size(117, 16);
      this.redLabelCaption14.TabIndex = 79;
      this.redLabelCaption14.Text = "QUABEVIK";
      // 
      // redControlHolder24
      // 
      this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder24.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "PATRON_STA");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "PATRON");
      this.redControlHolder24.CarryOver = false;
      this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder24.DataDirectoryInfo = null;
      this.redControlHolder24.FieldMetadata = null;
      this.redControlHolder24.FieldName = "PATRON_STA";
      this.redControlHolder24.Lexicon = null;
      this.redControlHolder24.Location = new System.Drawing.Point(134, 323);
      this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder24.Name = "redControlHolder24";
      this.redControlHolder24.OverRideAuthority = "";
      this.redControlHolder24.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder24.ParentTerm = null;
      this.redControlHolder24.ReadOnly = false;
      this.redControlHolder24.Size = new System.Drawing.Size(261, 20);
      this.redControlHolder24.TabIndex = 35;
      this.redControlHolder24.TableName = "PATRON";
      // 
      // redLabelCaption13
      // 
      this.redLabelCaption13.BindingFieldName = "PATRON_STA";
      this.redLabelCaption13.BindingTableName = "Patron";
      this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption13.Location = new System.Drawing.Point(7, 323);
      this.redLabelCaption13.Name = "redLabelCaption13";
      this.redLabelCaption13.Size = new System.Drawing.Size(117, 16);
      this.redLabelCaption13.TabIndex = 78;
      this.redLabelCaption13.Text = "Status";
      // 
      // redControlHolder23
      // 
      this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder23.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "PATRON_TYP");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "PATRON");
      this.redControlHolder23.CarryOver = false;
      this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder23.DataDirectoryInfo = null;
      this.redControlHolder23.FieldMetadata = null;
      this.redControlHolder23.FieldName = "PATRON_TYP";
      this.redControlHolder23.Lexicon = null;
      this.redControlHolder23.Location = new System.Drawing.Point(134, 299);
      this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder23.Name = "redControlHolder23";
      this.redControlHolder23.OverRideAuthority = "";
      this.redControlHolder23.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder23.ParentTerm = null;
      this.redControlHolder23.ReadOnly = false;
      this.redControlHolder23.Size = new System.Drawing.Size(261, 20);
      this.redControlHolder23.TabIndex = 30;
      this.redControlHolder23.TableName = "PATRON";
      // 
      // redLabelCaption11
      // 
      this.redLabelCaption11.BindingFieldName = "PATRON_TYP";
      this.redLabelCaption11.BindingTableName = "Patron";
      this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption11.Location = new System.Drawing.Point(7, 299);
      this.redLabelCaption11.Name = "redLabelCaption11";
      this.redLabelCaption11.Size = new System.Drawing.Size(117, 16);
      this.redLabelCaption11.TabIndex = 77;
      this.redLabelCaption11.Text = "Type";
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.xtraTabControl1.Location = new System.Drawing.Point(1, 147);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(713, 146);
      this.xtraTabControl1.TabIndex = 14;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
      this.xtraTabControl1.TabStop = false;
      this.xtraTabControl1.Text = "xtraTabControl1";
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.redLabelCaption31);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption30);
      this.xtraTabPage1.Controls.Add(this.redControlHolder5);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
      this.xtraTabPage1.Controls.Add(this.redControlHolder4);
      this.xtraTabPage1.Controls.Add(this.redControlHolder12);
      this.xtraTabPage1.Controls.Add(this.redControlHolder11);
      this.xtraTabPage1.Controls.Add(this.redControlHolder8);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
      this.xtraTabPage1.Controls.Add(this.redControlHolder7);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
      this.xtraTabPage1.Controls.Add(this.redControlHolder6);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
      this.xtraTabPage1.Controls.Add(this.linkLabel1);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(704, 115);
      this.xtraTabPage1.Text = "Primary Address";
      // 
      // redLabelCaption31
      // 
      this.redLabelCaption31.BindingFieldName = "PAT_ZIP";
      this.redLabelCaption31.BindingTableName = "Patron";
      this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption31.Location = new System.Drawing.Point(418, 93);
      this.redLabelCaption31.Name = "redLabelCaption31";
      this.redLabelCaption31.Size = new System.Drawing.Size(41, 16);
      this.redLabelCaption31.TabIndex = 6;
      this.redLabelCaption31.Text = "Zip";
      // 
      // redLabelCaption30
      // 
      this.redLabelCaption30.BindingFieldName = "PAT_STATE";
      this.redLabelCaption30.BindingTableName = "Patron";
      this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption30.Location = new System.Drawing.Point(303, 93);
      this.redLabelCaption30.Name = "redLabelCaption30";
      this.redLabelCaption30.Size = new System.Drawing.Size(41, 16);
      this.redLabelCaption30.TabIndex = 46;
      this.redLabelCaption30.Text = "State";
      // 
      // redControlHolder5
      // 
      this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder5.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "PATRON_A2");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "PATRON");
      this.redControlHolder5.CarryOver = false;
      this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder5.DataDirectoryInfo = null;
      this.redControlHolder5.FieldMetadata = null;
      this.redControlHolder5.FieldName = "PATRON_A2";
      this.redControlHolder5.Lexicon = null;
      this.redControlHolder5.Location = new System.Drawing.Point(135, 27);
      this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder5.Name = "redControlHolder5";
      this.redControlHolder5.OverRideAuthority = "";
      this.redControlHolder5.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder5.ParentTerm = null;
      this.redControlHolder5.ReadOnly = false;
      this.redControlHolder5.Size = new System.Drawing.Size(562, 20);
      this.redControlHolder5.TabIndex = 11;
      this.redControlHolder5.TableName = "PATRON";
      // 
      // redLabelCaption4
      // 
      this.redLabelCaption4.BindingFieldName = "PATRON_A2";
      this.redLabelCaption4.BindingTableName = "Patron";
      this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption4.Location = new System.Drawing.Point(4, 27);
      this.redLabelCaption4.Name = "redLabelCaption4";
      this.redLabelCaption4.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption4.TabIndex = 39;
      this.redLabelCaption4.Text = "Address 2";
      // 
      // redControlHolder4
      // 
      this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder4.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "PATRON_A1");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "PATRON");
      this.redControlHolder4.CarryOver = false;
      this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder4.DataDirectoryInfo = null;
      this.redControlHolder4.FieldMetadata = null;
      this.redControlHolder4.FieldName = "PATRON_A1";
      this.redControlHolder4.Lexicon = null;
      this.redControlHolder4.Location = new System.Drawing.Point(135, 5);
      this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder4.Name = "redControlHolder4";
      this.redControlHolder4.OverRideAuthority = "";
      this.redControlHolder4.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder4.ParentTerm = null;
      this.redControlHolder4.ReadOnly = false;
      this.redControlHolder4.Size = new System.Drawing.Size(562, 20);
      this.redControlHolder4.TabIndex = 10;
      this.redControlHolder4.TableName = "PATRON";
      // 
      // redControlHolder12
      // 
      this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder12.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "PAT_ZIP");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "PATRON");
      this.redControlHolder12.CarryOver = false;
      this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder12.DataDirectoryInfo = null;
      this.redControlHolder12.FieldMetadata = null;
      this.redControlHolder12.FieldName = "PAT_ZIP";
      this.redControlHolder12.Lexicon = null;
      this.redControlHolder12.Location = new System.Drawing.Point(480, 93);
      this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder12.Name = "redControlHolder12";
      this.redControlHolder12.OverRideAuthority = "";
      this.redControlHolder12.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder12.ParentTerm = null;
      this.redControlHolder12.ReadOnly = false;
      this.redControlHolder12.Size = new System.Drawing.Size(111, 20);
      this.redControlHolder12.TabIndex = 17;
      this.redControlHolder12.TableName = "PATRON";
      // 
      // redControlHolder11
      // 
      this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder11.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "PAT_STATE");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "PATRON");
      this.redControlHolder11.CarryOver = false;
      this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder11.DataDirectoryInfo = null;
      this.redControlHolder11.FieldMetadata = null;
      this.redControlHolder11.FieldName = "PAT_STATE";
      this.redControlHolder11.Lexicon = null;
      this.redControlHolder11.Location = new System.Drawing.Point(353, 93);
      this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder11.Name = "redControlHolder11";
      this.redControlHolder11.OverRideAuthority = "";
      this.redControlHolder11.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder11.ParentTerm = null;
      this.redControlHolder11.ReadOnly = false;
      this.redControlHolder11.Size = new System.Drawing.Size(59, 20);
      this.redControlHolder11.TabIndex = 15;
      this.redControlHolder11.TableName = "PATRON";
      // 
      // redControlHolder8
      // 
      this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder8.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "PATRON_A5");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "PATRON");
      this.redControlHolder8.CarryOver = false;
      this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder8.DataDirectoryInfo = null;
      this.redControlHolder8.FieldMetadata = null;
      this.redControlHolder8.FieldName = "PATRON_A5";
      this.redControlHolder8.Lexicon = null;
      this.redControlHolder8.Location = new System.Drawing.Point(135, 93);
      this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder8.Name = "redControlHolder8";
      this.redControlHolder8.OverRideAuthority = "";
      this.redControlHolder8.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder8.ParentTerm = null;
      this.redControlHolder8.ReadOnly = false;
      this.redControlHolder8.Size = new System.Drawing.Size(159, 20);
      this.redControlHolder8.TabIndex = 14;
      this.redControlHolder8.TableName = "PATRON";
      // 
      // redLabelCaption7
      // 
      this.redLabelCaption7.BindingFieldName = "PATRON_A5";
      this.redLabelCaption7.BindingTableName = "Patron";
      this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption7.Location = new System.Drawing.Point(6, 93);
      this.redLabelCaption7.Name = "redLabelCaption7";
      this.redLabelCaption7.Size = new System.Drawing.Size(113, 16);
      this.redLabelCaption7.TabIndex = 45;
      this.redLabelCaption7.Text = "City";
      // 
      // redLabelCaption3
      // 
      this.redLabelCaption3.BindingFieldName = "PATRON_A1";
      this.redLabelCaption3.BindingTableName = "Patron";
      this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption3.Location = new System.Drawing.Point(4, 5);
      this.redLabelCaption3.Name = "redLabelCaption3";
      this.redLabelCaption3.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption3.TabIndex = 22;
      this.redLabelCaption3.Text = "Address 1";
      // 
      // redControlHolder7
      // 
      this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder7.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "PATRON_A4");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "PATRON");
      this.redControlHolder7.CarryOver = false;
      this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder7.DataDirectoryInfo = null;
      this.redControlHolder7.FieldMetadata = null;
      this.redControlHolder7.FieldName = "PATRON_A4";
      this.redControlHolder7.Lexicon = null;
      this.redControlHolder7.Location = new System.Drawing.Point(135, 71);
      this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder7.Name = "redControlHolder7";
      this.redControlHolder7.OverRideAuthority = "";
      this.redControlHolder7.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder7.ParentTerm = null;
      this.redControlHolder7.ReadOnly = false;
      this.redControlHolder7.Size = new System.Drawing.Size(562, 20);
      this.redControlHolder7.TabIndex = 13;
      this.redControlHolder7.TableName = "PATRON";
      // 
      // redLabelCaption6
      // 
      this.redLabelCaption6.BindingFieldName = "PATRON_A4";
      this.redLabelCaption6.BindingTableName = "Patron";
      this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption6.Location = new System.Drawing.Point(5, 71);
      this.redLabelCaption6.Name = "redLabelCaption6";
      this.redLabelCaption6.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption6.TabIndex = 43;
      this.redLabelCaption6.Text = "Address 4";
      // 
      // redControlHolder6
      // 
      this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder6.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "PATRON_A3");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "PATRON");
      this.redControlHolder6.CarryOver = false;
      this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder6.DataDirectoryInfo = null;
      this.redControlHolder6.FieldMetadata = null;
      this.redControlHolder6.FieldName = "PATRON_A3";
      this.redControlHolder6.Lexicon = null;
      this.redControlHolder6.Location = new System.Drawing.Point(135, 49);
      this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder6.Name = "redControlHolder6";
      this.redControlHolder6.OverRideAuthority = "";
      this.redControlHolder6.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder6.ParentTerm = null;
      this.redControlHolder6.ReadOnly = false;
      this.redControlHolder6.Size = new System.Drawing.Size(562, 20);
      this.redControlHolder6.TabIndex = 12;
      this.redControlHolder6.TableName = "PATRON";
      // 
      // redLabelCaption5
      // 
      this.redLabelCaption5.BindingFieldName = "PATRON_A3";
      this.redLabelCaption5.BindingTableName = "Patron";
      this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption5.Location = new System.Drawing.Point(5, 49);
      this.redLabelCaption5.Name = "redLabelCaption5";
      this.redLabelCaption5.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption5.TabIndex = 41;
      this.redLabelCaption5.Text = "Address 3";
      // 
      // linkLabel1
      // 
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.DataAccessMode = CommonHybrid.EDataAccessMode.View;
      this.linkLabel1.Enabled = false;
      this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLabel1.Location = new System.Drawing.Point(596, 95);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(66, 13);
      this.linkLabel1.TabIndex = 18;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "Log Address";
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // xtraTabPage2
      // 
      this.xtraTabPage2.Controls.Add(this.redLabelCaption33);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption34);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption24);
      this.xtraTabPage2.Controls.Add(this.redControlHolder19);
      this.xtraTabPage2.Controls.Add(this.redControlHolder13);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption25);
      this.xtraTabPage2.Controls.Add(this.redControlHolder14);
      this.xtraTabPage2.Controls.Add(this.redControlHolder15);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption21);
      this.xtraTabPage2.Controls.Add(this.redControlHolder16);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption22);
      this.xtraTabPage2.Controls.Add(this.redControlHolder17);
      this.xtraTabPage2.Controls.Add(this.redLabelCaption23);
      this.xtraTabPage2.Controls.Add(this.redControlHolder18);
      this.xtraTabPage2.Controls.Add(this.linkLabel2);
      this.xtraTabPage2.Name = "xtraTabPage2";
      this.xtraTabPage2.Size = new System.Drawing.Size(704, 115);
      this.xtraTabPage2.Text = "Alternate Address";
      // 
      // redLabelCaption33
      // 
      this.redLabelCaption33.BindingFieldName = "PAT_AZIP";
      this.redLabelCaption33.BindingTableName = "Patron";
      this.redLabelCaption33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption33.Location = new System.Drawing.Point(418, 93);
      this.redLabelCaption33.Name = "redLabelCaption33";
      this.redLabelCaption33.Size = new System.Drawing.Size(41, 16);
      this.redLabelCaption33.TabIndex = 62;
      this.redLabelCaption33.Text = "Zip";
      // 
      // redLabelCaption34
      // 
      this.redLabelCaption34.BindingFieldName = "PAT_ASTATE";
      this.redLabelCaption34.BindingTableName = "Patron";
      this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption34.Location = new System.Drawing.Point(303, 93);
      this.redLabelCaption34.Name = "redLabelCaption34";
      this.redLabelCaption34.Size = new System.Drawing.Size(41, 16);
      this.redLabelCaption34.TabIndex = 61;
      this.redLabelCaption34.Text = "State";
      // 
      // redLabelCaption24
      // 
      this.redLabelCaption24.BindingFieldName = "PATRON_A2A";
      this.redLabelCaption24.BindingTableName = "Patron";
      this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption24.Location = new System.Drawing.Point(4, 27);
      this.redLabelCaption24.Name = "redLabelCaption24";
      this.redLabelCaption24.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption24.TabIndex = 54;
      this.redLabelCaption24.Text = "Address 2";
      // 
      // redControlHolder19
      // 
      this.redControlHolder19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder19.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "PATRON_A1A");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "PATRON");
      this.redControlHolder19.CarryOver = false;
      this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder19.DataDirectoryInfo = null;
      this.redControlHolder19.FieldMetadata = null;
      this.redControlHolder19.FieldName = "PATRON_A1A";
      this.redControlHolder19.Lexicon = null;
      this.redControlHolder19.Location = new System.Drawing.Point(135, 5);
      this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder19.Name = "redControlHolder19";
      this.redControlHolder19.OverRideAuthority = "";
      this.redControlHolder19.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder19.ParentTerm = null;
      this.redControlHolder19.ReadOnly = false;
      this.redControlHolder19.Size = new System.Drawing.Size(510, 20);
      this.redControlHolder19.TabIndex = 60;
      this.redControlHolder19.TableName = "PATRON";
      // 
      // redControlHolder13
      // 
      this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder13.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "PAT_AZIP");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "PATRON");
      this.redControlHolder13.CarryOver = false;
      this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder13.DataDirectoryInfo = null;
      this.redControlHolder13.FieldMetadata = null;
      this.redControlHolder13.FieldName = "PAT_AZIP";
      this.redControlHolder13.Lexicon = null;
      this.redControlHolder13.Location = new System.Drawing.Point(480, 93);
      this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder13.Name = "redControlHolder13";
      this.redControlHolder13.OverRideAuthority = "";
      this.redControlHolder13.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder13.ParentTerm = null;
      this.redControlHolder13.ReadOnly = false;
      this.redControlHolder13.Size = new System.Drawing.Size(111, 20);
      this.redControlHolder13.TabIndex = 66;
      this.redControlHolder13.TableName = "PATRON";
      // 
      // redLabelCaption25
      // 
      this.redLabelCaption25.BindingFieldName = "PATRON_A1A";
      this.redLabelCaption25.BindingTableName = "Patron";
      this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption25.Location = new System.Drawing.Point(4, 5);
      this.redLabelCaption25.Name = "redLabelCaption25";
      this.redLabelCaption25.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption25.TabIndex = 52;
      this.redLabelCaption25.Text = "Address 1";
      // 
      // redControlHolder14
      // 
      this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder14.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "PAT_ASTATE");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "PATRON");
      this.redControlHolder14.CarryOver = false;
      this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder14.DataDirectoryInfo = null;
      this.redControlHolder14.FieldMetadata = null;
      this.redControlHolder14.FieldName = "PAT_ASTATE";
      this.redControlHolder14.Lexicon = null;
      this.redControlHolder14.Location = new System.Drawing.Point(353, 93);
      this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder14.Name = "redControlHolder14";
      this.redControlHolder14.OverRideAuthority = "";
      this.redControlHolder14.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder14.ParentTerm = null;
      this.redControlHolder14.ReadOnly = false;
      this.redControlHolder14.Size = new System.Drawing.Size(59, 20);
      this.redControlHolder14.TabIndex = 65;
      this.redControlHolder14.TableName = "PATRON";
      // 
      // redControlHolder15
      // 
      this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder15.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "PATRON_A5A");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "PATRON");
      this.redControlHolder15.CarryOver = false;
      this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder15.DataDirectoryInfo = null;
      this.redControlHolder15.FieldMetadata = null;
      this.redControlHolder15.FieldName = "PATRON_A5A";
      this.redControlHolder15.Lexicon = null;
      this.redControlHolder15.Location = new System.Drawing.Point(135, 93);
      this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder15.Name = "redControlHolder15";
      this.redControlHolder15.OverRideAuthority = "";
      this.redControlHolder15.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder15.ParentTerm = null;
      this.redControlHolder15.ReadOnly = false;
      this.redControlHolder15.Size = new System.Drawing.Size(159, 20);
      this.redControlHolder15.TabIndex = 64;
      this.redControlHolder15.TableName = "PATRON";
      // 
      // redLabelCaption21
      // 
      this.redLabelCaption21.BindingFieldName = "PATRON_A5A";
      this.redLabelCaption21.BindingTableName = "Patron";
      this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption21.Location = new System.Drawing.Point(6, 93);
      this.redLabelCaption21.Name = "redLabelCaption21";
      this.redLabelCaption21.Size = new System.Drawing.Size(113, 16);
      this.redLabelCaption21.TabIndex = 60;
      this.redLabelCaption21.Text = "City";
      // 
      // redControlHolder16
      // 
      this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder16.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "PATRON_A4A");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "PATRON");
      this.redControlHolder16.CarryOver = false;
      this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder16.DataDirectoryInfo = null;
      this.redControlHolder16.FieldMetadata = null;
      this.redControlHolder16.FieldName = "PATRON_A4A";
      this.redControlHolder16.Lexicon = null;
      this.redControlHolder16.Location = new System.Drawing.Point(135, 71);
      this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder16.Name = "redControlHolder16";
      this.redControlHolder16.OverRideAuthority = "";
      this.redControlHolder16.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder16.ParentTerm = null;
      this.redControlHolder16.ReadOnly = false;
      this.redControlHolder16.Size = new System.Drawing.Size(510, 20);
      this.redControlHolder16.TabIndex = 63;
      this.redControlHolder16.TableName = "PATRON";
      // 
      // redLabelCaption22
      // 
      this.redLabelCaption22.BindingFieldName = "PATRON_A4A";
      this.redLabelCaption22.BindingTableName = "Patron";
      this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption22.Location = new System.Drawing.Point(5, 71);
      this.redLabelCaption22.Name = "redLabelCaption22";
      this.redLabelCaption22.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption22.TabIndex = 58;
      this.redLabelCaption22.Text = "Address 4";
      // 
      // redControlHolder17
      // 
      this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder17.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "PATRON_A3A");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "PATRON");
      this.redControlHolder17.CarryOver = false;
      this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder17.DataDirectoryInfo = null;
      this.redControlHolder17.FieldMetadata = null;
      this.redControlHolder17.FieldName = "PATRON_A3A";
      this.redControlHolder17.Lexicon = null;
      this.redControlHolder17.Location = new System.Drawing.Point(135, 49);
      this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder17.Name = "redControlHolder17";
      this.redControlHolder17.OverRideAuthority = "";
      this.redControlHolder17.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder17.ParentTerm = null;
      this.redControlHolder17.ReadOnly = false;
      this.redControlHolder17.Size = new System.Drawing.Size(510, 20);
      this.redControlHolder17.TabIndex = 62;
      this.redControlHolder17.TableName = "PATRON";
      // 
      // redLabelCaption23
      // 
      this.redLabelCaption23.BindingFieldName = "PATRON_A3A";
      this.redLabelCaption23.BindingTableName = "Patron";
      this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption23.Location = new System.Drawing.Point(5, 49);
      this.redLabelCaption23.Name = "redLabelCaption23";
      this.redLabelCaption23.Size = new System.Drawing.Size(114, 16);
      this.redLabelCaption23.TabIndex = 56;
      this.redLabelCaption23.Text = "Address 3";
      // 
      // redControlHolder18
      // 
      this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder18.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "PATRON_A2A");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "PATRON");
      this.redControlHolder18.CarryOver = false;
      this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder18.DataDirectoryInfo = null;
      this.redControlHolder18.FieldMetadata = null;
      this.redControlHolder18.FieldName = "PATRON_A2A";
      this.redControlHolder18.Lexicon = null;
      this.redControlHolder18.Location = new System.Drawing.Point(135, 27);
      this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder18.Name = "redControlHolder18";
      this.redControlHolder18.OverRideAuthority = "";
      this.redControlHolder18.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder18.ParentTerm = null;
      this.redControlHolder18.ReadOnly = false;
      this.redControlHolder18.Size = new System.Drawing.Size(510, 20);
      this.redControlHolder18.TabIndex = 61;
      this.redControlHolder18.TableName = "PATRON";
      // 
      // linkLabel2
      // 
      this.linkLabel2.AutoSize = true;
      this.linkLabel2.DataAccessMode = CommonHybrid.EDataAccessMode.View;
      this.linkLabel2.Enabled = false;
      this.linkLabel2.Location = new System.Drawing.Point(596, 95);
      this.linkLabel2.Name = "linkLabel2";
      this.linkLabel2.Size = new System.Drawing.Size(66, 13);
      this.linkLabel2.TabIndex = 7;
      this.linkLabel2.TabStop = true;
      this.linkLabel2.Text = "Log Address";
      this.linkLabel2.Visible = false;
      // 
      // xtraTabPage3
      // 
      this.xtraTabPage3.Controls.Add(this.redControlHolder33);
      this.xtraTabPage3.Name = "xtraTabPage3";
      this.xtraTabPage3.Size = new System.Drawing.Size(704, 115);
      this.xtraTabPage3.Text = "Notes";
      // 
      // redControlHolder33
      // 
      this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder33.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "PATRON_MEM");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "PATRON");
      this.redControlHolder33.CarryOver = false;
      this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder33.DataDirectoryInfo = null;
      this.redControlHolder33.FieldMetadata = null;
      this.redControlHolder33.FieldName = "PATRON_MEM";
      this.redControlHolder33.Lexicon = null;
      this.redControlHolder33.Location = new System.Drawing.Point(3, 4);
      this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder33.Name = "redControlHolder33";
      this.redControlHolder33.OverRideAuthority = "";
      this.redControlHolder33.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder33.ParentTerm = null;
      this.redControlHolder33.ReadOnly = false;
      this.redControlHolder33.Size = new System.Drawing.Size(645, 112);
      this.redControlHolder33.TabIndex = 0;
      this.redControlHolder33.TableName = "PATRON";
      // 
      // redControlHolder22
      // 
      this.redControlHolder22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder22.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "PATRON_C1");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "PATRON");
      this.redControlHolder22.CarryOver = false;
      this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder22.DataDirectoryInfo = null;
      this.redControlHolder22.FieldMetadata = null;
      this.redControlHolder22.FieldName = "PATRON_C1";
      this.redControlHolder22.Lexicon = null;
      this.redControlHolder22.Location = new System.Drawing.Point(135, 123);
      this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder22.Name = "redControlHolder22";
      this.redControlHolder22.OverRideAuthority = "";
      this.redControlHolder22.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder22.ParentTerm = null;
      this.redControlHolder22.ReadOnly = false;
      this.redControlHolder22.Size = new System.Drawing.Size(566, 20);
      this.redControlHolder22.TabIndex = 9;
      this.redControlHolder22.TableName = "PATRON";
      // 
      // redLabelCaption10
      // 
      this.redLabelCaption10.BindingFieldName = "PATRON_C1";
      this.redLabelCaption10.BindingTableName = "Patron";
      this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption10.Location = new System.Drawing.Point(9, 123);
      this.redLabelCaption10.Name = "redLabelCaption10";
      this.redLabelCaption10.Size = new System.Drawing.Size(109, 16);
      this.redLabelCaption10.TabIndex = 70;
      this.redLabelCaption10.Text = "Email";
      // 
      // redControlHolder21
      // 
      this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder21.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "PATRON_FAX");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "PATRON");
      this.redControlHolder21.CarryOver = false;
      this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder21.DataDirectoryInfo = null;
      this.redControlHolder21.FieldMetadata = null;
      this.redControlHolder21.FieldName = "PATRON_FAX";
      this.redControlHolder21.Lexicon = null;
      this.redControlHolder21.Location = new System.Drawing.Point(460, 100);
      this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder21.Name = "redControlHolder21";
      this.redControlHolder21.OverRideAuthority = "";
      this.redControlHolder21.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder21.ParentTerm = null;
      this.redControlHolder21.ReadOnly = false;
      this.redControlHolder21.Size = new System.Drawing.Size(241, 20);
      this.redControlHolder21.TabIndex = 8;
      this.redControlHolder21.TableName = "PATRON";
      // 
      // redLabelCaption9
      // 
      this.redLabelCaption9.BindingFieldName = "PATRON_FAX";
      this.redLabelCaption9.BindingTableName = "Patron";
      this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption9.Location = new System.Drawing.Point(362, 100);
      this.redLabelCaption9.Name = "redLabelCaption9";
      this.redLabelCaption9.Size = new System.Drawing.Size(88, 16);
      this.redLabelCaption9.TabIndex = 68;
      this.redLabelCaption9.Text = "Fax";
      // 
      // redControlHolder20
      // 
      this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder20.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "PATRON_PHO");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "PATRON");
      this.redControlHolder20.CarryOver = false;
      this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder20.DataDirectoryInfo = null;
      this.redControlHolder20.FieldMetadata = null;
      this.redControlHolder20.FieldName = "PATRON_PHO";
      this.redControlHolder20.Lexicon = null;
      this.redControlHolder20.Location = new System.Drawing.Point(135, 100);
      this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder20.Name = "redControlHolder20";
      this.redControlHolder20.OverRideAuthority = "";
      this.redControlHolder20.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder20.ParentTerm = null;
      this.redControlHolder20.ReadOnly = false;
      this.redControlHolder20.Size = new System.Drawing.Size(204, 20);
      this.redControlHolder20.TabIndex = 7;
      this.redControlHolder20.TableName = "PATRON";
      // 
      // redLabelCaption8
      // 
      this.redLabelCaption8.BindingFieldName = "PATRON_PHO";
      this.redLabelCaption8.BindingTableName = "Patron";
      this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption8.Location = new System.Drawing.Point(9, 100);
      this.redLabelCaption8.Name = "redLabelCaption8";
      this.redLabelCaption8.Size = new System.Drawing.Size(109, 16);
      this.redLabelCaption8.TabIndex = 66;
      this.redLabelCaption8.Text = "Phone";
      // 
      // redLabelCaption16
      // 
      this.redLabelCaption16.BindingFieldName = "PATRON_LST";
      this.redLabelCaption16.BindingTableName = "Patron";
      this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption16.Location = new System.Drawing.Point(8, 54);
      this.redLabelCaption16.Name = "redLabelCaption16";
      this.redLabelCaption16.Size = new System.Drawing.Size(111, 16);
      this.redLabelCaption16.TabIndex = 35;
      this.redLabelCaption16.Text = "Last";
      // 
      // redControlHolder10
      // 
      this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder10.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "PATRON_LST");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "PATRON");
      this.redControlHolder10.CarryOver = false;
      this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder10.DataDirectoryInfo = null;
      this.redControlHolder10.FieldMetadata = null;
      this.redControlHolder10.FieldName = "PATRON_LST";
      this.redControlHolder10.Lexicon = null;
      this.redControlHolder10.Location = new System.Drawing.Point(135, 54);
      this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder10.Name = "redControlHolder10";
      this.redControlHolder10.OverRideAuthority = "";
      this.redControlHolder10.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder10.ParentTerm = null;
      this.redControlHolder10.ReadOnly = false;
      this.redControlHolder10.Size = new System.Drawing.Size(257, 20);
      this.redControlHolder10.TabIndex = 3;
      this.redControlHolder10.TableName = "PATRON";
      // 
      // redControlHolder9
      // 
      this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder9.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "PATRON_FST");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "PATRON");
      this.redControlHolder9.CarryOver = false;
      this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder9.DataDirectoryInfo = null;
      this.redControlHolder9.FieldMetadata = null;
      this.redControlHolder9.FieldName = "PATRON_FST";
      this.redControlHolder9.Lexicon = null;
      this.redControlHolder9.Location = new System.Drawing.Point(296, 31);
      this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder9.Name = "redControlHolder9";
      this.redControlHolder9.OverRideAuthority = "";
      this.redControlHolder9.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder9.ParentTerm = null;
      this.redControlHolder9.ReadOnly = false;
      this.redControlHolder9.Size = new System.Drawing.Size(165, 20);
      this.redControlHolder9.TabIndex = 2;
      this.redControlHolder9.TableName = "PATRON";
      // 
      // redLabelCaption12
      // 
      this.redLabelCaption12.BindingFieldName = "PATRON_FST";
      this.redLabelCaption12.BindingTableName = "Patron";
      this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption12.Location = new System.Drawing.Point(214, 31);
      this.redLabelCaption12.Name = "redLabelCaption12";
      this.redLabelCaption12.Size = new System.Drawing.Size(79, 16);
      this.redLabelCaption12.TabIndex = 32;
      this.redLabelCaption12.Text = "First";
      // 
      // redControlHolder3
      // 
      this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder3.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "PAT_TITLE");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "PATRON");
      this.redControlHolder3.CarryOver = false;
      this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder3.DataDirectoryInfo = null;
      this.redControlHolder3.FieldMetadata = null;
      this.redControlHolder3.FieldName = "PAT_TITLE";
      this.redControlHolder3.Lexicon = null;
      this.redControlHolder3.Location = new System.Drawing.Point(135, 77);
      this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder3.Name = "redControlHolder3";
      this.redControlHolder3.OverRideAuthority = "";
      this.redControlHolder3.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder3.ParentTerm = null;
      this.redControlHolder3.ReadOnly = false;
      this.redControlHolder3.Size = new System.Drawing.Size(204, 20);
      this.redControlHolder3.TabIndex = 5;
      this.redControlHolder3.TableName = "PATRON";
      // 
      // redLabelCaption2
      // 
      this.redLabelCaption2.BindingFieldName = "PAT_TITLE";
      this.redLabelCaption2.BindingTableName = "Patron";
      this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption2.Location = new System.Drawing.Point(8, 77);
      this.redLabelCaption2.Name = "redLabelCaption2";
      this.redLabelCaption2.Size = new System.Drawing.Size(111, 16);
      this.redLabelCaption2.TabIndex = 20;
      this.redLabelCaption2.Text = "Title";
      // 
      // redControlHolder2
      // 
      this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder2.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "PAT_PREFIX");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "PATRON");
      this.redControlHolder2.CarryOver = false;
      this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder2.DataDirectoryInfo = null;
      this.redControlHolder2.FieldMetadata = null;
      this.redControlHolder2.FieldName = "PAT_PREFIX";
      this.redControlHolder2.Lexicon = null;
      this.redControlHolder2.Location = new System.Drawing.Point(135, 31);
      this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder2.Name = "redControlHolder2";
      this.redControlHolder2.OverRideAuthority = "";
      this.redControlHolder2.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder2.ParentTerm = null;
      this.redControlHolder2.ReadOnly = false;
      this.redControlHolder2.Size = new System.Drawing.Size(72, 20);
      this.redControlHolder2.TabIndex = 1;
      this.redControlHolder2.TableName = "PATRON";
      // 
      // redLabelCaption1
      // 
      this.redLabelCaption1.BindingFieldName = "PAT_PREFIX";
      this.redLabelCaption1.BindingTableName = "Patron";
      this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption1.Location = new System.Drawing.Point(8, 31);
      this.redLabelCaption1.Name = "redLabelCaption1";
      this.redLabelCaption1.Size = new System.Drawing.Size(111, 16);
      this.redLabelCaption1.TabIndex = 18;
      this.redLabelCaption1.Text = "Prefix";
      // 
      // redControlHolder1
      // 
      this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder1.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "PATRON_NBR");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "PATRON");
      this.redControlHolder1.CarryOver = false;
      this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder1.DataDirectoryInfo = null;
      this.redControlHolder1.FieldMetadata = null;
      this.redControlHolder1.FieldName = "PATRON_NBR";
      this.redControlHolder1.Lexicon = null;
      this.redControlHolder1.Location = new System.Drawing.Point(135, 8);
      this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder1.Name = "redControlHolder1";
      this.redControlHolder1.OverRideAuthority = "";
      this.redControlHolder1.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder1.ParentTerm = null;
      this.redControlHolder1.ReadOnly = false;
      this.redControlHolder1.Size = new System.Drawing.Size(566, 20);
      this.redControlHolder1.TabIndex = 0;
      this.redControlHolder1.TableName = "PATRON";
      // 
      // redLabel1
      // 
      this.redLabel1.BindingFieldName = "PATRON_NBR";
      this.redLabel1.BindingTableName = "Patron";
      this.redLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabel1.Location = new System.Drawing.Point(8, 8);
      this.redLabel1.Name = "redLabel1";
      this.redLabel1.Size = new System.Drawing.Size(117, 16);
      this.redLabel1.TabIndex = 16;
      this.redLabel1.Text = "Name ID";
      // 
      // tabPage2
      // 
      this.tabPage2.AutoScroll = true;
      this.tabPage2.Controls.Add(this.redControlHolder32);
      this.tabPage2.Controls.Add(this.redLabelCaption27);
      this.tabPage2.Controls.Add(this.redControlHolder31);
      this.tabPage2.Controls.Add(this.redLabelCaption26);
      this.tabPage2.Controls.Add(this.redControlHolder30);
      this.tabPage2.Controls.Add(this.redControlHolder29);
      this.tabPage2.Controls.Add(this.redLabelCaption20);
      this.tabPage2.Controls.Add(this.redLabelCaption19);
      this.tabPage2.Controls.Add(this.redControlHolder28);
      this.tabPage2.Controls.Add(this.redLabelCaption18);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(715, 419);
      this.tabPage2.Text = "Extended Information";
      // 
      // redControlHolder32
      // 
      this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder32.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "USER_5");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "PATRON");
      this.redControlHolder32.CarryOver = false;
      this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder32.DataDirectoryInfo = null;
      this.redControlHolder32.FieldMetadata = null;
      this.redControlHolder32.FieldName = "USER_5";
      this.redControlHolder32.Lexicon = null;
      this.redControlHolder32.Location = new System.Drawing.Point(132, 237);
      this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder32.Name = "redControlHolder32";
      this.redControlHolder32.OverRideAuthority = "";
      this.redControlHolder32.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder32.ParentTerm = null;
      this.redControlHolder32.ReadOnly = false;
      this.redControlHolder32.Size = new System.Drawing.Size(477, 53);
      this.redControlHolder32.TabIndex = 9;
      this.redControlHolder32.TableName = "PATRON";
      // 
      // redLabelCaption27
      // 
      this.redLabelCaption27.BindingFieldName = "USER_5";
      this.redLabelCaption27.BindingTableName = "Patron";
      this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption27.Location = new System.Drawing.Point(7, 237);
      this.redLabelCaption27.Name = "redLabelCaption27";
      this.redLabelCaption27.Size = new System.Drawing.Size(112, 16);
      this.redLabelCaption27.TabIndex = 38;
      this.redLabelCaption27.Text = "User 2";
      // 
      // redControlHolder31
      // 
      this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder31.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "USER_4");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "PATRON");
      this.redControlHolder31.CarryOver = false;
      this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder31.DataDirectoryInfo = null;
      this.redControlHolder31.FieldMetadata = null;
      this.redControlHolder31.FieldName = "USER_4";
      this.redControlHolder31.Lexicon = null;
      this.redControlHolder31.Location = new System.Drawing.Point(132, 179);
      this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder31.Name = "redControlHolder31";
      this.redControlHolder31.OverRideAuthority = "";
      this.redControlHolder31.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder31.ParentTerm = null;
      this.redControlHolder31.ReadOnly = false;
      this.redControlHolder31.Size = new System.Drawing.Size(477, 53);
      this.redControlHolder31.TabIndex = 8;
      this.redControlHolder31.TableName = "PATRON";
      // 
      // redLabelCaption26
      // 
      this.redLabelCaption26.BindingFieldName = "USER_4";
      this.redLabelCaption26.BindingTableName = "Patron";
      this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption26.Location = new System.Drawing.Point(6, 179);
      this.redLabelCaption26.Name = "redLabelCaption26";
      this.redLabelCaption26.Size = new System.Drawing.Size(112, 16);
      this.redLabelCaption26.TabIndex = 36;
      this.redLabelCaption26.Text = "Old Address";
      // 
      // redControlHolder30
      // 
      this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder30.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "USER_3");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "PATRON");
      this.redControlHolder30.CarryOver = false;
      this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder30.DataDirectoryInfo = null;
      this.redControlHolder30.FieldMetadata = null;
      this.redControlHolder30.FieldName = "USER_3";
      this.redControlHolder30.Lexicon = null;
      this.redControlHolder30.Location = new System.Drawing.Point(132, 122);
      this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder30.Name = "redControlHolder30";
      this.redControlHolder30.OverRideAuthority = "";
      this.redControlHolder30.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder30.ParentTerm = null;
      this.redControlHolder30.ReadOnly = false;
      this.redControlHolder30.Size = new System.Drawing.Size(477, 53);
      this.redControlHolder30.TabIndex = 7;
      this.redControlHolder30.TableName = "PATRON";
      // 
      // redControlHolder29
      // 
      this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder29.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "USER_2");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "PATRON");
      this.redControlHolder29.CarryOver = false;
      this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder29.DataDirectoryInfo = null;
      this.redControlHolder29.FieldMetadata = null;
      this.redControlHolder29.FieldName = "USER_2";
      this.redControlHolder29.Lexicon = null;
      this.redControlHolder29.Location = new System.Drawing.Point(132, 65);
      this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder29.Name = "redControlHolder29";
      this.redControlHolder29.OverRideAuthority = "";
      this.redControlHolder29.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder29.ParentTerm = null;
      this.redControlHolder29.ReadOnly = false;
      this.redControlHolder29.Size = new System.Drawing.Size(477, 53);
      this.redControlHolder29.TabIndex = 6;
      this.redControlHolder29.TableName = "PATRON";
      // 
      // redLabelCaption20
      // 
      this.redLabelCaption20.BindingFieldName = "USER_3";
      this.redLabelCaption20.BindingTableName = "Patron";
      this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption20.Location = new System.Drawing.Point(5, 122);
      this.redLabelCaption20.Name = "redLabelCaption20";
      this.redLabelCaption20.Size = new System.Drawing.Size(112, 16);
      this.redLabelCaption20.TabIndex = 33;
      this.redLabelCaption20.Text = "Interests";
      // 
      // redLabelCaption19
      // 
      this.redLabelCaption19.BindingFieldName = "USER_2";
      this.redLabelCaption19.BindingTableName = "Patron";
      this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption19.Location = new System.Drawing.Point(6, 65);
      this.redLabelCaption19.Name = "redLabelCaption19";
      this.redLabelCaption19.Size = new System.Drawing.Size(112, 16);
      this.redLabelCaption19.TabIndex = 31;
      this.redLabelCaption19.Text = "Access History";
      // 
      // redControlHolder28
      // 
      this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder28.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "USER_1");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "PATRON");
      this.redControlHolder28.CarryOver = false;
      this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder28.DataDirectoryInfo = null;
      this.redControlHolder28.FieldMetadata = null;
      this.redControlHolder28.FieldName = "USER_1";
      this.redControlHolder28.Lexicon = null;
      this.redControlHolder28.Location = new System.Drawing.Point(132, 8);
      this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder28.Name = "redControlHolder28";
      this.redControlHolder28.OverRideAuthority = "";
      this.redControlHolder28.OverRideType = CommonHybrid.ERedFieldType.Text;
      this.redControlHolder28.ParentTerm = null;
      this.redControlHolder28.ReadOnly = false;
      this.redControlHolder28.Size = new System.Drawing.Size(477, 53);
      this.redControlHolder28.TabIndex = 5;
      this.redControlHolder28.TableName = "PATRON";
      // 
      // redLabelCaption18
      // 
      this.redLabelCaption18.BindingFieldName = "USER_1";
      this.redLabelCaption18.BindingTableName = "Patron";
      this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption18.Location = new System.Drawing.Point(4, 8);
      this.redLabelCaption18.Name = "redLabelCaption18";
      this.redLabelCaption18.Size = new System.Drawing.Size(112, 16);
      this.redLabelCaption18.TabIndex = 29;
      this.redLabelCaption18.Text = "This Access";
      // 
      // tableUpdateInformation1
      // 
      this.tableUpdateInformation1.AddedBy = "";
      this.tableUpdateInformation1.AddedOn = "";
      this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
      this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
      this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 427);
      this.tableUpdateInformation1.Name = "tableUpdateInformation1";
      this.tableUpdateInformation1.Size = new System.Drawing.Size(724, 23);
      this.tableUpdateInformation1.TabIndex = 2;
      this.tableUpdateInformation1.TableName = "Patron";
      this.tableUpdateInformation1.UpdatedBy = "";
      this.tableUpdateInformation1.UpdatedOn = "";
      // 
      // SummaryViewPatronStandard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.tableUpdateInformation1);
      this.Name = "SummaryViewPatronStandard";
      this.Size = new System.Drawing.Size(724, 470);
      this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
      this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
      this.Controls.SetChildIndex(this.tabControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPage1.ResumeLayout(false);
      this.xtraTabPage1.PerformLayout();
      this.xtraTabPage2.ResumeLayout(false);
      this.xtraTabPage2.PerformLayout();
      this.xtraTabPage3.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
