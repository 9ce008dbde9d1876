/*
 * Hosts a swappable summary view inside a data entry panel whose records are keyed on the
 * record_id column. Setting SummaryViewPanel detaches the old view, then docks, styles and adds
 * the new one. MainRedView, SummaryViewAipCat and the entities accessor all reach back through
 * that view by casting it to SummaryViewAipcatBase.
 */
namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.WinUIHybrid.SummaryViewUserControls;

    public class AipCatDataEntryPanel : DataEntryPanelBase
    {
        private IContainer components;

        /// <summary>
        /// Goes through MainRedView, so it fails if no view is set or if the view's Entities is not
        /// AipcatEntities.
        /// </summary>
        protected AipcatEntities aipcatEntities { get { return (AipcatEntities)MainRedView.Entities; } }

        public override string PrimaryKeyColumn { get { return "record_id"; } }

        [Browsable(false)]
        public override Alvavik.WinUIHybrid.Interfaces.IRedDataBindingView MainRedView
        {
            // The cast throws when the assigned view is not a SummaryViewAipcatBase; a null view
            // gives null.
            get { return (SummaryViewAipcatBase)this.SummaryViewPanel; }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get { return base.SummaryViewPanel; }
            set
            {
                // Removing the previous view first keeps swapped-out views from staying on the
                // panel.
                if (this.summaryViewPanel != null) this.Controls.Remove(this.summaryViewPanel);
                base.SummaryViewPanel = value;
                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.Controls.Add(this.summaryViewPanel);
                    // At the front of the z-order the view is docked last, so it fills only the
                    // space other docked controls leave.
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

        [Browsable(false)]
        public SummaryViewAipcatBase SummaryViewAipCat { get { return (SummaryViewAipcatBase)this.SummaryViewPanel; } }

        public AipCatDataEntryPanel()
        {
            InitializeComponent();
        }

        public override void Show(object primaryKeyValue)
        {
            base.Show(primaryKeyValue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.Name = "AipCatDataEntryPanel";
         }
        #endregion
    }
}
