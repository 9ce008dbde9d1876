using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public partial class SummaryViewObjectsQUABEVIKCulturalResources : SummaryViewObjectsBase
	{ // class SummaryViewObjectsQUABEVIKCulturalResources

		private void InitializeComponentPart4()
		{
			tabPageArcheology.Controls.Add(redControlHolder81);
			tabPageArcheology.Controls.Add(redLabelCaption78);
			tabPageArcheology.Controls.Add(redControlHolder80);
			tabPageArcheology.Controls.Add(redLabelCaption77);
			tabPageArcheology.Controls.Add(redControlHolder79);
			tabPageArcheology.Controls.Add(redLabelCaption76);
			tabPageArcheology.Controls.Add(redControlHolder78);
			tabPageArcheology.Controls.Add(redLabelCaption75);
			tabPageArcheology.Controls.Add(redControlHolder77);
			tabPageArcheology.Controls.Add(redLabelCaption74);
			tabPageArcheology.Controls.Add(redControlHolder76);
			tabPageArcheology.Controls.Add(redLabelCaption73);
			tabPageArcheology.Controls.Add(redControlHolder75);
			tabPageArcheology.Controls.Add(redLabelCaption72);
			tabPageArcheology.Controls.Add(redControlHolder74);
			tabPageArcheology.Controls.Add(redLabelCaption71);
			tabPageArcheology.Name = "tabPageArcheology";
			tabPageArcheology.Size = new System.Drawing.Size(1040, 459);
			tabPageArcheology.Text = "Archeology";
			// 
			// linkLabelFiguredSpecimen
			// 
			linkLabelFiguredSpecimen.AutoSize = true;
			linkLabelFiguredSpecimen.Location = new System.Drawing.Point(327, 252);
			linkLabelFiguredSpecimen.Name = "linkLabelFiguredSpecimen";
			linkLabelFiguredSpecimen.Size = new System.Drawing.Size(109, 13);
			linkLabelFiguredSpecimen.TabIndex = 12;
			linkLabelFiguredSpecimen.TabStop = true;
			linkLabelFiguredSpecimen.Text = "Figured Specimen";
			linkLabelFiguredSpecimen.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelFiguredSpecimen_LinkClicked);
			// 
			// redControlHolder19
			// 
			redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder19.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder19, "SPEC_25");
			redDataBinding1.SetBindingTableName(redControlHolder19, "SPECIAL");
			redControlHolder19.CarryOver = false;
			redControlHolder19.CarryOverFromParent = false;
			redControlHolder19.ControlType = RedControlTypes.TextBox;
			redControlHolder19.DataDirectoryInfo = null;
			redControlHolder19.FieldMetadata = null;
			redControlHolder19.FieldName = "SPEC_25";
			redControlHolder19.Lexicon = null;
			redControlHolder19.Location = new System.Drawing.Point(442, 250);
			redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder19.Name = "redControlHolder19";
			redControlHolder19.OverRideAuthority = "";
			redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder19.ParentTerm = null;
			redControlHolder19.ReadOnly = false;
			redControlHolder19.Size = new System.Drawing.Size(57, 20);
			redControlHolder19.TabIndex = 13;
			redControlHolder19.TableName = "SPECIAL";
			redControlHolder19.Leave += new System.EventHandler(this.redControlHolder19_Leave);
			// 
			// redControlHolder87
			// 
			redControlHolder87.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder87.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder87.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder87, "SPEC_10");
			redDataBinding1.SetBindingTableName(redControlHolder87, "SPECIAL");
			redControlHolder87.CarryOver = false;
			redControlHolder87.CarryOverFromParent = false;
			redControlHolder87.ControlType = RedControlTypes.TextBox;
			redControlHolder87.DataDirectoryInfo = null;
			redControlHolder87.FieldMetadata = null;
			redControlHolder87.FieldName = "SPEC_10";
			redControlHolder87.Lexicon = null;
			redControlHolder87.Location = new System.Drawing.Point(119, 274);
			redControlHolder87.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder87.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder87.Name = "redControlHolder87";
			redControlHolder87.OverRideAuthority = "";
			redControlHolder87.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder87.ParentTerm = null;
			redControlHolder87.ReadOnly = false;
			redControlHolder87.Size = new System.Drawing.Size(893, 20);
			redControlHolder87.TabIndex = 14;
			redControlHolder87.TableName = "SPECIAL";
			// 
			// redLabelCaption84
			// 
			redLabelCaption84.BindingFieldName = "SPEC_10";
			redLabelCaption84.BindingTableName = "SPECIAL";
			redLabelCaption84.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption84.Location = new System.Drawing.Point(8, 274);
			redLabelCaption84.Name = "redLabelCaption84";
			redLabelCaption84.Size = new System.Drawing.Size(104, 23);
			redLabelCaption84.TabIndex = 68;
			redLabelCaption84.Text = "Index Terms";
			// 
			// redControlHolder86
			// 
			redControlHolder86.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder86.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder86, "SPEC_19");
			redDataBinding1.SetBindingTableName(redControlHolder86, "SPECIAL");
			redControlHolder86.CarryOver = false;
			redControlHolder86.CarryOverFromParent = false;
			redControlHolder86.ControlType = RedControlTypes.TextBox;
			redControlHolder86.DataDirectoryInfo = null;
			redControlHolder86.FieldMetadata = null;
			redControlHolder86.FieldName = "SPEC_19";
			redControlHolder86.Lexicon = null;
			redControlHolder86.Location = new System.Drawing.Point(120, 248);
			redControlHolder86.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder86.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder86.Name = "redControlHolder86";
			redControlHolder86.OverRideAuthority = "";
			redControlHolder86.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder86.ParentTerm = null;
			redControlHolder86.ReadOnly = false;
			redControlHolder86.Size = new System.Drawing.Size(192, 20);
			redControlHolder86.TabIndex = 11;
			redControlHolder86.TableName = "SPECIAL";
			// 
			// redLabelCaption83
			// 
			redLabelCaption83.BindingFieldName = "SPEC_19";
			redLabelCaption83.BindingTableName = "SPECIAL";
			redLabelCaption83.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption83.Location = new System.Drawing.Point(8, 248);
			redLabelCaption83.Name = "redLabelCaption83";
			redLabelCaption83.Size = new System.Drawing.Size(104, 23);
			redLabelCaption83.TabIndex = 66;
			redLabelCaption83.Text = "Site";
			// 
			// redControlHolder85
			// 
			redControlHolder85.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder85.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder85.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder85, "SPEC_18");
			redDataBinding1.SetBindingTableName(redControlHolder85, "SPECIAL");
			redControlHolder85.CarryOver = false;
			redControlHolder85.CarryOverFromParent = false;
			redControlHolder85.ControlType = RedControlTypes.TextBox;
			redControlHolder85.DataDirectoryInfo = null;
			redControlHolder85.FieldMetadata = null;
			redControlHolder85.FieldName = "SPEC_18";
			redControlHolder85.Lexicon = null;
			redControlHolder85.Location = new System.Drawing.Point(442, 224);
			redControlHolder85.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder85.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder85.Name = "redControlHolder85";
			redControlHolder85.OverRideAuthority = "";
			redControlHolder85.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder85.ParentTerm = null;
			redControlHolder85.ReadOnly = false;
			redControlHolder85.Size = new System.Drawing.Size(569, 20);
			redControlHolder85.TabIndex = 10;
			redControlHolder85.TableName = "SPECIAL";
			// 
			// redLabelCaption82
			// 
			redLabelCaption82.BindingFieldName = "SPEC_18";
			redLabelCaption82.BindingTableName = "SPECIAL";
			redLabelCaption82.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption82.Location = new System.Drawing.Point(328, 224);
			redLabelCaption82.Name = "redLabelCaption82";
			redLabelCaption82.Size = new System.Drawing.Size(88, 23);
			redLabelCaption82.TabIndex = 64;
			redLabelCaption82.Text = "Catalog Level";
			// 
			// redControlHolder83
			// 
			redControlHolder83.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder83.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder83, "SPEC_17");
			redDataBinding1.SetBindingTableName(redControlHolder83, "SPECIAL");
			redControlHolder83.CarryOver = false;
			redControlHolder83.CarryOverFromParent = false;
			redControlHolder83.ControlType = RedControlTypes.TextBox;
			redControlHolder83.DataDirectoryInfo = null;
			redControlHolder83.FieldMetadata = null;
			redControlHolder83.FieldName = "SPEC_17";
			redControlHolder83.Lexicon = null;
			redControlHolder83.Location = new System.Drawing.Point(120, 224);
			redControlHolder83.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder83.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder83.Name = "redControlHolder83";
			redControlHolder83.OverRideAuthority = "";
			redControlHolder83.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder83.ParentTerm = null;
			redControlHolder83.ReadOnly = false;
			redControlHolder83.Size = new System.Drawing.Size(192, 20);
			redControlHolder83.TabIndex = 9;
			redControlHolder83.TableName = "SPECIAL";
			// 
			// redLabelCaption80
			// 
			redLabelCaption80.BindingFieldName = "SPEC_17";
			redLabelCaption80.BindingTableName = "SPECIAL";
			redLabelCaption80.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption80.Location = new System.Drawing.Point(8, 224);
			redLabelCaption80.Name = "redLabelCaption80";
			redLabelCaption80.Size = new System.Drawing.Size(104, 23);
			redLabelCaption80.TabIndex = 60;
			redLabelCaption80.Text = "Local Collect #";
			// 
			// redControlHolder82
			// 
			redControlHolder82.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder82.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder82.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder82, "SPEC_9");
			redDataBinding1.SetBindingTableName(redControlHolder82, "SPECIAL");
			redControlHolder82.CarryOver = false;
			redControlHolder82.CarryOverFromParent = false;
			redControlHolder82.ControlType = RedControlTypes.TextBox;
			redControlHolder82.DataDirectoryInfo = null;
			redControlHolder82.FieldMetadata = null;
			redControlHolder82.FieldName = "SPEC_9";
			redControlHolder82.Lexicon = null;
			redControlHolder82.Location = new System.Drawing.Point(120, 200);
			redControlHolder82.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder82.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder82.Name = "redControlHolder82";
			redControlHolder82.OverRideAuthority = "";
			redControlHolder82.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder82.ParentTerm = null;
			redControlHolder82.ReadOnly = false;
			redControlHolder82.Size = new System.Drawing.Size(892, 20);
			redControlHolder82.TabIndex = 8;
			redControlHolder82.TableName = "SPECIAL";
			// 
			// redLabelCaption79
			// 
			redLabelCaption79.BindingFieldName = "SPEC_9";
			redLabelCaption79.BindingTableName = "SPECIAL";
			redLabelCaption79.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption79.Location = new System.Drawing.Point(8, 200);
			redLabelCaption79.Name = "redLabelCaption79";
			redLabelCaption79.Size = new System.Drawing.Size(104, 23);
			redLabelCaption79.TabIndex = 58;
			redLabelCaption79.Text = "Reference Terms";
			// 
			// redControlHolder81
			// 
			redControlHolder81.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder81.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder81.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder81, "SPEC_7");
			redDataBinding1.SetBindingTableName(redControlHolder81, "SPECIAL");
			redControlHolder81.CarryOver = false;
			redControlHolder81.CarryOverFromParent = false;
			redControlHolder81.ControlType = RedControlTypes.TextBox;
			redControlHolder81.DataDirectoryInfo = null;
			redControlHolder81.FieldMetadata = null;
			redControlHolder81.FieldName = "SPEC_7";
			redControlHolder81.Lexicon = null;
			redControlHolder81.Location = new System.Drawing.Point(120, 176);
			redControlHolder81.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder81.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder81.Name = "redControlHolder81";
			redControlHolder81.OverRideAuthority = "";
			redControlHolder81.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder81.ParentTerm = null;
			redControlHolder81.ReadOnly = false;
			redControlHolder81.Size = new System.Drawing.Size(892, 20);
			redControlHolder81.TabIndex = 7;
			redControlHolder81.TableName = "SPECIAL";
			// 
			// redLabelCaption78
			// 
			redLabelCaption78.BindingFieldName = "SPEC_7";
			redLabelCaption78.BindingTableName = "SPECIAL";
			redLabelCaption78.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption78.Location = new System.Drawing.Point(8, 176);
			redLabelCaption78.Name = "redLabelCaption78";
			redLabelCaption78.Size = new System.Drawing.Size(104, 23);
			redLabelCaption78.TabIndex = 56;
			redLabelCaption78.Text = "Language";
			// 
			// redControlHolder80
			// 
			redControlHolder80.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder80.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder80.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder80, "SPEC_6");
			redDataBinding1.SetBindingTableName(redControlHolder80, "SPECIAL");
			redControlHolder80.CarryOver = false;
			redControlHolder80.CarryOverFromParent = false;
			redControlHolder80.ControlType = RedControlTypes.TextBox;
			redControlHolder80.DataDirectoryInfo = null;
			redControlHolder80.FieldMetadata = null;
			redControlHolder80.FieldName = "SPEC_6";
			redControlHolder80.Lexicon = null;
			redControlHolder80.Location = new System.Drawing.Point(120, 152);
			redControlHolder80.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder80.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder80.Name = "redControlHolder80";
			redControlHolder80.OverRideAuthority = "";
			redControlHolder80.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder80.ParentTerm = null;
			redControlHolder80.ReadOnly = false;
			redControlHolder80.Size = new System.Drawing.Size(892, 20);
			redControlHolder80.TabIndex = 6;
			redControlHolder80.TableName = "SPECIAL";
			// 
			// redLabelCaption77
			// 
			redLabelCaption77.BindingFieldName = "SPEC_6";
			redLabelCaption77.BindingTableName = "SPECIAL";
			redLabelCaption77.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption77.Location = new System.Drawing.Point(8, 152);
			redLabelCaption77.Name = "redLabelCaption77";
			redLabelCaption77.Size = new System.Drawing.Size(104, 23);
			redLabelCaption77.TabIndex = 54;
			redLabelCaption77.Text = "Provenance";
			// 
			// redControlHolder79
			// 
			redControlHolder79.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder79.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder79.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder79, "SPEC_5");
			redDataBinding1.SetBindingTableName(redControlHolder79, "SPECIAL");
			redControlHolder79.CarryOver = false;
			redControlHolder79.CarryOverFromParent = false;
			redControlHolder79.ControlType = RedControlTypes.TextBox;
			redControlHolder79.DataDirectoryInfo = null;
			redControlHolder79.FieldMetadata = null;
			redControlHolder79.FieldName = "SPEC_5";
			redControlHolder79.Lexicon = null;
			redControlHolder79.Location = new System.Drawing.Point(120, 128);
			redControlHolder79.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder79.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder79.Name = "redControlHolder79";
			redControlHolder79.OverRideAuthority = "";
			redControlHolder79.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder79.ParentTerm = null;
			redControlHolder79.ReadOnly = false;
			redControlHolder79.Size = new System.Drawing.Size(892, 20);
			redControlHolder79.TabIndex = 5;
			redControlHolder79.TableName = "SPECIAL";
			// 
			// redLabelCaption76
			// 
			redLabelCaption76.BindingFieldName = "SPEC_5";
			redLabelCaption76.BindingTableName = "SPECIAL";
			redLabelCaption76.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption76.Location = new System.Drawing.Point(8, 128);
			redLabelCaption76.Name = "redLabelCaption76";
			redLabelCaption76.Size = new System.Drawing.Size(104, 23);
			redLabelCaption76.TabIndex = 52;
			redLabelCaption76.Text = "Arrangement";
			// 
			// redControlHolder78
			// 
			redControlHolder78.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder78.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder78.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder78, "SPEC_4");
			redDataBinding1.SetBindingTableName(redControlHolder78, "SPECIAL");
			redControlHolder78.CarryOver = false;
			redControlHolder78.CarryOverFromParent = false;
			redControlHolder78.ControlType = RedControlTypes.TextBox;
			redControlHolder78.DataDirectoryInfo = null;
			redControlHolder78.FieldMetadata = null;
			redControlHolder78.FieldName = "SPEC_4";
			redControlHolder78.Lexicon = null;
			redControlHolder78.Location = new System.Drawing.Point(120, 104);
			redControlHolder78.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder78.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder78.Name = "redControlHolder78";
			redControlHolder78.OverRideAuthority = "";
			redControlHolder78.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder78.ParentTerm = null;
			redControlHolder78.ReadOnly = false;
			redControlHolder78.Size = new System.Drawing.Size(892, 20);
			redControlHolder78.TabIndex = 4;
			redControlHolder78.TableName = "SPECIAL";
			// 
			// redLabelCaption75
			// 
			redLabelCaption75.BindingFieldName = "SPEC_4";
			redLabelCaption75.BindingTableName = "SPECIAL";
			redLabelCaption75.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption75.Location = new System.Drawing.Point(8, 104);
			redLabelCaption75.Name = "redLabelCaption75";
			redLabelCaption75.Size = new System.Drawing.Size(104, 23);
			redLabelCaption75.TabIndex = 50;
			redLabelCaption75.Text = "Organization";
			// 
			// redControlHolder77
			// 
			redControlHolder77.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder77.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder77.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder77, "SPEC_3");
			redDataBinding1.SetBindingTableName(redControlHolder77, "SPECIAL");
			redControlHolder77.CarryOver = false;
			redControlHolder77.CarryOverFromParent = false;
			redControlHolder77.ControlType = RedControlTypes.TextBox;
			redControlHolder77.DataDirectoryInfo = null;
			redControlHolder77.FieldMetadata = null;
			redControlHolder77.FieldName = "SPEC_3";
			redControlHolder77.Lexicon = null;
			redControlHolder77.Location = new System.Drawing.Point(120, 80);
			redControlHolder77.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder77.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder77.Name = "redControlHolder77";
			redControlHolder77.OverRideAuthority = "";
			redControlHolder77.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder77.ParentTerm = null;
			redControlHolder77.ReadOnly = false;
			redControlHolder77.Size = new System.Drawing.Size(892, 20);
			redControlHolder77.TabIndex = 3;
			redControlHolder77.TableName = "SPECIAL";
			// 
			// redLabelCaption74
			// 
			redLabelCaption74.BindingFieldName = "SPEC_3";
			redLabelCaption74.BindingTableName = "SPECIAL";
			redLabelCaption74.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption74.Location = new System.Drawing.Point(8, 80);
			redLabelCaption74.Name = "redLabelCaption74";
			redLabelCaption74.Size = new System.Drawing.Size(104, 23);
			redLabelCaption74.TabIndex = 48;
			redLabelCaption74.Text = "History";
			// 
			// redControlHolder76
			// 
			redControlHolder76.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder76.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder76.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder76, "SPEC_8");
			redDataBinding1.SetBindingTableName(redControlHolder76, "SPECIAL");
			redControlHolder76.CarryOver = false;
			redControlHolder76.CarryOverFromParent = false;
			redControlHolder76.ControlType = RedControlTypes.TextBox;
			redControlHolder76.DataDirectoryInfo = null;
			redControlHolder76.FieldMetadata = null;
			redControlHolder76.FieldName = "SPEC_8";
			redControlHolder76.Lexicon = null;
			redControlHolder76.Location = new System.Drawing.Point(120, 56);
			redControlHolder76.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder76.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder76.Name = "redControlHolder76";
			redControlHolder76.OverRideAuthority = "";
			redControlHolder76.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder76.ParentTerm = null;
			redControlHolder76.ReadOnly = false;
			redControlHolder76.Size = new System.Drawing.Size(892, 20);
			redControlHolder76.TabIndex = 2;
			redControlHolder76.TableName = "SPECIAL";
			// 
			// redLabelCaption73
			// 
			redLabelCaption73.BindingFieldName = "SPEC_8";
			redLabelCaption73.BindingTableName = "SPECIAL";
			redLabelCaption73.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption73.Location = new System.Drawing.Point(8, 56);
			redLabelCaption73.Name = "redLabelCaption73";
			redLabelCaption73.Size = new System.Drawing.Size(104, 23);
			redLabelCaption73.TabIndex = 46;
			redLabelCaption73.Text = "Finding Aids";
			// 
			// redControlHolder75
			// 
			redControlHolder75.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder75.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder75.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder75, "SPEC_2");
			redDataBinding1.SetBindingTableName(redControlHolder75, "SPECIAL");
			redControlHolder75.CarryOver = false;
			redControlHolder75.CarryOverFromParent = false;
			redControlHolder75.ControlType = RedControlTypes.TextBox;
			redControlHolder75.DataDirectoryInfo = null;
			redControlHolder75.FieldMetadata = null;
			redControlHolder75.FieldName = "SPEC_2";
			redControlHolder75.Lexicon = null;
			redControlHolder75.Location = new System.Drawing.Point(120, 32);
			redControlHolder75.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder75.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder75.Name = "redControlHolder75";
			redControlHolder75.OverRideAuthority = "";
			redControlHolder75.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder75.ParentTerm = null;
			redControlHolder75.ReadOnly = false;
			redControlHolder75.Size = new System.Drawing.Size(892, 20);
			redControlHolder75.TabIndex = 1;
			redControlHolder75.TableName = "SPECIAL";
			// 
			// redLabelCaption72
			// 
			redLabelCaption72.BindingFieldName = "SPEC_2";
			redLabelCaption72.BindingTableName = "SPECIAL";
			redLabelCaption72.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption72.Location = new System.Drawing.Point(8, 32);
			redLabelCaption72.Name = "redLabelCaption72";
			redLabelCaption72.Size = new System.Drawing.Size(104, 23);
			redLabelCaption72.TabIndex = 44;
			redLabelCaption72.Text = "Addl Access #";
			// 
			// redControlHolder74
			// 
			redControlHolder74.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder74.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder74.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder74, "SPEC_1");
			redDataBinding1.SetBindingTableName(redControlHolder74, "SPECIAL");
			redControlHolder74.CarryOver = false;
			redControlHolder74.CarryOverFromParent = false;
			redControlHolder74.ControlType = RedControlTypes.TextBox;
			redControlHolder74.DataDirectoryInfo = null;
			redControlHolder74.FieldMetadata = null;
			redControlHolder74.FieldName = "SPEC_1";
			redControlHolder74.Lexicon = null;
			redControlHolder74.Location = new System.Drawing.Point(120, 8);
			redControlHolder74.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder74.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder74.Name = "redControlHolder74";
			redControlHolder74.OverRideAuthority = "";
			redControlHolder74.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder74.ParentTerm = null;
			redControlHolder74.ReadOnly = false;
			redControlHolder74.Size = new System.Drawing.Size(892, 20);
			redControlHolder74.TabIndex = 0;
			redControlHolder74.TableName = "SPECIAL";
			// 
			// redLabelCaption71
			// 
			redLabelCaption71.BindingFieldName = "SPEC_1";
			redLabelCaption71.BindingTableName = "SPECIAL";
			redLabelCaption71.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption71.Location = new System.Drawing.Point(8, 8);
			redLabelCaption71.Name = "redLabelCaption71";
			redLabelCaption71.Size = new System.Drawing.Size(104, 23);
			redLabelCaption71.TabIndex = 42;
			redLabelCaption71.Text = "Dates";
			// 
			// tabPageEthnology
			// 
			tabPageEthnology.AutoScroll = true;
			tabPageEthnology.Controls.Add(redControlHolder37);
			tabPageEthnology.Controls.Add(redLabelCaption36);
			tabPageEthnology.Controls.Add(redLabelData4);
			tabPageEthnology.Controls.Add(redLabelData3);
			tabPageEthnology.Controls.Add(redLabelCaption92);
			tabPageEthnology.Controls.Add(doubleGradiantLine2);
			tabPageEthnology.Controls.Add(redControlHolder93);
			tabPageEthnology.Controls.Add(redLabelCaption90);
			tabPageEthnology.Controls.Add(redControlHolder92);
			tabPageEthnology.Controls.Add(redLabelCaption89);
			tabPageEthnology.Controls.Add(redControlHolder91);
			tabPageEthnology.Controls.Add(redLabelCaption88);
			tabPageEthnology.Controls.Add(redControlHolder90);
			tabPageEthnology.Controls.Add(redLabelCaption87);
			tabPageEthnology.Controls.Add(redControlHolder89);
			tabPageEthnology.Controls.Add(redLabelCaption86);
			tabPageEthnology.Controls.Add(redControlHolder88);
			tabPageEthnology.Controls.Add(redLabelCaption85);
			tabPageEthnology.Controls.Add(redLabelCaption81);
			tabPageEthnology.Name = "tabPageEthnology";
			tabPageEthnology.Size = new System.Drawing.Size(1040, 459);
			tabPageEthnology.Text = "Ethnology";
			// 
			// redControlHolder37
			// 
			redControlHolder37.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder37.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder37.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder37, "SPEC_10");
			redDataBinding1.SetBindingTableName(redControlHolder37, "SPECIAL");
			redControlHolder37.CarryOver = false;
			redControlHolder37.CarryOverFromParent = false;
			redControlHolder37.ControlType = RedControlTypes.TextBox;
			redControlHolder37.DataDirectoryInfo = null;
			redControlHolder37.FieldMetadata = null;
			redControlHolder37.FieldName = "SPEC_10";
			redControlHolder37.Lexicon = null;
			redControlHolder37.Location = new System.Drawing.Point(120, 192);
			redControlHolder37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder37.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder37.Name = "redControlHolder37";
			redControlHolder37.OverRideAuthority = "";
			redControlHolder37.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder37.ParentTerm = null;
			redControlHolder37.ReadOnly = false;
			redControlHolder37.Size = new System.Drawing.Size(892, 20);
			redControlHolder37.TabIndex = 66;
			redControlHolder37.TableName = "SPECIAL";
			// 
			// redLabelCaption36
			// 
			redLabelCaption36.BindingFieldName = "SPEC_10";
			redLabelCaption36.BindingTableName = "SPECIAL";
			redLabelCaption36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption36.Location = new System.Drawing.Point(8, 192);
			redLabelCaption36.Name = "redLabelCaption36";
			redLabelCaption36.Size = new System.Drawing.Size(104, 23);
			redLabelCaption36.TabIndex = 67;
			redLabelCaption36.Text = "History";
			// 
			// redLabelData4
			// 
			redLabelData4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redDataBinding1.SetBindingFieldName(redLabelData4, "CATEG_3");
			redDataBinding1.SetBindingProperty(redLabelData4, "Text");
			redDataBinding1.SetBindingTableName(redLabelData4, "OBJECTS");
			redLabelData4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelData4.Location = new System.Drawing.Point(384, 8);
			redLabelData4.Name = "redLabelData4";
			redLabelData4.Size = new System.Drawing.Size(619, 16);
			redLabelData4.TabIndex = 63;
			// 
			// redLabelData3
			// 
			redDataBinding1.SetBindingFieldName(redLabelData3, "CATEG_2");
			redDataBinding1.SetBindingProperty(redLabelData3, "Text");
			redDataBinding1.SetBindingTableName(redLabelData3, "OBJECTS");
			redLabelData3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelData3.Location = new System.Drawing.Point(80, 8);
			redLabelData3.Name = "redLabelData3";
			redLabelData3.Size = new System.Drawing.Size(224, 16);
			redLabelData3.TabIndex = 62;
			// 
			// redLabelCaption92
			// 
			redLabelCaption92.BindingFieldName = "CATEG_3";
			redLabelCaption92.BindingTableName = "OBJECTS";
			redLabelCaption92.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption92.Location = new System.Drawing.Point(312, 8);
			redLabelCaption92.Name = "redLabelCaption92";
			redLabelCaption92.Size = new System.Drawing.Size(56, 23);
			redLabelCaption92.TabIndex = 61;
			redLabelCaption92.Text = "Class 3";
			// 
			// doubleGradiantLine2
			// 
			doubleGradiantLine2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			doubleGradiantLine2.ColorChangeRatePercentage = 50;
			doubleGradiantLine2.EndingColor = System.Drawing.SystemColors.Control;
			doubleGradiantLine2.Location = new System.Drawing.Point(8, 32);
			doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			doubleGradiantLine2.Name = "doubleGradiantLine2";
			doubleGradiantLine2.Size = new System.Drawing.Size(996, 8);
			doubleGradiantLine2.StartingColor = System.Drawing.SystemColors.Control;
			doubleGradiantLine2.TabIndex = 60;
			doubleGradiantLine2.TabStop = false;
			// 
			// redControlHolder93
			// 
			redControlHolder93.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder93.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder93.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder93, "SPEC_3");
			redDataBinding1.SetBindingTableName(redControlHolder93, "SPECIAL");
			redControlHolder93.CarryOver = false;
			redControlHolder93.CarryOverFromParent = false;
			redControlHolder93.ControlType = RedControlTypes.TextBox;
			redControlHolder93.DataDirectoryInfo = null;
			redControlHolder93.FieldMetadata = null;
			redControlHolder93.FieldName = "SPEC_3";
			redControlHolder93.Lexicon = null;
			redControlHolder93.Location = new System.Drawing.Point(120, 168);
			redControlHolder93.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder93.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder93.Name = "redControlHolder93";
			redControlHolder93.OverRideAuthority = "";
			redControlHolder93.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder93.ParentTerm = null;
			redControlHolder93.ReadOnly = false;
			redControlHolder93.Size = new System.Drawing.Size(892, 20);
			redControlHolder93.TabIndex = 5;
			redControlHolder93.TableName = "SPECIAL";
			// 
			// redLabelCaption90
			// 
			redLabelCaption90.BindingFieldName = "SPEC_3";
			redLabelCaption90.BindingTableName = "SPECIAL";
			redLabelCaption90.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption90.Location = new System.Drawing.Point(8, 168);
			redLabelCaption90.Name = "redLabelCaption90";
			redLabelCaption90.Size = new System.Drawing.Size(104, 23);
			redLabelCaption90.TabIndex = 56;
			redLabelCaption90.Text = "History";
			// 
			// redControlHolder92
			// 
			redControlHolder92.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder92.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder92.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder92, "SPEC_2");
			redDataBinding1.SetBindingTableName(redControlHolder92, "SPECIAL");
			redControlHolder92.CarryOver = false;
			redControlHolder92.CarryOverFromParent = false;
			redControlHolder92.ControlType = RedControlTypes.TextBox;
			redControlHolder92.DataDirectoryInfo = null;
			redControlHolder92.FieldMetadata = null;
			redControlHolder92.FieldName = "SPEC_2";
			redControlHolder92.Lexicon = null;
			redControlHolder92.Location = new System.Drawing.Point(120, 144);
			redControlHolder92.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder92.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder92.Name = "redControlHolder92";
			redControlHolder92.OverRideAuthority = "";
			redControlHolder92.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder92.ParentTerm = null;
			redControlHolder92.ReadOnly = false;
			redControlHolder92.Size = new System.Drawing.Size(892, 20);
			redControlHolder92.TabIndex = 4;
			redControlHolder92.TableName = "SPECIAL";
			// 
			// redLabelCaption89
			// 
			redLabelCaption89.BindingFieldName = "SPEC_2";
			redLabelCaption89.BindingTableName = "SPECIAL";
			redLabelCaption89.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption89.Location = new System.Drawing.Point(8, 144);
			redLabelCaption89.Name = "redLabelCaption89";
			redLabelCaption89.Size = new System.Drawing.Size(104, 23);
			redLabelCaption89.TabIndex = 54;
			redLabelCaption89.Text = "Addl Access #";
			// 
			// redControlHolder91
			// 
			redControlHolder91.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder91.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder91.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder91, "SPEC_1");
			redDataBinding1.SetBindingTableName(redControlHolder91, "SPECIAL");
			redControlHolder91.CarryOver = false;
			redControlHolder91.CarryOverFromParent = false;
			redControlHolder91.ControlType = RedControlTypes.TextBox;
			redControlHolder91.DataDirectoryInfo = null;
			redControlHolder91.FieldMetadata = null;
			redControlHolder91.FieldName = "SPEC_1";
			redControlHolder91.Lexicon = null;
			redControlHolder91.Location = new System.Drawing.Point(120, 120);
			redControlHolder91.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder91.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder91.Name = "redControlHolder91";
			redControlHolder91.OverRideAuthority = "";
			redControlHolder91.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder91.ParentTerm = null;
			redControlHolder91.ReadOnly = false;
			redControlHolder91.Size = new System.Drawing.Size(892, 20);
			redControlHolder91.TabIndex = 3;
			redControlHolder91.TableName = "SPECIAL";
			// 
			// redLabelCaption88
			// 
			redLabelCaption88.BindingFieldName = "SPEC_1";
			redLabelCaption88.BindingTableName = "SPECIAL";
			redLabelCaption88.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption88.Location = new System.Drawing.Point(8, 120);
			redLabelCaption88.Name = "redLabelCaption88";
			redLabelCaption88.Size = new System.Drawing.Size(104, 23);
			redLabelCaption88.TabIndex = 52;
			redLabelCaption88.Text = "Dates";
			// 
			// redControlHolder90
			// 
			redControlHolder90.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder90.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder90.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder90, "SPEC_5");
			redDataBinding1.SetBindingTableName(redControlHolder90, "SPECIAL");
			redControlHolder90.CarryOver = false;
			redControlHolder90.CarryOverFromParent = false;
			redControlHolder90.ControlType = RedControlTypes.TextBox;
			redControlHolder90.DataDirectoryInfo = null;
			redControlHolder90.FieldMetadata = null;
			redControlHolder90.FieldName = "SPEC_5";
			redControlHolder90.Lexicon = null;
			redControlHolder90.Location = new System.Drawing.Point(120, 96);
			redControlHolder90.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder90.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder90.Name = "redControlHolder90";
			redControlHolder90.OverRideAuthority = "";
			redControlHolder90.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder90.ParentTerm = null;
			redControlHolder90.ReadOnly = false;
			redControlHolder90.Size = new System.Drawing.Size(892, 20);
			redControlHolder90.TabIndex = 2;
			redControlHolder90.TableName = "SPECIAL";
			// 
			// redLabelCaption87
			// 
			redLabelCaption87.BindingFieldName = "SPEC_5";
			redLabelCaption87.BindingTableName = "SPECIAL";
			redLabelCaption87.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption87.Location = new System.Drawing.Point(8, 96);
			redLabelCaption87.Name = "redLabelCaption87";
			redLabelCaption87.Size = new System.Drawing.Size(104, 23);
			redLabelCaption87.TabIndex = 50;
			redLabelCaption87.Text = "Arrangement";
			// 
			// redControlHolder89
			// 
			redControlHolder89.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder89.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder89.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder89, "SPEC_4");
			redDataBinding1.SetBindingTableName(redControlHolder89, "SPECIAL");
			redControlHolder89.CarryOver = false;
			redControlHolder89.CarryOverFromParent = false;
			redControlHolder89.ControlType = RedControlTypes.TextBox;
			redControlHolder89.DataDirectoryInfo = null;
			redControlHolder89.FieldMetadata = null;
			redControlHolder89.FieldName = "SPEC_4";
			redControlHolder89.Lexicon = null;
			redControlHolder89.Location = new System.Drawing.Point(120, 72);
			redControlHolder89.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder89.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder89.Name = "redControlHolder89";
			redControlHolder89.OverRideAuthority = "";
			redControlHolder89.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder89.ParentTerm = null;
			redControlHolder89.ReadOnly = false;
			redControlHolder89.Size = new System.Drawing.Size(892, 20);
			redControlHolder89.TabIndex = 1;
			redControlHolder89.TableName = "SPECIAL";
			// 
			// redLabelCaption86
			// 
			redLabelCaption86.BindingFieldName = "SPEC_4";
			redLabelCaption86.BindingTableName = "SPECIAL";
			redLabelCaption86.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption86.Location = new System.Drawing.Point(8, 72);
			redLabelCaption86.Name = "redLabelCaption86";
			redLabelCaption86.Size = new System.Drawing.Size(104, 23);
			redLabelCaption86.TabIndex = 48;
			redLabelCaption86.Text = "Organization";
			// 
			// redControlHolder88
			// 
			redControlHolder88.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder88.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder88.Appearance.Options.UseBackColor = true;
			redDataBinding1.SetBindingFieldName(redControlHolder88, "SPEC_6");
			redDataBinding1.SetBindingTableName(redControlHolder88, "SPECIAL");
			redControlHolder88.CarryOver = false;
			redControlHolder88.CarryOverFromParent = false;
			redControlHolder88.ControlType = RedControlTypes.TextBox;
			redControlHolder88.DataDirectoryInfo = null;
			redControlHolder88.FieldMetadata = null;
			redControlHolder88.FieldName = "SPEC_6";
			redControlHolder88.Lexicon = null;
			redControlHolder88.Location = new System.Drawing.Point(120, 48);
			redControlHolder88.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder88.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder88.Name = "redControlHolder88";
			redControlHolder88.OverRideAuthority = "";
			redControlHolder88.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder88.ParentTerm = null;
			redControlHolder88.ReadOnly = false;
			redControlHolder88.Size = new System.Drawing.Size(892, 20);
			redControlHolder88.TabIndex = 0;
			redControlHolder88.TableName = "SPECIAL";
			// 
			// redLabelCaption85
			// 
			redLabelCaption85.BindingFieldName = "SPEC_6";
			redLabelCaption85.BindingTableName = "SPECIAL";
			redLabelCaption85.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption85.Location = new System.Drawing.Point(8, 48);
			redLabelCaption85.Name = "redLabelCaption85";
			redLabelCaption85.Size = new System.Drawing.Size(104, 23);
			redLabelCaption85.TabIndex = 46;
			redLabelCaption85.Text = "Provenance";
			// 
			// redLabelCaption81
			// 
			redLabelCaption81.BindingFieldName = "CATEG_2";
			redLabelCaption81.BindingTableName = "OBJECTS";
			redLabelCaption81.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption81.Location = new System.Drawing.Point(8, 8);
			redLabelCaption81.Name = "redLabelCaption81";
			redLabelCaption81.Size = new System.Drawing.Size(64, 23);
			redLabelCaption81.TabIndex = 44;
			redLabelCaption81.Text = "Class 2";
			// 
			// tabPageArchives
			// 
			tabPageArchives.AutoScroll = true;
			tabPageArchives.Controls.Add(redControlHolder18);
			tabPageArchives.Controls.Add(redLabelCaption39);
			tabPageArchives.Controls.Add(linkLabel2);
			tabPageArchives.Controls.Add(linkLabel1);
			tabPageArchives.Controls.Add(redControlHolder104);
			tabPageArchives.Controls.Add(redLabelCaption103);
			tabPageArchives.Controls.Add(redControlHolder103);
			tabPageArchives.Controls.Add(redLabelCaption102);
			tabPageArchives.Controls.Add(redControlHolder102);
			tabPageArchives.Controls.Add(redLabelCaption101);
			tabPageArchives.Controls.Add(redControlHolder101);
			tabPageArchives.Controls.Add(redLabelCaption100);
			tabPageArchives.Controls.Add(redControlHolder100);
			tabPageArchives.Controls.Add(redLabelCaption99);
			tabPageArchives.Controls.Add(redControlHolder99);
			tabPageArchives.Controls.Add(redLabelCaption98);
			tabPageArchives.Controls.Add(redControlHolder98);
			tabPageArchives.Controls.Add(redLabelCaption97);
			tabPageArchives.Controls.Add(redControlHolder97);
			tabPageArchives.Controls.Add(redLabelCaption96);
			tabPageArchives.Controls.Add(redControlHolder96);
			tabPageArchives.Controls.Add(redLabelCaption95);
			tabPageArchives.Controls.Add(redControlHolder95);
			tabPageArchives.Controls.Add(redLabelCaption94);
			tabPageArchives.Controls.Add(redControlHolder94);
			tabPageArchives.Controls.Add(redLabelCaption93);
			tabPageArchives.Controls.Add(redControlHolder84);
			tabPageArchives.Controls.Add(redLabelCaption91);
			tabPageArchives.Name = "tabPageArchives";
			tabPageArchives.Size = new System.Drawing.Size(1040, 459);
			tabPageArchives.Text = "Archives";
			// 
			// redControlHolder18
			// 
			redControlHolder18.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
			redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
			redControlHolder18.Appearance.Options.UseBackColor = true;
			redControlHolder18.AutoSizeControl = false;
			redDataBinding1.SetBindingFieldName(redControlHolder18, "SPEC_26");
			redDataBinding1.SetBindingTableName(redControlHolder18, "SPECIAL");
			redControlHolder18.CarryOver = false;
			redControlHolder18.CarryOverFromParent = false;
			redControlHolder18.ControlType = RedControlTypes.MemoEdit;
			redControlHolder18.DataDirectoryInfo = null;
			redControlHolder18.FieldMetadata = null;
			redControlHolder18.FieldName = "SPEC_26";
			redControlHolder18.Lexicon = null;
			redControlHolder18.Location = new System.Drawing.Point(429, 36);
			redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolder18.Name = "redControlHolder18";
			redControlHolder18.OverRideAuthority = "";
			redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Date;
			redControlHolder18.ParentTerm = null;
			redControlHolder18.ReadOnly = false;
			redControlHolder18.Size = new System.Drawing.Size(585, 22);
			redControlHolder18.TabIndex = 3;
			redControlHolder18.TableName = "SPECIAL";
			// 
			// redLabelCaption39
			// 
			redLabelCaption39.BindingFieldName = "SPEC_26";
			redLabelCaption39.BindingTableName = "SPECIAL";
			redLabelCaption39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			redLabelCaption39.Location = new System.Drawing.Point(319, 36);
			redLabelCaption39.Name = "redLabelCaption39";
			redLabelCaption39.Size = new System.Drawing.Size(107, 23);
			redLabelCaption39.TabIndex = 72;
			redLabelCaption39.Text = "Related Discipline";
			// 
			// linkLabel2
			// 
			linkLabel2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			linkLabel2.AutoSize = true;
			linkLabel2.Location = new System.Drawing.Point(859, 324);
			linkLabel2.Name = "linkLabel2";
			linkLabel2.Size = new System.Drawing.Size(155, 13);
			linkLabel2.TabIndex = 14;
			linkLabel2.TabStop = true;
			linkLabel2.Text = "Get from Archives Module";
			// 
			// linkLabel1
			// 
			linkLabel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			linkLabel1.AutoSize = true;
			linkLabel1.Location = new System.Drawing.Point(699, 324);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new System.Drawing.Size(148, 13);
			linkLabel1.TabIndex = 13;
			linkLabel1.TabStop = true;
		}
	}

}
