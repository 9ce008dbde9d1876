using System;
using System.Windows.Forms;

//custom namespaces
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.CommonHybrid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    partial class SummaryViewObjectsProficioNaturalHistory
    {
        private void InitializeComponentPart5()
        {
            // 
            // redLabelCaption74
            // 
            this.redLabelCaption74.Location = new System.Drawing.Point(8, 224);
            this.redLabelCaption74.Name = "redLabelCaption74";
            this.redLabelCaption74.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption74.TabIndex = 140;
            this.redLabelCaption74.Text = "Threat/Endang";
            // 
            // redControlHolder79
            // 
            this.redControlHolder79.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder79.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder79.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder79, "spec_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder79, "SPECIAL");
            this.redControlHolder79.CarryOver = false;
            this.redControlHolder79.CarryOverFromParent = false;
            this.redControlHolder79.ControlType = RedControlTypes.TextBox;
            this.redControlHolder79.DataDirectoryInfo = null;
            this.redControlHolder79.FieldMetadata = null;
            this.redControlHolder79.FieldName = "spec_5";
            this.redControlHolder79.Lexicon = null;
            this.redControlHolder79.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder79.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder79.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder79.Name = "redControlHolder79";
            this.redControlHolder79.OverRideAuthority = "";
            this.redControlHolder79.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder79.ParentTerm = null;
            this.redControlHolder79.ReadOnly = false;
            this.redControlHolder79.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder79.TabIndex = 4;
            this.redControlHolder79.TableName = "SPECIAL";
            // 
            // redLabelCaption75
            // 
            this.redLabelCaption75.BindingFieldName = "spec_5";
            this.redLabelCaption75.BindingTableName = "SPECIAL";
            this.redLabelCaption75.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption75.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption75.Name = "redLabelCaption75";
            this.redLabelCaption75.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption75.TabIndex = 139;
            this.redLabelCaption75.Text = "Soil Type";
            // 
            // redControlHolder80
            // 
            this.redControlHolder80.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder80.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder80, "spec_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder80, "SPECIAL");
            this.redControlHolder80.CarryOver = false;
            this.redControlHolder80.CarryOverFromParent = false;
            this.redControlHolder80.ControlType = RedControlTypes.TextBox;
            this.redControlHolder80.DataDirectoryInfo = null;
            this.redControlHolder80.FieldMetadata = null;
            this.redControlHolder80.FieldName = "spec_3";
            this.redControlHolder80.Lexicon = null;
            this.redControlHolder80.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder80.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder80.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder80.Name = "redControlHolder80";
            this.redControlHolder80.OverRideAuthority = "";
            this.redControlHolder80.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder80.ParentTerm = null;
            this.redControlHolder80.ReadOnly = false;
            this.redControlHolder80.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder80.TabIndex = 2;
            this.redControlHolder80.TableName = "SPECIAL";
            // 
            // redLabelCaption77
            // 
            this.redLabelCaption77.BindingFieldName = "spec_3";
            this.redLabelCaption77.BindingTableName = "SPECIAL";
            this.redLabelCaption77.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption77.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption77.Name = "redLabelCaption77";
            this.redLabelCaption77.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption77.TabIndex = 138;
            this.redLabelCaption77.Text = "Slope";
            // 
            // redControlHolder82
            // 
            this.redControlHolder82.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder82.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder82.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder82, "spec_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder82, "SPECIAL");
            this.redControlHolder82.CarryOver = false;
            this.redControlHolder82.CarryOverFromParent = false;
            this.redControlHolder82.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder82.DataDirectoryInfo = null;
            this.redControlHolder82.FieldMetadata = null;
            this.redControlHolder82.FieldName = "spec_2";
            this.redControlHolder82.Lexicon = null;
            this.redControlHolder82.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder82.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder82.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder82.Name = "redControlHolder82";
            this.redControlHolder82.OverRideAuthority = "";
            this.redControlHolder82.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder82.ParentTerm = null;
            this.redControlHolder82.ReadOnly = false;
            this.redControlHolder82.Size = new System.Drawing.Size(545, 40);
            this.redControlHolder82.TabIndex = 1;
            this.redControlHolder82.TableName = "SPECIAL";
            // 
            // redLabelCaption78
            // 
            this.redLabelCaption78.BindingFieldName = "spec_2";
            this.redLabelCaption78.BindingTableName = "SPECIAL";
            this.redLabelCaption78.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption78.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption78.Name = "redLabelCaption78";
            this.redLabelCaption78.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption78.TabIndex = 137;
            this.redLabelCaption78.Text = "Habitat";
            // 
            // redControlHolder83
            // 
            this.redControlHolder83.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder83.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder83.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder83, "spec_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder83, "SPECIAL");
            this.redControlHolder83.CarryOver = false;
            this.redControlHolder83.CarryOverFromParent = false;
            this.redControlHolder83.ControlType = RedControlTypes.TextBox;
            this.redControlHolder83.DataDirectoryInfo = null;
            this.redControlHolder83.FieldMetadata = null;
            this.redControlHolder83.FieldName = "spec_1";
            this.redControlHolder83.Lexicon = null;
            this.redControlHolder83.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder83.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder83.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder83.Name = "redControlHolder83";
            this.redControlHolder83.OverRideAuthority = "";
            this.redControlHolder83.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder83.ParentTerm = null;
            this.redControlHolder83.ReadOnly = false;
            this.redControlHolder83.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder83.TabIndex = 0;
            this.redControlHolder83.TableName = "SPECIAL";
            // 
            // redLabelCaption79
            // 
            this.redLabelCaption79.BindingFieldName = "spec_1";
            this.redLabelCaption79.BindingTableName = "SPECIAL";
            this.redLabelCaption79.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption79.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption79.Name = "redLabelCaption79";
            this.redLabelCaption79.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption79.TabIndex = 136;
            this.redLabelCaption79.Text = "Habitat/Comm";
            // 
            // tabPagePark
            // 
            this.tabPagePark.AutoScroll = true;
            this.tabPagePark.Controls.Add(this.redLabelCaption116);
            this.tabPagePark.Controls.Add(this.redControlHolder117);
            this.tabPagePark.Controls.Add(this.doubleGradiantLine5);
            this.tabPagePark.Controls.Add(this.redControlHolder114);
            this.tabPagePark.Controls.Add(this.redLabelCaption113);
            this.tabPagePark.Controls.Add(this.redControlHolder113);
            this.tabPagePark.Controls.Add(this.redLabelCaption112);
            this.tabPagePark.Controls.Add(this.redControlHolder112);
            this.tabPagePark.Controls.Add(this.redLabelCaption111);
            this.tabPagePark.Controls.Add(this.redControlHolder111);
            this.tabPagePark.Controls.Add(this.redLabelCaption110);
            this.tabPagePark.Controls.Add(this.redControlHolder110);
            this.tabPagePark.Controls.Add(this.redLabelCaption109);
            this.tabPagePark.Controls.Add(this.redControlHolder109);
            this.tabPagePark.Controls.Add(this.redLabelCaption108);
            this.tabPagePark.Controls.Add(this.redControlHolder108);
            this.tabPagePark.Controls.Add(this.redLabelCaption107);
            this.tabPagePark.Controls.Add(this.redControlHolder107);
            this.tabPagePark.Controls.Add(this.redLabelCaption106);
            this.tabPagePark.Controls.Add(this.redControlHolder106);
            this.tabPagePark.Controls.Add(this.redLabelCaption105);
            this.tabPagePark.Controls.Add(this.redControlHolder105);
            this.tabPagePark.Controls.Add(this.redLabelCaption104);
            this.tabPagePark.Name = "tabPagePark";
            this.tabPagePark.Size = new System.Drawing.Size(713, 459);
            this.tabPagePark.Text = "Extended Information";
            // 
            // redLabelCaption116
            // 
            this.redLabelCaption116.BindingFieldName = "OBJ_MEM";
            this.redLabelCaption116.BindingTableName = "OBJECTS";
            this.redLabelCaption116.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption116.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption116.Name = "redLabelCaption116";
            this.redLabelCaption116.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption116.TabIndex = 80;
            this.redLabelCaption116.Text = "Description";
            // 
            // redControlHolder117
            // 
            this.redControlHolder117.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder117.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder117.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder117, "OBJ_MEM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder117, "OBJECTS");
            this.redControlHolder117.CarryOver = false;
            this.redControlHolder117.CarryOverFromParent = false;
            this.redControlHolder117.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder117.DataDirectoryInfo = null;
            this.redControlHolder117.FieldMetadata = null;
            this.redControlHolder117.FieldName = "OBJ_MEM";
            this.redControlHolder117.Lexicon = null;
            this.redControlHolder117.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder117.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder117.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder117.Name = "redControlHolder117";
            this.redControlHolder117.OverRideAuthority = "";
            this.redControlHolder117.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder117.ParentTerm = null;
            this.redControlHolder117.ReadOnly = false;
            this.redControlHolder117.Size = new System.Drawing.Size(544, 48);
            this.redControlHolder117.TabIndex = 0;
            this.redControlHolder117.TableName = "OBJECTS";
            this.redControlHolder117.Leave += new System.EventHandler(this.redControlHolder117_Leave);
            // 
            // doubleGradiantLine5
            // 
            this.doubleGradiantLine5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine5.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine5.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine5.Location = new System.Drawing.Point(12, 64);
            this.doubleGradiantLine5.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine5.Name = "doubleGradiantLine5";
            this.doubleGradiantLine5.Size = new System.Drawing.Size(649, 8);
            this.doubleGradiantLine5.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine5.TabIndex = 78;
            this.doubleGradiantLine5.TabStop = false;
            // 
            // redControlHolder114
            // 
            this.redControlHolder114.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder114.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder114, "USER10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder114, "OBJECTS");
            this.redControlHolder114.CarryOver = false;
            this.redControlHolder114.CarryOverFromParent = false;
            this.redControlHolder114.ControlType = RedControlTypes.TextBox;
            this.redControlHolder114.DataDirectoryInfo = null;
            this.redControlHolder114.FieldMetadata = null;
            this.redControlHolder114.FieldName = "USER10";
            this.redControlHolder114.Lexicon = null;
            this.redControlHolder114.Location = new System.Drawing.Point(120, 272);
            this.redControlHolder114.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder114.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder114.Name = "redControlHolder114";
            this.redControlHolder114.OverRideAuthority = "";
            this.redControlHolder114.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder114.ParentTerm = null;
            this.redControlHolder114.ReadOnly = false;
            this.redControlHolder114.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder114.TabIndex = 10;
            this.redControlHolder114.TableName = "OBJECTS";
            // 
            // redLabelCaption113
            // 
            this.redLabelCaption113.BindingFieldName = "USER10";
            this.redLabelCaption113.BindingTableName = "OBJECTS";
            this.redLabelCaption113.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption113.Location = new System.Drawing.Point(8, 272);
            this.redLabelCaption113.Name = "redLabelCaption113";
            this.redLabelCaption113.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption113.TabIndex = 77;
            this.redLabelCaption113.Text = "User 10";
            // 
            // redControlHolder113
            // 
            this.redControlHolder113.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder113.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder113.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder113, "USER9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder113, "OBJECTS");
            this.redControlHolder113.CarryOver = false;
            this.redControlHolder113.CarryOverFromParent = false;
            this.redControlHolder113.ControlType = RedControlTypes.TextBox;
            this.redControlHolder113.DataDirectoryInfo = null;
            this.redControlHolder113.FieldMetadata = null;
            this.redControlHolder113.FieldName = "USER9";
            this.redControlHolder113.Lexicon = null;
            this.redControlHolder113.Location = new System.Drawing.Point(440, 248);
            this.redControlHolder113.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder113.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder113.Name = "redControlHolder113";
            this.redControlHolder113.OverRideAuthority = "";
            this.redControlHolder113.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder113.ParentTerm = null;
            this.redControlHolder113.ReadOnly = false;
            this.redControlHolder113.Size = new System.Drawing.Size(225, 20);
            this.redControlHolder113.TabIndex = 9;
            this.redControlHolder113.TableName = "OBJECTS";
            // 
            // redLabelCaption112
            // 
            this.redLabelCaption112.BindingFieldName = "USER9";
            this.redLabelCaption112.BindingTableName = "OBJECTS";
            this.redLabelCaption112.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption112.Location = new System.Drawing.Point(328, 248);
            this.redLabelCaption112.Name = "redLabelCaption112";
            this.redLabelCaption112.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption112.TabIndex = 75;
            this.redLabelCaption112.Text = "User 9";
            // 
            // redControlHolder112
            // 
            this.redControlHolder112.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder112.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder112, "USER8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder112, "OBJECTS");
            this.redControlHolder112.CarryOver = false;
            this.redControlHolder112.CarryOverFromParent = false;
            this.redControlHolder112.ControlType = RedControlTypes.TextBox;
            this.redControlHolder112.DataDirectoryInfo = null;
            this.redControlHolder112.FieldMetadata = null;
            this.redControlHolder112.FieldName = "USER8";
            this.redControlHolder112.Lexicon = null;
            this.redControlHolder112.Location = new System.Drawing.Point(120, 248);
            this.redControlHolder112.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder112.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder112.Name = "redControlHolder112";
            this.redControlHolder112.OverRideAuthority = "";
            this.redControlHolder112.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder112.ParentTerm = null;
            this.redControlHolder112.ReadOnly = false;
            this.redControlHolder112.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder112.TabIndex = 8;
            this.redControlHolder112.TableName = "OBJECTS";
            // 
            // redLabelCaption111
            // 
            this.redLabelCaption111.BindingFieldName = "USER8";
            this.redLabelCaption111.BindingTableName = "OBJECTS";
            this.redLabelCaption111.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption111.Location = new System.Drawing.Point(8, 248);
            this.redLabelCaption111.Name = "redLabelCaption111";
            this.redLabelCaption111.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption111.TabIndex = 73;
            this.redLabelCaption111.Text = "User 8";
            // 
            // redControlHolder111
            // 
            this.redControlHolder111.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder111.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder111.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder111, "USER7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder111, "OBJECTS");
            this.redControlHolder111.CarryOver = false;
            this.redControlHolder111.CarryOverFromParent = false;
            this.redControlHolder111.ControlType = RedControlTypes.TextBox;
            this.redControlHolder111.DataDirectoryInfo = null;
            this.redControlHolder111.FieldMetadata = null;
            this.redControlHolder111.FieldName = "USER7";
            this.redControlHolder111.Lexicon = null;
            this.redControlHolder111.Location = new System.Drawing.Point(440, 224);
            this.redControlHolder111.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder111.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder111.Name = "redControlHolder111";
            this.redControlHolder111.OverRideAuthority = "";
            this.redControlHolder111.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder111.ParentTerm = null;
            this.redControlHolder111.ReadOnly = false;
            this.redControlHolder111.Size = new System.Drawing.Size(225, 20);
            this.redControlHolder111.TabIndex = 7;
            this.redControlHolder111.TableName = "OBJECTS";
            // 
            // redLabelCaption110
            // 
            this.redLabelCaption110.BindingFieldName = "USER7";
            this.redLabelCaption110.BindingTableName = "OBJECTS";
            this.redLabelCaption110.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption110.Location = new System.Drawing.Point(328, 224);
            this.redLabelCaption110.Name = "redLabelCaption110";
            this.redLabelCaption110.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption110.TabIndex = 71;
            this.redLabelCaption110.Text = "User 7";
            // 
            // redControlHolder110
            // 
            this.redControlHolder110.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder110.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder110, "USER6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder110, "OBJECTS");
            this.redControlHolder110.CarryOver = false;
            this.redControlHolder110.CarryOverFromParent = false;
            this.redControlHolder110.ControlType = RedControlTypes.TextBox;
            this.redControlHolder110.DataDirectoryInfo = null;
            this.redControlHolder110.FieldMetadata = null;
            this.redControlHolder110.FieldName = "USER6";
            this.redControlHolder110.Lexicon = null;
            this.redControlHolder110.Location = new System.Drawing.Point(120, 224);
            this.redControlHolder110.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder110.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder110.Name = "redControlHolder110";
            this.redControlHolder110.OverRideAuthority = "";
            this.redControlHolder110.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder110.ParentTerm = null;
            this.redControlHolder110.ReadOnly = false;
            this.redControlHolder110.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder110.TabIndex = 6;
            this.redControlHolder110.TableName = "OBJECTS";
            // 
            // redLabelCaption109
            // 
            this.redLabelCaption109.BindingFieldName = "USER6";
            this.redLabelCaption109.BindingTableName = "OBJECTS";
            this.redLabelCaption109.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption109.Location = new System.Drawing.Point(8, 224);
            this.redLabelCaption109.Name = "redLabelCaption109";
            this.redLabelCaption109.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption109.TabIndex = 69;
            this.redLabelCaption109.Text = "User 6";
            // 
            // redControlHolder109
            // 
            this.redControlHolder109.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder109.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder109.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder109, "USER5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder109, "OBJECTS");
            this.redControlHolder109.CarryOver = false;
            this.redControlHolder109.CarryOverFromParent = false;
            this.redControlHolder109.ControlType = RedControlTypes.TextBox;
            this.redControlHolder109.DataDirectoryInfo = null;
            this.redControlHolder109.FieldMetadata = null;
            this.redControlHolder109.FieldName = "USER5";
            this.redControlHolder109.Lexicon = null;
            this.redControlHolder109.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder109.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder109.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder109.Name = "redControlHolder109";
            this.redControlHolder109.OverRideAuthority = "";
            this.redControlHolder109.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder109.ParentTerm = null;
            this.redControlHolder109.ReadOnly = false;
            this.redControlHolder109.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder109.TabIndex = 5;
            this.redControlHolder109.TableName = "OBJECTS";
            // 
            // redLabelCaption108
            // 
            this.redLabelCaption108.BindingFieldName = "USER5";
            this.redLabelCaption108.BindingTableName = "OBJECTS";
            this.redLabelCaption108.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption108.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption108.Name = "redLabelCaption108";
            this.redLabelCaption108.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption108.TabIndex = 67;
            this.redLabelCaption108.Text = "User 5";
            // 
            // redControlHolder108
            // 
            this.redControlHolder108.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder108.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder108.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder108, "USER4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder108, "OBJECTS");
            this.redControlHolder108.CarryOver = false;
            this.redControlHolder108.CarryOverFromParent = false;
            this.redControlHolder108.ControlType = RedControlTypes.TextBox;
            this.redControlHolder108.DataDirectoryInfo = null;
            this.redControlHolder108.FieldMetadata = null;
            this.redControlHolder108.FieldName = "USER4";
            this.redControlHolder108.Lexicon = null;
            this.redControlHolder108.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder108.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder108.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder108.Name = "redControlHolder108";
            this.redControlHolder108.OverRideAuthority = "";
            this.redControlHolder108.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder108.ParentTerm = null;
            this.redControlHolder108.ReadOnly = false;
            this.redControlHolder108.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder108.TabIndex = 4;
            this.redControlHolder108.TableName = "OBJECTS";
            // 
            // redLabelCaption107
            // 
            this.redLabelCaption107.BindingFieldName = "USER4";
            this.redLabelCaption107.BindingTableName = "OBJECTS";
            this.redLabelCaption107.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption107.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption107.Name = "redLabelCaption107";
            this.redLabelCaption107.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption107.TabIndex = 65;
            this.redLabelCaption107.Text = "User 4";
            // 
            // redControlHolder107
            // 
            this.redControlHolder107.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder107.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder107.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder107, "USER3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder107, "OBJECTS");
            this.redControlHolder107.CarryOver = false;
            this.redControlHolder107.CarryOverFromParent = false;
            this.redControlHolder107.ControlType = RedControlTypes.TextBox;
            this.redControlHolder107.DataDirectoryInfo = null;
            this.redControlHolder107.FieldMetadata = null;
            this.redControlHolder107.FieldName = "USER3";
            this.redControlHolder107.Lexicon = null;
            this.redControlHolder107.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder107.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder107.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder107.Name = "redControlHolder107";
            this.redControlHolder107.OverRideAuthority = "";
            this.redControlHolder107.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder107.ParentTerm = null;
            this.redControlHolder107.ReadOnly = false;
            this.redControlHolder107.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder107.TabIndex = 3;
            this.redControlHolder107.TableName = "OBJECTS";
            // 
            // redLabelCaption106
            // 
            this.redLabelCaption106.BindingFieldName = "USER3";
            this.redLabelCaption106.BindingTableName = "OBJECTS";
            this.redLabelCaption106.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption106.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption106.Name = "redLabelCaption106";
            this.redLabelCaption106.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption106.TabIndex = 63;
            this.redLabelCaption106.Text = "User 3";
            // 
            // redControlHolder106
            // 
            this.redControlHolder106.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder106.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder106.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder106, "USER2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder106, "OBJECTS");
            this.redControlHolder106.CarryOver = false;
            this.redControlHolder106.CarryOverFromParent = false;
            this.redControlHolder106.ControlType = RedControlTypes.TextBox;
            this.redControlHolder106.DataDirectoryInfo = null;
            this.redControlHolder106.FieldMetadata = null;
            this.redControlHolder106.FieldName = "USER2";
            this.redControlHolder106.Lexicon = null;
            this.redControlHolder106.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder106.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder106.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder106.Name = "redControlHolder106";
            this.redControlHolder106.OverRideAuthority = "";
            this.redControlHolder106.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder106.ParentTerm = null;
            this.redControlHolder106.ReadOnly = false;
            this.redControlHolder106.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder106.TabIndex = 2;
            this.redControlHolder106.TableName = "OBJECTS";
            // 
            // redLabelCaption105
            // 
            this.redLabelCaption105.BindingFieldName = "USER2";
            this.redLabelCaption105.BindingTableName = "OBJECTS";
            this.redLabelCaption105.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption105.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption105.Name = "redLabelCaption105";
            this.redLabelCaption105.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption105.TabIndex = 61;
            this.redLabelCaption105.Text = "User 2";
            // 
            // redControlHolder105
            // 
            this.redControlHolder105.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder105.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder105.Appearance.Options.UseBackColor = true;
            this.redControlHolder105.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder105, "USER1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder105, "OBJECTS");
            this.redControlHolder105.CarryOver = false;
            this.redControlHolder105.CarryOverFromParent = false;
            this.redControlHolder105.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder105.DataDirectoryInfo = null;
            this.redControlHolder105.FieldMetadata = null;
            this.redControlHolder105.FieldName = "USER1";
            this.redControlHolder105.Lexicon = null;
            this.redControlHolder105.Location = new System.Drawing.Point(120, 72);
            this.redControlHolder105.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder105.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder105.Name = "redControlHolder105";
            this.redControlHolder105.OverRideAuthority = "";
            this.redControlHolder105.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder105.ParentTerm = null;
            this.redControlHolder105.ReadOnly = false;
            this.redControlHolder105.Size = new System.Drawing.Size(545, 52);
            this.redControlHolder105.TabIndex = 1;
            this.redControlHolder105.TableName = "OBJECTS";
            // 
            // redLabelCaption104
            // 
            this.redLabelCaption104.BindingFieldName = "USER1";
            this.redLabelCaption104.BindingTableName = "OBJECTS";
            this.redLabelCaption104.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption104.Location = new System.Drawing.Point(8, 72);
            this.redLabelCaption104.Name = "redLabelCaption104";
            this.redLabelCaption104.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption104.TabIndex = 58;
            this.redLabelCaption104.Text = "User 1";
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(2, 489);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(719, 22);
            this.tableUpdateInformation1.TabIndex = 46;
            this.tableUpdateInformation1.TableName = "OBJECTS";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            this.tableUpdateInformation1.Load += new System.EventHandler(this.tableUpdateInformation1_Load);
            // 
            // SummaryViewObjectsProficioNaturalHistory
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewObjectsProficioNaturalHistory";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(723, 533);
            this.DataAccessModeChanged += new System.EventHandler(this.SummaryViewObjectsProficioNaturalHistory_DataAccessModeChanged);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageRegistration.ResumeLayout(false);
            this.tabPageRegistration.PerformLayout();
            this.tabPageCatalog.ResumeLayout(false);
            this.tabPageProvManf.ResumeLayout(false);
            this.tabPageGeology.ResumeLayout(false);
            this.tabPagePaleontology.ResumeLayout(false);
            this.tabPageBiology.ResumeLayout(false);
            this.tabPagePark.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
