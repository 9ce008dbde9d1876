using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;


using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Alvavik.WinUIHybrid.Handlers;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.WinUIControls;
using MyGeneration.dOOdads;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid.Columns;


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKNaturalHistory : SummaryViewObjectsBase
    {
        // ********************** BEGIN INITIALIZE COMPONENT
        #region Component Designer generated code
        private void InitializeComponentPart3()
        {
            this.redControlHolder41.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder41.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder41, "material");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder41, "OBJECTS");
            this.redControlHolder41.CarryOver = false;
            this.redControlHolder41.CarryOverFromParent = false;
            this.redControlHolder41.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder41.DataDirectoryInfo = null;
            this.redControlHolder41.FieldMetadata = null;
            this.redControlHolder41.FieldName = "material";
            this.redControlHolder41.Lexicon = null;
            this.redControlHolder41.Location = new System.Drawing.Point(437, 168);
            this.redControlHolder41.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder41.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder41.Name = "redControlHolder41";
            this.redControlHolder41.OverRideAuthority = "";
            this.redControlHolder41.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder41.ParentTerm = null;
            this.redControlHolder41.ReadOnly = false;
            this.redControlHolder41.Size = new System.Drawing.Size(462, 20);
            this.redControlHolder41.TabIndex = 9;
            this.redControlHolder41.TableName = "OBJECTS";
            //
            // redLabelCaption36
            //
            this.redLabelCaption36.BindingFieldName = "material";
            this.redLabelCaption36.BindingTableName = "OBJECTS";
            this.redLabelCaption36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption36.Location = new System.Drawing.Point(347, 168);
            this.redLabelCaption36.Name = "redLabelCaption36";
            this.redLabelCaption36.Size = new System.Drawing.Size(84, 22);
            this.redLabelCaption36.TabIndex = 117;
            this.redLabelCaption36.Text = "Lat Long N/W";
            //
            // redControlHolder42
            //
            this.redControlHolder42.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder42.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder42, "categ_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder42, "OBJECTS");
            this.redControlHolder42.CarryOver = false;
            this.redControlHolder42.CarryOverFromParent = false;
            this.redControlHolder42.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder42.DataDirectoryInfo = null;
            this.redControlHolder42.FieldMetadata = null;
            this.redControlHolder42.FieldName = "categ_8";
            this.redControlHolder42.Lexicon = null;
            this.redControlHolder42.Location = new System.Drawing.Point(119, 168);
            this.redControlHolder42.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder42.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder42.Name = "redControlHolder42";
            this.redControlHolder42.OverRideAuthority = "";
            this.redControlHolder42.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder42.ParentTerm = null;
            this.redControlHolder42.ReadOnly = false;
            this.redControlHolder42.Size = new System.Drawing.Size(222, 20);
            this.redControlHolder42.TabIndex = 8;
            this.redControlHolder42.TableName = "OBJECTS";
            //
            // redLabelCaption37
            //
            this.redLabelCaption37.BindingFieldName = "categ_8";
            this.redLabelCaption37.BindingTableName = "OBJECTS";
            this.redLabelCaption37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption37.Location = new System.Drawing.Point(7, 168);
            this.redLabelCaption37.Name = "redLabelCaption37";
            this.redLabelCaption37.Size = new System.Drawing.Size(104, 22);
            this.redLabelCaption37.TabIndex = 116;
            this.redLabelCaption37.Text = "UTM Z/E/N";
            //
            // redControlHolder40
            //
            this.redControlHolder40.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder40.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder40.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder40, "origin");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder40, "OBJECTS");
            this.redControlHolder40.CarryOver = false;
            this.redControlHolder40.CarryOverFromParent = false;
            this.redControlHolder40.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder40.DataDirectoryInfo = null;
            this.redControlHolder40.FieldMetadata = null;
            this.redControlHolder40.FieldName = "origin";
            this.redControlHolder40.Lexicon = null;
            this.redControlHolder40.Location = new System.Drawing.Point(119, 144);
            this.redControlHolder40.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder40.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder40.Name = "redControlHolder40";
            this.redControlHolder40.OverRideAuthority = "";
            this.redControlHolder40.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder40.ParentTerm = null;
            this.redControlHolder40.ReadOnly = false;
            this.redControlHolder40.Size = new System.Drawing.Size(780, 20);
            this.redControlHolder40.TabIndex = 7;
            this.redControlHolder40.TableName = "OBJECTS";
            //
            // redLabelCaption35
            //
            this.redLabelCaption35.BindingFieldName = "origin";
            this.redLabelCaption35.BindingTableName = "OBJECTS";
            this.redLabelCaption35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption35.Location = new System.Drawing.Point(7, 144);
            this.redLabelCaption35.Name = "redLabelCaption35";
            this.redLabelCaption35.Size = new System.Drawing.Size(104, 22);
            this.redLabelCaption35.TabIndex = 115;
            this.redLabelCaption35.Text = "Waterbody/Drain";
            //
            // redControlHolder39
            //
            this.redControlHolder39.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder39.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder39, "categ_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder39, "OBJECTS");
            this.redControlHolder39.CarryOver = false;
            this.redControlHolder39.CarryOverFromParent = false;
            this.redControlHolder39.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder39.DataDirectoryInfo = null;
            this.redControlHolder39.FieldMetadata = null;
            this.redControlHolder39.FieldName = "categ_7";
            this.redControlHolder39.Lexicon = null;
            this.redControlHolder39.Location = new System.Drawing.Point(437, 120);
            this.redControlHolder39.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder39.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder39.Name = "redControlHolder39";
            this.redControlHolder39.OverRideAuthority = "";
            this.redControlHolder39.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder39.ParentTerm = null;
            this.redControlHolder39.ReadOnly = false;
            this.redControlHolder39.Size = new System.Drawing.Size(70, 20);
            this.redControlHolder39.TabIndex = 5;
            this.redControlHolder39.TableName = "OBJECTS";
            //
            // redLabelCaption34
            //
            this.redLabelCaption34.BindingFieldName = "categ_7";
            this.redLabelCaption34.BindingTableName = "OBJECTS";
            this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption34.Location = new System.Drawing.Point(377, 120);
            this.redLabelCaption34.Name = "redLabelCaption34";
            this.redLabelCaption34.Size = new System.Drawing.Size(54, 22);
            this.redLabelCaption34.TabIndex = 114;
            this.redLabelCaption34.Text = "State";
            //
            // redControlHolder38
            //
            this.redControlHolder38.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder38.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder38, "categ_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder38, "OBJECTS");
            this.redControlHolder38.CarryOver = false;
            this.redControlHolder38.CarryOverFromParent = false;
            this.redControlHolder38.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder38.DataDirectoryInfo = null;
            this.redControlHolder38.FieldMetadata = null;
            this.redControlHolder38.FieldName = "categ_6";
            this.redControlHolder38.Lexicon = null;
            this.redControlHolder38.Location = new System.Drawing.Point(119, 120);
            this.redControlHolder38.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder38.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder38.Name = "redControlHolder38";
            this.redControlHolder38.OverRideAuthority = "";
            this.redControlHolder38.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder38.ParentTerm = null;
            this.redControlHolder38.ReadOnly = false;
            this.redControlHolder38.Size = new System.Drawing.Size(222, 20);
            this.redControlHolder38.TabIndex = 4;
            this.redControlHolder38.TableName = "OBJECTS";
            //
            // redLabelCaption25
            //
            this.redLabelCaption25.BindingFieldName = "categ_6";
            this.redLabelCaption25.BindingTableName = "OBJECTS";
            this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption25.Location = new System.Drawing.Point(7, 120);
            this.redLabelCaption25.Name = "redLabelCaption25";
            this.redLabelCaption25.Size = new System.Drawing.Size(104, 22);
            this.redLabelCaption25.TabIndex = 113;
            this.redLabelCaption25.Text = "County";
            //
            // redControlHolder37
            //
            this.redControlHolder37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder37.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder37.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder37, "categ_12");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder37, "OBJECTS");
            this.redControlHolder37.CarryOver = false;
            this.redControlHolder37.CarryOverFromParent = false;
            this.redControlHolder37.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder37.DataDirectoryInfo = null;
            this.redControlHolder37.FieldMetadata = null;
            this.redControlHolder37.FieldName = "categ_12";
            this.redControlHolder37.Lexicon = null;
            this.redControlHolder37.Location = new System.Drawing.Point(437, 96);
            this.redControlHolder37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder37.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder37.Name = "redControlHolder37";
            this.redControlHolder37.OverRideAuthority = "";
            this.redControlHolder37.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder37.ParentTerm = null;
            this.redControlHolder37.ReadOnly = false;
            this.redControlHolder37.Size = new System.Drawing.Size(462, 20);
            this.redControlHolder37.TabIndex = 3;
            this.redControlHolder37.TableName = "OBJECTS";
            //
            // redLabelCaption41
            //
            this.redLabelCaption41.BindingFieldName = "categ_12";
            this.redLabelCaption41.BindingTableName = "OBJECTS";
            this.redLabelCaption41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption41.Location = new System.Drawing.Point(377, 96);
            this.redLabelCaption41.Name = "redLabelCaption41";
            this.redLabelCaption41.Size = new System.Drawing.Size(54, 22);
            this.redLabelCaption41.TabIndex = 112;
            this.redLabelCaption41.Text = "TRS";
            //
            // redControlHolder36
            //
            this.redControlHolder36.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder36.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder36, "park_nbr");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder36, "OBJECTS");
            this.redControlHolder36.CarryOver = false;
            this.redControlHolder36.CarryOverFromParent = false;
            this.redControlHolder36.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder36.DataDirectoryInfo = null;
            this.redControlHolder36.FieldMetadata = null;
            this.redControlHolder36.FieldName = "park_nbr";
            this.redControlHolder36.Lexicon = null;
            this.redControlHolder36.Location = new System.Drawing.Point(119, 96);
            this.redControlHolder36.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder36.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder36.Name = "redControlHolder36";
            this.redControlHolder36.OverRideAuthority = "";
            this.redControlHolder36.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder36.ParentTerm = null;
            this.redControlHolder36.ReadOnly = false;
            this.redControlHolder36.Size = new System.Drawing.Size(222, 20);
            this.redControlHolder36.TabIndex = 2;
            this.redControlHolder36.TableName = "OBJECTS";
            //
            // redLabelCaption42
            //
            this.redLabelCaption42.BindingFieldName = "park_nbr";
            this.redLabelCaption42.BindingTableName = "OBJECTS";
            this.redLabelCaption42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption42.Location = new System.Drawing.Point(7, 96);
            this.redLabelCaption42.Name = "redLabelCaption42";
            this.redLabelCaption42.Size = new System.Drawing.Size(104, 22);
            this.redLabelCaption42.TabIndex = 111;
            this.redLabelCaption42.Text = "Unit";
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
            this.redControlHolder54.Location = new System.Drawing.Point(119, 72);
            this.redControlHolder54.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder54.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder54.Name = "redControlHolder54";
            this.redControlHolder54.OverRideAuthority = "";
            this.redControlHolder54.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder54.ParentTerm = null;
            this.redControlHolder54.ReadOnly = false;
            this.redControlHolder54.Size = new System.Drawing.Size(779, 20);
            this.redControlHolder54.TabIndex = 1;
            this.redControlHolder54.TableName = "OBJECTS";
            //
            // redLabelCaption51
            //
            this.redLabelCaption51.BindingFieldName = "SITE_NAME";
            this.redLabelCaption51.BindingTableName = "OBJECTS";
            this.redLabelCaption51.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption51.Location = new System.Drawing.Point(7, 72);
            this.redLabelCaption51.Name = "redLabelCaption51";
            this.redLabelCaption51.Size = new System.Drawing.Size(104, 22);
            this.redLabelCaption51.TabIndex = 110;
            this.redLabelCaption51.Text = "Locality";
            //
            // doubleGradiantLine4
            //
            this.doubleGradiantLine4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine4.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine4.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine4.Location = new System.Drawing.Point(18, 64);
            this.doubleGradiantLine4.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine4.Name = "doubleGradiantLine4";
            this.doubleGradiantLine4.Size = new System.Drawing.Size(884, 8);
            this.doubleGradiantLine4.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine4.TabIndex = 109;
            this.doubleGradiantLine4.TabStop = false;
            //
            // redLabelCaption115
            //
            this.redLabelCaption115.BindingFieldName = "OBJ_MEM";
            this.redLabelCaption115.BindingTableName = "OBJECTS";
            this.redLabelCaption115.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption115.Location = new System.Drawing.Point(6, 8);
            this.redLabelCaption115.Name = "redLabelCaption115";
            this.redLabelCaption115.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption115.TabIndex = 108;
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
            this.redControlHolder116.Location = new System.Drawing.Point(118, 8);
            this.redControlHolder116.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder116.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder116.Name = "redControlHolder116";
            this.redControlHolder116.OverRideAuthority = "";
            this.redControlHolder116.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder116.ParentTerm = null;
            this.redControlHolder116.ReadOnly = true;
            this.redControlHolder116.Size = new System.Drawing.Size(781, 48);
            this.redControlHolder116.TabIndex = 0;
            this.redControlHolder116.TableName = "OBJECTS";
            this.redControlHolder116.Leave += new System.EventHandler(this.redControlHolder116_Leave);
            // 
            // tabPageGeology
            // 
            this.tabPageGeology.AutoScroll = true;
            this.tabPageGeology.Controls.Add(this.linkLabelFiguredSpecimen);
            this.tabPageGeology.Controls.Add(this.redControlHolder7);
            this.tabPageGeology.Controls.Add(this.redControlHolder56);
            this.tabPageGeology.Controls.Add(this.redLabelCaption50);
            this.tabPageGeology.Controls.Add(this.redControlHolder55);
            this.tabPageGeology.Controls.Add(this.redLabelCaption49);
            this.tabPageGeology.Controls.Add(this.redControlHolder53);
            this.tabPageGeology.Controls.Add(this.redLabelCaption48);
            this.tabPageGeology.Controls.Add(this.redControlHolder52);
            this.tabPageGeology.Controls.Add(this.redLabelCaption47);
            this.tabPageGeology.Controls.Add(this.redControlHolder51);
            this.tabPageGeology.Controls.Add(this.redLabelCaption46);
            this.tabPageGeology.Controls.Add(this.redControlHolder50);
            this.tabPageGeology.Controls.Add(this.redLabelCaption45);
            this.tabPageGeology.Controls.Add(this.redControlHolder49);
            this.tabPageGeology.Controls.Add(this.redLabelCaption44);
            this.tabPageGeology.Controls.Add(this.redControlHolder48);
            this.tabPageGeology.Controls.Add(this.redLabelCaption43);
            this.tabPageGeology.Controls.Add(this.redControlHolder47);
            this.tabPageGeology.Controls.Add(this.redLabelCaption52);
            this.tabPageGeology.Controls.Add(this.redControlHolder46);
            this.tabPageGeology.Controls.Add(this.redLabelCaption53);
            this.tabPageGeology.Name = "tabPageGeology";
            this.tabPageGeology.Size = new System.Drawing.Size(915, 459);
            this.tabPageGeology.Text = "Geology";
            // 
            // linkLabelFiguredSpecimen
            // 
            this.linkLabelFiguredSpecimen.AutoSize = true;
            this.linkLabelFiguredSpecimen.Location = new System.Drawing.Point(213, 202);
            this.linkLabelFiguredSpecimen.Name = "linkLabelFiguredSpecimen";
            this.linkLabelFiguredSpecimen.Size = new System.Drawing.Size(109, 13);
            this.linkLabelFiguredSpecimen.TabIndex = 10;
            this.linkLabelFiguredSpecimen.TabStop = true;
            this.linkLabelFiguredSpecimen.Text = "Figured Specimen";
            this.linkLabelFiguredSpecimen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFiguredSpecimen_LinkClicked);
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "spec_25");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "SPECIAL");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "spec_25";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(332, 200);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(57, 20);
            this.redControlHolder7.TabIndex = 11;
            this.redControlHolder7.TableName = "SPECIAL";
            this.redControlHolder7.Leave += new System.EventHandler(this.redControlHolder7_Leave);
            // 
            // redControlHolder56
            // 
            this.redControlHolder56.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder56.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder56, "spec_20");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder56, "SPECIAL");
            this.redControlHolder56.CarryOver = false;
            this.redControlHolder56.CarryOverFromParent = false;
            this.redControlHolder56.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder56.DataDirectoryInfo = null;
            this.redControlHolder56.FieldMetadata = null;
            this.redControlHolder56.FieldName = "spec_20";
            this.redControlHolder56.Lexicon = null;
            this.redControlHolder56.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder56.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder56.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder56.Name = "redControlHolder56";
            this.redControlHolder56.OverRideAuthority = "";
            this.redControlHolder56.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder56.ParentTerm = null;
            this.redControlHolder56.ReadOnly = false;
            this.redControlHolder56.Size = new System.Drawing.Size(63, 20);
            this.redControlHolder56.TabIndex = 9;
            this.redControlHolder56.TableName = "SPECIAL";
            // 
            // redLabelCaption50
            // 
            this.redLabelCaption50.BindingFieldName = "spec_20";
            this.redLabelCaption50.BindingTableName = "SPECIAL";
            this.redLabelCaption50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption50.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption50.Name = "redLabelCaption50";
            this.redLabelCaption50.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption50.TabIndex = 89;
            this.redLabelCaption50.Text = "Thin Section";
            // 
            // redControlHolder55
            // 
            this.redControlHolder55.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder55.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder55.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder55, "spec_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder55, "SPECIAL");
            this.redControlHolder55.CarryOver = false;
            this.redControlHolder55.CarryOverFromParent = false;
            this.redControlHolder55.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder55.DataDirectoryInfo = null;
            this.redControlHolder55.FieldMetadata = null;
            this.redControlHolder55.FieldName = "spec_9";
            this.redControlHolder55.Lexicon = null;
            this.redControlHolder55.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder55.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder55.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder55.Name = "redControlHolder55";
            this.redControlHolder55.OverRideAuthority = "";
            this.redControlHolder55.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder55.ParentTerm = null;
            this.redControlHolder55.ReadOnly = false;
            this.redControlHolder55.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder55.TabIndex = 8;
            this.redControlHolder55.TableName = "SPECIAL";
            // 
            // redLabelCaption49
            // 
            this.redLabelCaption49.BindingFieldName = "spec_9";
            this.redLabelCaption49.BindingTableName = "SPECIAL";
            this.redLabelCaption49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption49.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption49.Name = "redLabelCaption49";
            this.redLabelCaption49.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption49.TabIndex = 88;
            this.redLabelCaption49.Text = "Unit";
            // 
            // redControlHolder53
            // 
            this.redControlHolder53.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder53.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder53.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder53, "spec_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder53, "SPECIAL");
            this.redControlHolder53.CarryOver = false;
            this.redControlHolder53.CarryOverFromParent = false;
            this.redControlHolder53.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder53.DataDirectoryInfo = null;
            this.redControlHolder53.FieldMetadata = null;
            this.redControlHolder53.FieldName = "spec_8";
            this.redControlHolder53.Lexicon = null;
            this.redControlHolder53.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder53.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder53.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder53.Name = "redControlHolder53";
            this.redControlHolder53.OverRideAuthority = "";
            this.redControlHolder53.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder53.ParentTerm = null;
            this.redControlHolder53.ReadOnly = false;
            this.redControlHolder53.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder53.TabIndex = 7;
            this.redControlHolder53.TableName = "SPECIAL";
            // 
            // redLabelCaption48
            // 
            this.redLabelCaption48.BindingFieldName = "spec_8";
            this.redLabelCaption48.BindingTableName = "SPECIAL";
            this.redLabelCaption48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption48.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption48.Name = "redLabelCaption48";
            this.redLabelCaption48.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption48.TabIndex = 87;
            this.redLabelCaption48.Text = "Member";
            // 
            // redControlHolder52
            // 
            this.redControlHolder52.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder52.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder52.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder52, "spec_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder52, "SPECIAL");
            this.redControlHolder52.CarryOver = false;
            this.redControlHolder52.CarryOverFromParent = false;
            this.redControlHolder52.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder52.DataDirectoryInfo = null;
            this.redControlHolder52.FieldMetadata = null;
            this.redControlHolder52.FieldName = "spec_6";
            this.redControlHolder52.Lexicon = null;
            this.redControlHolder52.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder52.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder52.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder52.Name = "redControlHolder52";
            this.redControlHolder52.OverRideAuthority = "";
            this.redControlHolder52.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder52.ParentTerm = null;
            this.redControlHolder52.ReadOnly = false;
            this.redControlHolder52.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder52.TabIndex = 6;
            this.redControlHolder52.TableName = "SPECIAL";
            // 
            // redLabelCaption47
            // 
            this.redLabelCaption47.BindingFieldName = "spec_6";
            this.redLabelCaption47.BindingTableName = "SPECIAL";
            this.redLabelCaption47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption47.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption47.Name = "redLabelCaption47";
            this.redLabelCaption47.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption47.TabIndex = 86;
            this.redLabelCaption47.Text = "Formation";
            // 
            // redControlHolder51
            // 
            this.redControlHolder51.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder51.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder51, "spec_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder51, "SPECIAL");
            this.redControlHolder51.CarryOver = false;
            this.redControlHolder51.CarryOverFromParent = false;
            this.redControlHolder51.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder51.DataDirectoryInfo = null;
            this.redControlHolder51.FieldMetadata = null;
            this.redControlHolder51.FieldName = "spec_5";
            this.redControlHolder51.Lexicon = null;
            this.redControlHolder51.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder51.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder51.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder51.Name = "redControlHolder51";
            this.redControlHolder51.OverRideAuthority = "";
            this.redControlHolder51.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder51.ParentTerm = null;
            this.redControlHolder51.ReadOnly = false;
            this.redControlHolder51.Size = new System.Drawing.Size(195, 20);
            this.redControlHolder51.TabIndex = 5;
            this.redControlHolder51.TableName = "SPECIAL";
            // 
            // redLabelCaption46
            // 
            this.redLabelCaption46.BindingFieldName = "spec_5";
            this.redLabelCaption46.BindingTableName = "SPECIAL";
            this.redLabelCaption46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption46.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption46.Name = "redLabelCaption46";
            this.redLabelCaption46.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption46.TabIndex = 85;
            this.redLabelCaption46.Text = "Age/Stage";
            // 
            // redControlHolder50
            // 
            this.redControlHolder50.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder50.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder50.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder50, "spec_19");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder50, "SPECIAL");
            this.redControlHolder50.CarryOver = false;
            this.redControlHolder50.CarryOverFromParent = false;
            this.redControlHolder50.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder50.DataDirectoryInfo = null;
            this.redControlHolder50.FieldMetadata = null;
            this.redControlHolder50.FieldName = "spec_19";
            this.redControlHolder50.Lexicon = null;
            this.redControlHolder50.Location = new System.Drawing.Point(465, 80);
            this.redControlHolder50.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder50.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder50.Name = "redControlHolder50";
            this.redControlHolder50.OverRideAuthority = "";
            this.redControlHolder50.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder50.ParentTerm = null;
            this.redControlHolder50.ReadOnly = false;
            this.redControlHolder50.Size = new System.Drawing.Size(402, 20);
            this.redControlHolder50.TabIndex = 4;
            this.redControlHolder50.TableName = "SPECIAL";
            // 
            // redLabelCaption45
            // 
            this.redLabelCaption45.BindingFieldName = "spec_19";
            this.redLabelCaption45.BindingTableName = "SPECIAL";
            this.redLabelCaption45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption45.Location = new System.Drawing.Point(353, 80);
            this.redLabelCaption45.Name = "redLabelCaption45";
            this.redLabelCaption45.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption45.TabIndex = 84;
            this.redLabelCaption45.Text = "Epoch/Series";
            // 
            // redControlHolder49
            // 
            this.redControlHolder49.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder49.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder49, "spec_18");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder49, "SPECIAL");
            this.redControlHolder49.CarryOver = false;
            this.redControlHolder49.CarryOverFromParent = false;
            this.redControlHolder49.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder49.DataDirectoryInfo = null;
            this.redControlHolder49.FieldMetadata = null;
            this.redControlHolder49.FieldName = "spec_18";
            this.redControlHolder49.Lexicon = null;
            this.redControlHolder49.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder49.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder49.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder49.Name = "redControlHolder49";
            this.redControlHolder49.OverRideAuthority = "";
            this.redControlHolder49.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder49.ParentTerm = null;
            this.redControlHolder49.ReadOnly = false;
            this.redControlHolder49.Size = new System.Drawing.Size(195, 20);
            this.redControlHolder49.TabIndex = 3;
            this.redControlHolder49.TableName = "SPECIAL";
            // 
            // redLabelCaption44
            // 
            this.redLabelCaption44.BindingFieldName = "spec_18";
            this.redLabelCaption44.BindingTableName = "SPECIAL";
            this.redLabelCaption44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption44.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption44.Name = "redLabelCaption44";
            this.redLabelCaption44.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption44.TabIndex = 83;
            this.redLabelCaption44.Text = "Period/System";
            // 
            // redControlHolder48
            // 
            this.redControlHolder48.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder48.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder48.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder48, "spec_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder48, "SPECIAL");
            this.redControlHolder48.CarryOver = false;
            this.redControlHolder48.CarryOverFromParent = false;
            this.redControlHolder48.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder48.DataDirectoryInfo = null;
            this.redControlHolder48.FieldMetadata = null;
            this.redControlHolder48.FieldName = "spec_2";
            this.redControlHolder48.Lexicon = null;
            this.redControlHolder48.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder48.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder48.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder48.Name = "redControlHolder48";
            this.redControlHolder48.OverRideAuthority = "";
            this.redControlHolder48.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder48.ParentTerm = null;
            this.redControlHolder48.ReadOnly = false;
            this.redControlHolder48.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder48.TabIndex = 2;
            this.redControlHolder48.TableName = "SPECIAL";
            // 
            // redLabelCaption43
            // 
            this.redLabelCaption43.BindingFieldName = "spec_2";
            this.redLabelCaption43.BindingTableName = "SPECIAL";
            this.redLabelCaption43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption43.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption43.Name = "redLabelCaption43";
            this.redLabelCaption43.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption43.TabIndex = 82;
            this.redLabelCaption43.Text = "Datum";
            // 
            // redControlHolder47
            // 
            this.redControlHolder47.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder47.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder47.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder47, "spec_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder47, "SPECIAL");
            this.redControlHolder47.CarryOver = false;
            this.redControlHolder47.CarryOverFromParent = false;
            this.redControlHolder47.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder47.DataDirectoryInfo = null;
            this.redControlHolder47.FieldMetadata = null;
            this.redControlHolder47.FieldName = "spec_10";
            this.redControlHolder47.Lexicon = null;
            this.redControlHolder47.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder47.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder47.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder47.Name = "redControlHolder47";
            this.redControlHolder47.OverRideAuthority = "";
            this.redControlHolder47.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder47.ParentTerm = null;
            this.redControlHolder47.ReadOnly = false;
            this.redControlHolder47.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder47.TabIndex = 1;
            this.redControlHolder47.TableName = "SPECIAL";
            // 
            // redLabelCaption52
            // 
            this.redLabelCaption52.BindingFieldName = "spec_10";
            this.redLabelCaption52.BindingTableName = "SPECIAL";
            this.redLabelCaption52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption52.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption52.Name = "redLabelCaption52";
            this.redLabelCaption52.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption52.TabIndex = 81;
            this.redLabelCaption52.Text = "Vertical Datum";
            // 
            // redControlHolder46
            // 
            this.redControlHolder46.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder46.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder46.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder46, "spec_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder46, "SPECIAL");
            this.redControlHolder46.CarryOver = false;
            this.redControlHolder46.CarryOverFromParent = false;
            this.redControlHolder46.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder46.DataDirectoryInfo = null;
            this.redControlHolder46.FieldMetadata = null;
            this.redControlHolder46.FieldName = "spec_1";
            this.redControlHolder46.Lexicon = null;
            this.redControlHolder46.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder46.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder46.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder46.Name = "redControlHolder46";
            this.redControlHolder46.OverRideAuthority = "";
            this.redControlHolder46.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder46.ParentTerm = null;
            this.redControlHolder46.ReadOnly = false;
            this.redControlHolder46.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder46.TabIndex = 0;
            this.redControlHolder46.TableName = "SPECIAL";
            // 
            // redLabelCaption53
            // 
            this.redLabelCaption53.BindingFieldName = "spec_1";
            this.redLabelCaption53.BindingTableName = "SPECIAL";
            this.redLabelCaption53.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption53.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption53.Name = "redLabelCaption53";
            this.redLabelCaption53.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption53.TabIndex = 80;
            this.redLabelCaption53.Text = "Litho/Pedotype";
            // 
            // tabPagePaleontology
            // 
            this.tabPagePaleontology.AutoScroll = true;
            this.tabPagePaleontology.Controls.Add(this.linkLabelFiguredSpecimenPaleo);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder71);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder70);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption65);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder69);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption64);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder68);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption63);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder67);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption62);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder66);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption61);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder65);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption60);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder64);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption59);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder63);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption58);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder62);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption57);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder61);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption56);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder60);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption55);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder59);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption54);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder58);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption66);
            this.tabPagePaleontology.Controls.Add(this.redControlHolder57);
            this.tabPagePaleontology.Controls.Add(this.redLabelCaption67);
            this.tabPagePaleontology.Name = "tabPagePaleontology";
            this.tabPagePaleontology.Size = new System.Drawing.Size(915, 459);
            this.tabPagePaleontology.Text = "Paleontology";
            // 
            // linkLabelFiguredSpecimenPaleo
            // 
            this.linkLabelFiguredSpecimenPaleo.AutoSize = true;
            this.linkLabelFiguredSpecimenPaleo.Location = new System.Drawing.Point(363, 299);
            this.linkLabelFiguredSpecimenPaleo.Name = "linkLabelFiguredSpecimenPaleo";
            this.linkLabelFiguredSpecimenPaleo.Size = new System.Drawing.Size(109, 13);
            this.linkLabelFiguredSpecimenPaleo.TabIndex = 14;
            this.linkLabelFiguredSpecimenPaleo.TabStop = true;
            this.linkLabelFiguredSpecimenPaleo.Text = "Figured Specimen";
            this.linkLabelFiguredSpecimenPaleo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFiguredSpecimenPaleo_LinkClicked);
            // 
            // redControlHolder71
            // 
            this.redControlHolder71.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder71.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder71, "spec_25");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder71, "SPECIAL");
            this.redControlHolder71.CarryOver = false;
            this.redControlHolder71.CarryOverFromParent = false;
            this.redControlHolder71.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder71.DataDirectoryInfo = null;
            this.redControlHolder71.FieldMetadata = null;
            this.redControlHolder71.FieldName = "spec_25";
            this.redControlHolder71.Lexicon = null;
            this.redControlHolder71.Location = new System.Drawing.Point(482, 296);
            this.redControlHolder71.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder71.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder71.Name = "redControlHolder71";
            this.redControlHolder71.OverRideAuthority = "";
            this.redControlHolder71.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder71.ParentTerm = null;
            this.redControlHolder71.ReadOnly = false;
            this.redControlHolder71.Size = new System.Drawing.Size(57, 20);
            this.redControlHolder71.TabIndex = 15;
            this.redControlHolder71.TableName = "SPECIAL";
            this.redControlHolder71.Leave += new System.EventHandler(this.redControlHolder71_Leave);
            // 
            // redControlHolder70
            // 
            this.redControlHolder70.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder70.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder70, "spec_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder70, "SPECIAL");
            this.redControlHolder70.CarryOver = false;
            this.redControlHolder70.CarryOverFromParent = false;
            this.redControlHolder70.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder70.DataDirectoryInfo = null;
            this.redControlHolder70.FieldMetadata = null;
            this.redControlHolder70.FieldName = "spec_7";
            this.redControlHolder70.Lexicon = null;
            this.redControlHolder70.Location = new System.Drawing.Point(120, 296);
            this.redControlHolder70.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder70.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder70.Name = "redControlHolder70";
            this.redControlHolder70.OverRideAuthority = "";
            this.redControlHolder70.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder70.ParentTerm = null;
            this.redControlHolder70.ReadOnly = false;
            this.redControlHolder70.Size = new System.Drawing.Size(207, 20);
            this.redControlHolder70.TabIndex = 13;
            this.redControlHolder70.TableName = "SPECIAL";
            // 
            // redLabelCaption65
            // 
            this.redLabelCaption65.BindingFieldName = "spec_7";
            this.redLabelCaption65.BindingTableName = "SPECIAL";
            this.redLabelCaption65.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption65.Location = new System.Drawing.Point(8, 296);
            this.redLabelCaption65.Name = "redLabelCaption65";
            this.redLabelCaption65.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption65.TabIndex = 107;
            this.redLabelCaption65.Text = "Type Specimen";
            // 
            // redControlHolder69
            // 
            this.redControlHolder69.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder69.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder69.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder69, "spec_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder69, "SPECIAL");
            this.redControlHolder69.CarryOver = false;
            this.redControlHolder69.CarryOverFromParent = false;
            this.redControlHolder69.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder69.DataDirectoryInfo = null;
            this.redControlHolder69.FieldMetadata = null;
            this.redControlHolder69.FieldName = "spec_9";
            this.redControlHolder69.Lexicon = null;
            this.redControlHolder69.Location = new System.Drawing.Point(120, 272);
            this.redControlHolder69.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder69.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder69.Name = "redControlHolder69";
            this.redControlHolder69.OverRideAuthority = "";
            this.redControlHolder69.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder69.ParentTerm = null;
            this.redControlHolder69.ReadOnly = false;
            this.redControlHolder69.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder69.TabIndex = 12;
            this.redControlHolder69.TableName = "SPECIAL";
            // 
            // redLabelCaption64
            // 
            this.redLabelCaption64.BindingFieldName = "spec_9";
            this.redLabelCaption64.BindingTableName = "SPECIAL";
            this.redLabelCaption64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption64.Location = new System.Drawing.Point(8, 272);
            this.redLabelCaption64.Name = "redLabelCaption64";
            this.redLabelCaption64.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption64.TabIndex = 106;
            this.redLabelCaption64.Text = "Unit";
            // 
            // redControlHolder68
            // 
            this.redControlHolder68.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder68.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder68.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder68, "spec_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder68, "SPECIAL");
            this.redControlHolder68.CarryOver = false;
            this.redControlHolder68.CarryOverFromParent = false;
            this.redControlHolder68.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder68.DataDirectoryInfo = null;
            this.redControlHolder68.FieldMetadata = null;
            this.redControlHolder68.FieldName = "spec_8";
            this.redControlHolder68.Lexicon = null;
            this.redControlHolder68.Location = new System.Drawing.Point(120, 248);
            this.redControlHolder68.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder68.Name = "redControlHolder68";
            this.redControlHolder68.OverRideAuthority = "";
            this.redControlHolder68.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder68.ParentTerm = null;
            this.redControlHolder68.ReadOnly = false;
            this.redControlHolder68.Size = new System.Drawing.Size(747, 20);
            this.redControlHolder68.TabIndex = 11;
            this.redControlHolder68.TableName = "SPECIAL";
            // 
            // redLabelCaption63
            // 
            this.redLabelCaption63.BindingFieldName = "spec_8";
            this.redLabelCaption63.BindingTableName = "SPECIAL";
            this.redLabelCaption63.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption63.Location = new System.Drawing.Point(8, 248);
            this.redLabelCaption63.Name = "redLabelCaption63";
            this.redLabelCaption63.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption63.TabIndex = 105;
            this.redLabelCaption63.Text = "Member";
            // 
            // redControlHolder67
            // 
            this.redControlHolder67.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder67.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder67.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder67, "spec_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder67, "SPECIAL");
            this.redControlHolder67.CarryOver = false;
            this.redControlHolder67.CarryOverFromParent = false;
            this.redControlHolder67.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder67.DataDirectoryInfo = null;
            this.redControlHolder67.FieldMetadata = null;
            this.redControlHolder67.FieldName = "spec_6";
            this.redControlHolder67.Lexicon = null;
            this.redControlHolder67.Location = new System.Drawing.Point(120, 224);
            this.redControlHolder67.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder67.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder67.Name = "redControlHolder67";
            this.redControlHolder67.OverRideAuthority = "";
            this.redControlHolder67.OverRideType = CommonHybrid.ERedFieldType.Character;
            this.redControlHolder67.ParentTerm = null;
            this.redControlHolder67.ReadOnly = false;
        }
        #endregion
        // ********************** END INITIALIZE COMPONENT

    }
}
