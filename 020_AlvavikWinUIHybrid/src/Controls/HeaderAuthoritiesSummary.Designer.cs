namespace Alvavik.WinUIHybrid.Controls
{
    partial class HeaderAuthoritiesSummary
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
            this.redLabelDataTitle = new RedLabelData();
            this.redLabelDataCallnbr = new RedLabelData();
            this.labelControlCallNbr = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // redLabelDataTitle
            // 
            this.redLabelDataTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redLabelDataTitle, "termtype");
            this.redDataBinding1.SetBindingProperty(this.redLabelDataTitle, "Text");
            this.redDataBinding1.SetBindingTableName(this.redLabelDataTitle, "AUTHORITIES");
            this.redLabelDataTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelDataTitle.Location = new System.Drawing.Point(588, 0);
            this.redLabelDataTitle.Name = "redLabelDataTitle";
            this.redLabelDataTitle.Size = new System.Drawing.Size(140, 16);
            this.redLabelDataTitle.TabIndex = 47;
            this.redLabelDataTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.redLabelDataTitle.Visible = false;
            // 
            // redLabelDataCallnbr
            // 
            this.redLabelDataCallnbr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redLabelDataCallnbr, "Term");
            this.redDataBinding1.SetBindingProperty(this.redLabelDataCallnbr, "Text");
            this.redDataBinding1.SetBindingTableName(this.redLabelDataCallnbr, "AUTHORITIES");
            this.redLabelDataCallnbr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelDataCallnbr.Location = new System.Drawing.Point(51, 0);
            this.redLabelDataCallnbr.Name = "redLabelDataCallnbr";
            this.redLabelDataCallnbr.Size = new System.Drawing.Size(517, 16);
            this.redLabelDataCallnbr.TabIndex = 50;
            // 
            // labelControlCallNbr
            // 
            this.labelControlCallNbr.Location = new System.Drawing.Point(4, 1);
            this.labelControlCallNbr.Name = "labelControlCallNbr";
            this.labelControlCallNbr.Size = new System.Drawing.Size(28, 13);
            this.labelControlCallNbr.TabIndex = 52;
            this.labelControlCallNbr.Text = "Term:";
            // 
            // HeaderAuthoritiesSummary
            // 
            this.Controls.Add(this.labelControlCallNbr);
            this.Controls.Add(this.redLabelDataCallnbr);
            this.Controls.Add(this.redLabelDataTitle);
            this.Name = "HeaderAuthoritiesSummary";
            this.Size = new System.Drawing.Size(731, 16);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RedLabelData redLabelDataTitle;
        private RedLabelData redLabelDataCallnbr;
        private DevExpress.XtraEditors.LabelControl labelControlCallNbr;
    }
}
