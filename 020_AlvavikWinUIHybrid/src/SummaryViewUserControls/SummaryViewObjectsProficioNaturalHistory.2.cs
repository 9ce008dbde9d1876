/*
 * Configures captions and text boxes bound to SPECIAL table fields for several tabs, and different
 * tabs reuse the same spec fields.
 */
using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsProficioNaturalHistory : SummaryViewObjectsBase
    {
        private void InitializeComponentPart4()
        {
            //
            // redLabelCaption43
            //

            this.redLabelCaption43.Name = "redLabelCaption43";
            this.redLabelCaption43.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption43.TabIndex = 82;
            this.redLabelCaption43.Text = "Datum";
            this.redControlHolder47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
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
            this.redControlHolder47.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder47.ParentTerm = null;
            this.redControlHolder47.ReadOnly = false;
            this.redControlHolder47.Size = new System.Drawing.Size(545, 20);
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
            this.redControlHolder46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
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
            this.redControlHolder46.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder46.ParentTerm = null;
            this.redControlHolder46.ReadOnly = false;
            this.redControlHolder46.Size = new System.Drawing.Size(545, 20);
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
            this.tabPagePaleontology.Name = "tabPagePaleontology";
            this.tabPagePaleontology.Size = new System.Drawing.Size(713, 459);
            this.tabPagePaleontology.Text = "Paleontology";
            //
            // redControlHolder70
            //
            this.redControlHolder70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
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
            this.redControlHolder70.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder70.ParentTerm = null;
            this.redControlHolder70.ReadOnly = false;
            this.redControlHolder70.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder70.TabIndex = 12;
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
            this.redControlHolder69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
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
            this.redControlHolder69.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder69.ParentTerm = null;
            this.redControlHolder69.ReadOnly = false;
            this.redControlHolder69.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder69.TabIndex = 11;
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
            this.redControlHolder68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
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
            this.redControlHolder68.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder68.ParentTerm = null;
            this.redControlHolder68.ReadOnly = false;
            this.redControlHolder68.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder68.TabIndex = 10;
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
            this.redControlHolder67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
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
            this.redControlHolder67.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder67.ParentTerm = null;
            this.redControlHolder67.ReadOnly = false;
            this.redControlHolder67.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder67.TabIndex = 9;
            this.redControlHolder67.TableName = "SPECIAL";
            //
            // redLabelCaption62
            //
            this.redLabelCaption62.BindingFieldName = "spec_6";
            this.redLabelCaption62.BindingTableName = "SPECIAL";
            this.redLabelCaption62.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption62.Location = new System.Drawing.Point(8, 224);
            this.redLabelCaption62.Name = "redLabelCaption62";
            this.redLabelCaption62.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption62.TabIndex = 104;
            this.redLabelCaption62.Text = "Formation";
            this.redControlHolder66.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder66.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder66, "spec_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder66, "SPECIAL");
            this.redControlHolder66.CarryOver = false;
            this.redControlHolder66.CarryOverFromParent = false;
            this.redControlHolder66.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder66.DataDirectoryInfo = null;
            this.redControlHolder66.FieldMetadata = null;
            this.redControlHolder66.FieldName = "spec_5";
            this.redControlHolder66.Lexicon = null;
            this.redControlHolder66.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder66.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder66.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder66.Name = "redControlHolder66";
            this.redControlHolder66.OverRideAuthority = "";
            this.redControlHolder66.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder66.ParentTerm = null;
            this.redControlHolder66.ReadOnly = false;
            this.redControlHolder66.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder66.TabIndex = 8;
            this.redControlHolder66.TableName = "SPECIAL";
            //
            // redLabelCaption61
            //
            this.redLabelCaption61.BindingFieldName = "spec_5";
            this.redLabelCaption61.BindingTableName = "SPECIAL";
            this.redLabelCaption61.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption61.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption61.Name = "redLabelCaption61";
            this.redLabelCaption61.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption61.TabIndex = 103;
            this.redLabelCaption61.Text = "Age/Stage";
            this.redControlHolder65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder65.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder65.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder65, "spec_19");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder65, "SPECIAL");
            this.redControlHolder65.CarryOver = false;
            this.redControlHolder65.CarryOverFromParent = false;
            this.redControlHolder65.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder65.DataDirectoryInfo = null;
            this.redControlHolder65.FieldMetadata = null;
            this.redControlHolder65.FieldName = "spec_19";
            this.redControlHolder65.Lexicon = null;
            this.redControlHolder65.Location = new System.Drawing.Point(475, 176);
            this.redControlHolder65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder65.Name = "redControlHolder65";
            this.redControlHolder65.OverRideAuthority = "";
            this.redControlHolder65.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder65.ParentTerm = null;
            this.redControlHolder65.ReadOnly = false;
            this.redControlHolder65.Size = new System.Drawing.Size(189, 20);
            this.redControlHolder65.TabIndex = 7;
            this.redControlHolder65.TableName = "SPECIAL";
            //
            // redLabelCaption60
            //
            this.redLabelCaption60.BindingFieldName = "spec_19";
            this.redLabelCaption60.BindingTableName = "SPECIAL";
            this.redLabelCaption60.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption60.Location = new System.Drawing.Point(363, 176);
            this.redLabelCaption60.Name = "redLabelCaption60";
            this.redLabelCaption60.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption60.TabIndex = 102;
            this.redLabelCaption60.Text = "Epoch/Series";
            this.redControlHolder64.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder64.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder64, "spec_18");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder64, "SPECIAL");
            this.redControlHolder64.CarryOver = false;
            this.redControlHolder64.CarryOverFromParent = false;
            this.redControlHolder64.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder64.DataDirectoryInfo = null;
            this.redControlHolder64.FieldMetadata = null;
            this.redControlHolder64.FieldName = "spec_18";
            this.redControlHolder64.Lexicon = null;
            this.redControlHolder64.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder64.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder64.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder64.Name = "redControlHolder64";
            this.redControlHolder64.OverRideAuthority = "";
            this.redControlHolder64.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder64.ParentTerm = null;
            this.redControlHolder64.ReadOnly = false;
            this.redControlHolder64.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder64.TabIndex = 6;
            this.redControlHolder64.TableName = "SPECIAL";
            //
            // redLabelCaption59
            //
            this.redLabelCaption59.BindingFieldName = "spec_18";
            this.redLabelCaption59.BindingTableName = "SPECIAL";
            this.redLabelCaption59.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption59.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption59.Name = "redLabelCaption59";
            this.redLabelCaption59.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption59.TabIndex = 101;
            this.redLabelCaption59.Text = "Period/System";
            this.redControlHolder63.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder63.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder63, "spec_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder63, "SPECIAL");
            this.redControlHolder63.CarryOver = false;
            this.redControlHolder63.CarryOverFromParent = false;
            this.redControlHolder63.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder63.DataDirectoryInfo = null;
            this.redControlHolder63.FieldMetadata = null;
            this.redControlHolder63.FieldName = "spec_4";
            this.redControlHolder63.Lexicon = null;
            this.redControlHolder63.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder63.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder63.Name = "redControlHolder63";
            this.redControlHolder63.OverRideAuthority = "";
            this.redControlHolder63.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder63.ParentTerm = null;
            this.redControlHolder63.ReadOnly = false;
            this.redControlHolder63.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder63.TabIndex = 5;
            this.redControlHolder63.TableName = "SPECIAL";
            //
            // redLabelCaption58
            //
            this.redLabelCaption58.BindingFieldName = "spec_4";
            this.redLabelCaption58.BindingTableName = "SPECIAL";
            this.redLabelCaption58.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption58.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption58.Name = "redLabelCaption58";
            this.redLabelCaption58.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption58.TabIndex = 100;
            this.redLabelCaption58.Text = "Taphonomy";
            this.redControlHolder62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder62.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder62.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder62, "spec_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder62, "SPECIAL");
            this.redControlHolder62.CarryOver = false;
            this.redControlHolder62.CarryOverFromParent = false;
            this.redControlHolder62.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder62.DataDirectoryInfo = null;
            this.redControlHolder62.FieldMetadata = null;
            this.redControlHolder62.FieldName = "spec_3";
            this.redControlHolder62.Lexicon = null;
            this.redControlHolder62.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder62.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder62.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder62.Name = "redControlHolder62";
            this.redControlHolder62.OverRideAuthority = "";
            this.redControlHolder62.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder62.ParentTerm = null;
            this.redControlHolder62.ReadOnly = false;
            this.redControlHolder62.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder62.TabIndex = 4;
            this.redControlHolder62.TableName = "SPECIAL";
            //
            // redLabelCaption57
            //
            this.redLabelCaption57.BindingFieldName = "spec_3";
            this.redLabelCaption57.BindingTableName = "SPECIAL";
            this.redLabelCaption57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption57.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption57.Name = "redLabelCaption57";
            this.redLabelCaption57.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption57.TabIndex = 99;
            this.redLabelCaption57.Text = "Horizon";
            this.redControlHolder61.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder61.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder61, "spec_17");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder61, "SPECIAL");
            this.redControlHolder61.CarryOver = false;
            this.redControlHolder61.CarryOverFromParent = false;
            this.redControlHolder61.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder61.DataDirectoryInfo = null;
            this.redControlHolder61.FieldMetadata = null;
            this.redControlHolder61.FieldName = "spec_17";
            this.redControlHolder61.Lexicon = null;
            this.redControlHolder61.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder61.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder61.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder61.Name = "redControlHolder61";
            this.redControlHolder61.OverRideAuthority = "";
            this.redControlHolder61.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder61.ParentTerm = null;
            this.redControlHolder61.ReadOnly = false;
            this.redControlHolder61.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder61.TabIndex = 3;
            this.redControlHolder61.TableName = "SPECIAL";
            //
            // redLabelCaption56
            //
            this.redLabelCaption56.BindingFieldName = "spec_17";
            this.redLabelCaption56.BindingTableName = "SPECIAL";
            this.redLabelCaption56.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption56.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption56.Name = "redLabelCaption56";
            this.redLabelCaption56.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption56.TabIndex = 98;
            this.redLabelCaption56.Text = "in situ/Float";
            this.redControlHolder60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder60.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder60.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder60, "spec_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder60, "SPECIAL");
            this.redControlHolder60.CarryOver = false;
            this.redControlHolder60.CarryOverFromParent = false;
            this.redControlHolder60.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder60.DataDirectoryInfo = null;
            this.redControlHolder60.FieldMetadata = null;
            this.redControlHolder60.FieldName = "spec_2";
            this.redControlHolder60.Lexicon = null;
            this.redControlHolder60.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder60.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder60.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder60.Name = "redControlHolder60";
            this.redControlHolder60.OverRideAuthority = "";
            this.redControlHolder60.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder60.ParentTerm = null;
            this.redControlHolder60.ReadOnly = false;
            this.redControlHolder60.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder60.TabIndex = 2;
            this.redControlHolder60.TableName = "SPECIAL";
            //
            // redLabelCaption55
            //
            this.redLabelCaption55.BindingFieldName = "spec_2";
            this.redLabelCaption55.BindingTableName = "SPECIAL";
            this.redLabelCaption55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption55.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption55.Name = "redLabelCaption55";
            this.redLabelCaption55.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption55.TabIndex = 97;
            this.redLabelCaption55.Text = "Datum";
            this.redControlHolder59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder59.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder59.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder59, "spec_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder59, "SPECIAL");
            this.redControlHolder59.CarryOver = false;
            this.redControlHolder59.CarryOverFromParent = false;
            this.redControlHolder59.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder59.DataDirectoryInfo = null;
            this.redControlHolder59.FieldMetadata = null;
            this.redControlHolder59.FieldName = "spec_10";
            this.redControlHolder59.Lexicon = null;
            this.redControlHolder59.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder59.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder59.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder59.Name = "redControlHolder59";
            this.redControlHolder59.OverRideAuthority = "";
            this.redControlHolder59.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder59.ParentTerm = null;
            this.redControlHolder59.ReadOnly = false;
            this.redControlHolder59.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder59.TabIndex = 1;
            this.redControlHolder59.TableName = "SPECIAL";
            //
            // redLabelCaption54
            //
            this.redLabelCaption54.BindingFieldName = "spec_10";
            this.redLabelCaption54.BindingTableName = "SPECIAL";
            this.redLabelCaption54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption54.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption54.Name = "redLabelCaption54";
            this.redLabelCaption54.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption54.TabIndex = 96;
            this.redLabelCaption54.Text = "Vertical Datum";
            this.redControlHolder58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder58.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder58.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder58, "spec_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder58, "SPECIAL");
            this.redControlHolder58.CarryOver = false;
            this.redControlHolder58.CarryOverFromParent = false;
            this.redControlHolder58.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder58.DataDirectoryInfo = null;
            this.redControlHolder58.FieldMetadata = null;
            this.redControlHolder58.FieldName = "spec_1";
            this.redControlHolder58.Lexicon = null;
            this.redControlHolder58.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder58.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder58.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder58.Name = "redControlHolder58";
            this.redControlHolder58.OverRideAuthority = "";
            this.redControlHolder58.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder58.ParentTerm = null;
            this.redControlHolder58.ReadOnly = false;
            this.redControlHolder58.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder58.TabIndex = 0;
            this.redControlHolder58.TableName = "SPECIAL";
            //
            // redLabelCaption66
            //
            this.redLabelCaption66.BindingFieldName = "spec_1";
            this.redLabelCaption66.BindingTableName = "SPECIAL";
            this.redLabelCaption66.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption66.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption66.Name = "redLabelCaption66";
            this.redLabelCaption66.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption66.TabIndex = 95;
            this.redLabelCaption66.Text = "Lithology";
            //
            // tabPageBiology
            //
            this.tabPageBiology.AutoScroll = true;
            this.tabPageBiology.Controls.Add(this.redControlHolder73);
            this.tabPageBiology.Controls.Add(this.redLabelCaption68);
            this.tabPageBiology.Controls.Add(this.redControlHolder72);
            this.tabPageBiology.Controls.Add(this.redLabelCaption69);
            this.tabPageBiology.Controls.Add(this.redControlHolder86);
            this.tabPageBiology.Controls.Add(this.redLabelCaption81);
            this.tabPageBiology.Controls.Add(this.redControlHolder85);
            this.tabPageBiology.Controls.Add(this.redLabelCaption80);
            this.tabPageBiology.Controls.Add(this.redControlHolder78);
            this.tabPageBiology.Controls.Add(this.redLabelCaption73);
            this.tabPageBiology.Controls.Add(this.redControlHolder81);
            this.tabPageBiology.Controls.Add(this.redLabelCaption76);
            this.tabPageBiology.Controls.Add(this.redControlHolder74);
            this.tabPageBiology.Controls.Add(this.redLabelCaption70);
            this.tabPageBiology.Controls.Add(this.redControlHolder75);
            this.tabPageBiology.Controls.Add(this.redLabelCaption71);
            this.tabPageBiology.Controls.Add(this.redControlHolder76);
            this.tabPageBiology.Controls.Add(this.redLabelCaption72);
            this.tabPageBiology.Controls.Add(this.redControlHolder77);
            this.tabPageBiology.Controls.Add(this.redLabelCaption74);
            this.tabPageBiology.Controls.Add(this.redControlHolder79);
            this.tabPageBiology.Controls.Add(this.redLabelCaption75);
            this.tabPageBiology.Controls.Add(this.redControlHolder80);
            this.tabPageBiology.Controls.Add(this.redLabelCaption77);
            this.tabPageBiology.Controls.Add(this.redControlHolder82);
            this.tabPageBiology.Controls.Add(this.redLabelCaption78);
            this.tabPageBiology.Controls.Add(this.redControlHolder83);
            this.tabPageBiology.Controls.Add(this.redLabelCaption79);
            this.tabPageBiology.Name = "tabPageBiology";
            this.tabPageBiology.Size = new System.Drawing.Size(713, 459);
            this.tabPageBiology.Text = "Biology";
            //
            // redControlHolder73
            //
            this.redControlHolder73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder73.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder73.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder73, "spec_19");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder73, "SPECIAL");
            this.redControlHolder73.CarryOver = false;
            this.redControlHolder73.CarryOverFromParent = false;
            this.redControlHolder73.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder73.DataDirectoryInfo = null;
            this.redControlHolder73.FieldMetadata = null;
            this.redControlHolder73.FieldName = "spec_19";
            this.redControlHolder73.Lexicon = null;
            this.redControlHolder73.Location = new System.Drawing.Point(472, 296);
            this.redControlHolder73.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder73.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder73.Name = "redControlHolder73";
            this.redControlHolder73.OverRideAuthority = "";
            this.redControlHolder73.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder73.ParentTerm = null;
            this.redControlHolder73.ReadOnly = false;
            this.redControlHolder73.Size = new System.Drawing.Size(192, 20);
            this.redControlHolder73.TabIndex = 13;
            this.redControlHolder73.TableName = "SPECIAL";
            //
            // redLabelCaption68
            //
            this.redLabelCaption68.BindingFieldName = "spec_19";
            this.redLabelCaption68.BindingTableName = "SPECIAL";
            this.redLabelCaption68.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption68.Location = new System.Drawing.Point(368, 296);
            this.redLabelCaption68.Name = "redLabelCaption68";
            this.redLabelCaption68.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption68.TabIndex = 149;
            this.redLabelCaption68.Text = "Sex";
            this.redControlHolder72.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder72.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder72, "spec_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder72, "SPECIAL");
            this.redControlHolder72.CarryOver = false;
            this.redControlHolder72.CarryOverFromParent = false;
            this.redControlHolder72.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder72.DataDirectoryInfo = null;
            this.redControlHolder72.FieldMetadata = null;
            this.redControlHolder72.FieldName = "spec_10";
            this.redControlHolder72.Lexicon = null;
            this.redControlHolder72.Location = new System.Drawing.Point(120, 296);
            this.redControlHolder72.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder72.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder72.Name = "redControlHolder72";
            this.redControlHolder72.OverRideAuthority = "";
            this.redControlHolder72.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder72.ParentTerm = null;
            this.redControlHolder72.ReadOnly = false;
            this.redControlHolder72.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder72.TabIndex = 12;
            this.redControlHolder72.TableName = "SPECIAL";
            //
            // redLabelCaption69
            //
            this.redLabelCaption69.BindingFieldName = "spec_10";
            this.redLabelCaption69.BindingTableName = "SPECIAL";
            this.redLabelCaption69.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption69.Location = new System.Drawing.Point(8, 296);
            this.redLabelCaption69.Name = "redLabelCaption69";
            this.redLabelCaption69.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption69.TabIndex = 148;
            this.redLabelCaption69.Text = "Age";
            this.redControlHolder86.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder86.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder86, "spec_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder86, "SPECIAL");
            this.redControlHolder86.CarryOver = false;
            this.redControlHolder86.CarryOverFromParent = false;
            this.redControlHolder86.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder86.DataDirectoryInfo = null;
            this.redControlHolder86.FieldMetadata = null;
            this.redControlHolder86.FieldName = "spec_7";
            this.redControlHolder86.Lexicon = null;
            this.redControlHolder86.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder86.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder86.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder86.Name = "redControlHolder86";
            this.redControlHolder86.OverRideAuthority = "";
            this.redControlHolder86.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder86.ParentTerm = null;
            this.redControlHolder86.ReadOnly = false;
            this.redControlHolder86.Size = new System.Drawing.Size(242, 20);
            this.redControlHolder86.TabIndex = 7;
            this.redControlHolder86.TableName = "SPECIAL";
            //
            // redLabelCaption81
            //
            this.redLabelCaption81.BindingFieldName = "spec_7";
            this.redLabelCaption81.BindingTableName = "SPECIAL";
            this.redLabelCaption81.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption81.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption81.Name = "redLabelCaption81";
            this.redLabelCaption81.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption81.TabIndex = 147;
            this.redLabelCaption81.Text = "Type Specimen";
            this.redControlHolder85.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder85.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder85.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder85, "spec_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder85, "SPECIAL");
            this.redControlHolder85.CarryOver = false;
            this.redControlHolder85.CarryOverFromParent = false;
            this.redControlHolder85.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder85.DataDirectoryInfo = null;
            this.redControlHolder85.FieldMetadata = null;
            this.redControlHolder85.FieldName = "spec_9";
            this.redControlHolder85.Lexicon = null;
            this.redControlHolder85.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder85.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder85.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder85.Name = "redControlHolder85";
            this.redControlHolder85.OverRideAuthority = "";
            this.redControlHolder85.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder85.ParentTerm = null;
            this.redControlHolder85.ReadOnly = false;
            this.redControlHolder85.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder85.TabIndex = 6;
            this.redControlHolder85.TableName = "SPECIAL";
            //
            // redLabelCaption80
            //
            this.redLabelCaption80.BindingFieldName = "spec_9";
            this.redLabelCaption80.BindingTableName = "SPECIAL";
            this.redLabelCaption80.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption80.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption80.Name = "redLabelCaption80";
            this.redLabelCaption80.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption80.TabIndex = 146;
            this.redLabelCaption80.Text = "Assoc Spec";
            this.redControlHolder78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder78.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder78.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder78, "spec_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder78, "SPECIAL");
            this.redControlHolder78.CarryOver = false;
            this.redControlHolder78.CarryOverFromParent = false;
            this.redControlHolder78.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder78.DataDirectoryInfo = null;
            this.redControlHolder78.FieldMetadata = null;
            this.redControlHolder78.FieldName = "spec_6";
            this.redControlHolder78.Lexicon = null;
            this.redControlHolder78.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder78.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder78.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder78.Name = "redControlHolder78";
            this.redControlHolder78.OverRideAuthority = "";
            this.redControlHolder78.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder78.ParentTerm = null;
            this.redControlHolder78.ReadOnly = false;
            this.redControlHolder78.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder78.TabIndex = 5;
            this.redControlHolder78.TableName = "SPECIAL";
            //
            // redLabelCaption73
            //
            this.redLabelCaption73.BindingFieldName = "spec_6";
            this.redLabelCaption73.BindingTableName = "SPECIAL";
            this.redLabelCaption73.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption73.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption73.Name = "redLabelCaption73";
            this.redLabelCaption73.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption73.TabIndex = 145;
            this.redLabelCaption73.Text = "For/Per/Sub";
            this.redControlHolder81.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder81.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder81.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder81, "spec_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder81, "SPECIAL");
            this.redControlHolder81.CarryOver = false;
            this.redControlHolder81.CarryOverFromParent = false;
            this.redControlHolder81.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder81.DataDirectoryInfo = null;
            this.redControlHolder81.FieldMetadata = null;
            this.redControlHolder81.FieldName = "spec_4";
            this.redControlHolder81.Lexicon = null;
            this.redControlHolder81.Location = new System.Drawing.Point(456, 104);
            this.redControlHolder81.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder81.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder81.Name = "redControlHolder81";
            this.redControlHolder81.OverRideAuthority = "";
            this.redControlHolder81.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder81.ParentTerm = null;
            this.redControlHolder81.ReadOnly = false;
            this.redControlHolder81.Size = new System.Drawing.Size(209, 20);
            this.redControlHolder81.TabIndex = 3;
            this.redControlHolder81.TableName = "SPECIAL";
            //
            // redLabelCaption76
            //
            this.redLabelCaption76.BindingFieldName = "spec_4";
            this.redLabelCaption76.BindingTableName = "SPECIAL";
            this.redLabelCaption76.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption76.Location = new System.Drawing.Point(352, 104);
            this.redLabelCaption76.Name = "redLabelCaption76";
            this.redLabelCaption76.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption76.TabIndex = 144;
            this.redLabelCaption76.Text = "Aspect";
            this.redControlHolder74.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder74.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder74, "spec_18");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder74, "SPECIAL");
            this.redControlHolder74.CarryOver = false;
            this.redControlHolder74.CarryOverFromParent = false;
            this.redControlHolder74.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder74.DataDirectoryInfo = null;
            this.redControlHolder74.FieldMetadata = null;
            this.redControlHolder74.FieldName = "spec_18";
            this.redControlHolder74.Lexicon = null;
            this.redControlHolder74.Location = new System.Drawing.Point(120, 272);
            this.redControlHolder74.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder74.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder74.Name = "redControlHolder74";
            this.redControlHolder74.OverRideAuthority = "";
            this.redControlHolder74.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder74.ParentTerm = null;
            this.redControlHolder74.ReadOnly = false;
            this.redControlHolder74.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder74.TabIndex = 11;
            this.redControlHolder74.TableName = "SPECIAL";
            //
            // redLabelCaption70
            //
            this.redLabelCaption70.BindingFieldName = "spec_18";
            this.redLabelCaption70.BindingTableName = "SPECIAL";
            this.redLabelCaption70.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption70.Location = new System.Drawing.Point(8, 272);
            this.redLabelCaption70.Name = "redLabelCaption70";
            this.redLabelCaption70.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption70.TabIndex = 143;
            this.redLabelCaption70.Text = "Exotic/Native";
            this.redControlHolder75.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder75.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder75.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder75, "spec_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder75, "SPECIAL");
            this.redControlHolder75.CarryOver = false;
            this.redControlHolder75.CarryOverFromParent = false;
            this.redControlHolder75.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder75.DataDirectoryInfo = null;
            this.redControlHolder75.FieldMetadata = null;
            this.redControlHolder75.FieldName = "spec_8";
            this.redControlHolder75.Lexicon = null;
            this.redControlHolder75.Location = new System.Drawing.Point(120, 248);
            this.redControlHolder75.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder75.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder75.Name = "redControlHolder75";
            this.redControlHolder75.OverRideAuthority = "";
            this.redControlHolder75.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder75.ParentTerm = null;
            this.redControlHolder75.ReadOnly = false;
            this.redControlHolder75.Size = new System.Drawing.Size(545, 20);
            this.redControlHolder75.TabIndex = 10;
            this.redControlHolder75.TableName = "SPECIAL";
            //
            // redLabelCaption71
            //
            this.redLabelCaption71.BindingFieldName = "spec_8";
            this.redLabelCaption71.BindingTableName = "SPECIAL";
            this.redLabelCaption71.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption71.Location = new System.Drawing.Point(8, 248);
            this.redLabelCaption71.Name = "redLabelCaption71";
            this.redLabelCaption71.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption71.TabIndex = 142;
            this.redLabelCaption71.Text = "Rare";
            this.redControlHolder76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                | System.Windows.Forms.AnchorStyles.Top));
            this.redControlHolder76.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder76.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder76, "spec_27");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder76, "SPECIAL");
            this.redControlHolder76.CarryOver = false;
            this.redControlHolder76.CarryOverFromParent = false;
            this.redControlHolder76.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder76.DataDirectoryInfo = null;
            this.redControlHolder76.FieldMetadata = null;
            this.redControlHolder76.FieldName = "spec_27";
            this.redControlHolder76.Lexicon = null;
            this.redControlHolder76.Location = new System.Drawing.Point(472, 224);
            this.redControlHolder76.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder76.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder76.Name = "redControlHolder76";
            this.redControlHolder76.OverRideAuthority = "";
            this.redControlHolder76.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder76.ParentTerm = null;
            this.redControlHolder76.ReadOnly = false;
            this.redControlHolder76.Size = new System.Drawing.Size(137, 20);
            this.redControlHolder76.TabIndex = 9;
            this.redControlHolder76.TableName = "SPECIAL";
            //
            // redLabelCaption72
            //
            this.redLabelCaption72.BindingFieldName = "spec_27";
            this.redLabelCaption72.BindingTableName = "SPECIAL";
            this.redLabelCaption72.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption72.Location = new System.Drawing.Point(368, 224);
            this.redLabelCaption72.Name = "redLabelCaption72";
            this.redLabelCaption72.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption72.TabIndex = 141;
            this.redLabelCaption72.Text = "T/E Date";
            this.redControlHolder77.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder77.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder77, "spec_17");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder77, "SPECIAL");
            this.redControlHolder77.CarryOver = false;
            this.redControlHolder77.CarryOverFromParent = false;
            this.redControlHolder77.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder77.DataDirectoryInfo = null;
            this.redControlHolder77.FieldMetadata = null;
            this.redControlHolder77.FieldName = "spec_17";
            this.redControlHolder77.Lexicon = null;
            this.redControlHolder77.Location = new System.Drawing.Point(120, 224);
            this.redControlHolder77.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder77.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder77.Name = "redControlHolder77";
            this.redControlHolder77.OverRideAuthority = "";
            this.redControlHolder77.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder77.ParentTerm = null;
            this.redControlHolder77.ReadOnly = false;
            this.redControlHolder77.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder77.TabIndex = 8;
            this.redControlHolder77.TableName = "SPECIAL";
            //
            // redLabelCaption74
            //
            this.redLabelCaption74.BindingFieldName = "spec_17";
            this.redLabelCaption74.BindingTableName = "SPECIAL";
            this.redLabelCaption74.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
