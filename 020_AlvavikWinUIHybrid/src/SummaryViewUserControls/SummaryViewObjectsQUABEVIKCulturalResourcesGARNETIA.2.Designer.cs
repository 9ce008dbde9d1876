namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesGARNETIA : SummaryViewObjectsBase
    {
        private void InitializeComponentPart4()
        {
            redControlHolder67.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder67.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder67.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder67, "SPEC_10");
            redDataBinding1.SetBindingTableName(this.redControlHolder67, "SPECIAL");
            redControlHolder67.CarryOver = false;
            redControlHolder67.CarryOverFromParent = false;
            redControlHolder67.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder67.DataDirectoryInfo = null;
            redControlHolder67.FieldMetadata = null;
            redControlHolder67.FieldName = "SPEC_10";
            redControlHolder67.Lexicon = null;
            redControlHolder67.Location = new System.Drawing.Point(120, 184);
            redControlHolder67.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder67.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder67.Name = "redControlHolder67";
            redControlHolder67.OverRideAuthority = "";
            redControlHolder67.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder67.ParentTerm = null;
            redControlHolder67.ReadOnly = false;
            redControlHolder67.Size = new System.Drawing.Size(579, 20);
            redControlHolder67.TabIndex = 6;
            redControlHolder67.TableName = "SPECIAL";
            // 
            // redLabelCaption64
            // 
            redLabelCaption64.BindingFieldName = "SPEC_10";
            redLabelCaption64.BindingTableName = "SPECIAL";
            redLabelCaption64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption64.Location = new System.Drawing.Point(8, 184);
            redLabelCaption64.Name = "redLabelCaption64";
            redLabelCaption64.Size = new System.Drawing.Size(104, 24);
            redLabelCaption64.TabIndex = 52;
            redLabelCaption64.Text = "Index Terms";
            // 
            // redControlHolder66
            // 
            redControlHolder66.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder66.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder66.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder66, "SPEC_9");
            redDataBinding1.SetBindingTableName(this.redControlHolder66, "SPECIAL");
            redControlHolder66.CarryOver = false;
            redControlHolder66.CarryOverFromParent = false;
            redControlHolder66.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder66.DataDirectoryInfo = null;
            redControlHolder66.FieldMetadata = null;
            redControlHolder66.FieldName = "SPEC_9";
            redControlHolder66.Lexicon = null;
            redControlHolder66.Location = new System.Drawing.Point(120, 160);
            redControlHolder66.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder66.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder66.Name = "redControlHolder66";
            redControlHolder66.OverRideAuthority = "";
            redControlHolder66.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder66.ParentTerm = null;
            redControlHolder66.ReadOnly = false;
            redControlHolder66.Size = new System.Drawing.Size(579, 20);
            redControlHolder66.TabIndex = 5;
            redControlHolder66.TableName = "SPECIAL";
            // 
            // redLabelCaption63
            // 
            redLabelCaption63.BindingFieldName = "SPEC_9";
            redLabelCaption63.BindingTableName = "SPECIAL";
            redLabelCaption63.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption63.Location = new System.Drawing.Point(8, 160);
            redLabelCaption63.Name = "redLabelCaption63";
            redLabelCaption63.Size = new System.Drawing.Size(104, 24);
            redLabelCaption63.TabIndex = 50;
            redLabelCaption63.Text = "Reference Terms";
            // 
            // redControlHolder65
            // 
            redControlHolder65.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder65.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder65.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder65, "SPEC_7");
            redDataBinding1.SetBindingTableName(this.redControlHolder65, "SPECIAL");
            redControlHolder65.CarryOver = false;
            redControlHolder65.CarryOverFromParent = false;
            redControlHolder65.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder65.DataDirectoryInfo = null;
            redControlHolder65.FieldMetadata = null;
            redControlHolder65.FieldName = "SPEC_7";
            redControlHolder65.Lexicon = null;
            redControlHolder65.Location = new System.Drawing.Point(120, 136);
            redControlHolder65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder65.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder65.Name = "redControlHolder65";
            redControlHolder65.OverRideAuthority = "";
            redControlHolder65.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder65.ParentTerm = null;
            redControlHolder65.ReadOnly = false;
            redControlHolder65.Size = new System.Drawing.Size(579, 20);
            redControlHolder65.TabIndex = 4;
            redControlHolder65.TableName = "SPECIAL";
            // 
            // redLabelCaption62
            // 
            redLabelCaption62.BindingFieldName = "SPEC_7";
            redLabelCaption62.BindingTableName = "SPECIAL";
            redLabelCaption62.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption62.Location = new System.Drawing.Point(9, 136);
            redLabelCaption62.Name = "redLabelCaption62";
            redLabelCaption62.Size = new System.Drawing.Size(104, 24);
            redLabelCaption62.TabIndex = 48;
            redLabelCaption62.Text = "Language";
            // 
            // redControlHolder64
            // 
            redControlHolder64.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder64.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder64.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder64, "SPEC_6");
            redDataBinding1.SetBindingTableName(this.redControlHolder64, "SPECIAL");
            redControlHolder64.CarryOver = false;
            redControlHolder64.CarryOverFromParent = false;
            redControlHolder64.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder64.DataDirectoryInfo = null;
            redControlHolder64.FieldMetadata = null;
            redControlHolder64.FieldName = "SPEC_6";
            redControlHolder64.Lexicon = null;
            redControlHolder64.Location = new System.Drawing.Point(120, 112);
            redControlHolder64.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder64.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder64.Name = "redControlHolder64";
            redControlHolder64.OverRideAuthority = "";
            redControlHolder64.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder64.ParentTerm = null;
            redControlHolder64.ReadOnly = false;
            redControlHolder64.Size = new System.Drawing.Size(579, 20);
            redControlHolder64.TabIndex = 3;
            redControlHolder64.TableName = "SPECIAL";
            // 
            // redLabelCaption61
            // 
            redLabelCaption61.BindingFieldName = "SPEC_6";
            redLabelCaption61.BindingTableName = "SPECIAL";
            redLabelCaption61.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption61.Location = new System.Drawing.Point(8, 112);
            redLabelCaption61.Name = "redLabelCaption61";
            redLabelCaption61.Size = new System.Drawing.Size(104, 24);
            redLabelCaption61.TabIndex = 46;
            redLabelCaption61.Text = "Provenance";
            // 
            // redControlHolder63
            // 
            redControlHolder63.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder63.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder63.Appearance.Options.UseBackColor = true;
            redControlHolder63.AutoSizeControl = false;
            redDataBinding1.SetBindingFieldName(this.redControlHolder63, "SPEC_3");
            redDataBinding1.SetBindingTableName(this.redControlHolder63, "SPECIAL");
            redControlHolder63.CarryOver = false;
            redControlHolder63.CarryOverFromParent = false;
            redControlHolder63.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            redControlHolder63.DataDirectoryInfo = null;
            redControlHolder63.FieldMetadata = null;
            redControlHolder63.FieldName = "SPEC_3";
            redControlHolder63.Lexicon = null;
            redControlHolder63.Location = new System.Drawing.Point(120, 56);
            redControlHolder63.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder63.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder63.Name = "redControlHolder63";
            redControlHolder63.OverRideAuthority = "";
            redControlHolder63.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder63.ParentTerm = null;
            redControlHolder63.ReadOnly = false;
            redControlHolder63.Size = new System.Drawing.Size(579, 52);
            redControlHolder63.TabIndex = 2;
            redControlHolder63.TableName = "SPECIAL";
            // 
            // redLabelCaption60
            // 
            redLabelCaption60.BindingFieldName = "SPEC_3";
            redLabelCaption60.BindingTableName = "SPECIAL";
            redLabelCaption60.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption60.Location = new System.Drawing.Point(8, 56);
            redLabelCaption60.Name = "redLabelCaption60";
            redLabelCaption60.Size = new System.Drawing.Size(104, 23);
            redLabelCaption60.TabIndex = 44;
            redLabelCaption60.Text = "History";
            // 
            // redControlHolder62
            // 
            redControlHolder62.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder62.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder62.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder62, "SPEC_2");
            redDataBinding1.SetBindingTableName(this.redControlHolder62, "SPECIAL");
            redControlHolder62.CarryOver = false;
            redControlHolder62.CarryOverFromParent = false;
            redControlHolder62.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder62.DataDirectoryInfo = null;
            redControlHolder62.FieldMetadata = null;
            redControlHolder62.FieldName = "SPEC_2";
            redControlHolder62.Lexicon = null;
            redControlHolder62.Location = new System.Drawing.Point(120, 32);
            redControlHolder62.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder62.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder62.Name = "redControlHolder62";
            redControlHolder62.OverRideAuthority = "";
            redControlHolder62.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder62.ParentTerm = null;
            redControlHolder62.ReadOnly = false;
            redControlHolder62.Size = new System.Drawing.Size(579, 20);
            redControlHolder62.TabIndex = 1;
            redControlHolder62.TableName = "SPECIAL";
            // 
            // redLabelCaption59
            // 
            redLabelCaption59.BindingFieldName = "SPEC_2";
            redLabelCaption59.BindingTableName = "SPECIAL";
            redLabelCaption59.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption59.Location = new System.Drawing.Point(8, 32);
            redLabelCaption59.Name = "redLabelCaption59";
            redLabelCaption59.Size = new System.Drawing.Size(104, 23);
            redLabelCaption59.TabIndex = 42;
            redLabelCaption59.Text = "Addl Access #";
            // 
            // redControlHolder61
            // 
            redControlHolder61.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder61.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder61.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder61, "SPEC_1");
            redDataBinding1.SetBindingTableName(this.redControlHolder61, "SPECIAL");
            redControlHolder61.CarryOver = false;
            redControlHolder61.CarryOverFromParent = false;
            redControlHolder61.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder61.DataDirectoryInfo = null;
            redControlHolder61.FieldMetadata = null;
            redControlHolder61.FieldName = "SPEC_1";
            redControlHolder61.Lexicon = null;
            redControlHolder61.Location = new System.Drawing.Point(120, 8);
            redControlHolder61.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder61.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder61.Name = "redControlHolder61";
            redControlHolder61.OverRideAuthority = "";
            redControlHolder61.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder61.ParentTerm = null;
            redControlHolder61.ReadOnly = false;
            redControlHolder61.Size = new System.Drawing.Size(579, 20);
            redControlHolder61.TabIndex = 0;
            redControlHolder61.TableName = "SPECIAL";
            // 
            // redLabelCaption58
            // 
            redLabelCaption58.BindingFieldName = "SPEC_1";
            redLabelCaption58.BindingTableName = "SPECIAL";
            redLabelCaption58.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption58.Location = new System.Drawing.Point(8, 8);
            redLabelCaption58.Name = "redLabelCaption58";
            redLabelCaption58.Size = new System.Drawing.Size(104, 23);
            redLabelCaption58.TabIndex = 40;
            redLabelCaption58.Text = "Dates";
            // 
            // tabPageArcheology
            // 
            tabPageArcheology.AutoScroll = true;
            tabPageArcheology.Controls.Add(this.linkLabelFiguredSpecimen);
            tabPageArcheology.Controls.Add(redControlHolder155);
            tabPageArcheology.Controls.Add(redControlHolder87);
            tabPageArcheology.Controls.Add(redLabelCaption84);
            tabPageArcheology.Controls.Add(redControlHolder86);
            tabPageArcheology.Controls.Add(redLabelCaption83);
            tabPageArcheology.Controls.Add(redControlHolder85);
            tabPageArcheology.Controls.Add(redLabelCaption82);
            tabPageArcheology.Controls.Add(redControlHolder83);
            tabPageArcheology.Controls.Add(redLabelCaption80);
            tabPageArcheology.Controls.Add(redControlHolder82);
            tabPageArcheology.Controls.Add(redLabelCaption79);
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
            tabPageArcheology.Size = new System.Drawing.Size(703, 459);
            tabPageArcheology.Text = "Archeology";
            // 
            // linkLabelFiguredSpecimen
            // 
            linkLabelFiguredSpecimen.AutoSize = true;
            linkLabelFiguredSpecimen.Location = new System.Drawing.Point(317, 251);
            linkLabelFiguredSpecimen.Name = "linkLabelFiguredSpecimen";
            linkLabelFiguredSpecimen.Size = new System.Drawing.Size(109, 13);
            linkLabelFiguredSpecimen.TabIndex = 12;
            linkLabelFiguredSpecimen.TabStop = true;
            linkLabelFiguredSpecimen.Text = "Figured Specimen";
            linkLabelFiguredSpecimen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFiguredSpecimen_LinkClicked);
            // 
            // redControlHolder155
            // 
            redControlHolder155.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder155.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder155, "SPEC_25");
            redDataBinding1.SetBindingTableName(this.redControlHolder155, "SPECIAL");
            redControlHolder155.CarryOver = false;
            redControlHolder155.CarryOverFromParent = false;
            redControlHolder155.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder155.DataDirectoryInfo = null;
            redControlHolder155.FieldMetadata = null;
            redControlHolder155.FieldName = "SPEC_25";
            redControlHolder155.Lexicon = null;
            redControlHolder155.Location = new System.Drawing.Point(441, 248);
            redControlHolder155.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder155.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder155.Name = "redControlHolder155";
            redControlHolder155.OverRideAuthority = "";
            redControlHolder155.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder155.ParentTerm = null;
            redControlHolder155.ReadOnly = false;
            redControlHolder155.Size = new System.Drawing.Size(57, 20);
            redControlHolder155.TabIndex = 13;
            redControlHolder155.TableName = "SPECIAL";
            redControlHolder155.Leave += new System.EventHandler(this.redControlHolder155_Leave);
            // 
            // redControlHolder87
            // 
            redControlHolder87.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder87.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder87.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder87, "SPEC_10");
            redDataBinding1.SetBindingTableName(this.redControlHolder87, "SPECIAL");
            redControlHolder87.CarryOver = false;
            redControlHolder87.CarryOverFromParent = false;
            redControlHolder87.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder87.DataDirectoryInfo = null;
            redControlHolder87.FieldMetadata = null;
            redControlHolder87.FieldName = "SPEC_10";
            redControlHolder87.Lexicon = null;
            redControlHolder87.Location = new System.Drawing.Point(120, 273);
            redControlHolder87.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder87.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder87.Name = "redControlHolder87";
            redControlHolder87.OverRideAuthority = "";
            redControlHolder87.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder87.ParentTerm = null;
            redControlHolder87.ReadOnly = false;
            redControlHolder87.Size = new System.Drawing.Size(578, 20);
            redControlHolder87.TabIndex = 14;
            redControlHolder87.TableName = "SPECIAL";
            // 
            // redLabelCaption84
            // 
            redLabelCaption84.BindingFieldName = "SPEC_10";
            redLabelCaption84.BindingTableName = "SPECIAL";
            redLabelCaption84.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelCaption84.Location = new System.Drawing.Point(8, 273);
            redLabelCaption84.Name = "redLabelCaption84";
            redLabelCaption84.Size = new System.Drawing.Size(104, 23);
            redLabelCaption84.TabIndex = 68;
            redLabelCaption84.Text = "Index Terms";
            // 
            // redControlHolder86
            // 
            redControlHolder86.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder86.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder86, "SPEC_19");
            redDataBinding1.SetBindingTableName(this.redControlHolder86, "SPECIAL");
            redControlHolder86.CarryOver = false;
            redControlHolder86.CarryOverFromParent = false;
            redControlHolder86.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder86.DataDirectoryInfo = null;
            redControlHolder86.FieldMetadata = null;
            redControlHolder86.FieldName = "SPEC_19";
            redControlHolder86.Lexicon = null;
            redControlHolder86.Location = new System.Drawing.Point(120, 248);
            redControlHolder86.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder86.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder86.Name = "redControlHolder86";
            redControlHolder86.OverRideAuthority = "";
            redControlHolder86.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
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
            redControlHolder85.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder85.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder85.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder85, "SPEC_18");
            redDataBinding1.SetBindingTableName(this.redControlHolder85, "SPECIAL");
            redControlHolder85.CarryOver = false;
            redControlHolder85.CarryOverFromParent = false;
            redControlHolder85.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder85.DataDirectoryInfo = null;
            redControlHolder85.FieldMetadata = null;
            redControlHolder85.FieldName = "SPEC_18";
            redControlHolder85.Lexicon = null;
            redControlHolder85.Location = new System.Drawing.Point(441, 224);
            redControlHolder85.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder85.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder85.Name = "redControlHolder85";
            redControlHolder85.OverRideAuthority = "";
            redControlHolder85.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder85.ParentTerm = null;
            redControlHolder85.ReadOnly = false;
            redControlHolder85.Size = new System.Drawing.Size(257, 20);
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
            redDataBinding1.SetBindingFieldName(this.redControlHolder83, "SPEC_17");
            redDataBinding1.SetBindingTableName(this.redControlHolder83, "SPECIAL");
            redControlHolder83.CarryOver = false;
            redControlHolder83.CarryOverFromParent = false;
            redControlHolder83.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder83.DataDirectoryInfo = null;
            redControlHolder83.FieldMetadata = null;
            redControlHolder83.FieldName = "SPEC_17";
            redControlHolder83.Lexicon = null;
            redControlHolder83.Location = new System.Drawing.Point(120, 224);
            redControlHolder83.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder83.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder83.Name = "redControlHolder83";
            redControlHolder83.OverRideAuthority = "";
            redControlHolder83.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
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
            redControlHolder82.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder82.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder82.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder82, "SPEC_9");
            redDataBinding1.SetBindingTableName(this.redControlHolder82, "SPECIAL");
            redControlHolder82.CarryOver = false;
            redControlHolder82.CarryOverFromParent = false;
            redControlHolder82.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder82.DataDirectoryInfo = null;
            redControlHolder82.FieldMetadata = null;
            redControlHolder82.FieldName = "SPEC_9";
            redControlHolder82.Lexicon = null;
            redControlHolder82.Location = new System.Drawing.Point(120, 200);
            redControlHolder82.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder82.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder82.Name = "redControlHolder82";
            redControlHolder82.OverRideAuthority = "";
            redControlHolder82.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder82.ParentTerm = null;
            redControlHolder82.ReadOnly = false;
            redControlHolder82.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder81.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder81.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder81.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder81, "SPEC_7");
            redDataBinding1.SetBindingTableName(this.redControlHolder81, "SPECIAL");
            redControlHolder81.CarryOver = false;
            redControlHolder81.CarryOverFromParent = false;
            redControlHolder81.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder81.DataDirectoryInfo = null;
            redControlHolder81.FieldMetadata = null;
            redControlHolder81.FieldName = "SPEC_7";
            redControlHolder81.Lexicon = null;
            redControlHolder81.Location = new System.Drawing.Point(120, 176);
            redControlHolder81.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder81.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder81.Name = "redControlHolder81";
            redControlHolder81.OverRideAuthority = "";
            redControlHolder81.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder81.ParentTerm = null;
            redControlHolder81.ReadOnly = false;
            redControlHolder81.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder80.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder80.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder80.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder80, "SPEC_6");
            redDataBinding1.SetBindingTableName(this.redControlHolder80, "SPECIAL");
            redControlHolder80.CarryOver = false;
            redControlHolder80.CarryOverFromParent = false;
            redControlHolder80.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder80.DataDirectoryInfo = null;
            redControlHolder80.FieldMetadata = null;
            redControlHolder80.FieldName = "SPEC_6";
            redControlHolder80.Lexicon = null;
            redControlHolder80.Location = new System.Drawing.Point(120, 152);
            redControlHolder80.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder80.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder80.Name = "redControlHolder80";
            redControlHolder80.OverRideAuthority = "";
            redControlHolder80.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder80.ParentTerm = null;
            redControlHolder80.ReadOnly = false;
            redControlHolder80.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder79.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder79.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder79.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder79, "SPEC_5");
            redDataBinding1.SetBindingTableName(this.redControlHolder79, "SPECIAL");
            redControlHolder79.CarryOver = false;
            redControlHolder79.CarryOverFromParent = false;
            redControlHolder79.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder79.DataDirectoryInfo = null;
            redControlHolder79.FieldMetadata = null;
            redControlHolder79.FieldName = "SPEC_5";
            redControlHolder79.Lexicon = null;
            redControlHolder79.Location = new System.Drawing.Point(120, 128);
            redControlHolder79.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder79.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder79.Name = "redControlHolder79";
            redControlHolder79.OverRideAuthority = "";
            redControlHolder79.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder79.ParentTerm = null;
            redControlHolder79.ReadOnly = false;
            redControlHolder79.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder78.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder78.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder78.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder78, "SPEC_4");
            redDataBinding1.SetBindingTableName(this.redControlHolder78, "SPECIAL");
            redControlHolder78.CarryOver = false;
            redControlHolder78.CarryOverFromParent = false;
            redControlHolder78.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder78.DataDirectoryInfo = null;
            redControlHolder78.FieldMetadata = null;
            redControlHolder78.FieldName = "SPEC_4";
            redControlHolder78.Lexicon = null;
            redControlHolder78.Location = new System.Drawing.Point(120, 104);
            redControlHolder78.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder78.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder78.Name = "redControlHolder78";
            redControlHolder78.OverRideAuthority = "";
            redControlHolder78.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder78.ParentTerm = null;
            redControlHolder78.ReadOnly = false;
            redControlHolder78.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder77.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder77.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder77.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder77, "SPEC_3");
            redDataBinding1.SetBindingTableName(this.redControlHolder77, "SPECIAL");
            redControlHolder77.CarryOver = false;
            redControlHolder77.CarryOverFromParent = false;
            redControlHolder77.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder77.DataDirectoryInfo = null;
            redControlHolder77.FieldMetadata = null;
            redControlHolder77.FieldName = "SPEC_3";
            redControlHolder77.Lexicon = null;
            redControlHolder77.Location = new System.Drawing.Point(120, 80);
            redControlHolder77.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder77.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder77.Name = "redControlHolder77";
            redControlHolder77.OverRideAuthority = "";
            redControlHolder77.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder77.ParentTerm = null;
            redControlHolder77.ReadOnly = false;
            redControlHolder77.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder76.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder76.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder76.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder76, "SPEC_8");
            redDataBinding1.SetBindingTableName(this.redControlHolder76, "SPECIAL");
            redControlHolder76.CarryOver = false;
            redControlHolder76.CarryOverFromParent = false;
            redControlHolder76.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder76.DataDirectoryInfo = null;
            redControlHolder76.FieldMetadata = null;
            redControlHolder76.FieldName = "SPEC_8";
            redControlHolder76.Lexicon = null;
            redControlHolder76.Location = new System.Drawing.Point(120, 56);
            redControlHolder76.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder76.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder76.Name = "redControlHolder76";
            redControlHolder76.OverRideAuthority = "";
            redControlHolder76.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder76.ParentTerm = null;
            redControlHolder76.ReadOnly = false;
            redControlHolder76.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder75.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder75.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder75.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder75, "SPEC_2");
            redDataBinding1.SetBindingTableName(this.redControlHolder75, "SPECIAL");
            redControlHolder75.CarryOver = false;
            redControlHolder75.CarryOverFromParent = false;
            redControlHolder75.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder75.DataDirectoryInfo = null;
            redControlHolder75.FieldMetadata = null;
            redControlHolder75.FieldName = "SPEC_2";
            redControlHolder75.Lexicon = null;
            redControlHolder75.Location = new System.Drawing.Point(120, 32);
            redControlHolder75.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder75.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder75.Name = "redControlHolder75";
            redControlHolder75.OverRideAuthority = "";
            redControlHolder75.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder75.ParentTerm = null;
            redControlHolder75.ReadOnly = false;
            redControlHolder75.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder74.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder74.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder74.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder74, "SPEC_1");
            redDataBinding1.SetBindingTableName(this.redControlHolder74, "SPECIAL");
            redControlHolder74.CarryOver = false;
            redControlHolder74.CarryOverFromParent = false;
            redControlHolder74.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder74.DataDirectoryInfo = null;
            redControlHolder74.FieldMetadata = null;
            redControlHolder74.FieldName = "SPEC_1";
            redControlHolder74.Lexicon = null;
            redControlHolder74.Location = new System.Drawing.Point(120, 8);
            redControlHolder74.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder74.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder74.Name = "redControlHolder74";
            redControlHolder74.OverRideAuthority = "";
            redControlHolder74.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder74.ParentTerm = null;
            redControlHolder74.ReadOnly = false;
            redControlHolder74.Size = new System.Drawing.Size(579, 20);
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
            tabPageEthnology.Size = new System.Drawing.Size(703, 459);
            tabPageEthnology.Text = "Ethnology";
            // 
            // redControlHolder37
            // 
            redControlHolder37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder37.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder37.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder37, "SPEC_10");
            redDataBinding1.SetBindingTableName(this.redControlHolder37, "SPECIAL");
            redControlHolder37.CarryOver = false;
            redControlHolder37.CarryOverFromParent = false;
            redControlHolder37.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder37.DataDirectoryInfo = null;
            redControlHolder37.FieldMetadata = null;
            redControlHolder37.FieldName = "SPEC_10";
            redControlHolder37.Lexicon = null;
            redControlHolder37.Location = new System.Drawing.Point(120, 192);
            redControlHolder37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder37.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder37.Name = "redControlHolder37";
            redControlHolder37.OverRideAuthority = "";
            redControlHolder37.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder37.ParentTerm = null;
            redControlHolder37.ReadOnly = false;
            redControlHolder37.Size = new System.Drawing.Size(579, 20);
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
            redLabelData4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redDataBinding1.SetBindingFieldName(this.redLabelData4, "CATEG_3");
            redDataBinding1.SetBindingProperty(this.redLabelData4, "Text");
            redDataBinding1.SetBindingTableName(this.redLabelData4, "OBJECTS");
            redLabelData4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            redLabelData4.Location = new System.Drawing.Point(384, 8);
            redLabelData4.Name = "redLabelData4";
            redLabelData4.Size = new System.Drawing.Size(306, 16);
            redLabelData4.TabIndex = 63;
            // 
            // redLabelData3
            // 
            redDataBinding1.SetBindingFieldName(this.redLabelData3, "CATEG_2");
            redDataBinding1.SetBindingProperty(this.redLabelData3, "Text");
            redDataBinding1.SetBindingTableName(this.redLabelData3, "OBJECTS");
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
            doubleGradiantLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            doubleGradiantLine2.ColorChangeRatePercentage = 50;
            doubleGradiantLine2.EndingColor = System.Drawing.SystemColors.Control;
            doubleGradiantLine2.Location = new System.Drawing.Point(8, 32);
            doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            doubleGradiantLine2.Name = "doubleGradiantLine2";
            doubleGradiantLine2.Size = new System.Drawing.Size(683, 8);
            doubleGradiantLine2.StartingColor = System.Drawing.SystemColors.Control;
            doubleGradiantLine2.TabIndex = 60;
            doubleGradiantLine2.TabStop = false;
            // 
            // redControlHolder93
            // 
            redControlHolder93.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder93.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder93.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder93, "SPEC_3");
            redDataBinding1.SetBindingTableName(this.redControlHolder93, "SPECIAL");
            redControlHolder93.CarryOver = false;
            redControlHolder93.CarryOverFromParent = false;
            redControlHolder93.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder93.DataDirectoryInfo = null;
            redControlHolder93.FieldMetadata = null;
            redControlHolder93.FieldName = "SPEC_3";
            redControlHolder93.Lexicon = null;
            redControlHolder93.Location = new System.Drawing.Point(120, 168);
            redControlHolder93.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder93.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder93.Name = "redControlHolder93";
            redControlHolder93.OverRideAuthority = "";
            redControlHolder93.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            redControlHolder93.ParentTerm = null;
            redControlHolder93.ReadOnly = false;
            redControlHolder93.Size = new System.Drawing.Size(579, 20);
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
            redControlHolder92.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            redControlHolder92.Appearance.BackColor = System.Drawing.Color.Transparent;
            redControlHolder92.Appearance.Options.UseBackColor = true;
            redDataBinding1.SetBindingFieldName(this.redControlHolder92, "SPEC_2");
            redDataBinding1.SetBindingTableName(this.redControlHolder92, "SPECIAL");
            redControlHolder92.CarryOver = false;
            redControlHolder92.CarryOverFromParent = false;
            redControlHolder92.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            redControlHolder92.DataDirectoryInfo = null;
            redControlHolder92.FieldMetadata = null;
            redControlHolder92.FieldName = "SPEC_2";
            redControlHolder92.Lexicon = null;
            redControlHolder92.Location = new System.Drawing.Point(120, 144);
            redControlHolder92.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redControlHolder92.LookAndFeel.UseDefaultLookAndFeel = false;
            redControlHolder92.Name = "redControlHolder92";
        }
    }
}
