using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    partial class SummaryViewObjectsQUABEVIKCulturalResourcesPRIVALIO
    {
        void InitializeComponentPart8()
        {
            this.redControlHolder144.TabIndex = 5;
            this.redControlHolder144.TableName = "OBJECTS";
            // 
            // redLabelCaption146
            // 
            this.redLabelCaption146.BindingFieldName = "SITE_NAME";
            this.redLabelCaption146.BindingTableName = "OBJECTS";
            this.redLabelCaption146.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption146.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption146.Name = "redLabelCaption146";
            this.redLabelCaption146.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption146.TabIndex = 49;
            this.redLabelCaption146.Text = "Site Name";
            // 
            // categoryHeaderDoubleGradient7
            // 
            this.categoryHeaderDoubleGradient7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient7.Caption = "Site of Manufacture";
            this.categoryHeaderDoubleGradient7.Image = null;
            this.categoryHeaderDoubleGradient7.Location = new System.Drawing.Point(8, 272);
            this.categoryHeaderDoubleGradient7.Name = "categoryHeaderDoubleGradient7";
            this.categoryHeaderDoubleGradient7.ShowImage = false;
            this.categoryHeaderDoubleGradient7.Size = new System.Drawing.Size(654, 32);
            this.categoryHeaderDoubleGradient7.TabIndex = 51;
            this.categoryHeaderDoubleGradient7.TabStop = false;
            // 
            // redControlHolder145
            // 
            this.redControlHolder145.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder145.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder145.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder145, "CATEG_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder145, "OBJECTS");
            this.redControlHolder145.CarryOver = false;
            this.redControlHolder145.CarryOverFromParent = false;
            this.redControlHolder145.ControlType = RedControlTypes.TextBox;
            this.redControlHolder145.DataDirectoryInfo = null;
            this.redControlHolder145.FieldMetadata = null;
            this.redControlHolder145.FieldName = "CATEG_8";
            this.redControlHolder145.Lexicon = null;
            this.redControlHolder145.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder145.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder145.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder145.Name = "redControlHolder145";
            this.redControlHolder145.OverRideAuthority = "";
            this.redControlHolder145.OverRideType = ERedFieldType.INSTR;
            this.redControlHolder145.ParentTerm = null;
            this.redControlHolder145.ReadOnly = false;
            this.redControlHolder145.Size = new System.Drawing.Size(542, 22);
            this.redControlHolder145.TabIndex = 4;
            this.redControlHolder145.TableName = "OBJECTS";
            // 
            // redLabelCaption147
            // 
            this.redLabelCaption147.BindingFieldName = "CATEG_8";
            this.redLabelCaption147.BindingTableName = "OBJECTS";
            this.redLabelCaption147.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption147.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption147.Name = "redLabelCaption147";
            this.redLabelCaption147.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption147.TabIndex = 47;
            this.redLabelCaption147.Text = "Origin";
            // 
            // redControlHolder146
            // 
            this.redControlHolder146.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder146.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder146, "CATEG_12");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder146, "OBJECTS");
            this.redControlHolder146.CarryOver = false;
            this.redControlHolder146.CarryOverFromParent = false;
            this.redControlHolder146.ControlType = RedControlTypes.TextBox;
            this.redControlHolder146.DataDirectoryInfo = null;
            this.redControlHolder146.FieldMetadata = null;
            this.redControlHolder146.FieldName = "CATEG_12";
            this.redControlHolder146.Lexicon = null;
            this.redControlHolder146.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder146.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder146.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder146.Name = "redControlHolder146";
            this.redControlHolder146.OverRideAuthority = "";
            this.redControlHolder146.OverRideType = ERedFieldType.INSTR;
            this.redControlHolder146.ParentTerm = null;
            this.redControlHolder146.ReadOnly = false;
            this.redControlHolder146.Size = new System.Drawing.Size(184, 22);
            this.redControlHolder146.TabIndex = 3;
            this.redControlHolder146.TableName = "OBJECTS";
            // 
            // redLabelCaption148
            // 
            this.redLabelCaption148.BindingFieldName = "CATEG_12";
            this.redLabelCaption148.BindingTableName = "OBJECTS";
            this.redLabelCaption148.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption148.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption148.Name = "redLabelCaption148";
            this.redLabelCaption148.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption148.TabIndex = 45;
            this.redLabelCaption148.Text = "State Site #";
            // 
            // redControlHolder147
            // 
            this.redControlHolder147.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder147.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder147.Appearance.Options.UseBackColor = true;
            this.redControlHolder147.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder147, "ORIGIN");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder147, "OBJECTS");
            this.redControlHolder147.CarryOver = false;
            this.redControlHolder147.CarryOverFromParent = false;
            this.redControlHolder147.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder147.DataDirectoryInfo = null;
            this.redControlHolder147.FieldMetadata = null;
            this.redControlHolder147.FieldName = "ORIGIN";
            this.redControlHolder147.Lexicon = null;
            this.redControlHolder147.Location = new System.Drawing.Point(392, 128);
            this.redControlHolder147.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder147.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder147.Name = "redControlHolder147";
            this.redControlHolder147.OverRideAuthority = "";
            this.redControlHolder147.OverRideType = ERedFieldType.INSTR;
            this.redControlHolder147.ParentTerm = null;
            this.redControlHolder147.ReadOnly = false;
            this.redControlHolder147.Size = new System.Drawing.Size(269, 45);
            this.redControlHolder147.TabIndex = 2;
            this.redControlHolder147.TableName = "OBJECTS";
            // 
            // redLabelCaption149
            // 
            this.redLabelCaption149.BindingFieldName = "ORIGIN";
            this.redLabelCaption149.BindingTableName = "OBJECTS";
            this.redLabelCaption149.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption149.Location = new System.Drawing.Point(312, 128);
            this.redLabelCaption149.Name = "redLabelCaption149";
            this.redLabelCaption149.Size = new System.Drawing.Size(72, 40);
            this.redLabelCaption149.TabIndex = 43;
            this.redLabelCaption149.Text = "Within Site";
            // 
            // redControlHolder148
            // 
            this.redControlHolder148.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder148.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder148, "CATEG_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder148, "OBJECTS");
            this.redControlHolder148.CarryOver = false;
            this.redControlHolder148.CarryOverFromParent = false;
            this.redControlHolder148.ControlType = RedControlTypes.TextBox;
            this.redControlHolder148.DataDirectoryInfo = null;
            this.redControlHolder148.FieldMetadata = null;
            this.redControlHolder148.FieldName = "CATEG_7";
            this.redControlHolder148.Lexicon = null;
            this.redControlHolder148.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder148.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder148.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder148.Name = "redControlHolder148";
            this.redControlHolder148.OverRideAuthority = "";
            this.redControlHolder148.OverRideType = ERedFieldType.INSTR;
            this.redControlHolder148.ParentTerm = null;
            this.redControlHolder148.ReadOnly = false;
            this.redControlHolder148.Size = new System.Drawing.Size(184, 22);
            this.redControlHolder148.TabIndex = 1;
            this.redControlHolder148.TableName = "OBJECTS";
            // 
            // redLabelCaption150
            // 
            this.redLabelCaption150.BindingFieldName = "CATEG_7";
            this.redLabelCaption150.BindingTableName = "OBJECTS";
            this.redLabelCaption150.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption150.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption150.Name = "redLabelCaption150";
            this.redLabelCaption150.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption150.TabIndex = 41;
            this.redLabelCaption150.Text = "Field Site #";
            // 
            // redControlHolder149
            // 
            this.redControlHolder149.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder149.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder149.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder149, "PHOTO_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder149, "OBJECTS");
            this.redControlHolder149.CarryOver = false;
            this.redControlHolder149.CarryOverFromParent = false;
            this.redControlHolder149.ControlType = RedControlTypes.TextBox;
            this.redControlHolder149.DataDirectoryInfo = null;
            this.redControlHolder149.FieldMetadata = null;
            this.redControlHolder149.FieldName = "PHOTO_NBR";
            this.redControlHolder149.Lexicon = null;
            this.redControlHolder149.Location = new System.Drawing.Point(120, 72);
            this.redControlHolder149.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder149.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder149.Name = "redControlHolder149";
            this.redControlHolder149.OverRideAuthority = "";
            this.redControlHolder149.OverRideType = ERedFieldType.INSTR;
            this.redControlHolder149.ParentTerm = null;
            this.redControlHolder149.ReadOnly = false;
            this.redControlHolder149.Size = new System.Drawing.Size(542, 22);
            this.redControlHolder149.TabIndex = 0;
            this.redControlHolder149.TableName = "OBJECTS";
            // 
            // redLabelCaption151
            // 
            this.redLabelCaption151.BindingFieldName = "PHOTO_NBR";
            this.redLabelCaption151.BindingTableName = "OBJECTS";
            this.redLabelCaption151.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption151.Location = new System.Drawing.Point(8, 72);
            this.redLabelCaption151.Name = "redLabelCaption151";
            this.redLabelCaption151.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption151.TabIndex = 38;
            this.redLabelCaption151.Text = "Related Collct";
            // 
            // categoryHeaderDoubleGradient8
            // 
            this.categoryHeaderDoubleGradient8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient8.Caption = "Site of Original Collection/Provenience";
            this.categoryHeaderDoubleGradient8.Image = null;
            this.categoryHeaderDoubleGradient8.Location = new System.Drawing.Point(8, 96);
            this.categoryHeaderDoubleGradient8.Name = "categoryHeaderDoubleGradient8";
            this.categoryHeaderDoubleGradient8.ShowImage = false;
            this.categoryHeaderDoubleGradient8.Size = new System.Drawing.Size(654, 32);
            this.categoryHeaderDoubleGradient8.TabIndex = 40;
            this.categoryHeaderDoubleGradient8.TabStop = false;
            // 
            // SummaryViewObjectsQUABEVIKCulturalResourcesPRIVALIO
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewObjectsQUABEVIKCulturalResourcesPRIVALIO";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(740, 533);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageRegistration.ResumeLayout(false);
            this.tabPageRegistration.PerformLayout();
            this.tabPageCatalog.ResumeLayout(false);
            this.tabPageProvManf.ResumeLayout(false);
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageArcheology.ResumeLayout(false);
            this.tabPageArcheology.PerformLayout();
            this.tabPageEthnology.ResumeLayout(false);
            this.tabPageArchives.ResumeLayout(false);
            this.tabPageArchives.PerformLayout();
            this.tabPagePark.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
