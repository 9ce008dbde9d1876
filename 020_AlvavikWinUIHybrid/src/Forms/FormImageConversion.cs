/*
 * Runs a three-tab dialog for working with image files. The first tab converts every file in a
 * source folder that matches a mask, and the second joins a chosen list of images into one PDF
 * held in memory. The third splits a multi-frame TIFF into one file per frame. The batch run (ok,
 * then ConvertFile or ConvertPDF), the PDF builder and the sample preview all pass images through
 * applyChangesToImage, which resizes, watermarks, sets the resolution and picks the output format
 * by reading the first tab's controls directly. MyInitialize loads the user's stored options
 * before the form is shown, and OnClosing writes them back through SaveSettings. The View, Save
 * and Return links are enabled only after a PDF is fully built, and every change to the image list
 * turns them off again.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.Imaging;

#endregion

namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Builds on FormOkCancel, so ok() runs when the OK link is clicked; that link's caption is
    /// changed per tab in xtraTabControl1_SelectedPageChanged.
    /// </summary>
    public class FormImageConversion : Alvavik.WinUIHybrid.Forms.FormOkCancel
    {
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        Image img1 = null;
        ImageCodecInfo myImageCodecInfo;
        System.Drawing.Imaging.Encoder myEncoder;
        EncoderParameter myEncoderParameter;
        EncoderParameters myEncoderParameters;
        /// <summary>
        /// Color of the watermark brush. It starts as SteelBlue and only the font dialog changes
        /// it; SaveSettings stores the font but not this color.
        /// </summary>
        Color myWatermarkColor;
        /// <summary>
        /// Font for drawing the watermark. It starts as the text box font, is replaced by the
        /// stored DefaultFont if that parses, and can be changed with the font dialog.
        /// </summary>
        Font myFont;
        /// <summary>
        /// Image shown in the preview panel. RedrawSample and RedrawSampleAndApply reload it from
        /// sampleImageFileName, and ConvertFile with useSample true replaces it with the changed
        /// copy.
        /// </summary>
        Image sampleImage = null;
        
        /// <summary>
        /// ok() resets this counter and the next one, ConvertFile and ConvertPDF add to them, and
        /// ok() reports both at the end.
        /// </summary>
        int ConvertedCount = 0;
        int NotConvertedCount = 0;
        /// <summary>
        /// Path picked with "Select Sample Image". Both preview methods load from this path, so
        /// they need a sample to have been chosen first.
        /// </summary>
        string sampleImageFileName = "";
        /// <summary>
        /// Backs the PDF grid. Each row has FileName (string), PageNumber (Int32) and Checked
        /// (Boolean), and the grid is bound to DefaultView, so sorting that view also reorders the
        /// grid.
        /// </summary>
        private System.Data.DataTable SourceImageFiles;
        /// <summary>
        /// Set only by the constructor that takes a bool.
        /// </summary>
        bool calledInProcess = false;
        private System.Windows.Forms.FontDialog fontDialog1;
        private StatusBar statusBar1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private CheckBox checkBox1;
        private Label label14;
        private LinkLabel linkLabel12;
        private TextBox textBox2;
        private LinkLabel linkLabel13;
        private Label label15;
        private Label label16;
        private LinkLabel linkLabel14;
        private TextBox textBox1;
        private PictureBox pictureBox1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private LinkLabel linkLabel11;
        private LinkLabel linkLabel10;
        private LinkLabel linkLabel9;
        private LinkLabel linkLabel8;
        private LinkLabel linkLabel7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.CheckEdit checkApplyConversion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Label label13;
        private LinkLabel linkLabel6;
        private LinkLabel linkLabel5;
        private LinkLabel linkLabel4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private PictureBox picContainer;
        private Label label12;
        private LinkLabel linkLabel3;
        private Label label11;
        private Label label10;
        private DevExpress.XtraEditors.SpinEdit spinResolution;
        private Label label9;
        private DevExpress.XtraEditors.MemoEdit memoResults;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkApplyWatermark;
        private System.Windows.Forms.GroupBox gbxPosition;
        private System.Windows.Forms.RadioButton optBottom;
        private System.Windows.Forms.RadioButton optTop;
        private System.Windows.Forms.GroupBox gbxWatermarkText;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.ComboBox cboOpacity;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Label lblWmark;
        private System.Windows.Forms.TextBox txtWaterMark;
        private DevExpress.XtraEditors.SpinEdit spinMaxHeight;
        private Label label8;
        private DevExpress.XtraEditors.SpinEdit spinMaxWidth;
        private Label label7;
        private Label label6;
        private ComboBox comboImageFormat;
        private Label label5;
        private LinkLabel linkLabel2;
        private DevExpress.XtraEditors.TextEdit textTargetDir;
        private Label label4;
        private DevExpress.XtraEditors.TextEdit textFileMask;
        private Label label3;
        private LinkLabel linkLabel1;
        private DevExpress.XtraEditors.TextEdit textSourceDir;
        private Label label1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// Bytes of the most recently built PDF. addImagesToPDF sets it, and so does each file in a
        /// batch PDF run. Adding files sets it back to null, and PDFArray returns it.
        /// </summary>
        private byte[] pdfArray;
        /// <summary>
        /// TIFF chosen on the third tab. The preview helper disposes it, and ExtractImages loads
        /// the file again instead of reusing this object.
        /// </summary>
        Image tiffImage = null;
        #region Dispose
        /// <summary>
        /// Standard designer disposal: releases the component container and then lets the base form
        /// dispose its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        
        #region InitializeComponent
        /// <summary>
        /// Builds the three tab pages and wires their links to the handlers below. panel1, panel2,
        /// errorProvider and defaultStyleController are not declared here, so they come from
        /// FormOkCancel. The width, height and resolution spin editors start at -1 and allow -1 as
        /// their minimum, which the labels beside them describe as "no conversion".
        /// </summary>
        private void InitializeComponent()
        {
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.checkApplyConversion = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textSourceDir = new DevExpress.XtraEditors.TextEdit();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.textFileMask = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.textTargetDir = new DevExpress.XtraEditors.TextEdit();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.comboImageFormat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.spinMaxWidth = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.spinMaxHeight = new DevExpress.XtraEditors.SpinEdit();
            this.gbxWatermarkText = new System.Windows.Forms.GroupBox();
            this.txtWaterMark = new System.Windows.Forms.TextBox();
            this.lblWmark = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.cboOpacity = new System.Windows.Forms.ComboBox();
            this.btnFont = new System.Windows.Forms.Button();
            this.gbxPosition = new System.Windows.Forms.GroupBox();
            this.optTop = new System.Windows.Forms.RadioButton();
            this.optBottom = new System.Windows.Forms.RadioButton();
            this.checkApplyWatermark = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.memoResults = new DevExpress.XtraEditors.MemoEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.spinResolution = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.picContainer = new System.Windows.Forms.PictureBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkApplyConversion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSourceDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTargetDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxHeight.Properties)).BeginInit();
            this.gbxWatermarkText.SuspendLayout();
            this.gbxPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkApplyWatermark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 623);
            this.panel2.Size = new System.Drawing.Size(1149, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(1149, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 651);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(1149, 22);
            this.statusBar1.TabIndex = 18;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.checkBox1);
            this.xtraTabPage3.Controls.Add(this.label14);
            this.xtraTabPage3.Controls.Add(this.linkLabel12);
            this.xtraTabPage3.Controls.Add(this.textBox2);
            this.xtraTabPage3.Controls.Add(this.linkLabel13);
            this.xtraTabPage3.Controls.Add(this.label15);
            this.xtraTabPage3.Controls.Add(this.label16);
            this.xtraTabPage3.Controls.Add(this.linkLabel14);
            this.xtraTabPage3.Controls.Add(this.textBox1);
            this.xtraTabPage3.Controls.Add(this.pictureBox1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1134, 536);
            this.xtraTabPage3.Text = "TIFF Page Extract";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(159, 115);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(254, 315);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(120, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(333, 21);
            this.textBox1.TabIndex = 10;
            // 
            // linkLabel14
            // 
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Location = new System.Drawing.Point(497, 9);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(49, 13);
            this.linkLabel14.TabIndex = 11;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Text = "Browse";
            this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel14_LinkClicked);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "Selected TIFF File";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(156, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "Image Preview";
            // 
            // linkLabel13
            // 
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Location = new System.Drawing.Point(243, 444);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(122, 13);
            this.linkLabel13.TabIndex = 17;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Text = "Extract TIFF Images";
            this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel13_LinkClicked);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(120, 32);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(333, 21);
            this.textBox2.TabIndex = 13;
            // 
            // linkLabel12
            // 
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Location = new System.Drawing.Point(497, 35);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(49, 13);
            this.linkLabel12.TabIndex = 14;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Text = "Browse";
            this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel12_LinkClicked);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Output Directory";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(10, 60);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(404, 17);
            this.checkBox1.TabIndex = 16;
            this.checkBox1.Text = "Overwrite existing files in the target directory if they already exist";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.linkLabel11);
            this.xtraTabPage2.Controls.Add(this.linkLabel10);
            this.xtraTabPage2.Controls.Add(this.linkLabel9);
            this.xtraTabPage2.Controls.Add(this.linkLabel8);
            this.xtraTabPage2.Controls.Add(this.linkLabel7);
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Controls.Add(this.checkApplyConversion);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1134, 536);
            this.xtraTabPage2.Text = "Image to PDF";
            // 
            // checkApplyConversion
            // 
            this.checkApplyConversion.Location = new System.Drawing.Point(7, 338);
            this.checkApplyConversion.Name = "checkApplyConversion";
            this.checkApplyConversion.Properties.Caption = "Apply Conversion Options on the Image Conversion Tab";
            this.checkApplyConversion.Size = new System.Drawing.Size(357, 19);
            this.checkApplyConversion.TabIndex = 132;
            this.checkApplyConversion.CheckedChanged += new System.EventHandler(this.checkApplyConversion_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(7, 43);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(726, 258);
            this.gridControl1.TabIndex = 133;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView1.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.ColumnPanelRowHeight = 36;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit1_EditValueChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Remove ";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Checked";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Page Number";
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn3.FieldName = "PageNumber";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 56;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Image File";
            this.gridColumn2.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn2.FieldName = "FileName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 243;
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(7, 368);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(235, 13);
            this.linkLabel7.TabIndex = 135;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Generate PDF from the selected images";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Location = new System.Drawing.Point(7, 19);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(118, 13);
            this.linkLabel8.TabIndex = 136;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Select image file(s)";
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
            // 
            // linkLabel9
            // 
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Location = new System.Drawing.Point(7, 397);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(124, 13);
            this.linkLabel9.TabIndex = 137;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "View Generated PDF";
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
            // 
            // linkLabel10
            // 
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Location = new System.Drawing.Point(7, 426);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(126, 13);
            this.linkLabel10.TabIndex = 138;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "Save Generated PDF";
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
            // 
            // linkLabel11
            // 
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Location = new System.Drawing.Point(7, 451);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(299, 13);
            this.linkLabel11.TabIndex = 139;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Text = "Return the Generated PDF to the data entry screen";
            this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel11_LinkClicked);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.label13);
            this.xtraTabPage1.Controls.Add(this.linkLabel6);
            this.xtraTabPage1.Controls.Add(this.linkLabel5);
            this.xtraTabPage1.Controls.Add(this.linkLabel4);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Controls.Add(this.label12);
            this.xtraTabPage1.Controls.Add(this.linkLabel3);
            this.xtraTabPage1.Controls.Add(this.label11);
            this.xtraTabPage1.Controls.Add(this.label10);
            this.xtraTabPage1.Controls.Add(this.spinResolution);
            this.xtraTabPage1.Controls.Add(this.label9);
            this.xtraTabPage1.Controls.Add(this.memoResults);
            this.xtraTabPage1.Controls.Add(this.checkEdit1);
            this.xtraTabPage1.Controls.Add(this.checkApplyWatermark);
            this.xtraTabPage1.Controls.Add(this.gbxPosition);
            this.xtraTabPage1.Controls.Add(this.gbxWatermarkText);
            this.xtraTabPage1.Controls.Add(this.spinMaxHeight);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.spinMaxWidth);
            this.xtraTabPage1.Controls.Add(this.label7);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.comboImageFormat);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.linkLabel2);
            this.xtraTabPage1.Controls.Add(this.textTargetDir);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.textFileMask);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.linkLabel1);
            this.xtraTabPage1.Controls.Add(this.textSourceDir);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1134, 536);
            this.xtraTabPage1.Text = "Image Conversion";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 113;
            this.label1.Text = "Source Directory";
            // 
            // textSourceDir
            // 
            this.textSourceDir.Location = new System.Drawing.Point(138, 40);
            this.textSourceDir.Name = "textSourceDir";
            this.textSourceDir.Size = new System.Drawing.Size(346, 20);
            this.textSourceDir.TabIndex = 114;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(506, 43);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(49, 13);
            this.linkLabel1.TabIndex = 115;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Browse";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 13);
            this.label3.TabIndex = 116;
            this.label3.Text = "File Selection Mask (i.e. *.jpg)";
            // 
            // textFileMask
            // 
            this.textFileMask.Location = new System.Drawing.Point(192, 67);
            this.textFileMask.Name = "textFileMask";
            this.textFileMask.Size = new System.Drawing.Size(117, 20);
            this.textFileMask.TabIndex = 117;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 118;
            this.label4.Text = "Target Directory";
            // 
            // textTargetDir
            // 
            this.textTargetDir.Location = new System.Drawing.Point(138, 97);
            this.textTargetDir.Name = "textTargetDir";
            this.textTargetDir.Size = new System.Drawing.Size(346, 20);
            this.textTargetDir.TabIndex = 119;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(506, 100);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(49, 13);
            this.linkLabel2.TabIndex = 120;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Browse";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 121;
            this.label5.Text = "Output Image Format";
            // 
            // comboImageFormat
            // 
            this.comboImageFormat.FormattingEnabled = true;
            this.comboImageFormat.Location = new System.Drawing.Point(138, 150);
            this.comboImageFormat.Name = "comboImageFormat";
            this.comboImageFormat.Size = new System.Drawing.Size(121, 21);
            this.comboImageFormat.TabIndex = 122;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 13);
            this.label6.TabIndex = 123;
            this.label6.Text = "Resolution Conversion";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 124;
            this.label7.Text = "Maximum Width";
            // 
            // spinMaxWidth
            // 
            this.spinMaxWidth.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinMaxWidth.Location = new System.Drawing.Point(138, 208);
            this.spinMaxWidth.Name = "spinMaxWidth";
            this.spinMaxWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxWidth.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinMaxWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinMaxWidth.Size = new System.Drawing.Size(100, 20);
            this.spinMaxWidth.TabIndex = 125;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 237);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 13);
            this.label8.TabIndex = 126;
            this.label8.Text = "Maximum Height";
            // 
            // spinMaxHeight
            // 
            this.spinMaxHeight.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinMaxHeight.Location = new System.Drawing.Point(138, 234);
            this.spinMaxHeight.Name = "spinMaxHeight";
            this.spinMaxHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxHeight.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinMaxHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinMaxHeight.Size = new System.Drawing.Size(100, 20);
            this.spinMaxHeight.TabIndex = 127;
            // 
            // gbxWatermarkText
            // 
            this.gbxWatermarkText.Controls.Add(this.btnFont);
            this.gbxWatermarkText.Controls.Add(this.cboOpacity);
            this.gbxWatermarkText.Controls.Add(this.lblOpacity);
            this.gbxWatermarkText.Controls.Add(this.lblWmark);
            this.gbxWatermarkText.Controls.Add(this.txtWaterMark);
            this.gbxWatermarkText.Location = new System.Drawing.Point(5, 287);
            this.gbxWatermarkText.Name = "gbxWatermarkText";
            this.gbxWatermarkText.Size = new System.Drawing.Size(492, 91);
            this.gbxWatermarkText.TabIndex = 128;
            this.gbxWatermarkText.TabStop = false;
            this.gbxWatermarkText.Text = "Watermark Text";
            // 
            // txtWaterMark
            // 
            this.txtWaterMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWaterMark.Location = new System.Drawing.Point(38, 19);
            this.txtWaterMark.Name = "txtWaterMark";
            this.txtWaterMark.Size = new System.Drawing.Size(253, 22);
            this.txtWaterMark.TabIndex = 0;
            // 
            // lblWmark
            // 
            this.lblWmark.AutoSize = true;
            this.lblWmark.Location = new System.Drawing.Point(8, 22);
            this.lblWmark.Name = "lblWmark";
            this.lblWmark.Size = new System.Drawing.Size(32, 13);
            this.lblWmark.TabIndex = 1;
            this.lblWmark.Text = "Text";
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.Location = new System.Drawing.Point(314, 24);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(50, 13);
            this.lblOpacity.TabIndex = 2;
            this.lblOpacity.Text = "Opacity";
            // 
            // cboOpacity
            // 
            this.cboOpacity.FormattingEnabled = true;
            this.cboOpacity.Items.AddRange(new object[] {
            "100%",
            "75%",
            "50%",
            "25%",
            "10%"});
            this.cboOpacity.Location = new System.Drawing.Point(365, 20);
            this.cboOpacity.Name = "cboOpacity";
            this.cboOpacity.Size = new System.Drawing.Size(121, 21);
            this.cboOpacity.TabIndex = 3;
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(370, 50);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(116, 23);
            this.btnFont.TabIndex = 4;
            this.btnFont.Text = "Set Font...";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // gbxPosition
            // 
            this.gbxPosition.Controls.Add(this.optBottom);
            this.gbxPosition.Controls.Add(this.optTop);
            this.gbxPosition.Location = new System.Drawing.Point(497, 287);
            this.gbxPosition.Name = "gbxPosition";
            this.gbxPosition.Size = new System.Drawing.Size(118, 91);
            this.gbxPosition.TabIndex = 129;
            this.gbxPosition.TabStop = false;
            this.gbxPosition.Text = "Watermark Position";
            // 
            // optTop
            // 
            this.optTop.AutoSize = true;
            this.optTop.Location = new System.Drawing.Point(29, 33);
            this.optTop.Name = "optTop";
            this.optTop.Size = new System.Drawing.Size(46, 17);
            this.optTop.TabIndex = 0;
            this.optTop.TabStop = true;
            this.optTop.Text = "Top";
            this.optTop.UseVisualStyleBackColor = true;
            // 
            // optBottom
            // 
            this.optBottom.AutoSize = true;
            this.optBottom.Location = new System.Drawing.Point(29, 56);
            this.optBottom.Name = "optBottom";
            this.optBottom.Size = new System.Drawing.Size(66, 17);
            this.optBottom.TabIndex = 1;
            this.optBottom.TabStop = true;
            this.optBottom.Text = "Bottom";
            this.optBottom.UseVisualStyleBackColor = true;
            // 
            // checkApplyWatermark
            // 
            this.checkApplyWatermark.Location = new System.Drawing.Point(0, 263);
            this.checkApplyWatermark.Name = "checkApplyWatermark";
            this.checkApplyWatermark.Properties.Caption = "Apply Watermark";
            this.checkApplyWatermark.Size = new System.Drawing.Size(126, 19);
            this.checkApplyWatermark.TabIndex = 130;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(0, 126);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Overwrite Existing Files in Target Directory";
            this.checkEdit1.Size = new System.Drawing.Size(246, 19);
            this.checkEdit1.TabIndex = 131;
            // 
            // memoResults
            // 
            this.memoResults.Location = new System.Drawing.Point(7, 399);
            this.memoResults.Name = "memoResults";
            this.memoResults.Properties.ReadOnly = true;
            this.memoResults.Size = new System.Drawing.Size(608, 73);
            this.memoResults.TabIndex = 132;
            this.memoResults.UseOptimizedRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 382);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 13);
            this.label9.TabIndex = 133;
            this.label9.Text = "Conversion Results";
            // 
            // spinResolution
            // 
            this.spinResolution.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinResolution.Location = new System.Drawing.Point(138, 179);
            this.spinResolution.Name = "spinResolution";
            this.spinResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinResolution.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinResolution.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinResolution.Size = new System.Drawing.Size(100, 20);
            this.spinResolution.TabIndex = 134;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(258, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 13);
            this.label10.TabIndex = 135;
            this.label10.Text = "Use -1 for no conversion";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(258, 211);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(148, 13);
            this.label11.TabIndex = 136;
            this.label11.Text = "Use -1 for no conversion";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(614, 37);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(130, 13);
            this.linkLabel3.TabIndex = 139;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Select Sample Image";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(258, 237);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(148, 13);
            this.label12.TabIndex = 137;
            this.label12.Text = "Use -1 for no conversion";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.picContainer);
            this.panelControl1.Location = new System.Drawing.Point(617, 101);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(518, 411);
            this.panelControl1.TabIndex = 138;
            // 
            // picContainer
            // 
            this.picContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picContainer.Location = new System.Drawing.Point(2, 2);
            this.picContainer.Name = "picContainer";
            this.picContainer.Size = new System.Drawing.Size(514, 407);
            this.picContainer.TabIndex = 1;
            this.picContainer.TabStop = false;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(614, 56);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(228, 13);
            this.linkLabel4.TabIndex = 140;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Show Sample Image With No Changes";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(614, 75);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(255, 13);
            this.linkLabel5.TabIndex = 141;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Show Sample Image With Changes Applied";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(4, 19);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(238, 13);
            this.linkLabel6.TabIndex = 142;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Alternative Watermark Screen Functions";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(319, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(196, 13);
            this.label13.TabIndex = 143;
            this.label13.Text = "(PDF is not supported for import)";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 53);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1140, 564);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // FormImageConversion
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(1149, 673);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.xtraTabControl1);
            this.LinkOKVisible = true;
            this.Name = "FormImageConversion";
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.statusBar1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkApplyConversion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSourceDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTargetDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxHeight.Properties)).EndInit();
            this.gbxWatermarkText.ResumeLayout(false);
            this.gbxWatermarkText.PerformLayout();
            this.gbxPosition.ResumeLayout(false);
            this.gbxPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkApplyWatermark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Read-only access for the caller to the PDF built on the second tab. It is null until a
        /// PDF has been generated.
        /// </summary>
        public byte[] PDFArray {
          get { return this.pdfArray; }  
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Number of frames in the last TIFF that ExtractImages processed. It stays -1 until that
        /// method has counted them.
        /// </summary>
        private int PageCount = -1;
        /// <summary>
        /// Standalone use: builds the controls and then applies defaults and stored settings.
        /// MyInitialize must run after InitializeComponent because it writes to the controls.
        /// </summary>
        public FormImageConversion()
        {
            this.InitializeComponent();
            this.MyInitialize();
        }
        /// <summary>
        /// In-process use: same setup, plus it shows linkLabel11, the link that closes the form so
        /// the caller can read PDFArray.
        /// </summary>
        public FormImageConversion(bool CalledInProcess)
        {
            this.calledInProcess = true;
            this.InitializeComponent();
            this.MyInitialize();
            this.linkLabel11.Visible = true;
        }
        /// <summary>
        /// Fills in fixed defaults first, then overwrites most of them with the current user's
        /// stored values. Each stored value wins wherever the settings store returns one, so the
        /// hard-coded values matter only for the items assigned before the store is read.
        /// </summary>
        private void MyInitialize()
        {
            // These entries must match the upper-cased cases in applyChangesToImage. "PDF" is
            // never converted there; ok() sends it to ConvertPDF instead.
            comboImageFormat.Items.Clear();
            comboImageFormat.Items.Add("No Conversion");
            comboImageFormat.Items.Add("BMP");
            comboImageFormat.Items.Add("GIF");
            comboImageFormat.Items.Add("ICON");
            comboImageFormat.Items.Add("JPG");
            comboImageFormat.Items.Add("PNG");
            comboImageFormat.Items.Add("TIF");
            comboImageFormat.Items.Add("WMF");
            comboImageFormat.Items.Add("PDF");
            this.myWatermarkColor = Color.SteelBlue;
            // Index 2 in the opacity list is "50%", which ApplyWatermark turns into alpha 127.
            this.cboOpacity.SelectedIndex = 2;
            this.optTop.Checked = true;
            // Placeholder watermark text with the current year, passed through the translation
            // service. The stored DefaultWatermarkText assigned below replaces it.
            this.txtWaterMark.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Your Text [" + System.Char.ConvertFromUtf32(169) + " " + System.DateTime.Now.Year + "], All Rights Reserved");
            this.myFont = this.txtWaterMark.Font;
            this.OKButtonText = "Convert Images";
            this.comboImageFormat.Text = "No Conversion";
            this.HeaderCaption = "Batch Image Conversion Functions";
            this.Text = "Image Conversion";
            // The column types matter: PageNumber is Int32, so sorting on it in addImagesToPDF is
            // numeric, and Checked is Boolean so it can bind to the check editor.
            this.SourceImageFiles = new System.Data.DataTable();
            this.SourceImageFiles.Columns.Add("FileName");
            this.SourceImageFiles.Columns.Add("PageNumber", Type.GetType("System.Int32"));
            this.SourceImageFiles.Columns.Add("Checked", Type.GetType("System.Boolean"));
            // No PDF exists yet, so the View, Save and Return links stay off until addImagesToPDF
            // finishes.
            linkLabel9.Enabled = false;
            linkLabel10.Enabled = false;
            linkLabel11.Enabled = false;
            gridControl1.DataSource = this.SourceImageFiles.DefaultView;
            this.CANCELButtonText = "Close";


            //Load default settings.
            this.textSourceDir.Text = Alvavik.BusinessHybrid.Settings.GetString(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultSourceDirectory");
            // Every setting is keyed by the signed-in identity's name in the "global" /
            // "DefaultSettings" section, so each user keeps their own defaults.
            this.textTargetDir.Text = Alvavik.BusinessHybrid.Settings.GetString(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultTargetDirectory");
            this.textFileMask.Text = Alvavik.BusinessHybrid.Settings.GetString(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultFileSelection");
            this.comboImageFormat.Text = Alvavik.BusinessHybrid.Settings.GetString(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultImageFormat");
            this.spinResolution.Value = Alvavik.BusinessHybrid.Settings.GetInt(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultResolution");
            this.spinMaxWidth.Value = Alvavik.BusinessHybrid.Settings.GetInt(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultWidth");
            this.spinMaxHeight.Value = Alvavik.BusinessHybrid.Settings.GetInt(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultHeight");
            this.checkEdit1.Checked=Alvavik.BusinessHybrid.Settings.GetBool(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultOverwrite");
            this.checkApplyWatermark.Checked = Alvavik.BusinessHybrid.Settings.GetBool(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultApplyWatermark");
            this.txtWaterMark.Text = Alvavik.BusinessHybrid.Settings.GetString(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultWatermarkText");
            this.cboOpacity.Text =Alvavik.BusinessHybrid.Settings.GetString(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultOpacity");
            // Any failure, such as a missing entry, a non-string value or an unparsable font
            // string, is swallowed, and myFont keeps the text box font. The text box itself does
            // not switch to the restored font.
            try
            {
                string strFont = (string)Alvavik.BusinessHybrid.Settings.GetObject(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultFont");
                System.Drawing.FontConverter nc = new System.Drawing.FontConverter();
                this.myFont = (Font)nc.ConvertFromString(strFont);
            }
            catch (Exception)
            {

            }

            // A missing position counts as Top. Any stored value containing "top" in any case
            // selects Top; for example "Bottom" contains no "top" and selects Bottom.
            string pos = Alvavik.BusinessHybrid.Settings.GetString(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultWatermarkPosition");
            if (pos == null)
            { pos = "Top"; }
            if (pos.ToLower().IndexOf("top") > -1)
            {
                optTop.Checked = true;
                optBottom.Checked = false;
            }
            else
            {
                optTop.Checked = false;
                optBottom.Checked = true;
            }
            // Whether the PDF tab applies the first tab's conversion options.
            this.checkApplyConversion.Checked = Alvavik.BusinessHybrid.Settings.GetBool(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultPDFApplyChanges");

        }
        #endregion
        #region Private methods
        /// <summary>
        /// Writes back the same keys that MyInitialize reads. The font is stored as a FontConverter
        /// string so the converter can parse it again on the next open. The position is stored as
        /// the literal "Top" or "Bottom", which the "top" substring test in MyInitialize reads back
        /// correctly.
        /// </summary>
        private void SaveSettings()
        {
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultSourceDirectory", this.textSourceDir.Text);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultTargetDirectory", this.textTargetDir.Text);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultFileSelection", this.textFileMask.Text);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultImageFormat", this.comboImageFormat.Text);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultResolution", this.spinResolution.Value);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultWidth", this.spinMaxWidth.Value);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultHeight", this.spinMaxHeight.Value);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultOverwrite", this.checkEdit1.Checked);

            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultApplyWatermark", this.checkApplyWatermark.Checked);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultWatermarkText", this.txtWaterMark.Text);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultOpacity", this.cboOpacity.Text);
            System.Drawing.FontConverter nc = new System.Drawing.FontConverter();
            string strFont = nc.ConvertToString(this.myFont);
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultFont", strFont);
            if (optTop.Checked)
            { Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultWatermarkPosition", "Top"); }
            else
            { Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultWatermarkPosition", "Bottom"); }
            Alvavik.BusinessHybrid.Settings.Set(Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, "global", "DefaultSettings", "DefaultPDFApplyChanges",this.checkApplyConversion.Checked);
        }

        /// <summary>
        /// Settings are saved after the base handler on every close, including closes through
        /// linkLabel11, and even when the base has set e.Cancel.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            this.SaveSettings();

        }
        /// <summary>
        /// Batch conversion. Checks run in order and stop at the first failure: all fields filled
        /// in, source and target different, both folders present, and at least one matching file.
        /// Each file then goes to ConvertPDF or ConvertFile depending on the chosen format.
        /// </summary>
        protected override void ok()
        {
            if (this.textSourceDir.Text == String.Empty)
            {
                QuickForms.NormalMessage("Please select a source directory");
                return;
            }
            if (this.textFileMask.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select a file selection mask");
                return;
            }
            if (this.comboImageFormat.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select an output image format");
                return;
            }
            if (this.textTargetDir.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select a target directory");
                return;
            }
            // The folders are compared as text, lower-cased and trimmed, so "C:\Img " and "c:\img"
            // count as the same folder.
            if (this.textSourceDir.Text.ToLower().Trim() == this.textTargetDir.Text.ToLower().Trim())
            {
                QuickForms.NormalMessage("The source and target directories must be different");
                return;
            }
            if (!System.IO.Directory.Exists(this.textSourceDir.Text))
            {
                QuickForms.NormalMessage("The source directory doesn't exist.");
                return;
            }
            if (!System.IO.Directory.Exists(this.textTargetDir.Text))
            {
                QuickForms.NormalMessage("The target directory doesn't exist.");
                return;
            }
            // Only the top level of the source folder is searched, using the mask as a
            // Directory.GetFiles pattern such as "*.jpg".
            string[] files = Directory.GetFiles(this.textSourceDir.Text, this.textFileMask.Text);
            if (files.Length == 0)
            {
                QuickForms.NormalMessage("No files match the file selection mask");
                return;
            }
            // The log and the counters are cleared so the summary covers only this run.
            memoResults.Text = "";
            this.ConvertedCount = 0;
            this.NotConvertedCount = 0;
            foreach (string fileName in files)
            {
                this.statusBar1.Text = "Converting image: " + fileName;
                // The "PDF" choice is compared without regard to case. Both converters return true
                // on every path shown, so the loop stops early only if one of them throws, and
                // that exception also ends ok() before the summary.
                if (this.comboImageFormat.Text.ToLower() == "pdf")
                {
                    if (this.ConvertPDF(fileName) == false)
                    { break; }
                    continue;
                }
                if (this.ConvertFile(fileName, false) == false)
                { break; }
            }
            this.statusBar1.Text = "";
            // The totals go in front of the per-file log. For example, 3 converted and 1 skipped
            // gives "Converted 3 images", a line "1 were not converted.", and then the log lines.
            this.memoResults.Text = "Converted " + this.ConvertedCount + " images" + Environment.NewLine + this.NotConvertedCount + " were not converted." 
                + memoResults.Text;
            QuickForms.NormalMessage("Conversion completed" + Environment.NewLine + "Converted " + this.ConvertedCount + " images" + Environment.NewLine + this.NotConvertedCount + " were not converted.");

        }
        /// <summary>
        /// Writes one PDF per source image as target folder + base name + ".pdf"; for example
        /// "C:\in\a.png" becomes "&lt;target&gt;\a.pdf". An existing target is deleted only if
        /// "Overwrite" is checked; otherwise the file is logged and counted as skipped. The image
        /// passes through applyChangesToImage, and the format and extension it reports are ignored.
        /// </summary>
        private bool ConvertPDF(string fileName)
        {
            string targetFileName = Path.Combine(this.textTargetDir.Text, Path.GetFileNameWithoutExtension(fileName));
            targetFileName += ".pdf";
            if (File.Exists(targetFileName))
            {
                if (this.checkEdit1.Checked)
                {
                    File.Delete(targetFileName);
                }
                else
                {
                    memoResults.Text = memoResults.Text + "File Name: " + fileName + " not converted: File Already Exists" + Environment.NewLine;
                    this.NotConvertedCount++;
                    return true;
                }
            }
            Image img= null;
            try
            {
                // The second argument asks GDI+ to use any embedded color management. An
                // unreadable file is logged and counted, and true lets the batch continue.
                img = Image.FromFile(fileName, true);
            }
            catch
            {
                memoResults.Text = memoResults.Text + "File Name: " + fileName + " not converted. Image format is not recognized." + Environment.NewLine;
                NotConvertedCount++;
                return true;
            }
            ImageFormat myFormat = img.RawFormat;
            string extension = System.IO.Path.GetExtension(fileName);
            img = applyChangesToImage(img, ref myFormat, ref extension);
            // Each file's PDF also replaces the pdfArray field, so after a batch it holds the last
            // file's PDF.
            this.pdfArray = PDFFunctions.ConvertToPDF(img);
            File.WriteAllBytes(targetFileName, pdfArray);
            ConvertedCount++;
            return true;
        }
        /// <summary>
        /// Converts one file into the target folder. When useSample is true, the changes are
        /// applied to sampleImage instead, the result is stored back in sampleImage and nothing is
        /// written to disk. The file at fileName is loaded in both modes, so it must be a readable
        /// image.
        /// </summary>
        private bool ConvertFile(string fileName, bool useSample)
        {
            Image convertedImage = null;
            Image sourceImage;
            try
            {
                sourceImage = Image.FromFile(fileName, true);
            }
            catch
            {
                memoResults.Text = memoResults.Text + "File Name: " + fileName + " not converted. Image format is not recognized." + Environment.NewLine;
                this.NotConvertedCount++;
                return true;
            }
            // The loaded image is disposed when the block ends, and the save below happens inside
            // the block. When no step creates a new image, convertedImage is this same object.
            using (Image img = sourceImage)
            {
                if (useSample)
                {
                    convertedImage = sampleImage;
                }
                else
                {
                    convertedImage = img;
                }
                // Starts as null. applyChangesToImage sets it to the changed image's RawFormat and
                // then to the chosen format, if there is one.
                ImageFormat myFormat = null;
                string extension = System.IO.Path.GetExtension(fileName);
                try
                {
                    convertedImage = applyChangesToImage(convertedImage, ref myFormat, ref extension);
                }
                catch (Exception ex)
                {
                    memoResults.Text = memoResults.Text + "File Name: " + fileName + " not converted: " + ex.Message + Environment.NewLine;
                    this.NotConvertedCount++;
                    return true;
                }
                
                string targetFileName = Path.Combine(this.textTargetDir.Text, Path.GetFileNameWithoutExtension(fileName));
                // For example, "C:\in\Photo.JPG" with PNG chosen gives "<target>\Photo.png", and
                // with "No Conversion" gives "<target>\Photo.jpg".
                targetFileName = targetFileName + extension.ToLower();
                if (useSample)
                {
                    // Preview mode ends here with the changed image kept for display and the
                    // counters untouched.
                    sampleImage = convertedImage;
                }
                else
                {
                    // applyChangesToImage turns any exception inside it into null, so a failed
                    // resize, watermark or resolution step is reported here as a bare "not
                    // converted".
                    if (convertedImage == null)
                    {
                        memoResults.Text = memoResults.Text + "File Name: " + fileName + " not converted. " + Environment.NewLine;
                        this.NotConvertedCount++;
                        return true;
                    }
                    // The existing-file check uses the final extension, so converting a.jpg to PNG
                    // conflicts with a.png, not a.jpg.
                    if (File.Exists(targetFileName))
                    {
                        if (this.checkEdit1.Checked)
                        {
                            File.Delete(targetFileName);
                        }
                        else
                        {
                            memoResults.Text = memoResults.Text + "File Name: " + targetFileName + " already exists. Conversion skipped" + Environment.NewLine;
                            this.NotConvertedCount++;
                            return true;
                        }
                    }
                    // With "No Conversion", myFormat is the RawFormat of the image produced by the
                    // last step that ran.
                    convertedImage.Save(targetFileName, myFormat);
                    ConvertedCount++;
                }
                return true;
            }
        }
        /// <summary>
        /// Changes are applied to the img parameter.
        /// The new format is returned by reference
        /// The extension is returned in the extension parameter
        /// </summary>
        private Image applyChangesToImage(Image img, ref ImageFormat newFormat, ref string extension)
        {
            // The steps always run in this order: resize, watermark, resolution, format. Later
            // steps work on the output of earlier ones, so the watermark is drawn at the resized
            // size.
            try
            {
                // Resizing happens when either limit is set. An unset limit takes the image's own
                // size. For example, a 4000x3000 image with width 800 and height -1 gets bounds of
                // 800 by 3000, and RedImageLibrary keeps the aspect ratio within those bounds.
                if ((this.spinMaxHeight.Value != -1) || (this.spinMaxWidth.Value != -1))
                {

                    int newWidth = img.Width;
                    int newHeight = img.Height;
                    if (this.spinMaxWidth.Value != -1)
                    {
                        newWidth = System.Convert.ToInt32(this.spinMaxWidth.Value);
                    }
                    if (this.spinMaxHeight.Value != -1)
                    {
                        newHeight = System.Convert.ToInt32(this.spinMaxHeight.Value);
                    }
                    img = RedImageLibrary.GetResizedImage(newWidth, newHeight, img, ThumbnailOption.KeepAspectRatio);
                }
                // ApplyWatermark may draw on the image it receives, so with no resize step the
                // caller's loaded image is changed in place.
                if (this.checkApplyWatermark.Checked)
                {
                    img = this.ApplyWatermark(img);
                }
                // Redraws the pixels unchanged into a new 24-bit RGB bitmap and sets its
                // horizontal and vertical DPI to the chosen value; for example, 300 gives 300x300
                // DPI at the same pixel size. The 24-bit format has no alpha channel, so
                // transparency is lost.
                if ((this.spinResolution.Value != -1))
                {
                    float resolution = (float)Convert.ToDouble(this.spinResolution.Value);
                    Bitmap bitmap = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb);
                    bitmap.SetResolution(resolution, resolution);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.DrawImage(img,
                                new Rectangle(0, 0, img.Width, img.Height),
                                new Rectangle(0, 0, img.Width, img.Height),
                                GraphicsUnit.Pixel);
                    }
                    img = bitmap;
                }
                // Taken from the image before the format switch, so "No Conversion" keeps this
                // format and the caller's extension.
                newFormat = img.RawFormat;

                if (this.comboImageFormat.Text.ToUpper() != "NO CONVERSION")
                {


                    // "PDF" and any other text fall through to default and leave the format and
                    // extension as they were.
                    switch (this.comboImageFormat.Text.ToUpper())
                    {
                        case "BMP":
                            newFormat = ImageFormat.Bmp;
                            extension = ".bmp";
                            break;
                        case "GIF":
                            newFormat = ImageFormat.Gif;
                            extension = ".gif";
                            break;
                        case "ICON":
                            newFormat = ImageFormat.Icon;
                            extension = ".ico";
                            break;
                        case "JPG":
                            newFormat = ImageFormat.Jpeg;
                            extension = ".jpg";
                            break;
                        case "PNG":
                            newFormat = ImageFormat.Png;
                            extension = ".png";
                            break;
                        case "TIF":
                            newFormat = ImageFormat.Tiff;
                            extension = ".tif";
                            break;
                        case "WMF":
                            newFormat = ImageFormat.Wmf;
                            extension = ".wmf";
                            break;
                        default:
                            break;
                    }
                }
                return img;

            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Draws txtWaterMark's text in myFont and myWatermarkColor, centered horizontally at the
        /// top or bottom edge. The alpha comes from the opacity combo, for example 75% gives 191,
        /// about 0.75 x 255, and unknown text falls back to 127.
        /// </summary>
        private Image ApplyWatermark(Image img)
        {
            int halfOpacity = 0;
            string strOpacity = this.cboOpacity.Text;
            switch (strOpacity)
            {
                case "100%":
                    halfOpacity = 255;
                    break;
                case "75%":
                    halfOpacity = 191;
                    break;
                case "50%":
                    halfOpacity = 127;
                    break;
                case "25%":
                    halfOpacity = 64;
                    break;
                case "10%":
                    halfOpacity = 25;
                    break;
                default:
                    halfOpacity = 127;
                    break;
            }

            System.Drawing.Graphics graphic = null;

            // Indexed pixel format? Usually 1, 4, and 8 bit per pixel are used for 
            // indexed color.
            if (img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format1bppIndexed ||
                 img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format4bppIndexed ||
                 img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
            {
                // Create a new image from scratch with a format that won't give us trouble.
                System.Drawing.Image newBMP = new System.Drawing.Bitmap(
                      img.Width, img.Height,
                      System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                // Make a graphic that we can draw the old image into.
                graphic = System.Drawing.Graphics.FromImage(newBMP);

                // Draw the image into our new surface.
                graphic.DrawImage(img, new System.Drawing.Point(0, 0));

                // replace the image we had with a nice safe one.
                img = newBMP;

                // and we need to draw onto the new image.
                graphic = System.Drawing.Graphics.FromImage(img);
            }
            else
            {
                // Images that are not indexed are drawn on directly, so the caller's image object
                // is changed and also returned.
                graphic = System.Drawing.Graphics.FromImage(img);
            }
            Brush productLogoBrush = new SolidBrush(Color.FromArgb(halfOpacity, myWatermarkColor));
            // The measured size of the text drives the placement below.
            SizeF stringWidth = graphic.MeasureString(this.txtWaterMark.Text, this.myFont);
            int x,y;
            if(this.optTop.Checked)
            {
                // The cast applies to the difference before the integer halving. For an
                // 800-pixel-wide image and text 301.6 pixels wide: 800 - 301.6 = 498.4, cast to
                // 498, halved to 249. Text wider than the image gives a negative x and is clipped
                // on both sides.
                x=(int)(img.Width-stringWidth.Width)/2;
                y=0;
            }
            else
            {
                x=(int)(img.Width-stringWidth.Width)/2;
                // The text's bottom edge sits on the image's bottom edge; for example, height 600
                // with text 22.5 high gives y = 577.
                y=(int)(img.Height-stringWidth.Height);
            }

            graphic.DrawString(this.txtWaterMark.Text, myFont,
                            productLogoBrush,
                            new System.Drawing.Point(x,y));

            // Releases the drawing surface created above. The image is returned still open for
            // later steps.
            graphic.Dispose();
            return img;
        }
        #endregion

        #region Event handlers


        /// <summary>
        /// Opens the font dialog with the text box's current font and color. On anything but
        /// Cancel, the choice becomes both the watermark font and color and the text box's look, so
        /// the box previews the watermark style.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            this.fontDialog1.ShowColor = true;
            this.fontDialog1.Font = this.txtWaterMark.Font;
            this.fontDialog1.Color = txtWaterMark.ForeColor;
            if (this.fontDialog1.ShowDialog() != DialogResult.Cancel)
            {
                this.myFont = fontDialog1.Font;
                this.myWatermarkColor = fontDialog1.Color;
                this.txtWaterMark.Font = fontDialog1.Font;
                this.txtWaterMark.ForeColor = fontDialog1.Color;

            }
        }

        /// <summary>
        /// Folder picker for the source folder; cancelling leaves the field unchanged.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.textSourceDir.Text = fd.SelectedPath;
            }
        }
        /// <summary>
        /// Folder picker for the target folder; cancelling leaves the field unchanged.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.textTargetDir.Text = fd.SelectedPath;
            }
        }
        /// <summary>
        /// Opens in the current source folder. Remembers the chosen file and shows it unchanged,
        /// and load errors are reported instead of thrown.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog oFD = new OpenFileDialog();
            oFD.InitialDirectory = this.textSourceDir.Text;
            oFD.CheckFileExists = true;
            if (oFD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.sampleImageFileName = oFD.FileName;
                    this.RedrawSample();
                }
                catch (Exception Ex)
                {
                    QuickForms.NormalMessage("Unable to load the sample image: " + oFD.FileName + Environment.NewLine + Ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows the remembered sample again with no changes applied.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.RedrawSample();
        }

        /// <summary>
        /// Shows the remembered sample with the current options applied.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.RedrawSampleAndApply();
        }
        /// <summary>
        /// Reloads the sample, runs it through ConvertFile in preview mode so every current option
        /// is applied and nothing is written, and then shrinks the result to fit the preview if
        /// needed. It has no error handling, so a missing or unreadable sample path throws to the
        /// caller.
        /// </summary>
        private void RedrawSampleAndApply()
        {
            sampleImage = Image.FromFile(this.sampleImageFileName, true);
            ConvertFile(sampleImageFileName, true);
            if ((this.sampleImage.Width > picContainer.Width) || (this.sampleImage.Height > picContainer.Height))
            {
                this.sampleImage = RedImageLibrary.GetResizedImage(picContainer.Width, picContainer.Height, sampleImage, ThumbnailOption.KeepAspectRatio);
            }
            picContainer.Image = sampleImage;
            picContainer.Size = sampleImage.Size;
            panel1.VerticalScroll.Enabled = true;
            panel1.HorizontalScroll.Enabled = true;
        }
        /// <summary>
        /// Loads the sample unchanged. It is shrunk only if it is larger than the preview in either
        /// direction; for example, a 1024x768 image in a 514x407 box is resized within 514x407 with
        /// the aspect ratio kept, while a 300x200 image is shown at full size.
        /// </summary>
        private void RedrawSample()
        {
            sampleImage = Image.FromFile(this.sampleImageFileName, true);
            
            if ((this.sampleImage.Width > picContainer.Width) || (this.sampleImage.Height > picContainer.Height))
            {
                this.sampleImage = RedImageLibrary.GetResizedImage(picContainer.Width, picContainer.Height, sampleImage, ThumbnailOption.KeepAspectRatio);
            }
            picContainer.Image = sampleImage;
            picContainer.Size = sampleImage.Size;
            this.panelControl1.VerticalScroll.Enabled = true;
            this.panelControl1.HorizontalScroll.Enabled = true;
        }

        /// <summary>
        /// Opens the separate watermark form without blocking this one.
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Alvavik.WinUIHybrid.Forms.FormWatermark fwm = new FormWatermark();
            fwm.Show();
        }

        /// <summary>
        /// Swaps the file for the focused grid row and sets its PageNumber to that row's handle.
        /// For example, the third visible row (handle 2) gets PageNumber 2. Negative handles, such
        /// as group rows, are ignored, and the handle is mapped to a data-source index before the
        /// row is looked up.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int index = gridView1.FocusedRowHandle;
            if (index < 0)
            { return; }
            index = gridView1.GetDataSourceRowIndex(index);
            if (index < SourceImageFiles.DefaultView.Count)
            {
                OpenFileDialog oFd = new OpenFileDialog();
                oFd.CheckFileExists = true;
                if (oFd.ShowDialog() == DialogResult.OK)
                {
                    SourceImageFiles.DefaultView[index]["FileName"] = oFd.FileName;
                    SourceImageFiles.DefaultView[index]["PageNumber"] =  gridView1.FocusedRowHandle;
                }
            }
        }

        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends each chosen file with the next page number, taken from the view count at the
        /// time of each add; for example, with 2 rows, adding 3 files gives pages 3, 4 and 5. Any
        /// PDF built earlier is discarded and its links are disabled, because it no longer matches
        /// the list.
        /// </summary>
        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog oFd = new OpenFileDialog();
            if (this.textSourceDir.Text != string.Empty)
            {
                oFd.InitialDirectory = this.textSourceDir.Text;
            }
            oFd.CheckFileExists = true;
            oFd.Multiselect = true;
            if (oFd.ShowDialog() == DialogResult.OK)
            {
                string[] strFileNames;
                strFileNames = oFd.FileNames;
                DataRow newDR;
                foreach (string strFileName in strFileNames)
                {
                    // Rows are created from and added to the underlying table, so the sorted or
                    // filtered view picks them up automatically.
                    newDR = SourceImageFiles.DefaultView.Table.NewRow();
                    newDR["FileName"] = strFileName;
                    newDR["PageNumber"] = SourceImageFiles.DefaultView.Count + 1;
                    newDR["Checked"] = false;
                    SourceImageFiles.DefaultView.Table.Rows.Add(newDR);
                }
                this.pdfArray = null;
                this.linkLabel9.Enabled = false;
                this.linkLabel10.Enabled = false;
                this.linkLabel11.Enabled = false;
            }
            gridControl1.DataSource = SourceImageFiles.DefaultView;

        }

        /// <summary>
        /// Clicking the "Remove" check box asks for confirmation. Yes deletes the row and disables
        /// the PDF links; No clears the check so the box does not stay ticked.
        /// </summary>
        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            int index = gridView1.FocusedRowHandle;
            if (index < 0)
            { return; }
            index = gridView1.GetDataSourceRowIndex(index);
            if (index < SourceImageFiles.DefaultView.Count)
            {
                if (QuickForms.Sure("Are you sure you want to permanently remove the image: " + SourceImageFiles.DefaultView[index]["FileName"].ToString().Trim() + "?") == DialogResult.Yes)
                {
                    SourceImageFiles.DefaultView[index].Delete();
                    gridControl1.DataSource = SourceImageFiles.DefaultView;
                    this.linkLabel9.Enabled = false;
                    this.linkLabel10.Enabled = false;
                    this.linkLabel11.Enabled = false;
                }
                else
                { SourceImageFiles.DefaultView[index]["Checked"] = false; }
            }
        }

        /// <summary>
        /// The message reports how many rows are in the list.
        /// </summary>
        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.addImagesToPDF();
            QuickForms.NormalMessage(this.SourceImageFiles.DefaultView.Count.ToString() + " image files added to PDF");
        }

        /// <summary>
        /// applies changes from img conversion tab if checked.
        /// </summary>
        private void addImagesToPDF()
        {
            // Builds the PDF in PageNumber order: the first image starts the document and each
            // later one is appended with AddToPDF. If any image fails to load, the method stops
            // with a message; pdfArray keeps the pages added so far and the links keep their
            // earlier state.
            if (this.SourceImageFiles.DefaultView.Count == 0)
            {
                QuickForms.NormalMessage("Please select image files to add to a PDF");
                return;
            }

            // Sorting the shared view also reorders the grid, and every index below follows this
            // order. For example, rows with pages 3, 1 and 2 are added in the order 1, 2, 3.
            this.SourceImageFiles.DefaultView.Sort = "PageNumber";
            Image img;
            try
            {
                img = Image.FromFile(SourceImageFiles.DefaultView[0]["FileName"].ToString());
            }
            catch
            {
                QuickForms.NormalMessage("The image: " + SourceImageFiles.DefaultView[0]["FileName"].ToString().Trim() + " is not a supported image file format");
                return;
            }
            // These values only fill applyChangesToImage's ref parameters; the PDF does not use
            // them.
            System.Drawing.Imaging.ImageFormat myFormat = img.RawFormat;
            string extension = Path.GetExtension(SourceImageFiles.DefaultView[0]["FileName"].ToString());
            // When checked, each image gets the first tab's resize, watermark and resolution
            // settings before it is added.
            if (this.checkApplyConversion.Checked)
            {
                img = applyChangesToImage(img, ref myFormat, ref extension);
            }
            this.statusBar1.Text = "Adding image: " + SourceImageFiles.DefaultView[0]["FileName"].ToString().Trim() + " to PDF";
            this.pdfArray = PDFFunctions.ConvertToPDF(img);
            if (this.SourceImageFiles.DefaultView.Count > 1)
            {
                for (int i = 1; i < this.SourceImageFiles.DefaultView.Count; i++)
                {
                    try
                    { img = Image.FromFile(SourceImageFiles.DefaultView[i]["FileName"].ToString()); }
                    catch
                    {
                        QuickForms.NormalMessage("The image: " + SourceImageFiles.DefaultView[i]["FileName"].ToString().Trim() + " is not a supported image file format.  Unable to create PDF.");
                        return;
                    }
                    if (this.checkApplyConversion.Checked)
                    {
                        img = applyChangesToImage(img, ref myFormat, ref extension);
                    }
                    this.statusBar1.Text = "Adding image: " + SourceImageFiles.DefaultView[i]["FileName"].ToString().Trim() + " to PDF";
                    this.pdfArray = PDFFunctions.AddToPDF(pdfArray, img);
                }
            }
            this.statusBar1.Text = "";
            // Reached only after every image was added, so these links always refer to a complete
            // PDF.
            this.linkLabel9.Enabled = true;
            this.linkLabel10.Enabled = true;
            this.linkLabel11.Enabled = true;
        }

        /// <summary>
        /// Writes the PDF to the local application-data folder as "temp" plus the current
        /// millisecond, for example temp457.pdf, so only 1000 names are possible and an existing
        /// file of the same name is overwritten. The file path is then passed to Process.Start, and
        /// a launch failure is shown as a message.
        /// </summary>
        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string tPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string tPathPart2 = "temp" + System.DateTime.Now.Millisecond.ToString() + ".pdf";
            string pdfPath = System.IO.Path.Combine(tPath, tPathPart2);
            System.IO.File.WriteAllBytes(pdfPath, this.pdfArray);
            if (System.IO.File.Exists(pdfPath))
            {
                System.Diagnostics.ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = pdfPath;
                try
                {
                    System.Diagnostics.Process.Start(si);
                }
                catch (Exception Ex)
                {
                    QuickForms.NormalMessage("Unable to show the PDF file." + Environment.NewLine + "[" + Ex.Message + "]");
                }
            }
        }

        /// <summary>
        /// Changing this option makes any built PDF out of date, so its links are turned off until
        /// it is rebuilt.
        /// </summary>
        private void checkApplyConversion_CheckedChanged(object sender, EventArgs e)
        {
            this.linkLabel9.Enabled = false;
            this.linkLabel10.Enabled = false;
            this.linkLabel11.Enabled = false;
        }

        /// <summary>
        /// An open-file dialog with CheckFileExists off lets the user type a new name. If the file
        /// exists, the user is asked before it is deleted; declining cancels the save.
        /// </summary>
        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.CheckFileExists = false;
            od.Filter = "PDF|*.pdf|All Files(*.*)|*.*";
            if (od.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(od.FileName))
                {
                    if (QuickForms.Sure("The file " + od.FileName.Trim() + " already exists.  Overwrite?") == DialogResult.Yes)
                    {
                        File.Delete(od.FileName);
                    }
                    else { return; }
                }
                File.WriteAllBytes(od.FileName, pdfArray);
            }
        }

        /// <summary>
        /// Any click on the tab strip also turns off the PDF links, so a PDF must be rebuilt after
        /// moving between tabs.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            this.linkLabel9.Enabled = false;
            this.linkLabel10.Enabled = false;
            this.linkLabel11.Enabled = false;
        }

        /// <summary>
        /// Closing runs OnClosing, which saves settings; an in-process caller then reads PDFArray.
        /// </summary>
        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the chosen TIFF and previews its first frame; load or preview errors are shown
        /// instead of thrown.
        /// </summary>
        private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "TIF|*.tif|All Files(*.*)|*.*";
            od.CheckFileExists = true;
            if (od.ShowDialog() == DialogResult.Cancel)
            { return; }
            this.textBox1.Text = od.FileName;
            if (File.Exists(this.textBox1.Text))
            {
                try
                {
                    this.tiffImage = Image.FromFile(this.textBox1.Text);
                    showImage();
                }
                catch (Exception ex)
                {
                    QuickForms.NormalMessage("Unable to read image file..." + Environment.NewLine + ex.Message); 
                }
            }
        }

        /// <summary>
        /// Folder picker for the folder that receives the extracted frames.
        /// </summary>
        private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.Cancel)
            { return; }
            this.textBox2.Text = fd.SelectedPath;
        }

        /// <summary>
        /// Checks the output folder, then the TIFF path, and stops at the first problem before
        /// extracting.
        /// </summary>
        private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.textBox2.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select an output directory");
                return;
            }
            if (!Directory.Exists(this.textBox2.Text))
            {
                QuickForms.NormalMessage(this.textBox2.Text + " does not exist.  Please select and output directory");
                return;
            }
            if (this.textBox1.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select a TIFF file");
                return;
            }
            if (!File.Exists(this.textBox1.Text))
            {
                QuickForms.NormalMessage(this.textBox1.Text + " does not exist.  Please select a TIFF file");
                return;
            }
            ExtractImages();
        }
        /// <summary>
        /// Saves each frame of the first frame dimension as base name + 3-digit number + the source
        /// extension; for example, "scan.tif" with 12 frames gives scan001.tif to scan012.tif. D3
        /// pads to three digits, so frame 1000 gives "1000". Existing files are replaced or skipped
        /// depending on checkBox1. Any exception stops the loop and leaves files already written in
        /// place.
        /// </summary>
        private void ExtractImages()
        {
            try
            {
                string errors = "";
                string fileName = this.textBox1.Text;
                this.tiffImage = Image.FromFile(fileName);
                System.Guid objGuid = tiffImage.FrameDimensionsList[0];
                FrameDimension frameDimension = new FrameDimension(objGuid);
                //gets the total number of "pages" in the image
                PageCount = tiffImage.GetFrameCount(frameDimension);
                for (int i = 0; i < PageCount; i++)
                {
                    // Select the desired page.
                    frameDimension = new FrameDimension(tiffImage.FrameDimensionsList[0]);
                    tiffImage.SelectActiveFrame(frameDimension, i);
                    int j = i + 1;
                    //Create a name for the new image and save it to disk in TIFF format
                    string strFilePath=System.IO.Path.Combine(this.textBox2.Text, System.IO.Path.GetFileNameWithoutExtension(fileName));
                    // The number counts from 1 while the frame index i counts from 0.
                    strFilePath += j.ToString("D3");
                    strFilePath+= System.IO.Path.GetExtension(fileName);
                    if (File.Exists(strFilePath))
                    {
                        if (this.checkBox1.Checked)
                        {
                            File.Delete(strFilePath);
                        }
                        else
                        {
                            errors=errors+ "Image: " + strFilePath.Trim() + " already exists...skipping" + Environment.NewLine;
                            continue;
                        }
                    }
                    this.tiffImage.Save(strFilePath,ImageFormat.Tiff);
                }
                // The frame count is reported only when nothing was skipped; otherwise only the
                // list of skipped files is shown.
                if (errors != string.Empty)
                {
                    QuickForms.NormalMessage("Errors encountered" + Environment.NewLine + errors);
                }
                else
                {
                    QuickForms.NormalMessage(this.PageCount.ToString() + " images extracted");
                }
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("Errors encountered" + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Shows a thumbnail of frame 0 fitted to pictureBox1.
        /// </summary>
        private void showImage()
        {
            Guid objGuid = this.tiffImage.FrameDimensionsList[0];
            System.Drawing.Imaging.FrameDimension objDimension = new System.Drawing.Imaging.FrameDimension(objGuid);
            Image rImage = GetTiffImageThumb(tiffImage, 0, pictureBox1.Width, pictureBox1.Height);
            this.pictureBox1.Image = rImage;
        }
        /// <summary>
        /// Saves the chosen frame to memory as TIFF and builds a thumbnail from that copy that fits
        /// ImgWidth x ImgHeight without enlarging. For example, a 2480x3508 page in a 254x315 box:
        /// width 254 gives height 3508*254/2480 = 359, which is over 315, so the width becomes
        /// 2480*315/3508 = 222 and the height 315. A 200x100 image stays 200x100.
        /// </summary>
        private System.Drawing.Image GetTiffImageThumb(System.Drawing.Image image, int PageNum, int ImgWidth, int ImgHeight)
        {
            MemoryStream objStream = null;
            Image objImage = null;
            Image objThumbImage = null;
            try
            {
                objImage = image;
                // Create a memory stream to store the image temporarily
                objStream = new MemoryStream();
                // Select the active frame to be displayed
                FrameDimension objDimension = new FrameDimension(objImage.FrameDimensionsList[0]);
                objImage.SelectActiveFrame(objDimension, PageNum);
                // Save the selected page to memory in TIFF format
                objImage.Save(objStream,ImageFormat.Tiff);
                objImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                objImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                
                if (objImage.Width <= ImgWidth)
                {
                    ImgWidth = objImage.Width;
                }
                // Integer arithmetic, so each dimension is truncated. An image of zero width or
                // height would divide by zero here.
                int ImgHeightNew = (objImage.Height * ImgWidth) / (objImage.Width);
                if (ImgHeightNew > ImgHeight)
                {
                    ImgWidth = (objImage.Width * ImgHeight) / (objImage.Height);
                    ImgHeightNew = ImgHeight;
                }
                objThumbImage = Image.FromStream(objStream).GetThumbnailImage(ImgWidth, ImgHeightNew, null, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposes the image that was passed in, which is the caller's tiffImage, and then
                // forces a garbage collection.
                objImage.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            return objThumbImage;
        }

        /// <summary>
        /// Only the first tab uses the OK link, so it gets the "Convert Images" caption there and
        /// an empty caption on the other tabs.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                this.OKButtonText = "Convert Images";
            }
            else
            {
                this.OKButtonText = "";
            }
        }


        #endregion
    }
}
