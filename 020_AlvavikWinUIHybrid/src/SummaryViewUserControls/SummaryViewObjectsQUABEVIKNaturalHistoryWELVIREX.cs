/*
 * Lays out and binds OBJECTS table fields to edit controls, captions and leave handlers.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKNaturalHistoryWELVIREX
    {
        private void InitializeComponentPart2()
        {
            this.linkLabelComponentPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelComponentPart_LinkClicked);
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder6.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "PARTS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "OBJECTS");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.CarryOverFromParent = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "PARTS";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(274, 180);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(53, 20);
            this.redControlHolder6.TabIndex = 16;
            this.redControlHolder6.TableName = "OBJECTS";
            this.redControlHolder6.Leave += new System.EventHandler(this.redControlHolder6_Leave);
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "CAT2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "OBJECTS");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder4, false);
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "CAT2";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(170, 180);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(32, 20);
            this.redControlHolder4.TabIndex = 14;
            this.redControlHolder4.TableName = "OBJECTS";
            this.redControlHolder4.Leave += new System.EventHandler(this.redControlHolder4_Leave);
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "CAT3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "OBJECTS");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder3, false);
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "CAT3";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(204, 180);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(65, 20);
            this.redControlHolder3.TabIndex = 15;
            this.redControlHolder3.TableName = "OBJECTS";
            this.redControlHolder3.Leave += new System.EventHandler(this.redControlHolder3_Leave);
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "CAT1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "OBJECTS");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder7, false);
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "CAT1";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(112, 180);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(56, 20);
            this.redControlHolder7.TabIndex = 13;
            this.redControlHolder7.TableName = "OBJECTS";
            this.redControlHolder7.Leave += new System.EventHandler(this.redControlHolder7_Leave);
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "CAT_NBR";
            this.redLabelCaption5.BindingTableName = "OBJECTS";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(8, 180);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption5.TabIndex = 128;
            this.redLabelCaption5.Text = "Catalog #";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "form");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "OBJECTS");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "form";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(112, 156);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(341, 20);
            this.redControlHolder2.TabIndex = 9;
            this.redControlHolder2.TableName = "OBJECTS";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "form";
            this.redLabelCaption4.BindingTableName = "OBJECTS";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 156);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption4.TabIndex = 127;
            this.redLabelCaption4.Text = "Common Name";
            // 
            // redCatNam
            // 
            this.redCatNam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redCatNam.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redCatNam.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redCatNam, "CAT_NAM");
            this.redDataBinding1.SetBindingTableName(this.redCatNam, "OBJECTS");
            this.redCatNam.CarryOver = false;
            this.redCatNam.CarryOverFromParent = false;
            this.redCatNam.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redCatNam.DataDirectoryInfo = null;
            this.redCatNam.FieldMetadata = null;
            this.redCatNam.FieldName = "CAT_NAM";
            this.redCatNam.Lexicon = null;
            this.redCatNam.Location = new System.Drawing.Point(112, 132);
            this.redCatNam.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redCatNam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redCatNam.Name = "redCatNam";
            this.redCatNam.OverRideAuthority = "";
            this.redCatNam.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redCatNam.ParentTerm = null;
            this.redCatNam.ReadOnly = false;
            this.redCatNam.Size = new System.Drawing.Size(609, 20);
            this.redCatNam.TabIndex = 8;
            this.redCatNam.TableName = "OBJECTS";
            this.redCatNam.Leave += new System.EventHandler(this.redControlHolder1_Leave);
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "cat_nam";
            this.redLabelCaption13.BindingTableName = "OBJECTS";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(8, 132);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption13.TabIndex = 126;
            this.redLabelCaption13.Text = "Sci. Name       ";
            // 
            // LinnaeanTaxon
            // 
            this.LinnaeanTaxon.AlwaysReadonly = true;
            this.LinnaeanTaxon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LinnaeanTaxon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LinnaeanTaxon.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.LinnaeanTaxon, "intr_mem");
            this.redDataBinding1.SetBindingTableName(this.LinnaeanTaxon, "OBJECTS");
            this.LinnaeanTaxon.CarryOver = false;
            this.LinnaeanTaxon.CarryOverFromParent = false;
            this.LinnaeanTaxon.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.LinnaeanTaxon.DataDirectoryInfo = null;
            this.LinnaeanTaxon.Enabled = false;
            this.LinnaeanTaxon.FieldMetadata = null;
            this.LinnaeanTaxon.FieldName = "intr_mem";
            this.LinnaeanTaxon.Lexicon = null;
            this.LinnaeanTaxon.Location = new System.Drawing.Point(112, 108);
            this.LinnaeanTaxon.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.LinnaeanTaxon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LinnaeanTaxon.Name = "LinnaeanTaxon";
            this.LinnaeanTaxon.OverRideAuthority = "";
            this.LinnaeanTaxon.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.LinnaeanTaxon.ParentTerm = null;
            this.LinnaeanTaxon.ReadOnly = true;
            this.LinnaeanTaxon.Size = new System.Drawing.Size(609, 20);
            this.LinnaeanTaxon.TabIndex = 7;
            this.LinnaeanTaxon.TableName = "OBJECTS";
            // 
            // LabelLowerTaxon
            // 
            this.LabelLowerTaxon.BindingFieldName = "intr_mem";
            this.LabelLowerTaxon.BindingTableName = "OBJECTS";
            this.LabelLowerTaxon.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLowerTaxon.Location = new System.Drawing.Point(8, 108);
            this.LabelLowerTaxon.Name = "LabelLowerTaxon";
            this.LabelLowerTaxon.Size = new System.Drawing.Size(100, 23);
            this.LabelLowerTaxon.TabIndex = 125;
            this.LabelLowerTaxon.Text = "Linnaean Taxon";
            // 
            // controlProp
            // 
            this.controlProp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.controlProp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.controlProp.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.controlProp, "STATUS");
            this.redDataBinding1.SetBindingTableName(this.controlProp, "OBJECTS");
            this.controlProp.CarryOver = false;
            this.controlProp.CarryOverFromParent = false;
            this.controlProp.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
            this.controlProp.DataDirectoryInfo = null;
            this.controlProp.FieldMetadata = null;
            this.controlProp.FieldName = "STATUS";
            this.controlProp.Lexicon = null;
            this.controlProp.Location = new System.Drawing.Point(669, 8);
            this.controlProp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.controlProp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.controlProp.Name = "controlProp";
            this.controlProp.OverRideAuthority = "";
            this.controlProp.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.controlProp.ParentTerm = null;
            this.controlProp.ReadOnly = false;
            this.controlProp.Size = new System.Drawing.Size(52, 20);
            this.controlProp.TabIndex = 0;
            this.controlProp.TableName = "OBJECTS";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redLabelCaption16.BindingFieldName = "STATUS";
            this.redLabelCaption16.BindingTableName = "OBJECTS";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(593, 8);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(68, 23);
            this.redLabelCaption16.TabIndex = 124;
            this.redLabelCaption16.Text = "Ctrl Prop";
            // 
            // class4
            // 
            this.class4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.class4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class4, "CATEG_4");
            this.redDataBinding1.SetBindingTableName(this.class4, "OBJECTS");
            this.class4.CarryOver = false;
            this.class4.CarryOverFromParent = false;
            this.class4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.class4.DataDirectoryInfo = null;
            this.class4.FieldMetadata = null;
            this.class4.FieldName = "CATEG_4";
            this.class4.Lexicon = "";
            this.class4.Location = new System.Drawing.Point(395, 56);
            this.class4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class4.Name = "class4";
            this.class4.OverRideAuthority = "";
            this.class4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class4.ParentTerm = null;
            this.class4.ReadOnly = false;
            this.class4.Size = new System.Drawing.Size(326, 20);
            this.class4.TabIndex = 4;
            this.class4.TableName = "OBJECTS";
            this.class4.Enter += new System.EventHandler(this.class4_Enter_1);
            this.class4.Leave += new System.EventHandler(this.class4_Leave_1);
            // 
            // class3
            // 
            this.class3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class3, "CATEG_3");
            this.redDataBinding1.SetBindingTableName(this.class3, "OBJECTS");
            this.class3.CarryOver = false;
            this.class3.CarryOverFromParent = false;
            this.class3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.class3.DataDirectoryInfo = null;
            this.class3.FieldMetadata = null;
            this.class3.FieldName = "CATEG_3";
            this.class3.Lexicon = "";
            this.class3.Location = new System.Drawing.Point(112, 56);
            this.class3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class3.Name = "class3";
            this.class3.OverRideAuthority = "";
            this.class3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class3.ParentTerm = null;
            this.class3.ReadOnly = false;
            this.class3.Size = new System.Drawing.Size(200, 20);
            this.class3.TabIndex = 3;
            this.class3.TableName = "OBJECTS";
            this.class3.Enter += new System.EventHandler(this.class3_Enter);
            this.class3.Leave += new System.EventHandler(this.class3_Leave);
            // 
            // class2
            // 
            this.class2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.class2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class2, "CATEG_2");
            this.redDataBinding1.SetBindingTableName(this.class2, "OBJECTS");
            this.class2.CarryOver = false;
            this.class2.CarryOverFromParent = false;
            this.class2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpLocked;
            this.class2.DataDirectoryInfo = null;
            this.class2.FieldMetadata = null;
            this.class2.FieldName = "CATEG_2";
            this.class2.Lexicon = "";
            this.class2.Location = new System.Drawing.Point(395, 32);
            this.class2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class2.Name = "class2";
            this.class2.OverRideAuthority = "";
            this.class2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class2.ParentTerm = null;
            this.class2.ReadOnly = false;
            this.class2.Size = new System.Drawing.Size(326, 20);
            this.class2.TabIndex = 2;
            this.class2.TableName = "OBJECTS";
            this.class2.Enter += new System.EventHandler(this.class2_Enter);
            this.class2.Leave += new System.EventHandler(this.class2_Leave);
            // 
            // class1
            // 
            this.class1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class1, "CATEG_1");
            this.redDataBinding1.SetBindingTableName(this.class1, "OBJECTS");
            this.class1.CarryOver = false;
            this.class1.CarryOverFromParent = false;
            this.class1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.class1.DataDirectoryInfo = null;
            this.class1.FieldMetadata = null;
            this.class1.FieldName = "CATEG_1";
            this.class1.Lexicon = null;
            this.class1.Location = new System.Drawing.Point(112, 32);
            this.class1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class1.Name = "class1";
            this.class1.OverRideAuthority = "";
            this.class1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class1.ParentTerm = null;
            this.class1.ReadOnly = false;
            this.class1.Size = new System.Drawing.Size(200, 20);
            this.class1.TabIndex = 1;
            this.class1.TableName = "OBJECTS";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "CATEG_3";
            this.redLabelCaption14.BindingTableName = "OBJECTS";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption14.TabIndex = 123;
            this.redLabelCaption14.Text = "Class 3             ";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "CATEG_2";
            this.redLabelCaption15.BindingTableName = "OBJECTS";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(328, 32);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(64, 23);
            this.redLabelCaption15.TabIndex = 122;
            this.redLabelCaption15.Text = "Class 2             ";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.BindingFieldName = "CATEG_1";
            this.redLabelCaption20.BindingTableName = "OBJECTS";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption20.TabIndex = 121;
            this.redLabelCaption20.Text = "Class 1             ";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.BindingFieldName = "CATEG_4";
            this.redLabelCaption21.BindingTableName = "OBJECTS";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(328, 56);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(64, 23);
            this.redLabelCaption21.TabIndex = 120;
            this.redLabelCaption21.Text = "Class 4             ";
            // 
            // tabPageCatalog
            // 
            this.tabPageCatalog.AutoScroll = true;
            this.tabPageCatalog.Controls.Add(this.redControlHolder15);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption9);
            this.tabPageCatalog.Controls.Add(this.redControlHolder34);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption30);
            this.tabPageCatalog.Controls.Add(this.redControlHolder33);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption29);
            this.tabPageCatalog.Controls.Add(this.redControlHolder32);
            this.tabPageCatalog.Controls.Add(this.redControlHolder31);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption28);
            this.tabPageCatalog.Controls.Add(this.redControlHolder8);
            this.tabPageCatalog.Controls.Add(this.redControlHolder29);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption27);
            this.tabPageCatalog.Controls.Add(this.redControlHolder28);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption26);
            this.tabPageCatalog.Controls.Add(this.redControlHolder27);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption10);
            this.tabPageCatalog.Controls.Add(this.redControlHolder26);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption24);
            this.tabPageCatalog.Controls.Add(this.redControlHolder24);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption11);
            this.tabPageCatalog.Controls.Add(this.redControlHolder23);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption12);
            this.tabPageCatalog.Controls.Add(this.redControlHolder17);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption18);
            this.tabPageCatalog.Controls.Add(this.redControlHolder10);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption17);
            this.tabPageCatalog.Controls.Add(this.redControlHolder9);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption31);
            this.tabPageCatalog.Controls.Add(this.redControlHolder21);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption32);
            this.tabPageCatalog.Controls.Add(this.redControlHolder25);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption33);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption114);
            this.tabPageCatalog.Controls.Add(this.redControlHolder115);
            this.tabPageCatalog.Controls.Add(this.doubleGradiantLine3);
            this.tabPageCatalog.Name = "tabPageCatalog";
            this.tabPageCatalog.Size = new System.Drawing.Size(736, 459);
            this.tabPageCatalog.Text = "Catalog";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "categ_16");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "OBJECTS");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "categ_16";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(485, 120);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(246, 20);
            this.redControlHolder15.TabIndex = 107;
            this.redControlHolder15.TableName = "OBJECTS";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "categ_16";
            this.redLabelCaption9.BindingTableName = "OBJECTS";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(347, 120);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption9.TabIndex = 137;
            this.redLabelCaption9.Text = "Collection Date";
            // 
            // redControlHolder34
            // 
            this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder34.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "photo_clr");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "OBJECTS");
            this.redControlHolder34.CarryOver = false;
            this.redControlHolder34.CarryOverFromParent = false;
            this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder34.DataDirectoryInfo = null;
            this.redControlHolder34.FieldMetadata = null;
            this.redControlHolder34.FieldName = "photo_clr";
            this.redControlHolder34.Lexicon = null;
            this.redControlHolder34.Location = new System.Drawing.Point(450, 264);
            this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder34.Name = "redControlHolder34";
            this.redControlHolder34.OverRideAuthority = "";
            this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder34.ParentTerm = null;
            this.redControlHolder34.ReadOnly = false;
            this.redControlHolder34.Size = new System.Drawing.Size(52, 20);
            this.redControlHolder34.TabIndex = 120;
            this.redControlHolder34.TableName = "OBJECTS";
            // 
            // redLabelCaption30
            // 
            this.redLabelCaption30.BindingFieldName = "photo_clr";
            this.redLabelCaption30.BindingTableName = "OBJECTS";
            this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption30.Location = new System.Drawing.Point(356, 264);
            this.redLabelCaption30.Name = "redLabelCaption30";
            this.redLabelCaption30.Size = new System.Drawing.Size(87, 23);
            this.redLabelCaption30.TabIndex = 136;
            this.redLabelCaption30.Text = "Catalog Folder";
            // 
            // redControlHolder33
            // 
            this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder33.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "categ_17");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "OBJECTS");
            this.redControlHolder33.CarryOver = false;
            this.redControlHolder33.CarryOverFromParent = false;
            this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder33.DataDirectoryInfo = null;
            this.redControlHolder33.FieldMetadata = null;
            this.redControlHolder33.FieldName = "categ_17";
            this.redControlHolder33.Lexicon = null;
            this.redControlHolder33.Location = new System.Drawing.Point(111, 264);
            this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder33.Name = "redControlHolder33";
            this.redControlHolder33.OverRideAuthority = "";
            this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder33.ParentTerm = null;
            this.redControlHolder33.ReadOnly = false;
            this.redControlHolder33.Size = new System.Drawing.Size(236, 20);
            this.redControlHolder33.TabIndex = 119;
            this.redControlHolder33.TableName = "OBJECTS";
            // 
            // redLabelCaption29
            // 
            this.redLabelCaption29.BindingFieldName = "categ_17";
            this.redLabelCaption29.BindingTableName = "OBJECTS";
            this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption29.Location = new System.Drawing.Point(7, 264);
            this.redLabelCaption29.Name = "redLabelCaption29";
            this.redLabelCaption29.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption29.TabIndex = 135;
            this.redLabelCaption29.Text = "Repro Method";
            // 
            // redControlHolder32
            // 
            this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder32.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "type");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "OBJECTS");
            this.redControlHolder32.CarryOver = false;
            this.redControlHolder32.CarryOverFromParent = false;
            this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder32.DataDirectoryInfo = null;
            this.redControlHolder32.FieldMetadata = null;
            this.redControlHolder32.FieldName = "type";
            this.redControlHolder32.Lexicon = null;
            this.redControlHolder32.Location = new System.Drawing.Point(593, 240);
            this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder32.Name = "redControlHolder32";
            this.redControlHolder32.OverRideAuthority = "";
            this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder32.ParentTerm = null;
            this.redControlHolder32.ReadOnly = false;
            this.redControlHolder32.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder32.TabIndex = 118;
            this.redControlHolder32.TableName = "OBJECTS";
            // 
            // redControlHolder31
            // 
            this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder31.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "categ_20");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "OBJECTS");
            this.redControlHolder31.CarryOver = false;
            this.redControlHolder31.CarryOverFromParent = false;
            this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder31.DataDirectoryInfo = null;
            this.redControlHolder31.FieldMetadata = null;
            this.redControlHolder31.FieldName = "categ_20";
            this.redControlHolder31.Lexicon = null;
            this.redControlHolder31.Location = new System.Drawing.Point(450, 240);
            this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder31.Name = "redControlHolder31";
            this.redControlHolder31.OverRideAuthority = "";
            this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder31.ParentTerm = null;
            this.redControlHolder31.ReadOnly = false;
            this.redControlHolder31.Size = new System.Drawing.Size(140, 20);
            this.redControlHolder31.TabIndex = 117;
            this.redControlHolder31.TableName = "OBJECTS";
            // 
            // redLabelCaption28
            // 
            this.redLabelCaption28.BindingFieldName = "categ_20";
            this.redLabelCaption28.BindingTableName = "OBJECTS";
            this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption28.Location = new System.Drawing.Point(356, 240);
            this.redLabelCaption28.Name = "redLabelCaption28";
            this.redLabelCaption28.Size = new System.Drawing.Size(92, 23);
            this.redLabelCaption28.TabIndex = 134;
            this.redLabelCaption28.Text = "Identified By";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "cat_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "OBJECTS");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.CarryOverFromParent = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "cat_dte";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(235, 240);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder8.TabIndex = 116;
            this.redControlHolder8.TableName = "OBJECTS";
            // 
            // redControlHolder29
            // 
            this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder29.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "categ_19");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "OBJECTS");
            this.redControlHolder29.CarryOver = false;
            this.redControlHolder29.CarryOverFromParent = false;
            this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder29.DataDirectoryInfo = null;
            this.redControlHolder29.FieldMetadata = null;
            this.redControlHolder29.FieldName = "categ_19";
            this.redControlHolder29.Lexicon = null;
            this.redControlHolder29.Location = new System.Drawing.Point(112, 240);
            this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder29.Name = "redControlHolder29";
            this.redControlHolder29.OverRideAuthority = "";
            this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder29.ParentTerm = null;
            this.redControlHolder29.ReadOnly = false;
            this.redControlHolder29.Size = new System.Drawing.Size(120, 20);
            this.redControlHolder29.TabIndex = 115;
            this.redControlHolder29.TableName = "OBJECTS";
            // 
            // redLabelCaption27
            // 
            this.redLabelCaption27.BindingFieldName = "categ_19";
            this.redLabelCaption27.BindingTableName = "OBJECTS";
            this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption27.Location = new System.Drawing.Point(9, 240);
            this.redLabelCaption27.Name = "redLabelCaption27";
            this.redLabelCaption27.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption27.TabIndex = 133;
            this.redLabelCaption27.Text = "Cataloger";
            // 
            // redControlHolder28
            // 
            this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder28.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "categ_15");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "OBJECTS");
            this.redControlHolder28.CarryOver = false;
            this.redControlHolder28.CarryOverFromParent = false;
            this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder28.DataDirectoryInfo = null;
            this.redControlHolder28.FieldMetadata = null;
            this.redControlHolder28.FieldName = "categ_15";
            this.redControlHolder28.Lexicon = null;
            this.redControlHolder28.Location = new System.Drawing.Point(450, 216);
            this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder28.Name = "redControlHolder28";
            this.redControlHolder28.OverRideAuthority = "";
            this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder28.ParentTerm = null;
            this.redControlHolder28.ReadOnly = false;
            this.redControlHolder28.Size = new System.Drawing.Size(281, 20);
            this.redControlHolder28.TabIndex = 114;
            this.redControlHolder28.TableName = "OBJECTS";
            // 
            // redLabelCaption26
            // 
            this.redLabelCaption26.BindingFieldName = "categ_15";
            this.redLabelCaption26.BindingTableName = "OBJECTS";
            this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption26.Location = new System.Drawing.Point(357, 216);
            this.redLabelCaption26.Name = "redLabelCaption26";
            this.redLabelCaption26.Size = new System.Drawing.Size(92, 23);
            this.redLabelCaption26.TabIndex = 132;
            this.redLabelCaption26.Text = "Eminent Org";
            // 
            // redControlHolder27
            // 
            this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder27.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "name");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "OBJECTS");
            this.redControlHolder27.CarryOver = false;
            this.redControlHolder27.CarryOverFromParent = false;
            this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder27.DataDirectoryInfo = null;
            this.redControlHolder27.FieldMetadata = null;
            this.redControlHolder27.FieldName = "name";
            this.redControlHolder27.Lexicon = null;
            this.redControlHolder27.Location = new System.Drawing.Point(113, 216);
            this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder27.Name = "redControlHolder27";
            this.redControlHolder27.OverRideAuthority = "";
            this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder27.ParentTerm = null;
            this.redControlHolder27.ReadOnly = false;
            this.redControlHolder27.Size = new System.Drawing.Size(234, 20);
            this.redControlHolder27.TabIndex = 113;
            this.redControlHolder27.TableName = "OBJECTS";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "name";
            this.redLabelCaption10.BindingTableName = "OBJECTS";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(9, 216);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption10.TabIndex = 131;
            this.redLabelCaption10.Text = "Eminent Figure";
            // 
            // redControlHolder26
            // 
            this.redControlHolder26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder26.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "color");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "OBJECTS");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.CarryOverFromParent = false;
            this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "color";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new System.Drawing.Point(113, 192);
            this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder26.Name = "redControlHolder26";
            this.redControlHolder26.OverRideAuthority = "";
            this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder26.ParentTerm = null;
            this.redControlHolder26.ReadOnly = false;
            this.redControlHolder26.Size = new System.Drawing.Size(618, 20);
            this.redControlHolder26.TabIndex = 112;
            this.redControlHolder26.TableName = "OBJECTS";
            // 
            // redLabelCaption24
            // 
            this.redLabelCaption24.BindingFieldName = "color";
            this.redLabelCaption24.BindingTableName = "OBJECTS";
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption24.Location = new System.Drawing.Point(9, 192);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption24.TabIndex = 130;
            this.redLabelCaption24.Text = "Other Numbers";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder24.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "categ_13");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "OBJECTS");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.CarryOverFromParent = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "categ_13";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(113, 168);
            this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = false;
            this.redControlHolder24.Size = new System.Drawing.Size(618, 20);
            this.redControlHolder24.TabIndex = 111;
            this.redControlHolder24.TableName = "OBJECTS";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "categ_13";
            this.redLabelCaption11.BindingTableName = "OBJECTS";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(9, 168);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption11.TabIndex = 129;
            this.redLabelCaption11.Text = "Condition Desc";
            // 
            // redControlHolder23
            // 
            this.redControlHolder23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder23.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "csi_num");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "OBJECTS");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.CarryOverFromParent = false;
            this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "csi_num";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new System.Drawing.Point(534, 144);
            this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new System.Drawing.Size(197, 20);
            this.redControlHolder23.TabIndex = 110;
            this.redControlHolder23.TableName = "OBJECTS";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "csi_num";
            this.redLabelCaption12.BindingTableName = "OBJECTS";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(465, 144);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(63, 23);
            this.redLabelCaption12.TabIndex = 128;
            this.redLabelCaption12.Text = "Study #";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "conser_sta");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "OBJECTS");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "conser_sta";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(313, 144);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(135, 20);
            this.redControlHolder17.TabIndex = 109;
            this.redControlHolder17.TableName = "OBJECTS";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "conser_sta";
            this.redLabelCaption18.BindingTableName = "OBJECTS";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(233, 144);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(72, 23);
            this.redLabelCaption18.TabIndex = 127;
            this.redLabelCaption18.Text = "Condition";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "conser_cyc");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "OBJECTS");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "conser_cyc";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(113, 144);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder10.TabIndex = 108;
            this.redControlHolder10.TableName = "OBJECTS";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "conser_cyc";
            this.redLabelCaption17.BindingTableName = "OBJECTS";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(9, 144);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption17.TabIndex = 126;
            this.redLabelCaption17.Text = "Maint. Cycle";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "categ_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "OBJECTS");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "categ_9";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(113, 120);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(202, 20);
            this.redControlHolder9.TabIndex = 106;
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
            this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(618, 20);
            this.redControlHolder21.TabIndex = 105;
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
        }
    }
}
