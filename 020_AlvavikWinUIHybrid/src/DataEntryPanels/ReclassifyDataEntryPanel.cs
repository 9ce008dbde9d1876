/*
 * Presents a reclassify record on a single tab page that holds whichever summary view is assigned
 * through SummaryViewPanel. MainRedView exposes that view cast to SummaryViewReclassifyBase, so
 * assigning a view of another type makes MainRedView throw InvalidCastException.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class ReclassifyDataEntryPanel : DataEntryPanelBase
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1; public ReclassifyDataEntryPanel()
        {
            InitializeComponent();
        }

        public override string PrimaryKeyColumn
        {
            get { return "id"; }
        }

        [System.ComponentModel.Browsable(false)]
        public override Interfaces.IRedDataBindingView MainRedView
        {
            get { return (SummaryViewUserControls.SummaryViewReclassifyBase)this.SummaryViewPanel; }
        }

        public override SummaryViewUserControls.SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // The old view is removed before the base setter replaces it; the new one fills
                // the page, is brought to the front and gets a Verdana 8.25 point font.
                if (this.summaryViewPanel != null) { xtraTabPage1.Controls.Remove(this.summaryViewPanel); }
                base.SummaryViewPanel = value;
                if (summaryViewPanel != null)
                {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    xtraTabPage1.Controls.Add(summaryViewPanel);
                    summaryViewPanel.BringToFront();

                }
            }
        }
        /// <summary>
        /// The tab control is given child index 0, which puts it at the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 444);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(611, 414);
            this.xtraTabPage1.Text = "Reclassify Words Information";
            // 
            // ReclassifyDataEntryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ReclassifyDataEntryPanel";
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
