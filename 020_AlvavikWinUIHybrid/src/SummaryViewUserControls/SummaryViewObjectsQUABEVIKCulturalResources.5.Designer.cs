using System;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public partial class SummaryViewObjectsQUABEVIKCulturalResources : SummaryViewObjectsBase
	{
        private void InitializeComponentPart5()
        {
            this.linkLabel1.Text = "Send to Archives Module";
            // 
            // redControlHolder104
            // 
            this.redControlHolder104.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder104.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder104.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder104, "SPEC_10");
            redDataBinding1.SetBindingTableName(this.redControlHolder104, "SPECIAL");
            this.redControlHolder104.CarryOver = false;
            this.redControlHolder104.CarryOverFromParent = false;
            this.redControlHolder104.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder104.DataDirectoryInfo = null;
            this.redControlHolder104.FieldMetadata = null;
            this.redControlHolder104.FieldName = "SPEC_10";
            this.redControlHolder104.Lexicon = null;
            this.redControlHolder104.Location = new System.Drawing.Point(120, 292);
            this.redControlHolder104.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder104.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder104.Name = "redControlHolder104";
            this.redControlHolder104.OverRideAuthority = "";
            this.redControlHolder104.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder104.ParentTerm = null;
            this.redControlHolder104.ReadOnly = false;
            this.redControlHolder104.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder104.TabIndex = 12;
            this.redControlHolder104.TableName = "SPECIAL";
            // 
            // redLabelCaption103
            // 
            this.redLabelCaption103.BindingFieldName = "SPEC_10";
            this.redLabelCaption103.BindingTableName = "SPECIAL";
            this.redLabelCaption103.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption103.Location = new System.Drawing.Point(8, 292);
            this.redLabelCaption103.Name = "redLabelCaption103";
            this.redLabelCaption103.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption103.TabIndex = 70;
            this.redLabelCaption103.Text = "Index Terms";
            // 
            // redControlHolder103
            // 
            this.redControlHolder103.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder103.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder103.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder103, "SPEC_9");
            redDataBinding1.SetBindingTableName(this.redControlHolder103, "SPECIAL");
            this.redControlHolder103.CarryOver = false;
            this.redControlHolder103.CarryOverFromParent = false;
            this.redControlHolder103.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder103.DataDirectoryInfo = null;
            this.redControlHolder103.FieldMetadata = null;
            this.redControlHolder103.FieldName = "SPEC_9";
            this.redControlHolder103.Lexicon = null;
            this.redControlHolder103.Location = new System.Drawing.Point(120, 268);
            this.redControlHolder103.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder103.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder103.Name = "redControlHolder103";
            this.redControlHolder103.OverRideAuthority = "";
            this.redControlHolder103.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder103.ParentTerm = null;
            this.redControlHolder103.ReadOnly = false;
            this.redControlHolder103.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder103.TabIndex = 11;
            this.redControlHolder103.TableName = "SPECIAL";
            // 
            // redLabelCaption102
            // 
            this.redLabelCaption102.BindingFieldName = "SPEC_9";
            this.redLabelCaption102.BindingTableName = "SPECIAL";
            this.redLabelCaption102.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption102.Location = new System.Drawing.Point(8, 268);
            this.redLabelCaption102.Name = "redLabelCaption102";
            this.redLabelCaption102.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption102.TabIndex = 68;
            this.redLabelCaption102.Text = "Reference Terms";
            // 
            // redControlHolder102
            // 
            this.redControlHolder102.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder102.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder102.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder102, "SPEC_8");
            redDataBinding1.SetBindingTableName(this.redControlHolder102, "SPECIAL");
            this.redControlHolder102.CarryOver = false;
            this.redControlHolder102.CarryOverFromParent = false;
            this.redControlHolder102.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder102.DataDirectoryInfo = null;
            this.redControlHolder102.FieldMetadata = null;
            this.redControlHolder102.FieldName = "SPEC_8";
            this.redControlHolder102.Lexicon = null;
            this.redControlHolder102.Location = new System.Drawing.Point(120, 244);
            this.redControlHolder102.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder102.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder102.Name = "redControlHolder102";
            this.redControlHolder102.OverRideAuthority = "";
            this.redControlHolder102.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder102.ParentTerm = null;
            this.redControlHolder102.ReadOnly = false;
            this.redControlHolder102.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder102.TabIndex = 10;
            this.redControlHolder102.TableName = "SPECIAL";
            // 
            // redLabelCaption101
            // 
            this.redLabelCaption101.BindingFieldName = "SPEC_8";
            this.redLabelCaption101.BindingTableName = "SPECIAL";
            this.redLabelCaption101.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption101.Location = new System.Drawing.Point(8, 244);
            this.redLabelCaption101.Name = "redLabelCaption101";
            this.redLabelCaption101.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption101.TabIndex = 66;
            this.redLabelCaption101.Text = "Finding Aids";
            // 
            // redControlHolder101
            // 
            this.redControlHolder101.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder101.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder101.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder101, "SPEC_18");
            redDataBinding1.SetBindingTableName(this.redControlHolder101, "SPECIAL");
            this.redControlHolder101.CarryOver = false;
            this.redControlHolder101.CarryOverFromParent = false;
            this.redControlHolder101.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder101.DataDirectoryInfo = null;
            this.redControlHolder101.FieldMetadata = null;
            this.redControlHolder101.FieldName = "SPEC_18";
            this.redControlHolder101.Lexicon = null;
            this.redControlHolder101.Location = new System.Drawing.Point(428, 220);
            this.redControlHolder101.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder101.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder101.Name = "redControlHolder101";
            this.redControlHolder101.OverRideAuthority = "";
            this.redControlHolder101.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder101.ParentTerm = null;
            this.redControlHolder101.ReadOnly = false;
            this.redControlHolder101.Size = new System.Drawing.Size(584, 20);
            this.redControlHolder101.TabIndex = 9;
            this.redControlHolder101.TableName = "SPECIAL";
            // 
            // redLabelCaption100
            // 
            this.redLabelCaption100.BindingFieldName = "SPEC_18";
            this.redLabelCaption100.BindingTableName = "SPECIAL";
            this.redLabelCaption100.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption100.Location = new System.Drawing.Point(328, 220);
            this.redLabelCaption100.Name = "redLabelCaption100";
            this.redLabelCaption100.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption100.TabIndex = 64;
            this.redLabelCaption100.Text = "Catalog Level";
            // 
            // redControlHolder100
            // 
            this.redControlHolder100.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder100.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder100, "SPEC_7");
            redDataBinding1.SetBindingTableName(this.redControlHolder100, "SPECIAL");
            this.redControlHolder100.CarryOver = false;
            this.redControlHolder100.CarryOverFromParent = false;
            this.redControlHolder100.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder100.DataDirectoryInfo = null;
            this.redControlHolder100.FieldMetadata = null;
            this.redControlHolder100.FieldName = "SPEC_7";
            this.redControlHolder100.Lexicon = null;
            this.redControlHolder100.Location = new System.Drawing.Point(120, 220);
            this.redControlHolder100.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder100.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder100.Name = "redControlHolder100";
            this.redControlHolder100.OverRideAuthority = "";
            this.redControlHolder100.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder100.ParentTerm = null;
            this.redControlHolder100.ReadOnly = false;
            this.redControlHolder100.Size = new System.Drawing.Size(192, 20);
            this.redControlHolder100.TabIndex = 8;
            this.redControlHolder100.TableName = "SPECIAL";
            // 
            // redLabelCaption99
            // 
            this.redLabelCaption99.BindingFieldName = "SPEC_7";
            this.redLabelCaption99.BindingTableName = "SPECIAL";
            this.redLabelCaption99.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption99.Location = new System.Drawing.Point(8, 220);
            this.redLabelCaption99.Name = "redLabelCaption99";
            this.redLabelCaption99.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption99.TabIndex = 62;
            this.redLabelCaption99.Text = "Language";
            // 
            // redControlHolder99
            // 
            this.redControlHolder99.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder99.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder99.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder99, "SPEC_6");
            redDataBinding1.SetBindingTableName(this.redControlHolder99, "SPECIAL");
            this.redControlHolder99.CarryOver = false;
            this.redControlHolder99.CarryOverFromParent = false;
            this.redControlHolder99.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder99.DataDirectoryInfo = null;
            this.redControlHolder99.FieldMetadata = null;
            this.redControlHolder99.FieldName = "SPEC_6";
            this.redControlHolder99.Lexicon = null;
            this.redControlHolder99.Location = new System.Drawing.Point(120, 196);
            this.redControlHolder99.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder99.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder99.Name = "redControlHolder99";
            this.redControlHolder99.OverRideAuthority = "";
            this.redControlHolder99.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder99.ParentTerm = null;
            this.redControlHolder99.ReadOnly = false;
            this.redControlHolder99.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder99.TabIndex = 7;
            this.redControlHolder99.TableName = "SPECIAL";
            // 
            // redLabelCaption98
            // 
            this.redLabelCaption98.BindingFieldName = "SPEC_6";
            this.redLabelCaption98.BindingTableName = "SPECIAL";
            this.redLabelCaption98.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption98.Location = new System.Drawing.Point(8, 196);
            this.redLabelCaption98.Name = "redLabelCaption98";
            this.redLabelCaption98.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption98.TabIndex = 60;
            this.redLabelCaption98.Text = "Provenance";
            // 
            // redControlHolder98
            // 
            this.redControlHolder98.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder98.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder98.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder98, "SPEC_5");
            redDataBinding1.SetBindingTableName(this.redControlHolder98, "SPECIAL");
            this.redControlHolder98.CarryOver = false;
            this.redControlHolder98.CarryOverFromParent = false;
            this.redControlHolder98.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder98.DataDirectoryInfo = null;
            this.redControlHolder98.FieldMetadata = null;
            this.redControlHolder98.FieldName = "SPEC_5";
            this.redControlHolder98.Lexicon = null;
            this.redControlHolder98.Location = new System.Drawing.Point(120, 172);
            this.redControlHolder98.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder98.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder98.Name = "redControlHolder98";
            this.redControlHolder98.OverRideAuthority = "";
            this.redControlHolder98.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder98.ParentTerm = null;
            this.redControlHolder98.ReadOnly = false;
            this.redControlHolder98.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder98.TabIndex = 6;
            this.redControlHolder98.TableName = "SPECIAL";
            // 
            // redLabelCaption97
            // 
            this.redLabelCaption97.BindingFieldName = "SPEC_5";
            this.redLabelCaption97.BindingTableName = "SPECIAL";
            this.redLabelCaption97.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption97.Location = new System.Drawing.Point(8, 172);
            this.redLabelCaption97.Name = "redLabelCaption97";
            this.redLabelCaption97.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption97.TabIndex = 58;
            this.redLabelCaption97.Text = "Arrangement";
            // 
            // redControlHolder97
            // 
            this.redControlHolder97.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder97.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder97.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder97, "SPEC_4");
            redDataBinding1.SetBindingTableName(this.redControlHolder97, "SPECIAL");
            this.redControlHolder97.CarryOver = false;
            this.redControlHolder97.CarryOverFromParent = false;
            this.redControlHolder97.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder97.DataDirectoryInfo = null;
            this.redControlHolder97.FieldMetadata = null;
            this.redControlHolder97.FieldName = "SPEC_4";
            this.redControlHolder97.Lexicon = null;
            this.redControlHolder97.Location = new System.Drawing.Point(120, 148);
            this.redControlHolder97.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder97.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder97.Name = "redControlHolder97";
            this.redControlHolder97.OverRideAuthority = "";
            this.redControlHolder97.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder97.ParentTerm = null;
            this.redControlHolder97.ReadOnly = false;
            this.redControlHolder97.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder97.TabIndex = 5;
            this.redControlHolder97.TableName = "SPECIAL";
            // 
            // redLabelCaption96
            // 
            this.redLabelCaption96.BindingFieldName = "SPEC_4";
            this.redLabelCaption96.BindingTableName = "SPECIAL";
            this.redLabelCaption96.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption96.Location = new System.Drawing.Point(8, 148);
            this.redLabelCaption96.Name = "redLabelCaption96";
            this.redLabelCaption96.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption96.TabIndex = 56;
            this.redLabelCaption96.Text = "Organization";
            // 
            // redControlHolder96
            // 
            this.redControlHolder96.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder96.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder96.Appearance.Options.UseBackColor = true;
            this.redControlHolder96.AutoSizeControl = false;
            redDataBinding1.SetBindingFieldName(this.redControlHolder96, "SPEC_3");
            redDataBinding1.SetBindingTableName(this.redControlHolder96, "SPECIAL");
            this.redControlHolder96.CarryOver = false;
            this.redControlHolder96.CarryOverFromParent = false;
            this.redControlHolder96.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder96.DataDirectoryInfo = null;
            this.redControlHolder96.FieldMetadata = null;
            this.redControlHolder96.FieldName = "SPEC_3";
            this.redControlHolder96.Lexicon = null;
            this.redControlHolder96.Location = new System.Drawing.Point(120, 92);
            this.redControlHolder96.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder96.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder96.Name = "redControlHolder96";
            this.redControlHolder96.OverRideAuthority = "";
            this.redControlHolder96.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder96.ParentTerm = null;
            this.redControlHolder96.ReadOnly = false;
            this.redControlHolder96.Size = new System.Drawing.Size(892, 51);
            this.redControlHolder96.TabIndex = 4;
            this.redControlHolder96.TableName = "SPECIAL";
            // 
            // redLabelCaption95
            // 
            this.redLabelCaption95.BindingFieldName = "SPEC_3";
            this.redLabelCaption95.BindingTableName = "SPECIAL";
            this.redLabelCaption95.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption95.Location = new System.Drawing.Point(8, 92);
            this.redLabelCaption95.Name = "redLabelCaption95";
            this.redLabelCaption95.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption95.TabIndex = 54;
            this.redLabelCaption95.Text = "History";
            // 
            // redControlHolder95
            // 
            this.redControlHolder95.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder95.Appearance.Options.UseBackColor = true;
            this.redControlHolder95.AutoSizeControl = false;
            redDataBinding1.SetBindingFieldName(this.redControlHolder95, "SPEC_2");
            redDataBinding1.SetBindingTableName(this.redControlHolder95, "SPECIAL");
            this.redControlHolder95.CarryOver = false;
            this.redControlHolder95.CarryOverFromParent = false;
            this.redControlHolder95.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder95.DataDirectoryInfo = null;
            this.redControlHolder95.FieldMetadata = null;
            this.redControlHolder95.FieldName = "SPEC_2";
            this.redControlHolder95.Lexicon = null;
            this.redControlHolder95.Location = new System.Drawing.Point(120, 36);
            this.redControlHolder95.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder95.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder95.Name = "redControlHolder95";
            this.redControlHolder95.OverRideAuthority = "";
            this.redControlHolder95.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder95.ParentTerm = null;
            this.redControlHolder95.ReadOnly = false;
            this.redControlHolder95.Size = new System.Drawing.Size(192, 51);
            this.redControlHolder95.TabIndex = 2;
            this.redControlHolder95.TableName = "SPECIAL";
            // 
            // redLabelCaption94
            // 
            this.redLabelCaption94.BindingFieldName = "SPEC_2";
            this.redLabelCaption94.BindingTableName = "SPECIAL";
            this.redLabelCaption94.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption94.Location = new System.Drawing.Point(8, 36);
            this.redLabelCaption94.Name = "redLabelCaption94";
            this.redLabelCaption94.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption94.TabIndex = 52;
            this.redLabelCaption94.Text = "Addl Access #";
            // 
            // redControlHolder94
            // 
            this.redControlHolder94.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder94.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder94.Appearance.Options.UseBackColor = true;
            this.redControlHolder94.AutoSizeControl = false;
            redDataBinding1.SetBindingFieldName(this.redControlHolder94, "SPEC_1");
            redDataBinding1.SetBindingTableName(this.redControlHolder94, "SPECIAL");
            this.redControlHolder94.CarryOver = false;
            this.redControlHolder94.CarryOverFromParent = false;
            this.redControlHolder94.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder94.DataDirectoryInfo = null;
            this.redControlHolder94.FieldMetadata = null;
            this.redControlHolder94.FieldName = "SPEC_1";
            this.redControlHolder94.Lexicon = null;
            this.redControlHolder94.Location = new System.Drawing.Point(429, 8);
            this.redControlHolder94.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder94.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder94.Name = "redControlHolder94";
            this.redControlHolder94.OverRideAuthority = "";
            this.redControlHolder94.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder94.ParentTerm = null;
            this.redControlHolder94.ReadOnly = false;
            this.redControlHolder94.Size = new System.Drawing.Size(585, 22);
            this.redControlHolder94.TabIndex = 1;
            this.redControlHolder94.TableName = "SPECIAL";
            // 
            // redLabelCaption93
            // 
            this.redLabelCaption93.BindingFieldName = "SPEC_1";
            this.redLabelCaption93.BindingTableName = "SPECIAL";
            this.redLabelCaption93.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption93.Location = new System.Drawing.Point(319, 8);
            this.redLabelCaption93.Name = "redLabelCaption93";
            this.redLabelCaption93.Size = new System.Drawing.Size(40, 23);
            this.redLabelCaption93.TabIndex = 50;
            this.redLabelCaption93.Text = "Dates";
            // 
            // redControlHolder84
            // 
            this.redControlHolder84.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder84.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder84, "SPEC_17");
            redDataBinding1.SetBindingTableName(this.redControlHolder84, "SPECIAL");
            this.redControlHolder84.CarryOver = false;
            this.redControlHolder84.CarryOverFromParent = false;
            this.redControlHolder84.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder84.DataDirectoryInfo = null;
            this.redControlHolder84.FieldMetadata = null;
            this.redControlHolder84.FieldName = "SPEC_17";
            this.redControlHolder84.Lexicon = null;
            this.redControlHolder84.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder84.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder84.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder84.Name = "redControlHolder84";
            this.redControlHolder84.OverRideAuthority = "";
            this.redControlHolder84.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder84.ParentTerm = null;
            this.redControlHolder84.ReadOnly = false;
            this.redControlHolder84.Size = new System.Drawing.Size(192, 20);
            this.redControlHolder84.TabIndex = 0;
            this.redControlHolder84.TableName = "SPECIAL";
            // 
            // redLabelCaption91
            // 
            this.redLabelCaption91.BindingFieldName = "SPEC_17";
            this.redLabelCaption91.BindingTableName = "SPECIAL";
            this.redLabelCaption91.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption91.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption91.Name = "redLabelCaption91";
            this.redLabelCaption91.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption91.TabIndex = 48;
            this.redLabelCaption91.Text = "Local Collect #";
            // 
            // tabPagePark
            // 
            this.tabPagePark.AutoScroll = true;
            this.tabPagePark.Controls.Add(this.redControlHolder4);
            this.tabPagePark.Controls.Add(this.redLabelCaption37);
            this.tabPagePark.Controls.Add(this.redControlHolder3);
            this.tabPagePark.Controls.Add(this.redLabelCaption2);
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
            this.tabPagePark.Size = new System.Drawing.Size(1040, 459);
            this.tabPagePark.Text = "Unit";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder4, "RFISTATUS");
            redDataBinding1.SetBindingTableName(this.redControlHolder4, "OBJECTS");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "RFISTATUS";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(440, 272);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(64, 20);
            this.redControlHolder4.TabIndex = 10;
            this.redControlHolder4.TableName = "OBJECTS";
            // 
            // redLabelCaption37
            // 
            this.redLabelCaption37.BindingFieldName = "RFISTATUS";
            this.redLabelCaption37.BindingTableName = "OBJECTS";
            this.redLabelCaption37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption37.Location = new System.Drawing.Point(328, 272);
            this.redLabelCaption37.Name = "redLabelCaption37";
            this.redLabelCaption37.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption37.TabIndex = 84;
            this.redLabelCaption37.Text = "Web ready?";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redControlHolder3.AutoSizeControl = false;
            redDataBinding1.SetBindingFieldName(this.redControlHolder3, "EXHIBITLBL");
            redDataBinding1.SetBindingTableName(this.redControlHolder3, "OBJECTS");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "EXHIBITLBL";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(120, 296);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(892, 52);
            this.redControlHolder3.TabIndex = 11;
            this.redControlHolder3.TableName = "OBJECTS";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "EXHIBITLBL";
            this.redLabelCaption2.BindingTableName = "OBJECTS";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 296);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption2.TabIndex = 82;
            this.redLabelCaption2.Text = "exhibit label";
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
            redDataBinding1.SetBindingFieldName(this.redControlHolder117, "OBJ_MEM");
            redDataBinding1.SetBindingTableName(this.redControlHolder117, "OBJECTS");
            this.redControlHolder117.CarryOver = false;
            this.redControlHolder117.CarryOverFromParent = false;
            this.redControlHolder117.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder117.DataDirectoryInfo = null;
            this.redControlHolder117.FieldMetadata = null;
            this.redControlHolder117.FieldName = "OBJ_MEM";
            this.redControlHolder117.Lexicon = null;
            this.redControlHolder117.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder117.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder117.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder117.Name = "redControlHolder117";
            this.redControlHolder117.OverRideAuthority = "";
            this.redControlHolder117.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder117.ParentTerm = null;
            this.redControlHolder117.ReadOnly = false;
            this.redControlHolder117.Size = new System.Drawing.Size(891, 48);
            this.redControlHolder117.TabIndex = 79;
            this.redControlHolder117.TableName = "OBJECTS";
            this.redControlHolder117.Leave += new EventHandler(redControlHolder117_Leave);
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
            this.doubleGradiantLine5.Size = new System.Drawing.Size(996, 8);
            this.doubleGradiantLine5.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine5.TabIndex = 78;
            this.doubleGradiantLine5.TabStop = false;
            // 
            // redControlHolder114
            // 
            this.redControlHolder114.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder114.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder114, "USER10");
            redDataBinding1.SetBindingTableName(this.redControlHolder114, "OBJECTS");
            this.redControlHolder114.CarryOver = false;
            this.redControlHolder114.CarryOverFromParent = false;
            this.redControlHolder114.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder114.DataDirectoryInfo = null;
            this.redControlHolder114.FieldMetadata = null;
            this.redControlHolder114.FieldName = "USER10";
            this.redControlHolder114.Lexicon = null;
            this.redControlHolder114.Location = new System.Drawing.Point(120, 272);
            this.redControlHolder114.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder114.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder114.Name = "redControlHolder114";
            this.redControlHolder114.OverRideAuthority = "";
            this.redControlHolder114.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder114.ParentTerm = null;
            this.redControlHolder114.ReadOnly = false;
            this.redControlHolder114.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder114.TabIndex = 9;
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
            redDataBinding1.SetBindingFieldName(this.redControlHolder113, "USER9");
            redDataBinding1.SetBindingTableName(this.redControlHolder113, "OBJECTS");
            this.redControlHolder113.CarryOver = false;
            this.redControlHolder113.CarryOverFromParent = false;
            this.redControlHolder113.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder113.DataDirectoryInfo = null;
            this.redControlHolder113.FieldMetadata = null;
            this.redControlHolder113.FieldName = "USER9";
            this.redControlHolder113.Lexicon = null;
            this.redControlHolder113.Location = new System.Drawing.Point(440, 248);
            this.redControlHolder113.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder113.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder113.Name = "redControlHolder113";
            this.redControlHolder113.OverRideAuthority = "";
            this.redControlHolder113.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder113.ParentTerm = null;
            this.redControlHolder113.ReadOnly = false;
            this.redControlHolder113.Size = new System.Drawing.Size(572, 20);
            this.redControlHolder113.TabIndex = 8;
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
            redDataBinding1.SetBindingFieldName(this.redControlHolder112, "USER8");
            redDataBinding1.SetBindingTableName(this.redControlHolder112, "OBJECTS");
            this.redControlHolder112.CarryOver = false;
            this.redControlHolder112.CarryOverFromParent = false;
            this.redControlHolder112.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder112.DataDirectoryInfo = null;
            this.redControlHolder112.FieldMetadata = null;
            this.redControlHolder112.FieldName = "USER8";
            this.redControlHolder112.Lexicon = null;
            this.redControlHolder112.Location = new System.Drawing.Point(120, 248);
            this.redControlHolder112.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder112.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder112.Name = "redControlHolder112";
            this.redControlHolder112.OverRideAuthority = "";
            this.redControlHolder112.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder112.ParentTerm = null;
            this.redControlHolder112.ReadOnly = false;
            this.redControlHolder112.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder112.TabIndex = 7;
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
            redDataBinding1.SetBindingFieldName(this.redControlHolder111, "USER7");
            redDataBinding1.SetBindingTableName(this.redControlHolder111, "OBJECTS");
            this.redControlHolder111.CarryOver = false;
            this.redControlHolder111.CarryOverFromParent = false;
            this.redControlHolder111.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder111.DataDirectoryInfo = null;
            this.redControlHolder111.FieldMetadata = null;
            this.redControlHolder111.FieldName = "USER7";
            this.redControlHolder111.Lexicon = null;
            this.redControlHolder111.Location = new System.Drawing.Point(440, 224);
            this.redControlHolder111.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder111.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder111.Name = "redControlHolder111";
            this.redControlHolder111.OverRideAuthority = "";
            this.redControlHolder111.OverRideType = Alvavik.CommonHybrid.ERedFieldType.eRedTEXT;
            this.redControlHolder111.ParentTerm = null;
            this.redControlHolder111.ReadOnly = false;
            this.redControlHolder111.Size = new System.Drawing.Size(572, 20);
            this.redControlHolder111.TabIndex = 6;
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
            redDataBinding1.SetBindingFieldName(this.redControlHolder110, "USER6");
            redDataBinding1.SetBindingTableName(this.redControlHolder110, "OBJECTS");
            this.redControlHolder110.CarryOver = false;
            this.redControlHolder110.CarryOverFromParent = false;
            this.redControlHolder110.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder110.DataDirectoryInfo = null;
            this.redControlHolder110.FieldMetadata = null;
            this.redControlHolder110.FieldName = "USER6";
            this.redControlHolder110.Lexicon = null;
            this.redControlHolder110.Location = new System.Drawing.Point(120, 224);
            this.redControlHolder110.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder110.LookAndFeel.UseDefaultLookAndFeel = false;
        }
    }
}
