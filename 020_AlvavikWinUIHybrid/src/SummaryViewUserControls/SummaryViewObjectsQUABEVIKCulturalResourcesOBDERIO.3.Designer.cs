namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO : SummaryViewObjectsBase
    {
        private void InitializeComponentPart6()
        {
            // 
            // redLabelCaption111
            // 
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
            this.redControlHolder111.OverRideType = Alvavik.CommonHybrid.ERedFieldType.user;
            this.redControlHolder111.ParentTerm = null;
            this.redControlHolder111.ReadOnly = false;
            this.redControlHolder111.Size = new System.Drawing.Size(240, 20);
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder110, "USER6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder110, "OBJECTS");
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
            this.redControlHolder110.Name = "redControlHolder110";
            this.redControlHolder110.OverRideAuthority = "";
            this.redControlHolder110.OverRideType = Alvavik.CommonHybrid.ERedFieldType.user;
            this.redControlHolder110.ParentTerm = null;
            this.redControlHolder110.ReadOnly = false;
            this.redControlHolder110.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder110.TabIndex = 5;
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
            this.redControlHolder109.OverRideType = Alvavik.CommonHybrid.ERedFieldType.user;
            this.redControlHolder109.ParentTerm = null;
            this.redControlHolder109.ReadOnly = false;
            this.redControlHolder109.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder109.TabIndex = 4;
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
            this.redControlHolder108.OverRideType = Alvavik.CommonHybrid.ERedFieldType.user;
            this.redControlHolder108.ParentTerm = null;
            this.redControlHolder108.ReadOnly = false;
            this.redControlHolder108.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder108.TabIndex = 3;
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
            this.redControlHolder107.OverRideType = Alvavik.CommonHybrid.ERedFieldType.user;
            this.redControlHolder107.ParentTerm = null;
            this.redControlHolder107.ReadOnly = false;
            this.redControlHolder107.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder107.TabIndex = 2;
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
            this.redControlHolder106.OverRideType = Alvavik.CommonHybrid.ERedFieldType.user;
            this.redControlHolder106.ParentTerm = null;
            this.redControlHolder106.ReadOnly = false;
            this.redControlHolder106.Size = new System.Drawing.Size(560, 20);
            this.redControlHolder106.TabIndex = 1;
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
            this.redControlHolder105.OverRideType = Alvavik.CommonHybrid.ERedFieldType.user;
            this.redControlHolder105.ParentTerm = null;
            this.redControlHolder105.ReadOnly = false;
            this.redControlHolder105.Size = new System.Drawing.Size(560, 52);
            this.redControlHolder105.TabIndex = 0;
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
            this.tableUpdateInformation1.Size = new System.Drawing.Size(690, 22);
            this.tableUpdateInformation1.TabIndex = 46;
            this.tableUpdateInformation1.TableName = "OBJECTS";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(694, 533);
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

		private Controls.RedLabelCaption redLabelCaption111;
		private Controls.RedControlHolder redControlHolder111;
		private Controls.RedLabelCaption redLabelCaption110;
		private Controls.RedControlHolder redControlHolder110;
		private Controls.RedLabelCaption redLabelCaption109;
		private Controls.RedControlHolder redControlHolder109;
		private Controls.RedLabelCaption redLabelCaption108;
		private Controls.RedControlHolder redControlHolder108;
		private Controls.RedLabelCaption redLabelCaption107;
		private Controls.RedControlHolder redControlHolder107;
		private Controls.RedLabelCaption redLabelCaption106;
		private Controls.RedControlHolder redControlHolder106;
		private Controls.RedLabelCaption redLabelCaption105;
		private Controls.RedControlHolder redControlHolder105;
		private Controls.RedLabelCaption redLabelCaption104;
		private Controls.TableUpdateInformation tableUpdateInformation1;
    }
}
