/*
 * Lays out the Archeology and Ethnology tab pages and others, pairing each italic caption with a
 * data-bound field holder.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using Alvavik.CommonHybrid;
    using Alvavik.WinUIHybrid.Handlers;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX : SummaryViewObjectsBase
    {
        /// <summary>
        /// Each caption at x=8 names the same field as the holder beside it at x=120; rows step
        /// mostly 24 pixels down.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // redLabelCaption66
            //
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
            this.redControlHolder68.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder68.ParentTerm = null;
            this.redControlHolder68.ReadOnly = false;
            this.redControlHolder68.Size = new System.Drawing.Size(568, 20);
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
            this.redLabelCaption65.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption65.TabIndex = 54;
            this.redLabelCaption65.Text = "Arrangement";
            //
            // redControlHolder67
            //
            this.redControlHolder67.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder67.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder67.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder67, "SPEC_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder67, "SPECIAL");
            this.redControlHolder67.CarryOver = false;
            this.redControlHolder67.CarryOverFromParent = false;
            this.redControlHolder67.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder67.DataDirectoryInfo = null;
            this.redControlHolder67.FieldMetadata = null;
            this.redControlHolder67.FieldName = "SPEC_10";
            this.redControlHolder67.Lexicon = null;
            this.redControlHolder67.Location = new System.Drawing.Point(120, 184);
            this.redControlHolder67.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder67.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder67.Name = "redControlHolder67";
            this.redControlHolder67.OverRideAuthority = "";
            this.redControlHolder67.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder67.ParentTerm = null;
            this.redControlHolder67.ReadOnly = false;
            this.redControlHolder67.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder67.TabIndex = 6;
            this.redControlHolder67.TableName = "SPECIAL";
            //
            // redLabelCaption64
            //
            this.redLabelCaption64.BindingFieldName = "SPEC_10";
            this.redLabelCaption64.BindingTableName = "SPECIAL";
            this.redLabelCaption64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption64.Location = new System.Drawing.Point(8, 184);
            this.redLabelCaption64.Name = "redLabelCaption64";
            this.redLabelCaption64.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption64.TabIndex = 52;
            this.redLabelCaption64.Text = "Index Terms";
            //
            // redControlHolder66
            //
            this.redControlHolder66.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder66.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder66.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder66, "SPEC_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder66, "SPECIAL");
            this.redControlHolder66.CarryOver = false;
            this.redControlHolder66.CarryOverFromParent = false;
            this.redControlHolder66.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder66.DataDirectoryInfo = null;
            this.redControlHolder66.FieldMetadata = null;
            this.redControlHolder66.FieldName = "SPEC_9";
            this.redControlHolder66.Lexicon = null;
            this.redControlHolder66.Location = new System.Drawing.Point(120, 160);
            this.redControlHolder66.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder66.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder66.Name = "redControlHolder66";
            this.redControlHolder66.OverRideAuthority = "";
            this.redControlHolder66.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder66.ParentTerm = null;
            this.redControlHolder66.ReadOnly = false;
            this.redControlHolder66.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder66.TabIndex = 5;
            this.redControlHolder66.TableName = "SPECIAL";
            //
            // redLabelCaption63
            //
            this.redLabelCaption63.BindingFieldName = "SPEC_9";
            this.redLabelCaption63.BindingTableName = "SPECIAL";
            this.redLabelCaption63.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption63.Location = new System.Drawing.Point(8, 160);
            this.redLabelCaption63.Name = "redLabelCaption63";
            this.redLabelCaption63.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption63.TabIndex = 50;
            this.redLabelCaption63.Text = "Reference Terms";
            //
            // redControlHolder65
            //
            this.redControlHolder65.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder65.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder65.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder65, "SPEC_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder65, "SPECIAL");
            this.redControlHolder65.CarryOver = false;
            this.redControlHolder65.CarryOverFromParent = false;
            this.redControlHolder65.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder65.DataDirectoryInfo = null;
            this.redControlHolder65.FieldMetadata = null;
            this.redControlHolder65.FieldName = "SPEC_7";
            this.redControlHolder65.Lexicon = null;
            this.redControlHolder65.Location = new System.Drawing.Point(120, 136);
            this.redControlHolder65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder65.Name = "redControlHolder65";
            this.redControlHolder65.OverRideAuthority = "";
            this.redControlHolder65.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder65.ParentTerm = null;
            this.redControlHolder65.ReadOnly = false;
            this.redControlHolder65.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder65.TabIndex = 4;
            this.redControlHolder65.TableName = "SPECIAL";
            //
            // redLabelCaption62
            //
            this.redLabelCaption62.BindingFieldName = "SPEC_7";
            this.redLabelCaption62.BindingTableName = "SPECIAL";
            this.redLabelCaption62.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption62.Location = new System.Drawing.Point(9, 136);
            this.redLabelCaption62.Name = "redLabelCaption62";
            this.redLabelCaption62.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption62.TabIndex = 48;
            this.redLabelCaption62.Text = "Language";
            //
            // redControlHolder64
            //
            this.redControlHolder64.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder64.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder64.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder64, "SPEC_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder64, "SPECIAL");
            this.redControlHolder64.CarryOver = false;
            this.redControlHolder64.CarryOverFromParent = false;
            this.redControlHolder64.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder64.DataDirectoryInfo = null;
            this.redControlHolder64.FieldMetadata = null;
            this.redControlHolder64.FieldName = "SPEC_6";
            this.redControlHolder64.Lexicon = null;
            this.redControlHolder64.Location = new System.Drawing.Point(120, 112);
            this.redControlHolder64.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder64.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder64.Name = "redControlHolder64";
            this.redControlHolder64.OverRideAuthority = "";
            this.redControlHolder64.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder64.ParentTerm = null;
            this.redControlHolder64.ReadOnly = false;
            this.redControlHolder64.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder64.TabIndex = 3;
            this.redControlHolder64.TableName = "SPECIAL";
            //
            // redLabelCaption61
            //
            this.redLabelCaption61.BindingFieldName = "SPEC_6";
            this.redLabelCaption61.BindingTableName = "SPECIAL";
            this.redLabelCaption61.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption61.Location = new System.Drawing.Point(8, 112);
            this.redLabelCaption61.Name = "redLabelCaption61";
            this.redLabelCaption61.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption61.TabIndex = 46;
            this.redLabelCaption61.Text = "Provenance";
            //
            // redControlHolder63
            //
            this.redControlHolder63.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder63.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder63.Appearance.Options.UseBackColor = true;
            this.redControlHolder63.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder63, "SPEC_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder63, "SPECIAL");
            this.redControlHolder63.CarryOver = false;
            this.redControlHolder63.CarryOverFromParent = false;
            this.redControlHolder63.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder63.DataDirectoryInfo = null;
            this.redControlHolder63.FieldMetadata = null;
            this.redControlHolder63.FieldName = "SPEC_3";
            this.redControlHolder63.Lexicon = null;
            this.redControlHolder63.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder63.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder63.Name = "redControlHolder63";
            this.redControlHolder63.OverRideAuthority = "";
            this.redControlHolder63.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder63.ParentTerm = null;
            this.redControlHolder63.ReadOnly = false;
            this.redControlHolder63.Size = new System.Drawing.Size(568, 52);
            this.redControlHolder63.TabIndex = 2;
            this.redControlHolder63.TableName = "SPECIAL";
            //
            // redLabelCaption60
            //
            this.redLabelCaption60.BindingFieldName = "SPEC_3";
            this.redLabelCaption60.BindingTableName = "SPECIAL";
            this.redLabelCaption60.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption60.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption60.Name = "redLabelCaption60";
            this.redLabelCaption60.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption60.TabIndex = 44;
            this.redLabelCaption60.Text = "History";
            //
            // redControlHolder62
            //
            this.redControlHolder62.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder62.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder62.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder62, "SPEC_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder62, "SPECIAL");
            this.redControlHolder62.CarryOver = false;
            this.redControlHolder62.CarryOverFromParent = false;
            this.redControlHolder62.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder62.DataDirectoryInfo = null;
            this.redControlHolder62.FieldMetadata = null;
            this.redControlHolder62.FieldName = "SPEC_2";
            this.redControlHolder62.Lexicon = null;
            this.redControlHolder62.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder62.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder62.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder62.Name = "redControlHolder62";
            this.redControlHolder62.OverRideAuthority = "";
            this.redControlHolder62.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder62.ParentTerm = null;
            this.redControlHolder62.ReadOnly = false;
            this.redControlHolder62.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder62.TabIndex = 1;
            this.redControlHolder62.TableName = "SPECIAL";
            //
            // redLabelCaption59
            //
            this.redLabelCaption59.BindingFieldName = "SPEC_2";
            this.redLabelCaption59.BindingTableName = "SPECIAL";
            this.redLabelCaption59.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption59.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption59.Name = "redLabelCaption59";
            this.redLabelCaption59.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption59.TabIndex = 42;
            this.redLabelCaption59.Text = "Addl Access #";
            //
            // redControlHolder61
            //
            this.redControlHolder61.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder61.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder61.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder61, "SPEC_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder61, "SPECIAL");
            this.redControlHolder61.CarryOver = false;
            this.redControlHolder61.CarryOverFromParent = false;
            this.redControlHolder61.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder61.DataDirectoryInfo = null;
            this.redControlHolder61.FieldMetadata = null;
            this.redControlHolder61.FieldName = "SPEC_1";
            this.redControlHolder61.Lexicon = null;
            this.redControlHolder61.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder61.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder61.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder61.Name = "redControlHolder61";
            this.redControlHolder61.OverRideAuthority = "";
            this.redControlHolder61.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder61.ParentTerm = null;
            this.redControlHolder61.ReadOnly = false;
            this.redControlHolder61.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder61.TabIndex = 0;
            this.redControlHolder61.TableName = "SPECIAL";
            //
            // redLabelCaption58
            //
            this.redLabelCaption58.BindingFieldName = "SPEC_1";
            this.redLabelCaption58.BindingTableName = "SPECIAL";
            this.redLabelCaption58.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption58.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption58.Name = "redLabelCaption58";
            this.redLabelCaption58.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption58.TabIndex = 40;
            this.redLabelCaption58.Text = "Dates";
            //
            // tabPageArcheology
            //
            this.tabPageArcheology.AutoScroll = true;
            this.tabPageArcheology.Controls.Add(this.linkLabelFiguredSpecimen);
            this.tabPageArcheology.Controls.Add(this.redControlHolder155);
            this.tabPageArcheology.Controls.Add(this.redControlHolder87);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption84);
            this.tabPageArcheology.Controls.Add(this.redControlHolder86);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption83);
            this.tabPageArcheology.Controls.Add(this.redControlHolder85);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption82);
            this.tabPageArcheology.Controls.Add(this.redControlHolder83);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption80);
            this.tabPageArcheology.Controls.Add(this.redControlHolder82);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption79);
            this.tabPageArcheology.Controls.Add(this.redControlHolder81);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption78);
            this.tabPageArcheology.Controls.Add(this.redControlHolder80);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption77);
            this.tabPageArcheology.Controls.Add(this.redControlHolder79);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption76);
            this.tabPageArcheology.Controls.Add(this.redControlHolder78);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption75);
            this.tabPageArcheology.Controls.Add(this.redControlHolder77);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption74);
            this.tabPageArcheology.Controls.Add(this.redControlHolder76);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption73);
            this.tabPageArcheology.Controls.Add(this.redControlHolder75);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption72);
            this.tabPageArcheology.Controls.Add(this.redControlHolder74);
            this.tabPageArcheology.Controls.Add(this.redLabelCaption71);
            this.tabPageArcheology.Name = "tabPageArcheology";
            this.tabPageArcheology.Size = new System.Drawing.Size(692, 459);
            this.tabPageArcheology.Text = "Archeology";
            //
            // linkLabelFiguredSpecimen
            //
            this.linkLabelFiguredSpecimen.AutoSize = true;
            this.linkLabelFiguredSpecimen.Location = new System.Drawing.Point(323, 251);
            this.linkLabelFiguredSpecimen.Name = "linkLabelFiguredSpecimen";
            this.linkLabelFiguredSpecimen.Size = new System.Drawing.Size(109, 13);
            this.linkLabelFiguredSpecimen.TabIndex = 12;
            this.linkLabelFiguredSpecimen.TabStop = true;
            this.linkLabelFiguredSpecimen.Text = "Figured Specimen";
            this.linkLabelFiguredSpecimen.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelFiguredSpecimen_LinkClicked);
            //
            // redControlHolder155
            //
            this.redControlHolder155.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder155.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder155, "SPEC_25");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder155, "SPECIAL");
            this.redControlHolder155.CarryOver = false;
            this.redControlHolder155.CarryOverFromParent = false;
            this.redControlHolder155.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder155.DataDirectoryInfo = null;
            this.redControlHolder155.FieldMetadata = null;
            this.redControlHolder155.FieldName = "SPEC_25";
            this.redControlHolder155.Lexicon = null;
            this.redControlHolder155.Location = new System.Drawing.Point(442, 248);
            this.redControlHolder155.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder155.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder155.Name = "redControlHolder155";
            this.redControlHolder155.OverRideAuthority = "";
            this.redControlHolder155.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder155.ParentTerm = null;
            this.redControlHolder155.ReadOnly = false;
            this.redControlHolder155.Size = new System.Drawing.Size(57, 20);
            this.redControlHolder155.TabIndex = 13;
            this.redControlHolder155.TableName = "SPECIAL";
            this.redControlHolder155.Leave += new System.EventHandler(this.redControlHolder155_Leave);
            //
            // redControlHolder87
            //
            this.redControlHolder87.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder87.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder87.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder87, "SPEC_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder87, "SPECIAL");
            this.redControlHolder87.CarryOver = false;
            this.redControlHolder87.CarryOverFromParent = false;
            this.redControlHolder87.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder87.DataDirectoryInfo = null;
            this.redControlHolder87.FieldMetadata = null;
            this.redControlHolder87.FieldName = "SPEC_10";
            this.redControlHolder87.Lexicon = null;
            this.redControlHolder87.Location = new System.Drawing.Point(120, 273);
            this.redControlHolder87.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder87.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder87.Name = "redControlHolder87";
            this.redControlHolder87.OverRideAuthority = "";
            this.redControlHolder87.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder87.ParentTerm = null;
            this.redControlHolder87.ReadOnly = false;
            this.redControlHolder87.Size = new System.Drawing.Size(567, 20);
            this.redControlHolder87.TabIndex = 14;
            this.redControlHolder87.TableName = "SPECIAL";
            //
            // redLabelCaption84
            //
            this.redLabelCaption84.BindingFieldName = "SPEC_10";
            this.redLabelCaption84.BindingTableName = "SPECIAL";
            this.redLabelCaption84.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption84.Location = new System.Drawing.Point(8, 273);
            this.redLabelCaption84.Name = "redLabelCaption84";
            this.redLabelCaption84.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption84.TabIndex = 68;
            this.redLabelCaption84.Text = "Index Terms";
            //
            // redControlHolder86
            //
            this.redControlHolder86.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder86.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder86, "SPEC_19");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder86, "SPECIAL");
            this.redControlHolder86.CarryOver = false;
            this.redControlHolder86.CarryOverFromParent = false;
            this.redControlHolder86.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder86.DataDirectoryInfo = null;
            this.redControlHolder86.FieldMetadata = null;
            this.redControlHolder86.FieldName = "SPEC_19";
            this.redControlHolder86.Lexicon = null;
            this.redControlHolder86.Location = new System.Drawing.Point(120, 248);
            this.redControlHolder86.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder86.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder86.Name = "redControlHolder86";
            this.redControlHolder86.OverRideAuthority = "";
            this.redControlHolder86.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder86.ParentTerm = null;
            this.redControlHolder86.ReadOnly = false;
            this.redControlHolder86.Size = new System.Drawing.Size(192, 20);
            this.redControlHolder86.TabIndex = 11;
            this.redControlHolder86.TableName = "SPECIAL";
            //
            // redLabelCaption83
            //
            this.redLabelCaption83.BindingFieldName = "SPEC_19";
            this.redLabelCaption83.BindingTableName = "SPECIAL";
            this.redLabelCaption83.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption83.Location = new System.Drawing.Point(8, 248);
            this.redLabelCaption83.Name = "redLabelCaption83";
            this.redLabelCaption83.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption83.TabIndex = 66;
            this.redLabelCaption83.Text = "Site";
            //
            // redControlHolder85
            //
            this.redControlHolder85.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder85.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder85.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder85, "SPEC_18");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder85, "SPECIAL");
            this.redControlHolder85.CarryOver = false;
            this.redControlHolder85.CarryOverFromParent = false;
            this.redControlHolder85.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder85.DataDirectoryInfo = null;
            this.redControlHolder85.FieldMetadata = null;
            this.redControlHolder85.FieldName = "SPEC_18";
            this.redControlHolder85.Lexicon = null;
            this.redControlHolder85.Location = new System.Drawing.Point(442, 224);
            this.redControlHolder85.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder85.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder85.Name = "redControlHolder85";
            this.redControlHolder85.OverRideAuthority = "";
            this.redControlHolder85.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder85.ParentTerm = null;
            this.redControlHolder85.ReadOnly = false;
            this.redControlHolder85.Size = new System.Drawing.Size(245, 20);
            this.redControlHolder85.TabIndex = 10;
            this.redControlHolder85.TableName = "SPECIAL";
            //
            // redLabelCaption82
            //
            this.redLabelCaption82.BindingFieldName = "SPEC_18";
            this.redLabelCaption82.BindingTableName = "SPECIAL";
            this.redLabelCaption82.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption82.Location = new System.Drawing.Point(328, 224);
            this.redLabelCaption82.Name = "redLabelCaption82";
            this.redLabelCaption82.Size = new System.Drawing.Size(88, 23);
            this.redLabelCaption82.TabIndex = 64;
            this.redLabelCaption82.Text = "Catalog Level";
            //
            // redControlHolder83
            //
            this.redControlHolder83.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder83.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder83, "SPEC_17");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder83, "SPECIAL");
            this.redControlHolder83.CarryOver = false;
            this.redControlHolder83.CarryOverFromParent = false;
            this.redControlHolder83.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder83.DataDirectoryInfo = null;
            this.redControlHolder83.FieldMetadata = null;
            this.redControlHolder83.FieldName = "SPEC_17";
            this.redControlHolder83.Lexicon = null;
            this.redControlHolder83.Location = new System.Drawing.Point(120, 224);
            this.redControlHolder83.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder83.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder83.Name = "redControlHolder83";
            this.redControlHolder83.OverRideAuthority = "";
            this.redControlHolder83.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder83.ParentTerm = null;
            this.redControlHolder83.ReadOnly = false;
            this.redControlHolder83.Size = new System.Drawing.Size(192, 20);
            this.redControlHolder83.TabIndex = 9;
            this.redControlHolder83.TableName = "SPECIAL";
            //
            // redLabelCaption80
            //
            this.redLabelCaption80.BindingFieldName = "SPEC_17";
            this.redLabelCaption80.BindingTableName = "SPECIAL";
            this.redLabelCaption80.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption80.Location = new System.Drawing.Point(8, 224);
            this.redLabelCaption80.Name = "redLabelCaption80";
            this.redLabelCaption80.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption80.TabIndex = 60;
            this.redLabelCaption80.Text = "Local Collect #";
            //
            // redControlHolder82
            //
            this.redControlHolder82.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder82.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder82.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder82, "SPEC_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder82, "SPECIAL");
            this.redControlHolder82.CarryOver = false;
            this.redControlHolder82.CarryOverFromParent = false;
            this.redControlHolder82.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder82.DataDirectoryInfo = null;
            this.redControlHolder82.FieldMetadata = null;
            this.redControlHolder82.FieldName = "SPEC_9";
            this.redControlHolder82.Lexicon = null;
            this.redControlHolder82.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder82.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder82.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder82.Name = "redControlHolder82";
            this.redControlHolder82.OverRideAuthority = "";
            this.redControlHolder82.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder82.ParentTerm = null;
            this.redControlHolder82.ReadOnly = false;
            this.redControlHolder82.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder82.TabIndex = 8;
            this.redControlHolder82.TableName = "SPECIAL";
            //
            // redLabelCaption79
            //
            this.redLabelCaption79.BindingFieldName = "SPEC_9";
            this.redLabelCaption79.BindingTableName = "SPECIAL";
            this.redLabelCaption79.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption79.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption79.Name = "redLabelCaption79";
            this.redLabelCaption79.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption79.TabIndex = 58;
            this.redLabelCaption79.Text = "Reference Terms";
            //
            // redControlHolder81
            //
            this.redControlHolder81.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder81.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder81.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder81, "SPEC_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder81, "SPECIAL");
            this.redControlHolder81.CarryOver = false;
            this.redControlHolder81.CarryOverFromParent = false;
            this.redControlHolder81.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder81.DataDirectoryInfo = null;
            this.redControlHolder81.FieldMetadata = null;
            this.redControlHolder81.FieldName = "SPEC_7";
            this.redControlHolder81.Lexicon = null;
            this.redControlHolder81.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder81.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder81.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder81.Name = "redControlHolder81";
            this.redControlHolder81.OverRideAuthority = "";
            this.redControlHolder81.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder81.ParentTerm = null;
            this.redControlHolder81.ReadOnly = false;
            this.redControlHolder81.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder81.TabIndex = 7;
            this.redControlHolder81.TableName = "SPECIAL";
            //
            // redLabelCaption78
            //
            this.redLabelCaption78.BindingFieldName = "SPEC_7";
            this.redLabelCaption78.BindingTableName = "SPECIAL";
            this.redLabelCaption78.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption78.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption78.Name = "redLabelCaption78";
            this.redLabelCaption78.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption78.TabIndex = 56;
            this.redLabelCaption78.Text = "Language";
            //
            // redControlHolder80
            //
            this.redControlHolder80.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder80.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder80.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder80, "SPEC_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder80, "SPECIAL");
            this.redControlHolder80.CarryOver = false;
            this.redControlHolder80.CarryOverFromParent = false;
            this.redControlHolder80.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder80.DataDirectoryInfo = null;
            this.redControlHolder80.FieldMetadata = null;
            this.redControlHolder80.FieldName = "SPEC_6";
            this.redControlHolder80.Lexicon = null;
            this.redControlHolder80.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder80.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder80.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder80.Name = "redControlHolder80";
            this.redControlHolder80.OverRideAuthority = "";
            this.redControlHolder80.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder80.ParentTerm = null;
            this.redControlHolder80.ReadOnly = false;
            this.redControlHolder80.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder80.TabIndex = 6;
            this.redControlHolder80.TableName = "SPECIAL";
            //
            // redLabelCaption77
            //
            this.redLabelCaption77.BindingFieldName = "SPEC_6";
            this.redLabelCaption77.BindingTableName = "SPECIAL";
            this.redLabelCaption77.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption77.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption77.Name = "redLabelCaption77";
            this.redLabelCaption77.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption77.TabIndex = 54;
            this.redLabelCaption77.Text = "Provenance";
            //
            // redControlHolder79
            //
            this.redControlHolder79.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder79.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder79.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder79, "SPEC_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder79, "SPECIAL");
            this.redControlHolder79.CarryOver = false;
            this.redControlHolder79.CarryOverFromParent = false;
            this.redControlHolder79.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder79.DataDirectoryInfo = null;
            this.redControlHolder79.FieldMetadata = null;
            this.redControlHolder79.FieldName = "SPEC_5";
            this.redControlHolder79.Lexicon = null;
            this.redControlHolder79.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder79.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder79.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder79.Name = "redControlHolder79";
            this.redControlHolder79.OverRideAuthority = "";
            this.redControlHolder79.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder79.ParentTerm = null;
            this.redControlHolder79.ReadOnly = false;
            this.redControlHolder79.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder79.TabIndex = 5;
            this.redControlHolder79.TableName = "SPECIAL";
            //
            // redLabelCaption76
            //
            this.redLabelCaption76.BindingFieldName = "SPEC_5";
            this.redLabelCaption76.BindingTableName = "SPECIAL";
            this.redLabelCaption76.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption76.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption76.Name = "redLabelCaption76";
            this.redLabelCaption76.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption76.TabIndex = 52;
            this.redLabelCaption76.Text = "Arrangement";
            //
            // redControlHolder78
            //
            this.redControlHolder78.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder78.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder78.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder78, "SPEC_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder78, "SPECIAL");
            this.redControlHolder78.CarryOver = false;
            this.redControlHolder78.CarryOverFromParent = false;
            this.redControlHolder78.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder78.DataDirectoryInfo = null;
            this.redControlHolder78.FieldMetadata = null;
            this.redControlHolder78.FieldName = "SPEC_4";
            this.redControlHolder78.Lexicon = null;
            this.redControlHolder78.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder78.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder78.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder78.Name = "redControlHolder78";
            this.redControlHolder78.OverRideAuthority = "";
            this.redControlHolder78.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder78.ParentTerm = null;
            this.redControlHolder78.ReadOnly = false;
            this.redControlHolder78.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder78.TabIndex = 4;
            this.redControlHolder78.TableName = "SPECIAL";
            //
            // redLabelCaption75
            //
            this.redLabelCaption75.BindingFieldName = "SPEC_4";
            this.redLabelCaption75.BindingTableName = "SPECIAL";
            this.redLabelCaption75.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption75.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption75.Name = "redLabelCaption75";
            this.redLabelCaption75.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption75.TabIndex = 50;
            this.redLabelCaption75.Text = "Organization";
            //
            // redControlHolder77
            //
            this.redControlHolder77.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder77.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder77.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder77, "SPEC_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder77, "SPECIAL");
            this.redControlHolder77.CarryOver = false;
            this.redControlHolder77.CarryOverFromParent = false;
            this.redControlHolder77.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder77.DataDirectoryInfo = null;
            this.redControlHolder77.FieldMetadata = null;
            this.redControlHolder77.FieldName = "SPEC_3";
            this.redControlHolder77.Lexicon = null;
            this.redControlHolder77.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder77.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder77.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder77.Name = "redControlHolder77";
            this.redControlHolder77.OverRideAuthority = "";
            this.redControlHolder77.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder77.ParentTerm = null;
            this.redControlHolder77.ReadOnly = false;
            this.redControlHolder77.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder77.TabIndex = 3;
            this.redControlHolder77.TableName = "SPECIAL";
            //
            // redLabelCaption74
            //
            this.redLabelCaption74.BindingFieldName = "SPEC_3";
            this.redLabelCaption74.BindingTableName = "SPECIAL";
            this.redLabelCaption74.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption74.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption74.Name = "redLabelCaption74";
            this.redLabelCaption74.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption74.TabIndex = 48;
            this.redLabelCaption74.Text = "History";
            //
            // redControlHolder76
            //
            this.redControlHolder76.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder76.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder76.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder76, "SPEC_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder76, "SPECIAL");
            this.redControlHolder76.CarryOver = false;
            this.redControlHolder76.CarryOverFromParent = false;
            this.redControlHolder76.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder76.DataDirectoryInfo = null;
            this.redControlHolder76.FieldMetadata = null;
            this.redControlHolder76.FieldName = "SPEC_8";
            this.redControlHolder76.Lexicon = null;
            this.redControlHolder76.Location = new System.Drawing.Point(120, 56);
            this.redControlHolder76.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder76.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder76.Name = "redControlHolder76";
            this.redControlHolder76.OverRideAuthority = "";
            this.redControlHolder76.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder76.ParentTerm = null;
            this.redControlHolder76.ReadOnly = false;
            this.redControlHolder76.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder76.TabIndex = 2;
            this.redControlHolder76.TableName = "SPECIAL";
            //
            // redLabelCaption73
            //
            this.redLabelCaption73.BindingFieldName = "SPEC_8";
            this.redLabelCaption73.BindingTableName = "SPECIAL";
            this.redLabelCaption73.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption73.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption73.Name = "redLabelCaption73";
            this.redLabelCaption73.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption73.TabIndex = 46;
            this.redLabelCaption73.Text = "Finding Aids";
            //
            // redControlHolder75
            //
            this.redControlHolder75.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder75.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder75.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder75, "SPEC_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder75, "SPECIAL");
            this.redControlHolder75.CarryOver = false;
            this.redControlHolder75.CarryOverFromParent = false;
            this.redControlHolder75.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder75.DataDirectoryInfo = null;
            this.redControlHolder75.FieldMetadata = null;
            this.redControlHolder75.FieldName = "SPEC_2";
            this.redControlHolder75.Lexicon = null;
            this.redControlHolder75.Location = new System.Drawing.Point(120, 32);
            this.redControlHolder75.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder75.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder75.Name = "redControlHolder75";
            this.redControlHolder75.OverRideAuthority = "";
            this.redControlHolder75.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder75.ParentTerm = null;
            this.redControlHolder75.ReadOnly = false;
            this.redControlHolder75.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder75.TabIndex = 1;
            this.redControlHolder75.TableName = "SPECIAL";
            //
            // redLabelCaption72
            //
            this.redLabelCaption72.BindingFieldName = "SPEC_2";
            this.redLabelCaption72.BindingTableName = "SPECIAL";
            this.redLabelCaption72.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption72.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption72.Name = "redLabelCaption72";
            this.redLabelCaption72.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption72.TabIndex = 44;
            this.redLabelCaption72.Text = "Addl Access #";
            //
            // redControlHolder74
            //
            this.redControlHolder74.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder74.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder74.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder74, "SPEC_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder74, "SPECIAL");
            this.redControlHolder74.CarryOver = false;
            this.redControlHolder74.CarryOverFromParent = false;
            this.redControlHolder74.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder74.DataDirectoryInfo = null;
            this.redControlHolder74.FieldMetadata = null;
            this.redControlHolder74.FieldName = "SPEC_1";
            this.redControlHolder74.Lexicon = null;
            this.redControlHolder74.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder74.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder74.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder74.Name = "redControlHolder74";
            this.redControlHolder74.OverRideAuthority = "";
            this.redControlHolder74.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder74.ParentTerm = null;
            this.redControlHolder74.ReadOnly = false;
            this.redControlHolder74.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder74.TabIndex = 0;
            this.redControlHolder74.TableName = "SPECIAL";
            //
            // redLabelCaption71
            //
            this.redLabelCaption71.BindingFieldName = "SPEC_1";
            this.redLabelCaption71.BindingTableName = "SPECIAL";
            this.redLabelCaption71.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption71.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption71.Name = "redLabelCaption71";
            this.redLabelCaption71.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption71.TabIndex = 42;
            this.redLabelCaption71.Text = "Dates";
            //
            // tabPageEthnology
            //
            this.tabPageEthnology.AutoScroll = true;
            this.tabPageEthnology.Controls.Add(this.redControlHolder37);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption36);
            this.tabPageEthnology.Controls.Add(this.redLabelData4);
            this.tabPageEthnology.Controls.Add(this.redLabelData3);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption92);
            this.tabPageEthnology.Controls.Add(this.doubleGradiantLine2);
            this.tabPageEthnology.Controls.Add(this.redControlHolder93);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption90);
            this.tabPageEthnology.Controls.Add(this.redControlHolder92);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption89);
            this.tabPageEthnology.Controls.Add(this.redControlHolder91);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption88);
            this.tabPageEthnology.Controls.Add(this.redControlHolder90);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption87);
            this.tabPageEthnology.Controls.Add(this.redControlHolder89);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption86);
            this.tabPageEthnology.Controls.Add(this.redControlHolder88);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption85);
            this.tabPageEthnology.Controls.Add(this.redLabelCaption81);
            this.tabPageEthnology.Name = "tabPageEthnology";
            this.tabPageEthnology.Size = new System.Drawing.Size(692, 459);
            this.tabPageEthnology.Text = "Ethnology";
            //
            // redControlHolder37
            //
            this.redControlHolder37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder37.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder37.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder37, "SPEC_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder37, "SPECIAL");
            this.redControlHolder37.CarryOver = false;
            this.redControlHolder37.CarryOverFromParent = false;
            this.redControlHolder37.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder37.DataDirectoryInfo = null;
            this.redControlHolder37.FieldMetadata = null;
            this.redControlHolder37.FieldName = "SPEC_10";
            this.redControlHolder37.Lexicon = null;
            this.redControlHolder37.Location = new System.Drawing.Point(120, 192);
            this.redControlHolder37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder37.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder37.Name = "redControlHolder37";
            this.redControlHolder37.OverRideAuthority = "";
            this.redControlHolder37.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder37.ParentTerm = null;
            this.redControlHolder37.ReadOnly = false;
            this.redControlHolder37.Size = new System.Drawing.Size(568, 20);
            this.redControlHolder37.TabIndex = 64;
            this.redControlHolder37.TableName = "SPECIAL";
            //
            // redLabelCaption36
            //
            this.redLabelCaption36.BindingFieldName = "SPEC_10";
            this.redLabelCaption36.BindingTableName = "SPECIAL";
            this.redLabelCaption36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption36.Location = new System.Drawing.Point(8, 192);
            this.redLabelCaption36.Name = "redLabelCaption36";
            this.redLabelCaption36.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption36.TabIndex = 65;
            this.redLabelCaption36.Text = "History";
            //
            // redLabelData4
            //
            this.redLabelData4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redLabelData4, "CATEG_3");
            this.redDataBinding1.SetBindingProperty(this.redLabelData4, "Text");
            this.redDataBinding1.SetBindingTableName(this.redLabelData4, "OBJECTS");
            this.redLabelData4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelData4.Location = new System.Drawing.Point(384, 8);
            this.redLabelData4.Name = "redLabelData4";
            this.redLabelData4.Size = new System.Drawing.Size(295, 16);
            this.redLabelData4.TabIndex = 63;
            //
            // redLabelData3
            //
            this.redDataBinding1.SetBindingFieldName(this.redLabelData3, "CATEG_2");
            this.redDataBinding1.SetBindingProperty(this.redLabelData3, "Text");
            this.redDataBinding1.SetBindingTableName(this.redLabelData3, "OBJECTS");
            this.redLabelData3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelData3.Location = new System.Drawing.Point(80, 8);
            this.redLabelData3.Name = "redLabelData3";
            this.redLabelData3.Size = new System.Drawing.Size(224, 16);
            this.redLabelData3.TabIndex = 62;
            //
            // redLabelCaption92
            //
            this.redLabelCaption92.BindingFieldName = "CATEG_3";
            this.redLabelCaption92.BindingTableName = "OBJECTS";
            this.redLabelCaption92.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption92.Location = new System.Drawing.Point(312, 8);
            this.redLabelCaption92.Name = "redLabelCaption92";
            this.redLabelCaption92.Size = new System.Drawing.Size(56, 23);
            this.redLabelCaption92.TabIndex = 61;
            this.redLabelCaption92.Text = "Class 3";
            //
            // doubleGradiantLine2
            //
            this.doubleGradiantLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine2.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine2.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine2.Location = new System.Drawing.Point(8, 32);
            this.doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine2.Name = "doubleGradiantLine2";
            this.doubleGradiantLine2.Size = new System.Drawing.Size(672, 8);
            this.doubleGradiantLine2.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine2.TabIndex = 60;
            this.doubleGradiantLine2.TabStop = false;
            //
            // redControlHolder93
            //
            this.redControlHolder93.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder93.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder93.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder93, "SPEC_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder93, "SPECIAL");
            this.redControlHolder93.CarryOver = false;
            this.redControlHolder93.CarryOverFromParent = false;
            this.redControlHolder93.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder93.DataDirectoryInfo = null;
            this.redControlHolder93.FieldMetadata = null;
        }
    }
}
