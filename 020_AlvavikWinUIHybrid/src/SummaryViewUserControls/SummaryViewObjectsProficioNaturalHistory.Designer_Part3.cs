#region UsingDirectives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


using Alvavik.WinUIHybrid.Handlers;

#region Using directives


 
#endregion

#endregion UsingDirectives

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Overview:
	/// SummaryViewObjectsProficioNaturalHistory is a user control on the form
	/// </summary>
	public partial class SummaryViewObjectsProficioNaturalHistory : SummaryViewObjectsBase
	{
		#region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        /// <remarks>
        /// </remarks>
        private void InitializeComponentPart3()
        {
this.redControlHolder9.Lexicon = null;
this.redControlHolder9.Location = new System.Drawing.Point(113, 120);
this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder9.Name = "redControlHolder9";
this.redControlHolder9.OverRideAuthority = "";
this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder9.ParentTerm = null;
this.redControlHolder9.ReadOnly = false;
this.redControlHolder9.Size = new System.Drawing.Size(202, 20);
this.redControlHolder9.TabIndex = 3;
this.redControlHolder9.TableName = "OBJECTS";
// 
// redLabelCaption31
// 
this.redLabelCaption31.BindingFieldName = "categ_9";
this.redLabelCaption31.BindingTableName = "OBJECTS";
this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption31.Location = new System.Drawing.Point(9, 120);
this.redLabelCaption31.Name = "redLabelCaption31";
this.redLabelCaption31.Size = new System.Drawing.Size(104, 23);
this.redLabelCaption31.TabIndex = 125;
this.redLabelCaption31.Text = "Collection #";
// 
// redControlHolder21
// 
this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder21.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "categ_11");
this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "OBJECTS");
this.redControlHolder21.CarryOver = false;
this.redControlHolder21.CarryOverFromParent = false;
this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
this.redControlHolder21.DataDirectoryInfo = null;
this.redControlHolder21.FieldMetadata = null;
this.redControlHolder21.FieldName = "categ_11";
this.redControlHolder21.Lexicon = null;
this.redControlHolder21.Location = new System.Drawing.Point(113, 96);
this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder21.Name = "redControlHolder21";
this.redControlHolder21.OverRideAuthority = "";
this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder21.ParentTerm = null;
this.redControlHolder21.ReadOnly = false;
this.redControlHolder21.Size = new System.Drawing.Size(595, 20);
this.redControlHolder21.TabIndex = 2;
this.redControlHolder21.TableName = "OBJECTS";
// 
// redLabelCaption32
// 
this.redLabelCaption32.BindingFieldName = "categ_11";
this.redLabelCaption32.BindingTableName = "OBJECTS";
this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption32.Location = new System.Drawing.Point(9, 96);
this.redLabelCaption32.Name = "redLabelCaption32";
this.redLabelCaption32.Size = new System.Drawing.Size(104, 23);
this.redLabelCaption32.TabIndex = 124;
this.redLabelCaption32.Text = "Collector";
// 
// redControlHolder25
// 
this.redControlHolder25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder25.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "WEIGHT");
this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "OBJECTS");
this.redControlHolder25.CarryOver = false;
this.redControlHolder25.CarryOverFromParent = false;
this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
this.redControlHolder25.DataDirectoryInfo = null;
this.redControlHolder25.FieldMetadata = null;
this.redControlHolder25.FieldName = "WEIGHT";
this.redControlHolder25.Lexicon = null;
this.redControlHolder25.Location = new System.Drawing.Point(113, 72);
this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder25.Name = "redControlHolder25";
this.redControlHolder25.OverRideAuthority = "";
this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder25.ParentTerm = null;
this.redControlHolder25.ReadOnly = false;
this.redControlHolder25.Size = new System.Drawing.Size(595, 20);
this.redControlHolder25.TabIndex = 1;
this.redControlHolder25.TableName = "OBJECTS";
// 
// redLabelCaption33
// 
this.redLabelCaption33.BindingFieldName = "WEIGHT";
this.redLabelCaption33.BindingTableName = "OBJECTS";
this.redLabelCaption33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption33.Location = new System.Drawing.Point(9, 72);
this.redLabelCaption33.Name = "redLabelCaption33";
this.redLabelCaption33.Size = new System.Drawing.Size(104, 23);
this.redLabelCaption33.TabIndex = 123;
this.redLabelCaption33.Text = "Dimens/Weight";
// 
// redLabelCaption114
// 
this.redLabelCaption114.BindingFieldName = "OBJ_MEM";
this.redLabelCaption114.BindingTableName = "OBJECTS";
this.redLabelCaption114.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption114.Location = new System.Drawing.Point(10, 8);
this.redLabelCaption114.Name = "redLabelCaption114";
this.redLabelCaption114.Size = new System.Drawing.Size(100, 23);
this.redLabelCaption114.TabIndex = 122;
this.redLabelCaption114.Text = "Description";
// 
// redControlHolder115
// 
this.redControlHolder115.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.redControlHolder115.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder115.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder115, "OBJ_MEM");
this.redDataBinding1.SetBindingTableName(this.redControlHolder115, "OBJECTS");
this.redControlHolder115.CarryOver = false;
this.redControlHolder115.CarryOverFromParent = false;
this.redControlHolder115.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
this.redControlHolder115.DataDirectoryInfo = null;
this.redControlHolder115.FieldMetadata = null;
this.redControlHolder115.FieldName = "OBJ_MEM";
this.redControlHolder115.Lexicon = null;
this.redControlHolder115.Location = new System.Drawing.Point(114, 8);
this.redControlHolder115.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder115.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder115.Name = "redControlHolder115";
this.redControlHolder115.OverRideAuthority = "";
this.redControlHolder115.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder115.ParentTerm = null;
this.redControlHolder115.ReadOnly = false;
this.redControlHolder115.Size = new System.Drawing.Size(594, 48);
this.redControlHolder115.TabIndex = 0;
this.redControlHolder115.TableName = "OBJECTS";
this.redControlHolder115.Leave += new System.EventHandler(this.redControlHolder115_Leave);
// 
// doubleGradiantLine3
// 
this.doubleGradiantLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.doubleGradiantLine3.ColorChangeRatePercentage = 50;
this.doubleGradiantLine3.EndingColor = System.Drawing.SystemColors.Control;
this.doubleGradiantLine3.Location = new System.Drawing.Point(10, 64);
this.doubleGradiantLine3.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
this.doubleGradiantLine3.Name = "doubleGradiantLine3";
this.doubleGradiantLine3.Size = new System.Drawing.Size(691, 8);
this.doubleGradiantLine3.StartingColor = System.Drawing.SystemColors.Control;
this.doubleGradiantLine3.TabIndex = 121;
this.doubleGradiantLine3.TabStop = false;
// 
// tabPageProvManf
// 
this.tabPageProvManf.AutoScroll = true;
this.tabPageProvManf.Controls.Add(this.redControlHolder22);
this.tabPageProvManf.Controls.Add(this.redLabelCaption85);
this.tabPageProvManf.Controls.Add(this.redLabelCaption40);
this.tabPageProvManf.Controls.Add(this.redControlHolder45);
this.tabPageProvManf.Controls.Add(this.redControlHolder43);
this.tabPageProvManf.Controls.Add(this.redLabelCaption38);
this.tabPageProvManf.Controls.Add(this.redControlHolder44);
this.tabPageProvManf.Controls.Add(this.redLabelCaption39);
this.tabPageProvManf.Controls.Add(this.redControlHolder41);
this.tabPageProvManf.Controls.Add(this.redLabelCaption36);
this.tabPageProvManf.Controls.Add(this.redControlHolder42);
this.tabPageProvManf.Controls.Add(this.redLabelCaption37);
this.tabPageProvManf.Controls.Add(this.redControlHolder40);
this.tabPageProvManf.Controls.Add(this.redLabelCaption35);
this.tabPageProvManf.Controls.Add(this.redControlHolder39);
this.tabPageProvManf.Controls.Add(this.redLabelCaption34);
this.tabPageProvManf.Controls.Add(this.redControlHolder38);
this.tabPageProvManf.Controls.Add(this.redLabelCaption25);
this.tabPageProvManf.Controls.Add(this.redControlHolder37);
this.tabPageProvManf.Controls.Add(this.redLabelCaption41);
this.tabPageProvManf.Controls.Add(this.redControlHolder36);
this.tabPageProvManf.Controls.Add(this.redLabelCaption42);
this.tabPageProvManf.Controls.Add(this.redControlHolder54);
this.tabPageProvManf.Controls.Add(this.redLabelCaption51);
this.tabPageProvManf.Controls.Add(this.doubleGradiantLine4);
this.tabPageProvManf.Controls.Add(this.redLabelCaption115);
this.tabPageProvManf.Controls.Add(this.redControlHolder116);
this.tabPageProvManf.Name = "tabPageProvManf";
this.tabPageProvManf.Size = new System.Drawing.Size(713, 459);
this.tabPageProvManf.Text = "Coll. Site";
// 
// redControlHolder22
// 
this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder22.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "context");
this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "OBJECTS");
this.redControlHolder22.CarryOver = false;
this.redControlHolder22.CarryOverFromParent = false;
this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
this.redControlHolder22.DataDirectoryInfo = null;
this.redControlHolder22.FieldMetadata = null;
this.redControlHolder22.FieldName = "context";
this.redControlHolder22.Lexicon = null;
this.redControlHolder22.Location = new System.Drawing.Point(625, 120);
this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder22.Name = "redControlHolder22";
this.redControlHolder22.OverRideAuthority = "";
this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder22.ParentTerm = null;
this.redControlHolder22.ReadOnly = false;
this.redControlHolder22.Size = new System.Drawing.Size(85, 20);
this.redControlHolder22.TabIndex = 6;
this.redControlHolder22.TableName = "OBJECTS";
// 
// redLabelCaption85
// 
this.redLabelCaption85.BindingFieldName = "context";
this.redLabelCaption85.BindingTableName = "OBJECTS";
this.redLabelCaption85.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption85.Location = new System.Drawing.Point(510, 120);
this.redLabelCaption85.Name = "redLabelCaption85";
this.redLabelCaption85.Size = new System.Drawing.Size(109, 22);
this.redLabelCaption85.TabIndex = 122;
this.redLabelCaption85.Text = "Reference Datum";
// 
// redLabelCaption40
// 
this.redLabelCaption40.BindingFieldName = "categ_10";
this.redLabelCaption40.BindingTableName = "OBJECTS";
this.redLabelCaption40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption40.Location = new System.Drawing.Point(7, 216);
this.redLabelCaption40.Name = "redLabelCaption40";
this.redLabelCaption40.Size = new System.Drawing.Size(100, 23);
this.redLabelCaption40.TabIndex = 120;
this.redLabelCaption40.Text = "Depos Environ";
// 
// redControlHolder45
// 
this.redControlHolder45.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.redControlHolder45.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder45.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder45, "categ_10");
this.redDataBinding1.SetBindingTableName(this.redControlHolder45, "OBJECTS");
this.redControlHolder45.CarryOver = false;
this.redControlHolder45.CarryOverFromParent = false;
this.redControlHolder45.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
this.redControlHolder45.DataDirectoryInfo = null;
this.redControlHolder45.FieldMetadata = null;
this.redControlHolder45.FieldName = "categ_10";
this.redControlHolder45.Lexicon = null;
this.redControlHolder45.Location = new System.Drawing.Point(119, 216);
this.redControlHolder45.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder45.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder45.Name = "redControlHolder45";
this.redControlHolder45.OverRideAuthority = "";
this.redControlHolder45.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder45.ParentTerm = null;
this.redControlHolder45.ReadOnly = false;
this.redControlHolder45.Size = new System.Drawing.Size(578, 48);
this.redControlHolder45.TabIndex = 12;
this.redControlHolder45.TableName = "OBJECTS";
// 
// redControlHolder43
// 
this.redControlHolder43.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.redControlHolder43.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder43.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder43, "phase");
this.redDataBinding1.SetBindingTableName(this.redControlHolder43, "OBJECTS");
this.redControlHolder43.CarryOver = false;
this.redControlHolder43.CarryOverFromParent = false;
this.redControlHolder43.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
this.redControlHolder43.DataDirectoryInfo = null;
this.redControlHolder43.FieldMetadata = null;
this.redControlHolder43.FieldName = "phase";
this.redControlHolder43.Lexicon = null;
this.redControlHolder43.Location = new System.Drawing.Point(437, 192);
this.redControlHolder43.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder43.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder43.Name = "redControlHolder43";
this.redControlHolder43.OverRideAuthority = "";
this.redControlHolder43.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder43.ParentTerm = null;
this.redControlHolder43.ReadOnly = false;
this.redControlHolder43.Size = new System.Drawing.Size(260, 20);
this.redControlHolder43.TabIndex = 11;
this.redControlHolder43.TableName = "OBJECTS";
// 
// redLabelCaption38
// 
this.redLabelCaption38.BindingFieldName = "phase";
this.redLabelCaption38.BindingTableName = "OBJECTS";
this.redLabelCaption38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption38.Location = new System.Drawing.Point(347, 192);
this.redLabelCaption38.Name = "redLabelCaption38";
this.redLabelCaption38.Size = new System.Drawing.Size(84, 22);
this.redLabelCaption38.TabIndex = 119;
this.redLabelCaption38.Text = "Depth";
// 
// redControlHolder44
// 
this.redControlHolder44.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder44.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder44, "size");
this.redDataBinding1.SetBindingTableName(this.redControlHolder44, "OBJECTS");
this.redControlHolder44.CarryOver = false;
this.redControlHolder44.CarryOverFromParent = false;
this.redControlHolder44.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
this.redControlHolder44.DataDirectoryInfo = null;
this.redControlHolder44.FieldMetadata = null;
this.redControlHolder44.FieldName = "size";
this.redControlHolder44.Lexicon = null;
this.redControlHolder44.Location = new System.Drawing.Point(119, 192);
this.redControlHolder44.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder44.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder44.Name = "redControlHolder44";
this.redControlHolder44.OverRideAuthority = "";
this.redControlHolder44.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder44.ParentTerm = null;
this.redControlHolder44.ReadOnly = false;
this.redControlHolder44.Size = new System.Drawing.Size(222, 20);
this.redControlHolder44.TabIndex = 10;
this.redControlHolder44.TableName = "OBJECTS";
// 
// redLabelCaption39
// 
this.redLabelCaption39.BindingFieldName = "size";
this.redLabelCaption39.BindingTableName = "OBJECTS";
this.redLabelCaption39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption39.Location = new System.Drawing.Point(7, 192);
this.redLabelCaption39.Name = "redLabelCaption39";
this.redLabelCaption39.Size = new System.Drawing.Size(104, 22);
this.redLabelCaption39.TabIndex = 118;
this.redLabelCaption39.Text = "Elevation";
// 
// redControlHolder41
// 
this.redControlHolder41.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.redControlHolder41.Appearance.BackColor = System.Drawing.Color.Transparent;
this.redControlHolder41.Appearance.Options.UseBackColor = true;
this.redDataBinding1.SetBindingFieldName(this.redControlHolder41, "maker");
this.redDataBinding1.SetBindingTableName(this.redControlHolder41, "OBJECTS");
this.redControlHolder41.CarryOver = false;
this.redControlHolder41.CarryOverFromParent = false;
this.redControlHolder41.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
this.redControlHolder41.DataDirectoryInfo = null;
this.redControlHolder41.FieldMetadata = null;
this.redControlHolder41.FieldName = "maker";
this.redControlHolder41.Lexicon = null;
this.redControlHolder41.Location = new System.Drawing.Point(437, 168);
this.redControlHolder41.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
this.redControlHolder41.LookAndFeel.UseDefaultLookAndFeel = false;
this.redControlHolder41.Name = "redControlHolder41";
this.redControlHolder41.OverRideAuthority = "";
this.redControlHolder41.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder41.ParentTerm = null;
this.redControlHolder41.ReadOnly = false;
this.redControlHolder41.Size = new System.Drawing.Size(260, 20);
this.redControlHolder41.TabIndex = 9;
this.redControlHolder41.TableName = "OBJECTS";
// 
// redLabelCaption36
// 
this.redLabelCaption36.BindingFieldName = "maker";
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
this.redControlHolder42.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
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
this.redControlHolder40.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder40.ParentTerm = null;
this.redControlHolder40.ReadOnly = false;
this.redControlHolder40.Size = new System.Drawing.Size(578, 20);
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
this.redControlHolder39.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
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
this.redLabelCaption34.Location = new System.Drawing.Point(395, 120);
this.redLabelCaption34.Name = "redLabelCaption34";
this.redLabelCaption34.Size = new System.Drawing.Size(38, 22);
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
this.redControlHolder38.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder38.ParentTerm = null;
this.redControlHolder38.ReadOnly = false;
this.redControlHolder38.Size = new System.Drawing.Size(274, 20);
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
this.redControlHolder37.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder37.ParentTerm = null;
this.redControlHolder37.ReadOnly = false;
this.redControlHolder37.Size = new System.Drawing.Size(260, 20);
this.redControlHolder37.TabIndex = 3;
this.redControlHolder37.TableName = "OBJECTS";
// 
// redLabelCaption41
// 
this.redLabelCaption41.BindingFieldName = "categ_12";
this.redLabelCaption41.BindingTableName = "OBJECTS";
this.redLabelCaption41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption41.Location = new System.Drawing.Point(395, 96);
this.redLabelCaption41.Name = "redLabelCaption41";
this.redLabelCaption41.Size = new System.Drawing.Size(38, 22);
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
this.redControlHolder36.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder36.ParentTerm = null;
this.redControlHolder36.ReadOnly = false;
this.redControlHolder36.Size = new System.Drawing.Size(274, 20);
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
this.redLabelCaption42.Text = "Park";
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
this.redControlHolder54.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder54.ParentTerm = null;
this.redControlHolder54.ReadOnly = false;
this.redControlHolder54.Size = new System.Drawing.Size(577, 20);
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
this.doubleGradiantLine4.Size = new System.Drawing.Size(682, 8);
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
this.redControlHolder116.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder116.ParentTerm = null;
this.redControlHolder116.ReadOnly = true;
this.redControlHolder116.Size = new System.Drawing.Size(579, 48);
this.redControlHolder116.TabIndex = 0;
this.redControlHolder116.TableName = "OBJECTS";
this.redControlHolder116.Leave += new System.EventHandler(this.redControlHolder116_Leave);
// 
// tabPageGeology
// 
this.tabPageGeology.AutoScroll = true;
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
this.tabPageGeology.Size = new System.Drawing.Size(713, 459);
this.tabPageGeology.Text = "Geology";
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
this.redControlHolder56.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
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
this.redControlHolder55.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder55.ParentTerm = null;
this.redControlHolder55.ReadOnly = false;
this.redControlHolder55.Size = new System.Drawing.Size(545, 20);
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
this.redControlHolder53.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder53.ParentTerm = null;
this.redControlHolder53.ReadOnly = false;
this.redControlHolder53.Size = new System.Drawing.Size(545, 20);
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
this.redControlHolder52.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder52.ParentTerm = null;
this.redControlHolder52.ReadOnly = false;
this.redControlHolder52.Size = new System.Drawing.Size(545, 20);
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
this.redControlHolder51.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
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
this.redControlHolder50.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder50.ParentTerm = null;
this.redControlHolder50.ReadOnly = false;
this.redControlHolder50.Size = new System.Drawing.Size(200, 20);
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
this.redControlHolder49.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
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
this.redControlHolder48.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
this.redControlHolder48.ParentTerm = null;
this.redControlHolder48.ReadOnly = false;
this.redControlHolder48.Size = new System.Drawing.Size(545, 20);
this.redControlHolder48.TabIndex = 2;
this.redControlHolder48.TableName = "SPECIAL";
// 
// redLabelCaption43
// 
this.redLabelCaption43.BindingFieldName = "spec_2";
this.redLabelCaption43.BindingTableName = "SPECIAL";
this.redLabelCaption43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.redLabelCaption43.Location = new System.Drawing.Point(8, 56);
        }
		#endregion

	}
}
