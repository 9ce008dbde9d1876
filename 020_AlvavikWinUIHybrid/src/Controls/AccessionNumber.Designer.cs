namespace Alvavik.WinUIHybrid.Controls
{
    partial class AccessionNumber
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AccessionLabel = new System.Windows.Forms.LinkLabel();
            this.AccessionLabelNoLink = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.acc2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.acc3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.acc1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.FullAccessNumber = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.SuspendLayout();
            // 
            // AccessionLabel
            // 
            this.AccessionLabel.AutoSize = true;
            this.AccessionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccessionLabel.Location = new System.Drawing.Point(4, 3);
            this.AccessionLabel.Name = "AccessionLabel";
            this.AccessionLabel.Size = new System.Drawing.Size(72, 13);
            this.AccessionLabel.TabIndex = 66;
            this.AccessionLabel.TabStop = true;
            this.AccessionLabel.Text = "Accession #  ";
            this.AccessionLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AccessionLabel_LinkClicked);
            // 
            // AccessionLabelNoLink
            // 
            this.AccessionLabelNoLink.BindingFieldName = "ACCESS_NBR";
            this.AccessionLabelNoLink.BindingTableName = "ACCESS";
            this.AccessionLabelNoLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccessionLabelNoLink.Location = new System.Drawing.Point(3, 1);
            this.AccessionLabelNoLink.Name = "AccessionLabelNoLink";
            this.AccessionLabelNoLink.Size = new System.Drawing.Size(75, 23);
            this.AccessionLabelNoLink.TabIndex = 71;
            this.AccessionLabelNoLink.Text = "Accession Number";
            this.AccessionLabelNoLink.Visible = false;
            // 
            // acc2
            // 
            this.acc2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.acc2.Appearance.Options.UseBackColor = true;
            this.acc2.CarryOver = false;
            this.acc2.CarryOverFromParent = false;
            this.acc2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.acc2.DataDirectoryInfo = null;
            this.acc2.FieldMetadata = null;
            this.acc2.FieldName = "ACC2";
            this.acc2.Lexicon = null;
            this.acc2.Location = new System.Drawing.Point(159, 0);
            this.acc2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.acc2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.acc2.Name = "acc2";
            this.acc2.OverRideAuthority = "";
            this.acc2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            this.acc2.ParentTerm = null;
            this.acc2.ReadOnly = false;
            this.acc2.Size = new System.Drawing.Size(46, 20);
            this.acc2.TabIndex = 69;
            this.acc2.TableName = "MAINT";
            this.acc2.Leave += new System.EventHandler(this.acc2_Leave);
            // 
            // acc3
            // 
            this.acc3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.acc3.Appearance.Options.UseBackColor = true;
            this.acc3.CarryOver = false;
            this.acc3.CarryOverFromParent = false;
            this.acc3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.acc3.DataDirectoryInfo = null;
            this.acc3.FieldMetadata = null;
            this.acc3.FieldName = "ACC3";
            this.acc3.Lexicon = null;
            this.acc3.Location = new System.Drawing.Point(212, 0);
            this.acc3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.acc3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.acc3.Name = "acc3";
            this.acc3.OverRideAuthority = "";
            this.acc3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            this.acc3.ParentTerm = null;
            this.acc3.ReadOnly = false;
            this.acc3.Size = new System.Drawing.Size(65, 20);
            this.acc3.TabIndex = 70;
            this.acc3.TableName = "MAINT";
            this.acc3.Leave += new System.EventHandler(this.acc3_Leave);
            // 
            // acc1
            // 
            this.acc1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.acc1.Appearance.Options.UseBackColor = true;
            this.acc1.CarryOver = false;
            this.acc1.CarryOverFromParent = false;
            this.acc1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.acc1.DataDirectoryInfo = null;
            this.acc1.FieldMetadata = null;
            this.acc1.FieldName = "ACC1";
            this.acc1.Lexicon = null;
            this.acc1.Location = new System.Drawing.Point(100, 0);
            this.acc1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.acc1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.acc1.Name = "acc1";
            this.acc1.OverRideAuthority = "";
            this.acc1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            this.acc1.ParentTerm = null;
            this.acc1.ReadOnly = false;
            this.acc1.Size = new System.Drawing.Size(51, 20);
            this.acc1.TabIndex = 68;
            this.acc1.TableName = "MAINT";
            this.acc1.Leave += new System.EventHandler(this.acc1_Leave);
            // 
            // FullAccessNumber
            // 
            this.FullAccessNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FullAccessNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FullAccessNumber.Appearance.Options.UseBackColor = true;
            this.FullAccessNumber.CarryOver = false;
            this.FullAccessNumber.CarryOverFromParent = false;
            this.FullAccessNumber.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.FullAccessNumber.DataDirectoryInfo = null;
            this.FullAccessNumber.FieldMetadata = null;
            this.FullAccessNumber.FieldName = "ACCESS_NBR";
            this.FullAccessNumber.Lexicon = null;
            this.FullAccessNumber.Location = new System.Drawing.Point(91, 0);
            this.FullAccessNumber.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.FullAccessNumber.LookAndFeel.UseDefaultLookAndFeel = false;
            this.FullAccessNumber.Name = "FullAccessNumber";
            this.FullAccessNumber.OverRideAuthority = "";
            this.FullAccessNumber.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            this.FullAccessNumber.ParentTerm = null;
            this.FullAccessNumber.ReadOnly = false;
            this.FullAccessNumber.Size = new System.Drawing.Size(183, 20);
            this.FullAccessNumber.TabIndex = 67;
            this.FullAccessNumber.TableName = "MAINT";
            this.FullAccessNumber.Visible = false;
            this.FullAccessNumber.Leave += new System.EventHandler(this.FullAccessNumber_Leave);
            // 
            // AccessionNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AccessionLabelNoLink);
            this.Controls.Add(this.AccessionLabel);
            this.Controls.Add(this.acc2);
            this.Controls.Add(this.acc3);
            this.Controls.Add(this.acc1);
            this.Controls.Add(this.FullAccessNumber);
            this.Name = "AccessionNumber";
            this.Size = new System.Drawing.Size(283, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RedControlHolder acc2;
        private RedControlHolder acc3;
        private RedControlHolder acc1;
        private RedControlHolder FullAccessNumber;
        private System.Windows.Forms.LinkLabel AccessionLabel;
        private RedLabelCaption AccessionLabelNoLink;
    }
}
