/*
 * Continues the designer layout for this summary view, placing caption labels beside editor
 * holders bound to SPECIAL and OBJECTS fields, and filling the Archives and Unit tab pages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
//
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
//
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
//
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIControls;
using System.Data.OleDb;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public partial class SummaryViewObjectsQUABEVIKCulturalResourcesGARNETIA : SummaryViewObjectsBase
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Each holder names its field twice, through redDataBinding1 and through FieldName and
		/// TableName, and its caption repeats them; change all three together.
		/// </summary>
		private void InitializeComponentPart5()
		{	
			// 
			// redControlHolder92
			// 
			this.redControlHolder92.OverRideAuthority = "";
			this.redControlHolder92.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder92.ParentTerm = null;
			this.redControlHolder92.ReadOnly = false;
			this.redControlHolder92.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder92.TabIndex = 4;
			this.redControlHolder92.TableName = "SPECIAL";
			// 
			// redLabelCaption89
			// 
			this.redLabelCaption89.BindingFieldName = "SPEC_2";
			this.redLabelCaption89.BindingTableName = "SPECIAL";
			this.redLabelCaption89.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption89.Location = new System.Drawing.Point(8, 144);
			this.redLabelCaption89.Name = "redLabelCaption89";
			this.redLabelCaption89.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption89.TabIndex = 54;
			this.redLabelCaption89.Text = "Addl Access #";
			//
			// redControlHolder91
			//
			this.redControlHolder91.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder91.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder91.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder91, "SPEC_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder91, "SPECIAL");
			this.redControlHolder91.CarryOver = false;
			this.redControlHolder91.CarryOverFromParent = false;
			this.redControlHolder91.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder91.DataDirectoryInfo = null;
			this.redControlHolder91.FieldMetadata = null;
			this.redControlHolder91.FieldName = "SPEC_1";
			this.redControlHolder91.Lexicon = null;
			this.redControlHolder91.Location = new System.Drawing.Point(120, 120);
			this.redControlHolder91.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder91.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder91.Name = "redControlHolder91";
			this.redControlHolder91.OverRideAuthority = "";
			this.redControlHolder91.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder91.ParentTerm = null;
			this.redControlHolder91.ReadOnly = false;
			this.redControlHolder91.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder91.TabIndex = 3;
			this.redControlHolder91.TableName = "SPECIAL";
			// 
			// redLabelCaption88
			// 
			this.redLabelCaption88.BindingFieldName = "SPEC_1";
			this.redLabelCaption88.BindingTableName = "SPECIAL";
			this.redLabelCaption88.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption88.Location = new System.Drawing.Point(8, 120);
			this.redLabelCaption88.Name = "redLabelCaption88";
			this.redLabelCaption88.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption88.TabIndex = 52;
			this.redLabelCaption88.Text = "Dates";
			//
			// redControlHolder90
			//
			this.redControlHolder90.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder90.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder90.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder90, "SPEC_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder90, "SPECIAL");
			this.redControlHolder90.CarryOver = false;
			this.redControlHolder90.CarryOverFromParent = false;
			this.redControlHolder90.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder90.DataDirectoryInfo = null;
			this.redControlHolder90.FieldMetadata = null;
			this.redControlHolder90.FieldName = "SPEC_5";
			this.redControlHolder90.Lexicon = null;
			this.redControlHolder90.Location = new System.Drawing.Point(120, 96);
			this.redControlHolder90.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder90.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder90.Name = "redControlHolder90";
			this.redControlHolder90.OverRideAuthority = "";
			this.redControlHolder90.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder90.ParentTerm = null;
			this.redControlHolder90.ReadOnly = false;
			this.redControlHolder90.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder90.TabIndex = 2;
			this.redControlHolder90.TableName = "SPECIAL";
			// 
			// redLabelCaption87
			// 
			this.redLabelCaption87.BindingFieldName = "SPEC_5";
			this.redLabelCaption87.BindingTableName = "SPECIAL";
			this.redLabelCaption87.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption87.Location = new System.Drawing.Point(8, 96);
			this.redLabelCaption87.Name = "redLabelCaption87";
			this.redLabelCaption87.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption87.TabIndex = 50;
			this.redLabelCaption87.Text = "Arrangement";
			//
			// redControlHolder89
			//
			this.redControlHolder89.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder89.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder89.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder89, "SPEC_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder89, "SPECIAL");
			this.redControlHolder89.CarryOver = false;
			this.redControlHolder89.CarryOverFromParent = false;
			this.redControlHolder89.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder89.DataDirectoryInfo = null;
			this.redControlHolder89.FieldMetadata = null;
			this.redControlHolder89.FieldName = "SPEC_4";
			this.redControlHolder89.Lexicon = null;
			this.redControlHolder89.Location = new System.Drawing.Point(120, 72);
			this.redControlHolder89.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder89.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder89.Name = "redControlHolder89";
			this.redControlHolder89.OverRideAuthority = "";
			this.redControlHolder89.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder89.ParentTerm = null;
			this.redControlHolder89.ReadOnly = false;
			this.redControlHolder89.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder89.TabIndex = 1;
			this.redControlHolder89.TableName = "SPECIAL";
			// 
			// redLabelCaption86
			// 
			this.redLabelCaption86.BindingFieldName = "SPEC_4";
			this.redLabelCaption86.BindingTableName = "SPECIAL";
			this.redLabelCaption86.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption86.Location = new System.Drawing.Point(8, 72);
			this.redLabelCaption86.Name = "redLabelCaption86";
			this.redLabelCaption86.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption86.TabIndex = 48;
			this.redLabelCaption86.Text = "Organization";
			//
			// redControlHolder88
			//
			this.redControlHolder88.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder88.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder88.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder88, "SPEC_6");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder88, "SPECIAL");
			this.redControlHolder88.CarryOver = false;
			this.redControlHolder88.CarryOverFromParent = false;
			this.redControlHolder88.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder88.DataDirectoryInfo = null;
			this.redControlHolder88.FieldMetadata = null;
			this.redControlHolder88.FieldName = "SPEC_6";
			this.redControlHolder88.Lexicon = null;
			this.redControlHolder88.Location = new System.Drawing.Point(120, 48);
			this.redControlHolder88.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder88.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder88.Name = "redControlHolder88";
			this.redControlHolder88.OverRideAuthority = "";
			this.redControlHolder88.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder88.ParentTerm = null;
			this.redControlHolder88.ReadOnly = false;
			this.redControlHolder88.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder88.TabIndex = 0;
			this.redControlHolder88.TableName = "SPECIAL";
			// 
			// redLabelCaption85
			// 
			this.redLabelCaption85.BindingFieldName = "SPEC_6";
			this.redLabelCaption85.BindingTableName = "SPECIAL";
			this.redLabelCaption85.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption85.Location = new System.Drawing.Point(8, 48);
			this.redLabelCaption85.Name = "redLabelCaption85";
			this.redLabelCaption85.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption85.TabIndex = 46;
			this.redLabelCaption85.Text = "Provenance";
			// 
			// redLabelCaption81
			// 
			this.redLabelCaption81.BindingFieldName = "CATEG_2";
			this.redLabelCaption81.BindingTableName = "OBJECTS";
			this.redLabelCaption81.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption81.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption81.Name = "redLabelCaption81";
			this.redLabelCaption81.Size = new System.Drawing.Size(64, 23);
			this.redLabelCaption81.TabIndex = 44;
			this.redLabelCaption81.Text = "Class 2";
			// 
			// tabPageArchives
			// 
			this.tabPageArchives.AutoScroll = true;
			this.tabPageArchives.Controls.Add(this.redControlHolder154);
			this.tabPageArchives.Controls.Add(this.redLabelCaption156);
			this.tabPageArchives.Controls.Add(this.linkLabel2);
			this.tabPageArchives.Controls.Add(this.linkLabel1);
			this.tabPageArchives.Controls.Add(this.redControlHolder104);
			this.tabPageArchives.Controls.Add(this.redLabelCaption103);
			this.tabPageArchives.Controls.Add(this.redControlHolder103);
			this.tabPageArchives.Controls.Add(this.redLabelCaption102);
			this.tabPageArchives.Controls.Add(this.redControlHolder102);
			this.tabPageArchives.Controls.Add(this.redLabelCaption101);
			this.tabPageArchives.Controls.Add(this.redControlHolder101);
			this.tabPageArchives.Controls.Add(this.redLabelCaption100);
			this.tabPageArchives.Controls.Add(this.redControlHolder100);
			this.tabPageArchives.Controls.Add(this.redLabelCaption99);
			this.tabPageArchives.Controls.Add(this.redControlHolder99);
			this.tabPageArchives.Controls.Add(this.redLabelCaption98);
			this.tabPageArchives.Controls.Add(this.redControlHolder98);
			this.tabPageArchives.Controls.Add(this.redLabelCaption97);
			this.tabPageArchives.Controls.Add(this.redControlHolder97);
			this.tabPageArchives.Controls.Add(this.redLabelCaption96);
			this.tabPageArchives.Controls.Add(this.redControlHolder96);
			this.tabPageArchives.Controls.Add(this.redLabelCaption95);
			this.tabPageArchives.Controls.Add(this.redControlHolder95);
			this.tabPageArchives.Controls.Add(this.redLabelCaption94);
			this.tabPageArchives.Controls.Add(this.redControlHolder94);
			this.tabPageArchives.Controls.Add(this.redLabelCaption93);
			this.tabPageArchives.Controls.Add(this.redControlHolder84);
			this.tabPageArchives.Controls.Add(this.redLabelCaption91);
			this.tabPageArchives.Name = "tabPageArchives";
			this.tabPageArchives.Size = new System.Drawing.Size(703, 459);
			this.tabPageArchives.Text = "Archives";			
			// 
			// redControlHolder154
			//
			this.redControlHolder154.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder154.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder154.Appearance.Options.UseBackColor = true;
			this.redControlHolder154.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder154, "SPEC_26");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder154, "SPECIAL");
			this.redControlHolder154.CarryOver = false;
			this.redControlHolder154.CarryOverFromParent = false;
			this.redControlHolder154.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder154.DataDirectoryInfo = null;
			this.redControlHolder154.FieldMetadata = null;
			this.redControlHolder154.FieldName = "SPEC_26";
			this.redControlHolder154.Lexicon = null;
			this.redControlHolder154.Location = new System.Drawing.Point(430, 36);
			this.redControlHolder154.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder154.LookAndFeel.UseDefaultLookAndFeel = false;			
			this.redControlHolder154.Name = "redControlHolder154";
			this.redControlHolder154.OverRideAuthority = "";
			this.redControlHolder154.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder154.ParentTerm = null;
			this.redControlHolder154.ReadOnly = false;
			this.redControlHolder154.Size = new System.Drawing.Size(267, 22);
			this.redControlHolder154.TabIndex = 3;
			this.redControlHolder154.TableName = "SPECIAL";
			// 
			// redLabelCaption156
			// 
			this.redLabelCaption156.BindingFieldName = "SPEC_26";
			this.redLabelCaption156.BindingTableName = "SPECIAL";
			this.redLabelCaption156.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption156.Location = new System.Drawing.Point(320, 36);
			this.redLabelCaption156.Name = "redLabelCaption156";
			this.redLabelCaption156.Size = new System.Drawing.Size(107, 23);
			this.redLabelCaption156.TabIndex = 76;
			this.redLabelCaption156.Text = "Related Discipline";
			// 
			// linkLabel2
			// 
			this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(546, 324);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(155, 13);
			this.linkLabel2.TabIndex = 14;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Get from Archives Module";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(386, 324);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(148, 13);
			this.linkLabel1.TabIndex = 13;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Send to Archives Module";
			//
			// redControlHolder104
			//
			this.redControlHolder104.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder104.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder104.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder104, "SPEC_10");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder104, "SPECIAL");
			this.redControlHolder104.CarryOver = false;
			this.redControlHolder104.CarryOverFromParent = false;
			this.redControlHolder104.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder104.DataDirectoryInfo = null;
			this.redControlHolder104.FieldMetadata = null;
			this.redControlHolder104.FieldName = "SPEC_10";
			this.redControlHolder104.Lexicon = null;
			this.redControlHolder104.Location = new System.Drawing.Point(120, 292);
			this.redControlHolder104.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder104.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder104.Name = "redControlHolder104";
			this.redControlHolder104.OverRideAuthority = "";
			this.redControlHolder104.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder104.ParentTerm = null;
			this.redControlHolder104.ReadOnly = false;
			this.redControlHolder104.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder104.TabIndex = 12;
			this.redControlHolder104.TableName = "SPECIAL";
			// 
			// redLabelCaption103
			// 
			this.redLabelCaption103.BindingFieldName = "SPEC_10";
			this.redLabelCaption103.BindingTableName = "SPECIAL";
			this.redLabelCaption103.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder103, "SPEC_9");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder103, "SPECIAL");
			this.redControlHolder103.CarryOver = false;
			this.redControlHolder103.CarryOverFromParent = false;
			this.redControlHolder103.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder103.DataDirectoryInfo = null;
			this.redControlHolder103.FieldMetadata = null;
			this.redControlHolder103.FieldName = "SPEC_9";
			this.redControlHolder103.Lexicon = null;
			this.redControlHolder103.Location = new System.Drawing.Point(120, 268);
			this.redControlHolder103.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder103.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder103.Name = "redControlHolder103";
			this.redControlHolder103.OverRideAuthority = "";
			this.redControlHolder103.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder103.ParentTerm = null;
			this.redControlHolder103.ReadOnly = false;
			this.redControlHolder103.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder103.TabIndex = 11;
			this.redControlHolder103.TableName = "SPECIAL";
			// 
			// redLabelCaption102
			// 
			this.redLabelCaption102.BindingFieldName = "SPEC_9";
			this.redLabelCaption102.BindingTableName = "SPECIAL";
			this.redLabelCaption102.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder102, "SPEC_8");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder102, "SPECIAL");
			this.redControlHolder102.CarryOver = false;
			this.redControlHolder102.CarryOverFromParent = false;
			this.redControlHolder102.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder102.DataDirectoryInfo = null;
			this.redControlHolder102.FieldMetadata = null;
			this.redControlHolder102.FieldName = "SPEC_8";
			this.redControlHolder102.Lexicon = null;
			this.redControlHolder102.Location = new System.Drawing.Point(120, 244);
			this.redControlHolder102.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder102.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder102.Name = "redControlHolder102";
			this.redControlHolder102.OverRideAuthority = "";
			this.redControlHolder102.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder102.ParentTerm = null;
			this.redControlHolder102.ReadOnly = false;
			this.redControlHolder102.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder102.TabIndex = 10;
			this.redControlHolder102.TableName = "SPECIAL";
			// 
			// redLabelCaption101
			// 
			this.redLabelCaption101.BindingFieldName = "SPEC_8";
			this.redLabelCaption101.BindingTableName = "SPECIAL";
			this.redLabelCaption101.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder101, "SPEC_18");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder101, "SPECIAL");
			this.redControlHolder101.CarryOver = false;
			this.redControlHolder101.CarryOverFromParent = false;
			this.redControlHolder101.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder101.DataDirectoryInfo = null;
			this.redControlHolder101.FieldMetadata = null;
			this.redControlHolder101.FieldName = "SPEC_18";
			this.redControlHolder101.Lexicon = null;
			this.redControlHolder101.Location = new System.Drawing.Point(428, 220);
			this.redControlHolder101.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder101.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder101.Name = "redControlHolder101";
			this.redControlHolder101.OverRideAuthority = "";
			this.redControlHolder101.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder101.ParentTerm = null;
			this.redControlHolder101.ReadOnly = false;
			this.redControlHolder101.Size = new System.Drawing.Size(271, 20);
			this.redControlHolder101.TabIndex = 9;
			this.redControlHolder101.TableName = "SPECIAL";
			// 
			// redLabelCaption100
			// 
			this.redLabelCaption100.BindingFieldName = "SPEC_18";
			this.redLabelCaption100.BindingTableName = "SPECIAL";
			this.redLabelCaption100.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder100, "SPEC_7");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder100, "SPECIAL");
			this.redControlHolder100.CarryOver = false;
			this.redControlHolder100.CarryOverFromParent = false;
			this.redControlHolder100.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder100.DataDirectoryInfo = null;
			this.redControlHolder100.FieldMetadata = null;
			this.redControlHolder100.FieldName = "SPEC_7";
			this.redControlHolder100.Lexicon = null;
			this.redControlHolder100.Location = new System.Drawing.Point(120, 220);
			this.redControlHolder100.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder100.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder100.Name = "redControlHolder100";
			this.redControlHolder100.OverRideAuthority = "";
			this.redControlHolder100.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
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
			this.redLabelCaption99.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder99, "SPEC_6");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder99, "SPECIAL");
			this.redControlHolder99.CarryOver = false;
			this.redControlHolder99.CarryOverFromParent = false;
			this.redControlHolder99.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder99.DataDirectoryInfo = null;
			this.redControlHolder99.FieldMetadata = null;
			this.redControlHolder99.FieldName = "SPEC_6";
			this.redControlHolder99.Lexicon = null;
			this.redControlHolder99.Location = new System.Drawing.Point(120, 196);
			this.redControlHolder99.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder99.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder99.Name = "redControlHolder99";
			this.redControlHolder99.OverRideAuthority = "";
			this.redControlHolder99.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder99.ParentTerm = null;
			this.redControlHolder99.ReadOnly = false;
			this.redControlHolder99.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder99.TabIndex = 7;
			this.redControlHolder99.TableName = "SPECIAL";
			// 
			// redLabelCaption98
			// 
			this.redLabelCaption98.BindingFieldName = "SPEC_6";
			this.redLabelCaption98.BindingTableName = "SPECIAL";
			this.redLabelCaption98.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder98, "SPEC_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder98, "SPECIAL");
			this.redControlHolder98.CarryOver = false;
			this.redControlHolder98.CarryOverFromParent = false;
			this.redControlHolder98.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder98.DataDirectoryInfo = null;
			this.redControlHolder98.FieldMetadata = null;
			this.redControlHolder98.FieldName = "SPEC_5";
			this.redControlHolder98.Lexicon = null;
			this.redControlHolder98.Location = new System.Drawing.Point(120, 172);
			this.redControlHolder98.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder98.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder98.Name = "redControlHolder98";
			this.redControlHolder98.OverRideAuthority = "";
			this.redControlHolder98.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder98.ParentTerm = null;
			this.redControlHolder98.ReadOnly = false;
			this.redControlHolder98.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder98.TabIndex = 6;
			this.redControlHolder98.TableName = "SPECIAL";
			// 
			// redLabelCaption97
			// 
			this.redLabelCaption97.BindingFieldName = "SPEC_5";
			this.redLabelCaption97.BindingTableName = "SPECIAL";
			this.redLabelCaption97.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder97, "SPEC_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder97, "SPECIAL");
			this.redControlHolder97.CarryOver = false;
			this.redControlHolder97.CarryOverFromParent = false;
			this.redControlHolder97.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder97.DataDirectoryInfo = null;
			this.redControlHolder97.FieldMetadata = null;
			this.redControlHolder97.FieldName = "SPEC_4";
			this.redControlHolder97.Lexicon = null;
			this.redControlHolder97.Location = new System.Drawing.Point(120, 148);
			this.redControlHolder97.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder97.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder97.Name = "redControlHolder97";
			this.redControlHolder97.OverRideAuthority = "";
			this.redControlHolder97.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder97.ParentTerm = null;
			this.redControlHolder97.ReadOnly = false;
			this.redControlHolder97.Size = new System.Drawing.Size(579, 20);
			this.redControlHolder97.TabIndex = 5;
			this.redControlHolder97.TableName = "SPECIAL";
			// 
			// redLabelCaption96
			// 
			this.redLabelCaption96.BindingFieldName = "SPEC_4";
			this.redLabelCaption96.BindingTableName = "SPECIAL";
			this.redLabelCaption96.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder96, "SPEC_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder96, "SPECIAL");
			this.redControlHolder96.CarryOver = false;
			this.redControlHolder96.CarryOverFromParent = false;
			this.redControlHolder96.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder96.DataDirectoryInfo = null;
			this.redControlHolder96.FieldMetadata = null;
			this.redControlHolder96.FieldName = "SPEC_3";
			this.redControlHolder96.Lexicon = null;
			this.redControlHolder96.Location = new System.Drawing.Point(120, 92);
			this.redControlHolder96.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder96.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder96.Name = "redControlHolder96";
			this.redControlHolder96.OverRideAuthority = "";
			this.redControlHolder96.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder96.ParentTerm = null;
			this.redControlHolder96.ReadOnly = false;
			this.redControlHolder96.Size = new System.Drawing.Size(579, 51);
			this.redControlHolder96.TabIndex = 4;
			this.redControlHolder96.TableName = "SPECIAL";
			// 
			// redLabelCaption95
			// 
			this.redLabelCaption95.BindingFieldName = "SPEC_3";
			this.redLabelCaption95.BindingTableName = "SPECIAL";
			this.redLabelCaption95.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder95, "SPEC_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder95, "SPECIAL");
			this.redControlHolder95.CarryOver = false;
			this.redControlHolder95.CarryOverFromParent = false;
			this.redControlHolder95.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder95.DataDirectoryInfo = null;
			this.redControlHolder95.FieldMetadata = null;
			this.redControlHolder95.FieldName = "SPEC_2";
			this.redControlHolder95.Lexicon = null;
			this.redControlHolder95.Location = new System.Drawing.Point(120, 36);
			this.redControlHolder95.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder95.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder95.Name = "redControlHolder95";
			this.redControlHolder95.OverRideAuthority = "";
			this.redControlHolder95.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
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
			this.redLabelCaption94.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder94, "SPEC_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder94, "SPECIAL");
			this.redControlHolder94.CarryOver = false;
			this.redControlHolder94.CarryOverFromParent = false;
			this.redControlHolder94.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder94.DataDirectoryInfo = null;
			this.redControlHolder94.FieldMetadata = null;
			this.redControlHolder94.FieldName = "SPEC_1";
			this.redControlHolder94.Lexicon = null;
			this.redControlHolder94.Location = new System.Drawing.Point(430, 8);
			this.redControlHolder94.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder94.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder94.Name = "redControlHolder94";
			this.redControlHolder94.OverRideAuthority = "";
			this.redControlHolder94.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder94.ParentTerm = null;
			this.redControlHolder94.ReadOnly = false;
			this.redControlHolder94.Size = new System.Drawing.Size(267, 22);
			this.redControlHolder94.TabIndex = 1;
			this.redControlHolder94.TableName = "SPECIAL";
			// 
			// redLabelCaption93
			// 
			this.redLabelCaption93.BindingFieldName = "SPEC_1";
			this.redLabelCaption93.BindingTableName = "SPECIAL";
			this.redLabelCaption93.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption93.Location = new System.Drawing.Point(320, 8);
			this.redLabelCaption93.Name = "redLabelCaption93";
			this.redLabelCaption93.Size = new System.Drawing.Size(40, 23);
			this.redLabelCaption93.TabIndex = 50;
			this.redLabelCaption93.Text = "Dates";
			//
			// redControlHolder84
			//
			this.redControlHolder84.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder84.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder84, "SPEC_17");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder84, "SPECIAL");
			this.redControlHolder84.CarryOver = false;
			this.redControlHolder84.CarryOverFromParent = false;
			this.redControlHolder84.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder84.DataDirectoryInfo = null;
			this.redControlHolder84.FieldMetadata = null;
			this.redControlHolder84.FieldName = "SPEC_17";
			this.redControlHolder84.Lexicon = null;
			this.redControlHolder84.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder84.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder84.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder84.Name = "redControlHolder84";
			this.redControlHolder84.OverRideAuthority = "";
			this.redControlHolder84.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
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
			this.redLabelCaption91.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption91.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption91.Name = "redLabelCaption91";
			this.redLabelCaption91.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption91.TabIndex = 48;
			this.redLabelCaption91.Text = "Local Collect #";
			// 
			// tabPagePark
			// 
			this.tabPagePark.AutoScroll = true;
			this.tabPagePark.Controls.Add(this.redControlHolder38);
			this.tabPagePark.Controls.Add(this.redLabelCaption37);
			this.tabPagePark.Controls.Add(this.redControlHolder39);
			this.tabPagePark.Controls.Add(this.redLabelCaption38);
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
			this.tabPagePark.Size = new System.Drawing.Size(703, 459);
			this.tabPagePark.Text = "Unit";		
			// 
			// redControlHolder38
			// 
			this.redControlHolder38.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder38.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder38, "RFISTATUS");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder38, "OBJECTS");
			this.redControlHolder38.CarryOver = false;
			this.redControlHolder38.CarryOverFromParent = false;
			this.redControlHolder38.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder38.DataDirectoryInfo = null;
			this.redControlHolder38.FieldMetadata = null;
			this.redControlHolder38.FieldName = "RFISTATUS";
			this.redControlHolder38.Lexicon = null;
			this.redControlHolder38.Location = new System.Drawing.Point(440, 272);
			this.redControlHolder38.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder38.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder38.Name = "redControlHolder38";
			this.redControlHolder38.OverRideAuthority = "";
			this.redControlHolder38.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder38.ParentTerm = null;
			this.redControlHolder38.ReadOnly = false;
			this.redControlHolder38.Size = new System.Drawing.Size(64, 20);
			this.redControlHolder38.TabIndex = 100;
			this.redControlHolder38.TableName = "OBJECTS";
			// 
			// redLabelCaption37
			// 
			this.redLabelCaption37.BindingFieldName = "RFISTATUS";
			this.redLabelCaption37.BindingTableName = "OBJECTS";
			this.redLabelCaption37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption37.Location = new System.Drawing.Point(328, 272);
			this.redLabelCaption37.Name = "redLabelCaption37";
			this.redLabelCaption37.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption37.TabIndex = 103;
			this.redLabelCaption37.Text = "Web ready?";
			//
			// redControlHolder39
			//
			this.redControlHolder39.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder39.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder39.Appearance.Options.UseBackColor = true;
			this.redControlHolder39.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder39, "EXHIBITLBL");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder39, "OBJECTS");
			this.redControlHolder39.CarryOver = false;
			this.redControlHolder39.CarryOverFromParent = false;
			this.redControlHolder39.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder39.DataDirectoryInfo = null;
			this.redControlHolder39.FieldMetadata = null;
			this.redControlHolder39.FieldName = "EXHIBITLBL";
			this.redControlHolder39.Lexicon = null;
			this.redControlHolder39.Location = new System.Drawing.Point(120, 296);
			this.redControlHolder39.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder39.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder39.Name = "redControlHolder39";
			this.redControlHolder39.OverRideAuthority = "";
			this.redControlHolder39.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder39.ParentTerm = null;
			this.redControlHolder39.ReadOnly = false;
			this.redControlHolder39.Size = new System.Drawing.Size(579, 52);
			this.redControlHolder39.TabIndex = 101;
			this.redControlHolder39.TableName = "OBJECTS";
			// 
			// redLabelCaption38
			// 
			this.redLabelCaption38.BindingFieldName = "EXHIBITLBL";
			this.redLabelCaption38.BindingTableName = "OBJECTS";
			this.redLabelCaption38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption38.Location = new System.Drawing.Point(8, 296);
			this.redLabelCaption38.Name = "redLabelCaption38";
			this.redLabelCaption38.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption38.TabIndex = 102;
			this.redLabelCaption38.Text = "exhibit label";
			// 
			// redLabelCaption116
			// 
			this.redLabelCaption116.BindingFieldName = "OBJ_MEM";
			this.redLabelCaption116.BindingTableName = "OBJECTS";
			this.redLabelCaption116.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redControlHolder117.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder117.DataDirectoryInfo = null;
			this.redControlHolder117.FieldMetadata = null;
			this.redControlHolder117.FieldName = "OBJ_MEM";
			this.redControlHolder117.Lexicon = null;
			this.redControlHolder117.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder117.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder117.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder117.Name = "redControlHolder117";
			this.redControlHolder117.OverRideAuthority = "";
			this.redControlHolder117.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder117.ParentTerm = null;
			this.redControlHolder117.ReadOnly = false;
			this.redControlHolder117.Size = new System.Drawing.Size(578, 48);
			this.redControlHolder117.TabIndex = 104;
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
			this.doubleGradiantLine5.Size = new System.Drawing.Size(683, 8);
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
			this.redControlHolder114.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder114.DataDirectoryInfo = null;
			this.redControlHolder114.FieldMetadata = null;
			this.redControlHolder114.FieldName = "USER10";
			this.redControlHolder114.Lexicon = null;
			this.redControlHolder114.Location = new System.Drawing.Point(120, 272);
			this.redControlHolder114.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder114.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder114.Name = "redControlHolder114";
			this.redControlHolder114.OverRideAuthority = "";
			this.redControlHolder114.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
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
			this.redLabelCaption113.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redControlHolder113.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder113.DataDirectoryInfo = null;
			this.redControlHolder113.FieldMetadata = null;
			this.redControlHolder113.FieldName = "USER9";
			this.redControlHolder113.Lexicon = null;
			this.redControlHolder113.Location = new System.Drawing.Point(440, 248);
			this.redControlHolder113.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder113.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder113.Name = "redControlHolder113";
			this.redControlHolder113.OverRideAuthority = "";
			this.redControlHolder113.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
			this.redControlHolder113.ParentTerm = null;
			this.redControlHolder113.ReadOnly = false;
			this.redControlHolder113.Size = new System.Drawing.Size(259, 20);
			this.redControlHolder113.TabIndex = 8;
			this.redControlHolder113.TableName = "OBJECTS";
			// 
			// redLabelCaption112
			// 
			this.redLabelCaption112.BindingFieldName = "USER9";
			this.redLabelCaption112.BindingTableName = "OBJECTS";
			this.redLabelCaption112.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.redControlHolder112.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder112.DataDirectoryInfo = null;
			this.redControlHolder112.FieldMetadata = null;
			this.redControlHolder112.FieldName = "USER8";
			this.redControlHolder112.Lexicon = null;
			this.redControlHolder112.Location = new System.Drawing.Point(120, 248);
			this.redControlHolder112.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.redControlHolder112.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder112.Name = "redControlHolder112";
			this.redControlHolder112.OverRideAuthority = "";
			this.redControlHolder112.OverRideType = Alvavik.CommonHybrid.ERedFieldType.StandardField;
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
			this.redLabelCaption111.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption111.Location = new System.Drawing.Point(8, 248);
			this.redLabelCaption111.Name = "redLabelCaption111";
			this.redLabelCaption111.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption111.TabIndex = 73;			
		}

		#endregion
	}
}
