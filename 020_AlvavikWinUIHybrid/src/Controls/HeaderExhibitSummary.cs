/*
 * Shows a single right-aligned label, bound through the inherited redDataBinding1 to the EXHIBT_ID
 * field of table EXHIBT, as a one-line header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Controls
{
    public class HeaderExhibitSummary : RedViewBase
    {
        private System.ComponentModel.IContainer components = null;
        private RedLabelData redLabelDataCatNbr;
        #region Preamble code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.redLabelDataCatNbr = new RedLabelData();
            this.SuspendLayout();

            this.redLabelDataCatNbr.Anchor = ((
                System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Right));
            this.redDataBinding1.SetBindingFieldName(
                this.redLabelDataCatNbr, "EXHIBT_ID");
            this.redDataBinding1.SetBindingProperty(this.redLabelDataCatNbr,
                "Text");
            this.redDataBinding1.SetBindingTableName(
                this.redLabelDataCatNbr, "EXHIBT");
            this.redLabelDataCatNbr.Font = new System.Drawing.Font("Verdana",
                8.25F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelDataCatNbr.Location = new System.Drawing.Point(316, 0);
            this.redLabelDataCatNbr.Name = "redLabelDataCatNbr";
            this.redLabelDataCatNbr.Size = new System.Drawing.Size(216, 16);
            this.redLabelDataCatNbr.TabIndex = 47;
            this.redLabelDataCatNbr.TextAlign =
                System.Drawing.ContentAlignment.TopRight;
            this.Controls.Add(this.redLabelDataCatNbr);
            this.Name = "HeaderExhibitSummary";
            this.Size = new System.Drawing.Size(536, 16);
            this.ResumeLayout(false);
        }
        #endregion
        public HeaderExhibitSummary()
        {
            this.InitializeComponent();
        }
        public override void BindDataControls()
        {
            // Adds nothing; the label's binding was registered in InitializeComponent.
            base.BindDataControls();
        }
        private void HeaderExhibitSummary_Load(object sender, System.EventArgs e)
        {
        }
    }
}
