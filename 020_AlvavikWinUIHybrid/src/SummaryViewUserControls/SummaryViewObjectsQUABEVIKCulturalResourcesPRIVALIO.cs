/*
 * Continues designer setup of the OBJECTS summary view by binding field holders and caption labels
 * to OBJECTS columns, placing them, and filling the Catalog tab page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// Represents a set of controls that allow for viewing OBJECTS data in tab page control.
    /// </summary>
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesPRIVALIO : SummaryViewObjectsBase
    {
        /// <summary>
        /// Must run after these controls are constructed, because it only sets properties on
        /// existing fields.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(56, 20);
            this.redControlHolder2.TabIndex = 8;
            this.redControlHolder2.TableName = "OBJECTS";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "CAT_NBR";
            this.redLabelCaption1.BindingTableName = "OBJECTS";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 164);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption1.TabIndex = 60;
            this.redLabelCaption1.Text = "Catalog #";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "FORM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "OBJECTS");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "FORM";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(595, 20);
            this.redControlHolder1.TabIndex = 7;
            this.redControlHolder1.TableName = "OBJECTS";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "CATEG_18");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "OBJECTS");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "CATEG_18";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(594, 20);
            this.redControlHolder17.TabIndex = 6;
            this.redControlHolder17.TableName = "OBJECTS";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "CAT_NAM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "OBJECTS");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "CAT_NAM";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(594, 20);
            this.redControlHolder16.TabIndex = 5;
            this.redControlHolder16.TableName = "OBJECTS";
            // 
            // itemCount
            // 
            this.itemCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.itemCount.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.itemCount, "OBJ_CNT");
            this.redDataBinding1.SetBindingTableName(this.itemCount, "OBJECTS");
            this.itemCount.CarryOver = false;
            this.itemCount.CarryOverFromParent = false;
            this.itemCount.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.NumericCalculator;
            this.itemCount.DataDirectoryInfo = null;
            this.itemCount.FieldMetadata = null;
            this.itemCount.FieldName = "OBJ_CNT";
            this.itemCount.Lexicon = null;
            this.itemCount.Location = new System.Drawing.Point(120, 236);
            this.itemCount.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.itemCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.itemCount.Name = "itemCount";
            this.itemCount.OverRideAuthority = "";
            this.itemCount.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.itemCount.ParentTerm = null;
            this.itemCount.ReadOnly = false;
            this.itemCount.Size = new System.Drawing.Size(80, 20);
            this.itemCount.TabIndex = 20;
            this.itemCount.TableName = "OBJECTS";
            this.itemCount.Leave += new System.EventHandler(this.itemCount_Leave);
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "OBJ_CNT";
            this.redLabelCaption19.BindingTableName = "OBJECTS";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(8, 236);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(97, 23);
            this.redLabelCaption19.TabIndex = 49;
            this.redLabelCaption19.Text = "Item Count";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.BindingFieldName = "FORM";
            this.redLabelCaption20.BindingTableName = "OBJECTS";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption20.TabIndex = 48;
            this.redLabelCaption20.Text = "Aff Tribes";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.BindingFieldName = "CATEG_18";
            this.redLabelCaption21.BindingTableName = "OBJECTS";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption21.TabIndex = 46;
            this.redLabelCaption21.Text = "Key Descript";
            // 
            // redLabelCaption22
            // 
            this.redLabelCaption22.BindingFieldName = "OBJ_MEM";
            this.redLabelCaption22.BindingTableName = "OBJECTS";
            this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption22.Location = new System.Drawing.Point(8, 260);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new System.Drawing.Size(100, 67);
            this.redLabelCaption22.TabIndex = 44;
            this.redLabelCaption22.Text = "Description         ";
            // 
            // redLabelCaption23
            // 
            this.redLabelCaption23.BindingFieldName = "CAT_NAM";
            this.redLabelCaption23.BindingTableName = "OBJECTS";
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption23.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption23.TabIndex = 42;
            this.redLabelCaption23.Text = "Object              ";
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
            this.class4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupSubLexicon;
            this.class4.DataDirectoryInfo = null;
            this.class4.FieldMetadata = null;
            this.class4.FieldName = "CATEG_4";
            this.class4.Lexicon = null;
            this.class4.Location = new System.Drawing.Point(392, 56);
            this.class4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class4.Name = "class4";
            this.class4.OverRideAuthority = "";
            this.class4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.class4.ParentTerm = null;
            this.class4.ReadOnly = false;
            this.class4.Size = new System.Drawing.Size(323, 22);
            this.class4.TabIndex = 4;
            this.class4.TableName = "OBJECTS";
            this.class4.Enter += new System.EventHandler(this.class2_Enter_1);
            // 
            // class3
            // 
            this.class3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class3, "CATEG_3");
            this.redDataBinding1.SetBindingTableName(this.class3, "OBJECTS");
            this.class3.CarryOver = false;
            this.class3.CarryOverFromParent = false;
            this.class3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupSubLexicon;
            this.class3.DataDirectoryInfo = null;
            this.class3.FieldMetadata = null;
            this.class3.FieldName = "CATEG_3";
            this.class3.Lexicon = null;
            this.class3.Location = new System.Drawing.Point(120, 56);
            this.class3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class3.Name = "class3";
            this.class3.OverRideAuthority = "";
            this.class3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.class3.ParentTerm = null;
            this.class3.ReadOnly = false;
            this.class3.Size = new System.Drawing.Size(200, 22);
            this.class3.TabIndex = 3;
            this.class3.TableName = "OBJECTS";
            this.class3.Enter += new System.EventHandler(this.class2_Enter_1);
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
            this.class2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupSubLexicon;
            this.class2.DataDirectoryInfo = null;
            this.class2.FieldMetadata = null;
            this.class2.FieldName = "CATEG_2";
            this.class2.Lexicon = null;
            this.class2.Location = new System.Drawing.Point(392, 32);
            this.class2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class2.Name = "class2";
            this.class2.OverRideAuthority = "";
            this.class2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.class2.ParentTerm = null;
            this.class2.ReadOnly = false;
            this.class2.Size = new System.Drawing.Size(323, 22);
            this.class2.TabIndex = 2;
            this.class2.TableName = "OBJECTS";
            this.class2.Enter += new System.EventHandler(this.class2_Enter_1);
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
            this.class1.Location = new System.Drawing.Point(120, 32);
            this.class1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class1.Name = "class1";
            this.class1.OverRideAuthority = "";
            this.class1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.class1.ParentTerm = null;
            this.class1.ReadOnly = false;
            this.class1.Size = new System.Drawing.Size(200, 20);
            this.class1.TabIndex = 1;
            this.class1.TableName = "OBJECTS";
            this.class1.Leave += new System.EventHandler(this.class1_Leave);
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "STATUS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "OBJECTS");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "STATUS";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(665, 8);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(49, 20);
            this.redControlHolder5.TabIndex = 0;
            this.redControlHolder5.TableName = "OBJECTS";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redLabelCaption16.BindingFieldName = "STATUS";
            this.redLabelCaption16.BindingTableName = "OBJECTS";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(593, 8);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(85, 23);
            this.redLabelCaption16.TabIndex = 34;
            this.redLabelCaption16.Text = "Ctrl Prop";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "CATEG_3";
            this.redLabelCaption4.BindingTableName = "OBJECTS";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption4.TabIndex = 33;
            this.redLabelCaption4.Text = "Class 3             ";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "CATEG_2";
            this.redLabelCaption13.BindingTableName = "OBJECTS";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(328, 32);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(64, 23);
            this.redLabelCaption13.TabIndex = 32;
            this.redLabelCaption13.Text = "Class 2             ";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "CATEG_1";
            this.redLabelCaption14.BindingTableName = "OBJECTS";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption14.TabIndex = 31;
            this.redLabelCaption14.Text = "Class 1             ";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "CATEG_4";
            this.redLabelCaption15.BindingTableName = "OBJECTS";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(328, 56);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(64, 23);
            this.redLabelCaption15.TabIndex = 29;
            this.redLabelCaption15.Text = "Class 4             ";
            // 
            // tabPageCatalog
            // 
            this.tabPageCatalog.AutoScroll = true;
            this.tabPageCatalog.Controls.Add(this.redControlHolder7);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption30);
            this.tabPageCatalog.Controls.Add(this.redControlHolder8);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption31);
            this.tabPageCatalog.Controls.Add(this.redControlHolder9);
            this.tabPageCatalog.Controls.Add(this.redControlHolder10);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption32);
            this.tabPageCatalog.Controls.Add(this.redControlHolder15);
            this.tabPageCatalog.Controls.Add(this.redControlHolder21);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption33);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption114);
            this.tabPageCatalog.Controls.Add(this.redControlHolder115);
            this.tabPageCatalog.Controls.Add(this.doubleGradiantLine3);
            this.tabPageCatalog.Controls.Add(this.redControlHolder34);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption29);
            this.tabPageCatalog.Controls.Add(this.redControlHolder33);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption28);
            this.tabPageCatalog.Controls.Add(this.redControlHolder32);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption27);
            this.tabPageCatalog.Controls.Add(this.redControlHolder31);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption26);
            this.tabPageCatalog.Controls.Add(this.redControlHolder29);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption24);
            this.tabPageCatalog.Controls.Add(this.redControlHolder28);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption18);
            this.tabPageCatalog.Controls.Add(this.redControlHolder27);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption17);
            this.tabPageCatalog.Controls.Add(this.redControlHolder26);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption12);
            this.tabPageCatalog.Controls.Add(this.redControlHolder25);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption11);
            this.tabPageCatalog.Controls.Add(this.redControlHolder24);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption10);
            this.tabPageCatalog.Controls.Add(this.redControlHolder23);
            this.tabPageCatalog.Controls.Add(this.redLabelCaption9);
            this.tabPageCatalog.Name = "tabPageCatalog";
            this.tabPageCatalog.Size = new System.Drawing.Size(730, 459);
            this.tabPageCatalog.Text = "Catalog";
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "photo_clr");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "OBJECTS");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "photo_clr";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(432, 264);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(52, 20);
            this.redControlHolder7.TabIndex = 17;
            this.redControlHolder7.TableName = "OBJECTS";
            // 
            // redLabelCaption30
            // 
            this.redLabelCaption30.BindingFieldName = "photo_clr";
            this.redLabelCaption30.BindingTableName = "OBJECTS";
            this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption30.Location = new System.Drawing.Point(339, 264);
            this.redLabelCaption30.Name = "redLabelCaption30";
            this.redLabelCaption30.Size = new System.Drawing.Size(85, 23);
            this.redLabelCaption30.TabIndex = 146;
            this.redLabelCaption30.Text = "Catalog Folder";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "CATEG_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "OBJECTS");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.CarryOverFromParent = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "CATEG_6";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(112, 264);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(222, 20);
            this.redControlHolder8.TabIndex = 16;
            this.redControlHolder8.TableName = "OBJECTS";
            // 
            // redLabelCaption31
            // 
            this.redLabelCaption31.BindingFieldName = "CATEG_6";
            this.redLabelCaption31.BindingTableName = "OBJECTS";
            this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption31.Location = new System.Drawing.Point(8, 264);
            this.redLabelCaption31.Name = "redLabelCaption31";
            this.redLabelCaption31.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption31.TabIndex = 145;
            this.redLabelCaption31.Text = "Reproduction";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "type");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "OBJECTS");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "type";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(549, 240);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(110, 20);
            this.redControlHolder9.TabIndex = 15;
            this.redControlHolder9.TableName = "OBJECTS";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "categ_20");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "OBJECTS");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "categ_20";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(432, 240);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(116, 20);
            this.redControlHolder10.TabIndex = 14;
            this.redControlHolder10.TableName = "OBJECTS";
            // 
            // redLabelCaption32
            // 
            this.redLabelCaption32.BindingFieldName = "categ_20";
            this.redLabelCaption32.BindingTableName = "OBJECTS";
            this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption32.Location = new System.Drawing.Point(339, 240);
            this.redLabelCaption32.Name = "redLabelCaption32";
            this.redLabelCaption32.Size = new System.Drawing.Size(90, 23);
            this.redLabelCaption32.TabIndex = 144;
            this.redLabelCaption32.Text = "Identified By";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "cat_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "OBJECTS");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "cat_dte";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(223, 240);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder15.TabIndex = 13;
            this.redControlHolder15.TableName = "OBJECTS";
            // 
            // redControlHolder21
            // 
            this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder21.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "categ_19");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "OBJECTS");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.CarryOverFromParent = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "categ_19";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(112, 240);
            this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(110, 20);
            this.redControlHolder21.TabIndex = 12;
            this.redControlHolder21.TableName = "OBJECTS";
            // 
            // redLabelCaption33
            // 
            this.redLabelCaption33.BindingFieldName = "categ_19";
            this.redLabelCaption33.BindingTableName = "OBJECTS";
            this.redLabelCaption33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption33.Location = new System.Drawing.Point(10, 240);
            this.redLabelCaption33.Name = "redLabelCaption33";
            this.redLabelCaption33.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption33.TabIndex = 143;
            this.redLabelCaption33.Text = "Cataloger";
            // 
            // redLabelCaption114
            // 
            this.redLabelCaption114.BindingFieldName = "OBJ_MEM";
            this.redLabelCaption114.BindingTableName = "OBJECTS";
            this.redLabelCaption114.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption114.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption114.Name = "redLabelCaption114";
            this.redLabelCaption114.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption114.TabIndex = 67;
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
            this.redControlHolder115.Location = new System.Drawing.Point(112, 8);
            this.redControlHolder115.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder115.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder115.Name = "redControlHolder115";
            this.redControlHolder115.OverRideAuthority = "";
            this.redControlHolder115.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder115.ParentTerm = null;
            this.redControlHolder115.ReadOnly = false;
            this.redControlHolder115.Size = new System.Drawing.Size(610, 48);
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
            this.doubleGradiantLine3.Location = new System.Drawing.Point(8, 64);
            this.doubleGradiantLine3.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine3.Name = "doubleGradiantLine3";
            this.doubleGradiantLine3.Size = new System.Drawing.Size(715, 8);
            this.doubleGradiantLine3.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine3.TabIndex = 65;
            this.doubleGradiantLine3.TabStop = false;
            // 
            // redControlHolder34
            // 
            this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder34.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "INTR_MEM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "OBJECTS");
            this.redControlHolder34.CarryOver = false;
            this.redControlHolder34.CarryOverFromParent = false;
            this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder34.DataDirectoryInfo = null;
            this.redControlHolder34.FieldMetadata = null;
            this.redControlHolder34.FieldName = "INTR_MEM";
            this.redControlHolder34.Lexicon = null;
            this.redControlHolder34.Location = new System.Drawing.Point(432, 216);
            this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder34.Name = "redControlHolder34";
            this.redControlHolder34.OverRideAuthority = "";
            this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder34.ParentTerm = null;
            this.redControlHolder34.ReadOnly = false;
            this.redControlHolder34.Size = new System.Drawing.Size(291, 20);
            this.redControlHolder34.TabIndex = 11;
            this.redControlHolder34.TableName = "OBJECTS";
            // 
            // redLabelCaption29
            // 
            this.redLabelCaption29.BindingFieldName = "INTR_MEM";
            this.redLabelCaption29.BindingTableName = "OBJECTS";
            this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption29.Location = new System.Drawing.Point(338, 216);
            this.redLabelCaption29.Name = "redLabelCaption29";
            this.redLabelCaption29.Size = new System.Drawing.Size(78, 16);
            this.redLabelCaption29.TabIndex = 54;
            this.redLabelCaption29.Text = "Eminent Org";
            // 
            // redControlHolder33
            // 
            this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder33.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "NAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "OBJECTS");
            this.redControlHolder33.CarryOver = false;
            this.redControlHolder33.CarryOverFromParent = false;
            this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder33.DataDirectoryInfo = null;
            this.redControlHolder33.FieldMetadata = null;
            this.redControlHolder33.FieldName = "NAME";
            this.redControlHolder33.Lexicon = null;
            this.redControlHolder33.Location = new System.Drawing.Point(112, 216);
            this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder33.Name = "redControlHolder33";
            this.redControlHolder33.OverRideAuthority = "";
            this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder33.ParentTerm = null;
            this.redControlHolder33.ReadOnly = false;
            this.redControlHolder33.Size = new System.Drawing.Size(223, 20);
            this.redControlHolder33.TabIndex = 10;
            this.redControlHolder33.TableName = "OBJECTS";
            // 
            // redLabelCaption28
            // 
            this.redLabelCaption28.BindingFieldName = "NAME";
            this.redLabelCaption28.BindingTableName = "OBJECTS";
            this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption28.Location = new System.Drawing.Point(8, 216);
            this.redLabelCaption28.Name = "redLabelCaption28";
            this.redLabelCaption28.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption28.TabIndex = 52;
            this.redLabelCaption28.Text = "Eminent Figure";
            // 
            // redControlHolder32
            // 
            this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder32.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "ARTIST");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "OBJECTS");
            this.redControlHolder32.CarryOver = false;
            this.redControlHolder32.CarryOverFromParent = false;
            this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder32.DataDirectoryInfo = null;
            this.redControlHolder32.FieldMetadata = null;
            this.redControlHolder32.FieldName = "ARTIST";
            this.redControlHolder32.Lexicon = null;
            this.redControlHolder32.Location = new System.Drawing.Point(112, 192);
            this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder32.Name = "redControlHolder32";
            this.redControlHolder32.OverRideAuthority = "";
            this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder32.ParentTerm = null;
            this.redControlHolder32.ReadOnly = false;
            this.redControlHolder32.Size = new System.Drawing.Size(611, 20);
            this.redControlHolder32.TabIndex = 9;
            this.redControlHolder32.TableName = "OBJECTS";
            // 
            // redLabelCaption27
            // 
            this.redLabelCaption27.BindingFieldName = "ARTIST";
            this.redLabelCaption27.BindingTableName = "OBJECTS";
            this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption27.Location = new System.Drawing.Point(8, 192);
            this.redLabelCaption27.Name = "redLabelCaption27";
            this.redLabelCaption27.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption27.TabIndex = 50;
            this.redLabelCaption27.Text = "Artist/Maker";
            // 
            // redControlHolder31
            // 
            this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder31.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "CATEG_13");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "OBJECTS");
            this.redControlHolder31.CarryOver = false;
            this.redControlHolder31.CarryOverFromParent = false;
            this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder31.DataDirectoryInfo = null;
            this.redControlHolder31.FieldMetadata = null;
            this.redControlHolder31.FieldName = "CATEG_13";
            this.redControlHolder31.Lexicon = null;
            this.redControlHolder31.Location = new System.Drawing.Point(312, 168);
            this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder31.Name = "redControlHolder31";
            this.redControlHolder31.OverRideAuthority = "";
            this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder31.ParentTerm = null;
            this.redControlHolder31.ReadOnly = false;
            this.redControlHolder31.Size = new System.Drawing.Size(410, 20);
            this.redControlHolder31.TabIndex = 8;
            this.redControlHolder31.TableName = "OBJECTS";
            // 
            // redLabelCaption26
            // 
            this.redLabelCaption26.BindingFieldName = "CATEG_13";
            this.redLabelCaption26.BindingTableName = "OBJECTS";
            this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption26.Location = new System.Drawing.Point(232, 168);
            this.redLabelCaption26.Name = "redLabelCaption26";
            this.redLabelCaption26.Size = new System.Drawing.Size(72, 16);
            this.redLabelCaption26.TabIndex = 48;
            this.redLabelCaption26.Text = "Cond Desc";
            // 
            // redControlHolder29
            // 
            this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder29.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "CONSER_CYC");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "OBJECTS");
            this.redControlHolder29.CarryOver = false;
            this.redControlHolder29.CarryOverFromParent = false;
            this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder29.DataDirectoryInfo = null;
            this.redControlHolder29.FieldMetadata = null;
            this.redControlHolder29.FieldName = "CONSER_CYC";
            this.redControlHolder29.Lexicon = null;
            this.redControlHolder29.Location = new System.Drawing.Point(581, 144);
            this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder29.Name = "redControlHolder29";
            this.redControlHolder29.OverRideAuthority = "";
            this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder29.ParentTerm = null;
            this.redControlHolder29.ReadOnly = false;
            this.redControlHolder29.Size = new System.Drawing.Size(142, 20);
            this.redControlHolder29.TabIndex = 6;
            this.redControlHolder29.TableName = "OBJECTS";
            // 
            // redLabelCaption24
            // 
            this.redLabelCaption24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redLabelCaption24.BindingFieldName = "CONSER_CYC";
            this.redLabelCaption24.BindingTableName = "OBJECTS";
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption24.Location = new System.Drawing.Point(502, 144);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(71, 23);
            this.redLabelCaption24.TabIndex = 44;
            this.redLabelCaption24.Text = "Maint Cycle";
            // 
            // redControlHolder28
            // 
            this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder28.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "CONSER_STA");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "OBJECTS");
            this.redControlHolder28.CarryOver = false;
            this.redControlHolder28.CarryOverFromParent = false;
            this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder28.DataDirectoryInfo = null;
            this.redControlHolder28.FieldMetadata = null;
            this.redControlHolder28.FieldName = "CONSER_STA";
            this.redControlHolder28.Lexicon = null;
            this.redControlHolder28.Location = new System.Drawing.Point(112, 168);
            this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder28.Name = "redControlHolder28";
            this.redControlHolder28.OverRideAuthority = "";
            this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder28.ParentTerm = null;
            this.redControlHolder28.ReadOnly = false;
            this.redControlHolder28.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder28.TabIndex = 7;
            this.redControlHolder28.TableName = "OBJECTS";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "CONSER_STA";
            this.redLabelCaption18.BindingTableName = "OBJECTS";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(8, 168);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(104, 24);
            this.redLabelCaption18.TabIndex = 42;
            this.redLabelCaption18.Text = "Condition";
            // 
            // redControlHolder27
            // 
            this.redControlHolder27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder27.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "MATERIAL");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "OBJECTS");
            this.redControlHolder27.CarryOver = false;
            this.redControlHolder27.CarryOverFromParent = false;
            this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder27.DataDirectoryInfo = null;
            this.redControlHolder27.FieldMetadata = null;
            this.redControlHolder27.FieldName = "MATERIAL";
            this.redControlHolder27.Lexicon = null;
            this.redControlHolder27.Location = new System.Drawing.Point(112, 144);
            this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder27.Name = "redControlHolder27";
            this.redControlHolder27.OverRideAuthority = "";
            this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder27.ParentTerm = null;
            this.redControlHolder27.ReadOnly = false;
            this.redControlHolder27.Size = new System.Drawing.Size(382, 20);
            this.redControlHolder27.TabIndex = 5;
            this.redControlHolder27.TableName = "OBJECTS";
            this.redControlHolder27.Validating += new System.ComponentModel.CancelEventHandler(this.redControlHolder27_Validating);
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "MATERIAL";
            this.redLabelCaption17.BindingTableName = "OBJECTS";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(8, 144);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption17.TabIndex = 40;
            this.redLabelCaption17.Text = "Material";
            // 
            // redControlHolder26
            // 
            this.redControlHolder26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder26.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "COLOR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "OBJECTS");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.CarryOverFromParent = false;
            this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "COLOR";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new System.Drawing.Point(112, 120);
            this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder26.Name = "redControlHolder26";
            this.redControlHolder26.OverRideAuthority = "";
            this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder26.ParentTerm = null;
            this.redControlHolder26.ReadOnly = false;
            this.redControlHolder26.Size = new System.Drawing.Size(611, 20);
            this.redControlHolder26.TabIndex = 4;
            this.redControlHolder26.TableName = "OBJECTS";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "COLOR";
            this.redLabelCaption12.BindingTableName = "OBJECTS";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(8, 120);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption12.TabIndex = 38;
            this.redLabelCaption12.Text = "Other Numbers";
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
            this.redControlHolder25.Location = new System.Drawing.Point(112, 96);
            this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder25.Name = "redControlHolder25";
            this.redControlHolder25.OverRideAuthority = "";
            this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder25.ParentTerm = null;
            this.redControlHolder25.ReadOnly = false;
            this.redControlHolder25.Size = new System.Drawing.Size(611, 20);
            this.redControlHolder25.TabIndex = 3;
            this.redControlHolder25.TableName = "OBJECTS";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "WEIGHT";
            this.redLabelCaption11.BindingTableName = "OBJECTS";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(8, 96);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption11.TabIndex = 36;
            this.redLabelCaption11.Text = "Measurements";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder24.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "categ_17");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "OBJECTS");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.CarryOverFromParent = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "categ_17";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(392, 72);
            this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.UnSpecified;
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = false;
            this.redControlHolder24.Size = new System.Drawing.Size(331, 20);
            this.redControlHolder24.TabIndex = 2;
            this.redControlHolder24.TableName = "OBJECTS";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "CATEG_17";
            this.redLabelCaption10.BindingTableName = "OBJECTS";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(320, 72);
            this.redLabelCaption10.Name = "redLabelCaption10";
        }
    }
}
