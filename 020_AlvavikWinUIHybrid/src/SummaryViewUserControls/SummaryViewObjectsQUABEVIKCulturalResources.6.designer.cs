using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid;
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResources : SummaryViewObjectsBase
    {

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponentPart6()
        {

            this.redControlHolder110.Name = "redControlHolder110";
            this.redControlHolder110.OverRideAuthority = "";
            this.redControlHolder110.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Casual;
            this.redControlHolder110.ParentTerm = null;
            this.redControlHolder110.ReadOnly = false;
            this.redControlHolder110.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder110.TabIndex = 5;
            this.redControlHolder110.TableName = "OBJECTS";

            this.redLabelCaption109.BindingFieldName = "USER6";
            this.redLabelCaption109.BindingTableName = "OBJECTS";
            this.redLabelCaption109.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption109.Location = new System.Drawing.Point(8, 224);
            this.redLabelCaption109.Name = "redLabelCaption109";
            this.redLabelCaption109.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption109.TabIndex = 69;
            this.redLabelCaption109.Text = "User 6";
            this.redControlHolder109.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder109.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder109.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder109, "USER5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder109, "OBJECTS");
            this.redControlHolder109.CarryOver = false;
            this.redControlHolder109.CarryOverFromParent = false;
            this.redControlHolder109.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder109.DataDirectoryInfo = null;
            this.redControlHolder109.FieldMetadata = null;
            this.redControlHolder109.FieldName = "USER5";
            this.redControlHolder109.Lexicon = null;
            this.redControlHolder109.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder109.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder109.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder109.Name = "redControlHolder109";
            this.redControlHolder109.OverRideAuthority = "";
            this.redControlHolder109.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Casual;
            this.redControlHolder109.ParentTerm = null;
            this.redControlHolder109.ReadOnly = false;
            this.redControlHolder109.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder109.TabIndex = 4;
            this.redControlHolder109.TableName = "OBJECTS";

            this.redLabelCaption108.BindingFieldName = "USER5";
            this.redLabelCaption108.BindingTableName = "OBJECTS";
            this.redLabelCaption108.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption108.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption108.Name = "redLabelCaption108";
            this.redLabelCaption108.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption108.TabIndex = 67;
            this.redLabelCaption108.Text = "User 5";
            this.redControlHolder108.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder108.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder108.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder108, "USER4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder108, "OBJECTS");
            this.redControlHolder108.CarryOver = false;
            this.redControlHolder108.CarryOverFromParent = false;
            this.redControlHolder108.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder108.DataDirectoryInfo = null;
            this.redControlHolder108.FieldMetadata = null;
            this.redControlHolder108.FieldName = "USER4";
            this.redControlHolder108.Lexicon = null;
            this.redControlHolder108.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder108.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder108.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder108.Name = "redControlHolder108";
            this.redControlHolder108.OverRideAuthority = "";
            this.redControlHolder108.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Casual;
            this.redControlHolder108.ParentTerm = null;
            this.redControlHolder108.ReadOnly = false;
            this.redControlHolder108.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder108.TabIndex = 3;
            this.redControlHolder108.TableName = "OBJECTS";

            this.redLabelCaption107.BindingFieldName = "USER4";
            this.redLabelCaption107.BindingTableName = "OBJECTS";
            this.redLabelCaption107.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption107.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption107.Name = "redLabelCaption107";
            this.redLabelCaption107.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption107.TabIndex = 65;
            this.redLabelCaption107.Text = "User 4";
            this.redControlHolder107.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder107.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder107.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder107, "USER3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder107, "OBJECTS");
            this.redControlHolder107.CarryOver = false;
            this.redControlHolder107.CarryOverFromParent = false;
            this.redControlHolder107.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder107.DataDirectoryInfo = null;
            this.redControlHolder107.FieldMetadata = null;
            this.redControlHolder107.FieldName = "USER3";
            this.redControlHolder107.Lexicon = null;
            this.redControlHolder107.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder107.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder107.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder107.Name = "redControlHolder107";
            this.redControlHolder107.OverRideAuthority = "";
            this.redControlHolder107.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Casual;
            this.redControlHolder107.ParentTerm = null;
            this.redControlHolder107.ReadOnly = false;
            this.redControlHolder107.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder107.TabIndex = 2;
            this.redControlHolder107.TableName = "OBJECTS";

            this.redLabelCaption106.BindingFieldName = "USER3";
            this.redLabelCaption106.BindingTableName = "OBJECTS";
            this.redLabelCaption106.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption106.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption106.Name = "redLabelCaption106";
            this.redLabelCaption106.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption106.TabIndex = 63;
            this.redLabelCaption106.Text = "User 3";
            this.redControlHolder106.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder106.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder106.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder106, "USER2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder106, "OBJECTS");
            this.redControlHolder106.CarryOver = false;
            this.redControlHolder106.CarryOverFromParent = false;
            this.redControlHolder106.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder106.DataDirectoryInfo = null;
            this.redControlHolder106.FieldMetadata = null;
            this.redControlHolder106.FieldName = "USER2";
            this.redControlHolder106.Lexicon = null;
            this.redControlHolder106.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder106.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder106.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder106.Name = "redControlHolder106";
            this.redControlHolder106.OverRideAuthority = "";
            this.redControlHolder106.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Casual;
            this.redControlHolder106.ParentTerm = null;
            this.redControlHolder106.ReadOnly = false;
            this.redControlHolder106.Size = new System.Drawing.Size(892, 20);
            this.redControlHolder106.TabIndex = 1;
            this.redControlHolder106.TableName = "OBJECTS";

            this.redLabelCaption105.BindingFieldName = "USER2";
            this.redLabelCaption105.BindingTableName = "OBJECTS";
            this.redLabelCaption105.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption105.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption105.Name = "redLabelCaption105";
            this.redLabelCaption105.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption105.TabIndex = 61;
            this.redLabelCaption105.Text = "User 2";
            this.redControlHolder105.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder105.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder105.Appearance.Options.UseBackColor = true;
            this.redControlHolder105.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder105, "USER1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder105, "OBJECTS");
            this.redControlHolder105.CarryOver = false;
            this.redControlHolder105.CarryOverFromParent = false;
            this.redControlHolder105.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder105.DataDirectoryInfo = null;
            this.redControlHolder105.FieldMetadata = null;
            this.redControlHolder105.FieldName = "USER1";
            this.redControlHolder105.Lexicon = null;
            this.redControlHolder105.Location = new System.Drawing.Point(120, 72);
            this.redControlHolder105.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder105.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder105.Name = "redControlHolder105";
            this.redControlHolder105.OverRideAuthority = "";
            this.redControlHolder105.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Casual;
            this.redControlHolder105.ParentTerm = null;
            this.redControlHolder105.ReadOnly = false;
            this.redControlHolder105.Size = new System.Drawing.Size(892, 52);
            this.redControlHolder105.TabIndex = 0;
            this.redControlHolder105.TableName = "OBJECTS";

            this.redLabelCaption104.BindingFieldName = "USER1";
            this.redLabelCaption104.BindingTableName = "OBJECTS";
            this.redLabelCaption104.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption104.Location = new System.Drawing.Point(8, 72);
            this.redLabelCaption104.Name = "redLabelCaption104";
            this.redLabelCaption104.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption104.TabIndex = 58;
            this.redLabelCaption104.Text = "User 1";

            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(2, 489);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(1046, 22);
            this.tableUpdateInformation1.TabIndex = 46;
            this.tableUpdateInformation1.TableName = "OBJECTS";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            //
            //SummaryViewObjectsQUABEVIKCulturalResources
            //
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewObjectsQUABEVIKCulturalResources";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1050, 533);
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
