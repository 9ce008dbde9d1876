using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controls
{
    partial class RecordSetProperties
    {
        private System.Windows.Forms.Label lblNumberOfRecords;
        private RedProperties redProperties1;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblNumberOfRecords = new System.Windows.Forms.Label();
            this.redProperties1 = new RedProperties();
            this.SuspendLayout();
            // 
            // lblNumberOfRecords
            // 
            this.lblNumberOfRecords.AutoSize = true;
            this.lblNumberOfRecords.Location = new System.Drawing.Point(9, 222);
            this.lblNumberOfRecords.Name = "lblNumberOfRecords";
            this.lblNumberOfRecords.Size = new System.Drawing.Size(275, 16);
            this.lblNumberOfRecords.TabIndex = 9;
            this.lblNumberOfRecords.Text = "There are <number/> record(s) present in this Tag Set";
            // 
            // redProperties1
            // 
            this.redProperties1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redProperties1.Location = new System.Drawing.Point(0, 0);
            this.redProperties1.Name = "redProperties1";
            this.redProperties1.PropertiesEntity = null;
            this.redProperties1.PropertiesType = default(PropertiesTypes);
            this.redProperties1.ReadOnly = false;
            this.redProperties1.Size = new System.Drawing.Size(474, 216);
            this.redProperties1.TabIndex = 23;
            this.redProperties1.ViewScope = default(RecordSetViewScope);
            // 
            // RecordSetProperties
            // 
            this.Controls.Add(this.redProperties1);
            this.Controls.Add(this.lblNumberOfRecords);
            this.Name = "RecordSetProperties";
            this.Size = new System.Drawing.Size(474, 249);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
