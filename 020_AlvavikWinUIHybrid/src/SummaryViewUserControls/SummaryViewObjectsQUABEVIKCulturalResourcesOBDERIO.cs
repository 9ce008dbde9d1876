/*
 * Lays out two tab pages of a WinForms summary view. It adds caption labels, gradient dividers and
 * data-bound field holders to each page, then sets each label's and holder's bound table and
 * field, position, size and tab order.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Cts = Alvavik.CommonHybrid.Constants;
using Win = Alvavik.WinUIHybrid;
using RediFormClasses = Alvavik.WinUIHybrid;
using RedHandlers = Alvavik.WinUIHybrid.Handlers;
using CBR = Alvavik.BusinessHybrid;
using SFClasses = Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
// for data access
using MyGeneration.dOOdads;




namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO : Win.SummaryViewUserControls.SummaryViewObjectsBase
    {
        /// <summary>
        /// Each field holder names its table and field twice, through redDataBinding1 and through
        /// TableName and FieldName, and the two pairs match. Of these holders, only
        /// redControlHolder116 also wires a Leave handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            tabPageProvManf.Controls.Add(redControlHolder40);
            tabPageProvManf.Controls.Add(redLabelCaption34);
            tabPageProvManf.Controls.Add(redControlHolder22);
            tabPageProvManf.Controls.Add(redControlHolder35);
            tabPageProvManf.Controls.Add(redLabelCaption2);
            tabPageProvManf.Controls.Add(redLabelCaption35);
            tabPageProvManf.Controls.Add(redControlHolder36);
            tabPageProvManf.Controls.Add(redLabelCaption115);
            tabPageProvManf.Controls.Add(redControlHolder116);
            tabPageProvManf.Controls.Add(doubleGradiantLine4);
            tabPageProvManf.Controls.Add(redControlHolder59);
            tabPageProvManf.Controls.Add(redControlHolder60);
            tabPageProvManf.Controls.Add(redLabelCaption56);
            tabPageProvManf.Controls.Add(redLabelCaption57);
            tabPageProvManf.Controls.Add(redLabelCaption54);
            tabPageProvManf.Controls.Add(redLabelCaption55);
            tabPageProvManf.Controls.Add(redControlHolder57);
            tabPageProvManf.Controls.Add(redControlHolder58);
            tabPageProvManf.Controls.Add(doubleGradiantLine1);
            tabPageProvManf.Controls.Add(redLabelCaption52);
            tabPageProvManf.Controls.Add(redLabelCaption53);
            tabPageProvManf.Controls.Add(redControlHolder55);
            tabPageProvManf.Controls.Add(redControlHolder56);
            tabPageProvManf.Controls.Add(redControlHolder54);
            tabPageProvManf.Controls.Add(redLabelCaption51);
            tabPageProvManf.Controls.Add(categoryHeaderDoubleGradient2);
            tabPageProvManf.Controls.Add(redControlHolder53);
            tabPageProvManf.Controls.Add(redLabelCaption50);
            tabPageProvManf.Controls.Add(redControlHolder52);
            tabPageProvManf.Controls.Add(redLabelCaption49);
            tabPageProvManf.Controls.Add(redControlHolder51);
            tabPageProvManf.Controls.Add(redLabelCaption48);
            tabPageProvManf.Controls.Add(redControlHolder50);
            tabPageProvManf.Controls.Add(redLabelCaption47);
            tabPageProvManf.Controls.Add(redControlHolder30);
            tabPageProvManf.Controls.Add(redLabelCaption25);
            tabPageProvManf.Controls.Add(categoryHeaderDoubleGradient1);
            tabPageProvManf.Name = "tabPageProvManf";
            tabPageProvManf.Size = new System.Drawing.Size(684, 459);
            tabPageProvManf.Text = "Prov/Manf";
            // 
            // redLabelCaption39
            // 
            this.redLabelCaption39.BindingFieldName = "Context";
            this.redLabelCaption39.BindingTableName = "OBJECTS";
            this.redLabelCaption39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption39.Location = new System.Drawing.Point(311, 252);
            this.redLabelCaption39.Name = "redLabelCaption39";
            this.redLabelCaption39.Size = new System.Drawing.Size(109, 23);
            this.redLabelCaption39.TabIndex = 83;
            this.redLabelCaption39.Text = "Reference Datum";
            // 
            // redControlHolder40
            // 
            this.redControlHolder40.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder40.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder40, "context");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder40, "OBJECTS");
            this.redControlHolder40.CarryOver = false;
            this.redControlHolder40.CarryOverFromParent = false;
            this.redControlHolder40.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder40.DataDirectoryInfo = null;
            this.redControlHolder40.FieldMetadata = null;
            this.redControlHolder40.FieldName = "context";
            this.redControlHolder40.Lexicon = null;
            this.redControlHolder40.Location = new System.Drawing.Point(426, 252);
            this.redControlHolder40.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder40.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder40.Name = "redControlHolder40";
            this.redControlHolder40.OverRideAuthority = "";
            this.redControlHolder40.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder40.ParentTerm = null;
            this.redControlHolder40.ReadOnly = false;
            this.redControlHolder40.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder40.TabIndex = 9;
            this.redControlHolder40.TableName = "OBJECTS";
            // 
            // redLabelCaption34
            // 
            this.redLabelCaption34.BindingFieldName = "Class";
            this.redLabelCaption34.BindingTableName = "OBJECTS";
            this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption34.Location = new System.Drawing.Point(8, 249);
            this.redLabelCaption34.Name = "redLabelCaption34";
            this.redLabelCaption34.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption34.TabIndex = 81;
            this.redLabelCaption34.Text = "Class";
            // 
            // redControlHolder22
            // 
            this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder22.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "class");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "OBJECTS");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.CarryOverFromParent = false;
            this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "class";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new System.Drawing.Point(120, 249);
            this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder22.TabIndex = 8;
            this.redControlHolder22.TableName = "OBJECTS";
            // 
            // redControlHolder35
            // 
            this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder35.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "CATEG_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "OBJECTS");
            this.redControlHolder35.CarryOver = false;
            this.redControlHolder35.CarryOverFromParent = false;
            this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder35.DataDirectoryInfo = null;
            this.redControlHolder35.FieldMetadata = null;
            this.redControlHolder35.FieldName = "CATEG_10";
            this.redControlHolder35.Lexicon = null;
            this.redControlHolder35.Location = new System.Drawing.Point(392, 224);
            this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder35.Name = "redControlHolder35";
            this.redControlHolder35.OverRideAuthority = "";
            this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder35.ParentTerm = null;
            this.redControlHolder35.ReadOnly = false;
            this.redControlHolder35.Size = new System.Drawing.Size(287, 20);
            this.redControlHolder35.TabIndex = 7;
            this.redControlHolder35.TableName = "OBJECTS";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "CATEG_10";
            this.redLabelCaption2.BindingTableName = "OBJECTS";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(312, 224);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption2.TabIndex = 77;
            this.redLabelCaption2.Text = "Cult. of Use";
            // 
            // redLabelCaption35
            // 
            this.redLabelCaption35.BindingFieldName = "AQ_SOURCE";
            this.redLabelCaption35.BindingTableName = "OBJECTS";
            this.redLabelCaption35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption35.Location = new System.Drawing.Point(8, 224);
            this.redLabelCaption35.Name = "redLabelCaption35";
            this.redLabelCaption35.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption35.TabIndex = 76;
            this.redLabelCaption35.Text = "NAGPRA";
            // 
            // redControlHolder36
            // 
            this.redControlHolder36.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder36.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder36, "AQ_SOURCE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder36, "OBJECTS");
            this.redControlHolder36.CarryOver = false;
            this.redControlHolder36.CarryOverFromParent = false;
            this.redControlHolder36.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder36.DataDirectoryInfo = null;
            this.redControlHolder36.FieldMetadata = null;
            this.redControlHolder36.FieldName = "AQ_SOURCE";
            this.redControlHolder36.Lexicon = null;
            this.redControlHolder36.Location = new System.Drawing.Point(120, 224);
            this.redControlHolder36.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder36.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder36.Name = "redControlHolder36";
            this.redControlHolder36.OverRideAuthority = "";
            this.redControlHolder36.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder36.ParentTerm = null;
            this.redControlHolder36.ReadOnly = false;
            this.redControlHolder36.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder36.TabIndex = 6;
            this.redControlHolder36.TableName = "OBJECTS";
            // 
            // redLabelCaption115
            // 
            this.redLabelCaption115.BindingFieldName = "OBJ_MEM";
            this.redLabelCaption115.BindingTableName = "OBJECTS";
            this.redLabelCaption115.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption115.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption115.Name = "redLabelCaption115";
            this.redLabelCaption115.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption115.TabIndex = 69;
            this.redLabelCaption115.Text = "Description";
            // 
            // redControlHolder116
            // 
            this.redControlHolder116.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder116.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder116.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder116, "OBJ_MEM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder116, "OBJECTS");
            this.redControlHolder116.CarryOver = false;
            this.redControlHolder116.CarryOverFromParent = false;
            this.redControlHolder116.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder116.DataDirectoryInfo = null;
            this.redControlHolder116.FieldMetadata = null;
            this.redControlHolder116.FieldName = "OBJ_MEM";
            this.redControlHolder116.Lexicon = null;
            this.redControlHolder116.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder116.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder116.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder116.Name = "redControlHolder116";
            this.redControlHolder116.OverRideAuthority = "";
            this.redControlHolder116.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder116.ParentTerm = null;
            this.redControlHolder116.ReadOnly = false;
            this.redControlHolder116.Size = new System.Drawing.Size(559, 48);
            this.redControlHolder116.TabIndex = 68;
            this.redControlHolder116.TableName = "OBJECTS";
            this.redControlHolder116.Leave += new System.EventHandler(this.redControlHolder116_Leave);
            // 
            // doubleGradiantLine4
            // 
            this.doubleGradiantLine4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine4.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine4.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine4.Location = new System.Drawing.Point(8, 64);
            this.doubleGradiantLine4.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine4.Name = "doubleGradiantLine4";
            this.doubleGradiantLine4.Size = new System.Drawing.Size(664, 8);
            this.doubleGradiantLine4.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine4.TabIndex = 63;
            this.doubleGradiantLine4.TabStop = false;
            // 
            // redControlHolder59
            // 
            this.redControlHolder59.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder59.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder59.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder59, "CATEG_15");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder59, "OBJECTS");
            this.redControlHolder59.CarryOver = false;
            this.redControlHolder59.CarryOverFromParent = false;
            this.redControlHolder59.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder59.DataDirectoryInfo = null;
            this.redControlHolder59.FieldMetadata = null;
            this.redControlHolder59.FieldName = "CATEG_15";
            this.redControlHolder59.Lexicon = null;
            this.redControlHolder59.Location = new System.Drawing.Point(392, 384);
            this.redControlHolder59.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder59.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder59.Name = "redControlHolder59";
            this.redControlHolder59.OverRideAuthority = "";
            this.redControlHolder59.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder59.ParentTerm = null;
            this.redControlHolder59.ReadOnly = false;
            this.redControlHolder59.Size = new System.Drawing.Size(287, 20);
            this.redControlHolder59.TabIndex = 15;
            this.redControlHolder59.TableName = "OBJECTS";
            // 
            // redControlHolder60
            // 
            this.redControlHolder60.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder60.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder60.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder60, "CATEG_14");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder60, "OBJECTS");
            this.redControlHolder60.CarryOver = false;
            this.redControlHolder60.CarryOverFromParent = false;
            this.redControlHolder60.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder60.DataDirectoryInfo = null;
            this.redControlHolder60.FieldMetadata = null;
            this.redControlHolder60.FieldName = "CATEG_14";
            this.redControlHolder60.Lexicon = null;
            this.redControlHolder60.Location = new System.Drawing.Point(392, 360);
            this.redControlHolder60.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder60.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder60.Name = "redControlHolder60";
            this.redControlHolder60.OverRideAuthority = "";
            this.redControlHolder60.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder60.ParentTerm = null;
            this.redControlHolder60.ReadOnly = false;
            this.redControlHolder60.Size = new System.Drawing.Size(287, 20);
            this.redControlHolder60.TabIndex = 13;
            this.redControlHolder60.TableName = "OBJECTS";
            // 
            // redLabelCaption56
            // 
            this.redLabelCaption56.BindingFieldName = "CATEG_15";
            this.redLabelCaption56.BindingTableName = "OBJECTS";
            this.redLabelCaption56.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption56.Location = new System.Drawing.Point(312, 384);
            this.redLabelCaption56.Name = "redLabelCaption56";
            this.redLabelCaption56.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption56.TabIndex = 62;
            this.redLabelCaption56.Text = "Cult. of Use";
            // 
            // redLabelCaption57
            // 
            this.redLabelCaption57.BindingFieldName = "CATEG_14";
            this.redLabelCaption57.BindingTableName = "OBJECTS";
            this.redLabelCaption57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption57.Location = new System.Drawing.Point(312, 360);
            this.redLabelCaption57.Name = "redLabelCaption57";
            this.redLabelCaption57.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption57.TabIndex = 61;
            this.redLabelCaption57.Text = "Cultural ID";
            // 
            // redLabelCaption54
            // 
            this.redLabelCaption54.BindingFieldName = "CATEG_9";
            this.redLabelCaption54.BindingTableName = "OBJECTS";
            this.redLabelCaption54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption54.Location = new System.Drawing.Point(8, 384);
            this.redLabelCaption54.Name = "redLabelCaption54";
            this.redLabelCaption54.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption54.TabIndex = 60;
            this.redLabelCaption54.Text = "NAGPRA";
            // 
            // redLabelCaption55
            // 
            this.redLabelCaption55.BindingFieldName = "STYLE";
            this.redLabelCaption55.BindingTableName = "OBJECTS";
            this.redLabelCaption55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption55.Location = new System.Drawing.Point(8, 360);
            this.redLabelCaption55.Name = "redLabelCaption55";
            this.redLabelCaption55.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption55.TabIndex = 59;
            this.redLabelCaption55.Text = "Hist/Cult Per";
            // 
            // redControlHolder57
            // 
            this.redControlHolder57.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder57.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder57, "CATEG_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder57, "OBJECTS");
            this.redControlHolder57.CarryOver = false;
            this.redControlHolder57.CarryOverFromParent = false;
            this.redControlHolder57.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder57.DataDirectoryInfo = null;
            this.redControlHolder57.FieldMetadata = null;
            this.redControlHolder57.FieldName = "CATEG_9";
            this.redControlHolder57.Lexicon = null;
            this.redControlHolder57.Location = new System.Drawing.Point(120, 384);
            this.redControlHolder57.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder57.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder57.Name = "redControlHolder57";
            this.redControlHolder57.OverRideAuthority = "";
            this.redControlHolder57.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder57.ParentTerm = null;
            this.redControlHolder57.ReadOnly = false;
            this.redControlHolder57.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder57.TabIndex = 14;
            this.redControlHolder57.TableName = "OBJECTS";
            // 
            // redControlHolder58
            // 
            this.redControlHolder58.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder58.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder58, "STYLE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder58, "OBJECTS");
            this.redControlHolder58.CarryOver = false;
            this.redControlHolder58.CarryOverFromParent = false;
            this.redControlHolder58.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder58.DataDirectoryInfo = null;
            this.redControlHolder58.FieldMetadata = null;
            this.redControlHolder58.FieldName = "STYLE";
            this.redControlHolder58.Lexicon = null;
            this.redControlHolder58.Location = new System.Drawing.Point(120, 360);
            this.redControlHolder58.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder58.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder58.Name = "redControlHolder58";
            this.redControlHolder58.OverRideAuthority = "";
            this.redControlHolder58.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder58.ParentTerm = null;
            this.redControlHolder58.ReadOnly = false;
            this.redControlHolder58.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder58.TabIndex = 12;
            this.redControlHolder58.TableName = "OBJECTS";
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(8, 352);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(664, 8);
            this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine1.TabIndex = 56;
            this.doubleGradiantLine1.TabStop = false;
            // 
            // redLabelCaption52
            // 
            this.redLabelCaption52.BindingFieldName = "MAKER";
            this.redLabelCaption52.BindingTableName = "OBJECTS";
            this.redLabelCaption52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption52.Location = new System.Drawing.Point(8, 328);
            this.redLabelCaption52.Name = "redLabelCaption52";
            this.redLabelCaption52.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption52.TabIndex = 55;
            this.redLabelCaption52.Text = "Other Mfg Site";
            // 
            // redLabelCaption53
            // 
            this.redLabelCaption53.BindingFieldName = "CATEG_11";
            this.redLabelCaption53.BindingTableName = "OBJECTS";
            this.redLabelCaption53.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption53.Location = new System.Drawing.Point(8, 304);
            this.redLabelCaption53.Name = "redLabelCaption53";
            this.redLabelCaption53.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption53.TabIndex = 54;
            this.redLabelCaption53.Text = "Place of Manuf";
            // 
            // redControlHolder55
            // 
            this.redControlHolder55.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder55.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder55.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder55, "MAKER");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder55, "OBJECTS");
            this.redControlHolder55.CarryOver = false;
            this.redControlHolder55.CarryOverFromParent = false;
            this.redControlHolder55.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder55.DataDirectoryInfo = null;
            this.redControlHolder55.FieldMetadata = null;
            this.redControlHolder55.FieldName = "MAKER";
            this.redControlHolder55.Lexicon = null;
            this.redControlHolder55.Location = new System.Drawing.Point(120, 328);
            this.redControlHolder55.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder55.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder55.Name = "redControlHolder55";
            this.redControlHolder55.OverRideAuthority = "";
            this.redControlHolder55.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder55.ParentTerm = null;
            this.redControlHolder55.ReadOnly = false;
            this.redControlHolder55.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder55.TabIndex = 11;
            this.redControlHolder55.TableName = "OBJECTS";
            // 
            // redControlHolder56
            // 
            this.redControlHolder56.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder56.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder56.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder56, "CATEG_11");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder56, "OBJECTS");
            this.redControlHolder56.CarryOver = false;
            this.redControlHolder56.CarryOverFromParent = false;
            this.redControlHolder56.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder56.DataDirectoryInfo = null;
            this.redControlHolder56.FieldMetadata = null;
            this.redControlHolder56.FieldName = "CATEG_11";
            this.redControlHolder56.Lexicon = null;
            this.redControlHolder56.Location = new System.Drawing.Point(120, 304);
            this.redControlHolder56.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder56.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder56.Name = "redControlHolder56";
            this.redControlHolder56.OverRideAuthority = "";
            this.redControlHolder56.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder56.ParentTerm = null;
            this.redControlHolder56.ReadOnly = false;
            this.redControlHolder56.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder56.TabIndex = 10;
            this.redControlHolder56.TableName = "OBJECTS";
            // 
            // redControlHolder54
            // 
            this.redControlHolder54.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder54.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder54.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder54, "SITE_NAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder54, "OBJECTS");
            this.redControlHolder54.CarryOver = false;
            this.redControlHolder54.CarryOverFromParent = false;
            this.redControlHolder54.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder54.DataDirectoryInfo = null;
            this.redControlHolder54.FieldMetadata = null;
            this.redControlHolder54.FieldName = "SITE_NAME";
            this.redControlHolder54.Lexicon = null;
            this.redControlHolder54.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder54.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder54.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder54.Name = "redControlHolder54";
            this.redControlHolder54.OverRideAuthority = "";
            this.redControlHolder54.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder54.ParentTerm = null;
            this.redControlHolder54.ReadOnly = false;
            this.redControlHolder54.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder54.TabIndex = 5;
            this.redControlHolder54.TableName = "OBJECTS";
            // 
            // redLabelCaption51
            // 
            this.redLabelCaption51.BindingFieldName = "SITE_NAME";
            this.redLabelCaption51.BindingTableName = "OBJECTS";
            this.redLabelCaption51.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption51.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption51.Name = "redLabelCaption51";
            this.redLabelCaption51.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption51.TabIndex = 49;
            this.redLabelCaption51.Text = "Site Name";
            // 
            // categoryHeaderDoubleGradient2
            // 
            this.categoryHeaderDoubleGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient2.Caption = "Site of Manufacture";
            this.categoryHeaderDoubleGradient2.Image = null;
            this.categoryHeaderDoubleGradient2.Location = new System.Drawing.Point(8, 272);
            this.categoryHeaderDoubleGradient2.Name = "categoryHeaderDoubleGradient2";
            this.categoryHeaderDoubleGradient2.ShowImage = false;
            this.categoryHeaderDoubleGradient2.Size = new System.Drawing.Size(672, 32);
            this.categoryHeaderDoubleGradient2.TabIndex = 51;
            this.categoryHeaderDoubleGradient2.TabStop = false;
            // 
            // redControlHolder53
            // 
            this.redControlHolder53.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder53.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder53.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder53, "CATEG_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder53, "OBJECTS");
            this.redControlHolder53.CarryOver = false;
            this.redControlHolder53.CarryOverFromParent = false;
            this.redControlHolder53.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder53.DataDirectoryInfo = null;
            this.redControlHolder53.FieldMetadata = null;
            this.redControlHolder53.FieldName = "CATEG_8";
            this.redControlHolder53.Lexicon = null;
            this.redControlHolder53.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder53.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder53.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder53.Name = "redControlHolder53";
            this.redControlHolder53.OverRideAuthority = "";
            this.redControlHolder53.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder53.ParentTerm = null;
            this.redControlHolder53.ReadOnly = false;
            this.redControlHolder53.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder53.TabIndex = 4;
            this.redControlHolder53.TableName = "OBJECTS";
            // 
            // redLabelCaption50
            // 
            this.redLabelCaption50.BindingFieldName = "CATEG_8";
            this.redLabelCaption50.BindingTableName = "OBJECTS";
            this.redLabelCaption50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption50.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption50.Name = "redLabelCaption50";
            this.redLabelCaption50.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption50.TabIndex = 47;
            this.redLabelCaption50.Text = "Origin";
            // 
            // redControlHolder52
            // 
            this.redControlHolder52.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder52.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder52, "CATEG_12");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder52, "OBJECTS");
            this.redControlHolder52.CarryOver = false;
            this.redControlHolder52.CarryOverFromParent = false;
            this.redControlHolder52.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder52.DataDirectoryInfo = null;
            this.redControlHolder52.FieldMetadata = null;
            this.redControlHolder52.FieldName = "CATEG_12";
            this.redControlHolder52.Lexicon = null;
            this.redControlHolder52.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder52.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder52.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder52.Name = "redControlHolder52";
            this.redControlHolder52.OverRideAuthority = "";
            this.redControlHolder52.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder52.ParentTerm = null;
            this.redControlHolder52.ReadOnly = false;
            this.redControlHolder52.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder52.TabIndex = 3;
            this.redControlHolder52.TableName = "OBJECTS";
            // 
            // redLabelCaption49
            // 
            this.redLabelCaption49.BindingFieldName = "CATEG_12";
            this.redLabelCaption49.BindingTableName = "OBJECTS";
            this.redLabelCaption49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption49.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption49.Name = "redLabelCaption49";
            this.redLabelCaption49.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption49.TabIndex = 45;
            this.redLabelCaption49.Text = "State Site #";
            // 
            // redControlHolder51
            // 
            this.redControlHolder51.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder51.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder51.Appearance.Options.UseBackColor = true;
            this.redControlHolder51.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder51, "ORIGIN");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder51, "OBJECTS");
            this.redControlHolder51.CarryOver = false;
            this.redControlHolder51.CarryOverFromParent = false;
            this.redControlHolder51.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder51.DataDirectoryInfo = null;
            this.redControlHolder51.FieldMetadata = null;
            this.redControlHolder51.FieldName = "ORIGIN";
            this.redControlHolder51.Lexicon = null;
            this.redControlHolder51.Location = new System.Drawing.Point(392, 128);
            this.redControlHolder51.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder51.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder51.Name = "redControlHolder51";
            this.redControlHolder51.OverRideAuthority = "";
            this.redControlHolder51.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder51.ParentTerm = null;
            this.redControlHolder51.ReadOnly = false;
            this.redControlHolder51.Size = new System.Drawing.Size(287, 45);
            this.redControlHolder51.TabIndex = 2;
            this.redControlHolder51.TableName = "OBJECTS";
            // 
            // redLabelCaption48
            // 
            this.redLabelCaption48.BindingFieldName = "ORIGIN";
            this.redLabelCaption48.BindingTableName = "OBJECTS";
            this.redLabelCaption48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption48.Location = new System.Drawing.Point(312, 128);
            this.redLabelCaption48.Name = "redLabelCaption48";
            this.redLabelCaption48.Size = new System.Drawing.Size(72, 40);
            this.redLabelCaption48.TabIndex = 43;
            this.redLabelCaption48.Text = "Within Site";
            // 
            // redControlHolder50
            // 
            this.redControlHolder50.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder50.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder50, "CATEG_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder50, "OBJECTS");
            this.redControlHolder50.CarryOver = false;
            this.redControlHolder50.CarryOverFromParent = false;
            this.redControlHolder50.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder50.DataDirectoryInfo = null;
            this.redControlHolder50.FieldMetadata = null;
            this.redControlHolder50.FieldName = "CATEG_7";
            this.redControlHolder50.Lexicon = null;
            this.redControlHolder50.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder50.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder50.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder50.Name = "redControlHolder50";
            this.redControlHolder50.OverRideAuthority = "";
            this.redControlHolder50.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder50.ParentTerm = null;
            this.redControlHolder50.ReadOnly = false;
            this.redControlHolder50.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder50.TabIndex = 1;
            this.redControlHolder50.TableName = "OBJECTS";
            // 
            // redLabelCaption47
            // 
            this.redLabelCaption47.BindingFieldName = "CATEG_7";
            this.redLabelCaption47.BindingTableName = "OBJECTS";
            this.redLabelCaption47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption47.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption47.Name = "redLabelCaption47";
            this.redLabelCaption47.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption47.TabIndex = 41;
            this.redLabelCaption47.Text = "Field Site #";
            // 
            // redControlHolder30
            // 
            this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder30.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "PHOTO_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "OBJECTS");
            this.redControlHolder30.CarryOver = false;
            this.redControlHolder30.CarryOverFromParent = false;
            this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder30.DataDirectoryInfo = null;
            this.redControlHolder30.FieldMetadata = null;
            this.redControlHolder30.FieldName = "PHOTO_NBR";
            this.redControlHolder30.Lexicon = null;
            this.redControlHolder30.Location = new System.Drawing.Point(120, 72);
            this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder30.Name = "redControlHolder30";
            this.redControlHolder30.OverRideAuthority = "";
            this.redControlHolder30.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder30.ParentTerm = null;
            this.redControlHolder30.ReadOnly = false;
            this.redControlHolder30.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder30.TabIndex = 0;
            this.redControlHolder30.TableName = "OBJECTS";
            // 
            // redLabelCaption25
            // 
            this.redLabelCaption25.BindingFieldName = "PHOTO_NBR";
            this.redLabelCaption25.BindingTableName = "OBJECTS";
            this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption25.Location = new System.Drawing.Point(8, 72);
            this.redLabelCaption25.Name = "redLabelCaption25";
            this.redLabelCaption25.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption25.TabIndex = 38;
            this.redLabelCaption25.Text = "Related Collct";
            // 
            // categoryHeaderDoubleGradient1
            // 
            this.categoryHeaderDoubleGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient1.Caption = "Site of Original Collection/Provenience";
            this.categoryHeaderDoubleGradient1.Image = null;
            this.categoryHeaderDoubleGradient1.Location = new System.Drawing.Point(8, 96);
            this.categoryHeaderDoubleGradient1.Name = "categoryHeaderDoubleGradient1";
            this.categoryHeaderDoubleGradient1.ShowImage = false;
            this.categoryHeaderDoubleGradient1.Size = new System.Drawing.Size(672, 32);
            this.categoryHeaderDoubleGradient1.TabIndex = 40;
            this.categoryHeaderDoubleGradient1.TabStop = false;
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.AutoScroll = true;
            this.tabPageHistory.Controls.Add(redControlHolder73);
            this.tabPageHistory.Controls.Add(redLabelCaption70);
            this.tabPageHistory.Controls.Add(redControlHolder72);
            this.tabPageHistory.Controls.Add(redLabelCaption69);
            this.tabPageHistory.Controls.Add(redControlHolder71);
            this.tabPageHistory.Controls.Add(redLabelCaption68);
            this.tabPageHistory.Controls.Add(redControlHolder70);
            this.tabPageHistory.Controls.Add(redLabelCaption67);
            this.tabPageHistory.Controls.Add(redControlHolder69);
            this.tabPageHistory.Controls.Add(redLabelCaption66);
            this.tabPageHistory.Controls.Add(redControlHolder68);
            this.tabPageHistory.Controls.Add(redLabelCaption65);
            this.tabPageHistory.Controls.Add(redControlHolder67);
            this.tabPageHistory.Controls.Add(redLabelCaption64);
            this.tabPageHistory.Controls.Add(redControlHolder66);
            this.tabPageHistory.Controls.Add(redLabelCaption63);
            this.tabPageHistory.Controls.Add(redControlHolder65);
            this.tabPageHistory.Controls.Add(redLabelCaption62);
            this.tabPageHistory.Controls.Add(redControlHolder64);
            this.tabPageHistory.Controls.Add(redLabelCaption61);
            this.tabPageHistory.Controls.Add(redControlHolder63);
            this.tabPageHistory.Controls.Add(redLabelCaption60);
            this.tabPageHistory.Controls.Add(redControlHolder62);
            this.tabPageHistory.Controls.Add(redLabelCaption59);
            this.tabPageHistory.Controls.Add(redControlHolder61);
            this.tabPageHistory.Controls.Add(redLabelCaption58);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new System.Drawing.Size(684, 459);
            this.tabPageHistory.Text = "History";
            // 
            // redControlHolder73
            // 
            this.redControlHolder73.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder73.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder73.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder73, "SPEC_24");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder73, "SPECIAL");
            this.redControlHolder73.CarryOver = false;
            this.redControlHolder73.CarryOverFromParent = false;
            this.redControlHolder73.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder73.DataDirectoryInfo = null;
            this.redControlHolder73.FieldMetadata = null;
            this.redControlHolder73.FieldName = "SPEC_24";
            this.redControlHolder73.Lexicon = null;
            this.redControlHolder73.Location = new System.Drawing.Point(416, 280);
            this.redControlHolder73.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder73.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder73.Name = "redControlHolder73";
            this.redControlHolder73.OverRideAuthority = "";
            this.redControlHolder73.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder73.ParentTerm = null;
            this.redControlHolder73.ReadOnly = false;
            this.redControlHolder73.Size = new System.Drawing.Size(263, 20);
            this.redControlHolder73.TabIndex = 12;
            this.redControlHolder73.TableName = "SPECIAL";
            // 
            // redLabelCaption70
            // 
            this.redLabelCaption70.BindingFieldName = "SPEC_24";
            this.redLabelCaption70.BindingTableName = "SPECIAL";
            this.redLabelCaption70.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption70.Location = new System.Drawing.Point(336, 280);
            this.redLabelCaption70.Name = "redLabelCaption70";
            this.redLabelCaption70.Size = new System.Drawing.Size(80, 24);
            this.redLabelCaption70.TabIndex = 64;
            this.redLabelCaption70.Text = "Patent Date";
            // 
            // redControlHolder72
            // 
            this.redControlHolder72.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder72.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder72, "SPEC_23");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder72, "SPECIAL");
            this.redControlHolder72.CarryOver = false;
            this.redControlHolder72.CarryOverFromParent = false;
            this.redControlHolder72.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder72.DataDirectoryInfo = null;
            this.redControlHolder72.FieldMetadata = null;
            this.redControlHolder72.FieldName = "SPEC_23";
            this.redControlHolder72.Lexicon = null;
            this.redControlHolder72.Location = new System.Drawing.Point(120, 280);
            this.redControlHolder72.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder72.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder72.Name = "redControlHolder72";
            this.redControlHolder72.OverRideAuthority = "";
            this.redControlHolder72.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder72.ParentTerm = null;
            this.redControlHolder72.ReadOnly = false;
            this.redControlHolder72.Size = new System.Drawing.Size(208, 20);
            this.redControlHolder72.TabIndex = 11;
            this.redControlHolder72.TableName = "SPECIAL";
            // 
            // redLabelCaption69
            // 
            this.redLabelCaption69.BindingFieldName = "SPEC_23";
            this.redLabelCaption69.BindingTableName = "SPECIAL";
            this.redLabelCaption69.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption69.Location = new System.Drawing.Point(8, 280);
            this.redLabelCaption69.Name = "redLabelCaption69";
            this.redLabelCaption69.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption69.TabIndex = 62;
            this.redLabelCaption69.Text = "Copyright";
            // 
            // redControlHolder71
            // 
            this.redControlHolder71.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder71.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder71.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder71, "SPEC_22");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder71, "SPECIAL");
            this.redControlHolder71.CarryOver = false;
            this.redControlHolder71.CarryOverFromParent = false;
            this.redControlHolder71.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder71.DataDirectoryInfo = null;
            this.redControlHolder71.FieldMetadata = null;
            this.redControlHolder71.FieldName = "SPEC_22";
            this.redControlHolder71.Lexicon = null;
            this.redControlHolder71.Location = new System.Drawing.Point(416, 256);
            this.redControlHolder71.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder71.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder71.Name = "redControlHolder71";
            this.redControlHolder71.OverRideAuthority = "";
            this.redControlHolder71.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder71.ParentTerm = null;
            this.redControlHolder71.ReadOnly = false;
            this.redControlHolder71.Size = new System.Drawing.Size(263, 20);
            this.redControlHolder71.TabIndex = 10;
            this.redControlHolder71.TableName = "SPECIAL";
            // 
            // redLabelCaption68
            // 
            this.redLabelCaption68.BindingFieldName = "SPEC_22";
            this.redLabelCaption68.BindingTableName = "SPECIAL";
            this.redLabelCaption68.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption68.Location = new System.Drawing.Point(336, 256);
            this.redLabelCaption68.Name = "redLabelCaption68";
            this.redLabelCaption68.Size = new System.Drawing.Size(80, 24);
            this.redLabelCaption68.TabIndex = 60;
            this.redLabelCaption68.Text = "Style";
            // 
            // redControlHolder70
            // 
            this.redControlHolder70.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder70.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder70, "SPEC_21");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder70, "SPECIAL");
            this.redControlHolder70.CarryOver = false;
            this.redControlHolder70.CarryOverFromParent = false;
            this.redControlHolder70.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder70.DataDirectoryInfo = null;
            this.redControlHolder70.FieldMetadata = null;
            this.redControlHolder70.FieldName = "SPEC_21";
            this.redControlHolder70.Lexicon = null;
            this.redControlHolder70.Location = new System.Drawing.Point(120, 256);
            this.redControlHolder70.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder70.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder70.Name = "redControlHolder70";
            this.redControlHolder70.OverRideAuthority = "";
            this.redControlHolder70.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder70.ParentTerm = null;
            this.redControlHolder70.ReadOnly = false;
            this.redControlHolder70.Size = new System.Drawing.Size(208, 20);
            this.redControlHolder70.TabIndex = 9;
            this.redControlHolder70.TableName = "SPECIAL";
            // 
            // redLabelCaption67
            // 
            this.redLabelCaption67.BindingFieldName = "SPEC_21";
            this.redLabelCaption67.BindingTableName = "SPECIAL";
            this.redLabelCaption67.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption67.Location = new System.Drawing.Point(8, 256);
            this.redLabelCaption67.Name = "redLabelCaption67";
            this.redLabelCaption67.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption67.TabIndex = 58;
            this.redLabelCaption67.Text = "School";
            // 
            // redControlHolder69
            // 
            this.redControlHolder69.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder69.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder69, "SPEC_20");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder69, "SPECIAL");
            this.redControlHolder69.CarryOver = false;
            this.redControlHolder69.CarryOverFromParent = false;
            this.redControlHolder69.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder69.DataDirectoryInfo = null;
            this.redControlHolder69.FieldMetadata = null;
            this.redControlHolder69.FieldName = "SPEC_20";
            this.redControlHolder69.Lexicon = null;
            this.redControlHolder69.Location = new System.Drawing.Point(120, 232);
            this.redControlHolder69.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder69.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder69.Name = "redControlHolder69";
            this.redControlHolder69.OverRideAuthority = "";
            this.redControlHolder69.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder69.ParentTerm = null;
            this.redControlHolder69.ReadOnly = false;
            this.redControlHolder69.Size = new System.Drawing.Size(208, 20);
            this.redControlHolder69.TabIndex = 8;
            this.redControlHolder69.TableName = "SPECIAL";
            // 
            // redLabelCaption66
            // 
            this.redLabelCaption66.BindingFieldName = "SPEC_20";
            this.redLabelCaption66.BindingTableName = "SPECIAL";
            this.redLabelCaption66.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption66.Location = new System.Drawing.Point(8, 232);
            this.redLabelCaption66.Name = "redLabelCaption66";
            this.redLabelCaption66.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption66.TabIndex = 56;
            this.redLabelCaption66.Text = "Genre";
            // 
            // redControlHolder68
            // 
            this.redControlHolder68.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder68.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder68.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder68, "SPEC_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder68, "SPECIAL");
            this.redControlHolder68.CarryOver = false;
            this.redControlHolder68.CarryOverFromParent = false;
            this.redControlHolder68.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder68.DataDirectoryInfo = null;
            this.redControlHolder68.FieldMetadata = null;
            this.redControlHolder68.FieldName = "SPEC_5";
            this.redControlHolder68.Lexicon = null;
            this.redControlHolder68.Location = new System.Drawing.Point(120, 208);
            this.redControlHolder68.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder68.Name = "redControlHolder68";
            this.redControlHolder68.OverRideAuthority = "";
            this.redControlHolder68.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Alphanumeric;
            this.redControlHolder68.ParentTerm = null;
            this.redControlHolder68.ReadOnly = false;
            this.redControlHolder68.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder68.TabIndex = 7;
            this.redControlHolder68.TableName = "SPECIAL";
            // 
            // redLabelCaption65
            // 
            this.redLabelCaption65.BindingFieldName = "SPEC_5";
            this.redLabelCaption65.BindingTableName = "SPECIAL";
            this.redLabelCaption65.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption65.Location = new System.Drawing.Point(8, 208);
            this.redLabelCaption65.Name = "redLabelCaption65";
        }
    }
}
