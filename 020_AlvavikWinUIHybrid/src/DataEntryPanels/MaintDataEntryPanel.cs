using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    /// <summary>
    /// Our basic "per table" Data Entry Panel for maint records, hosting a summary view that fills the panel.
    /// </summary>
    public class MaintDataEntryPanel : DataEntryPanelBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Our Entities object, separated from the underlying view
        /// </summary>
        protected MaintEntities maintEntities
        {
            get
            {
                // Cast fails if the view's Entities are not MaintEntities; this also reads through
                // SummaryViewMaint, so it needs a summary view assigned first.
                return (MaintEntities)this.MainRedView.Entities;
            }
        }

        #region Overrides and Propeties

        public override string PrimaryKeyColumn
        {
            // Used as the key when a record is shown by its id.
            get { return "record_id"; }
        }

        /// <summary>
        /// Our IRedDataBindingView
        /// </summary>
        [BrowsableAttribute(false)]
        public override IRedDataBindingView MainRedView
        {
            get { return this.SummaryViewMaint; }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // Detach the old view before replacing it, so a swapped-out panel does not stay in
                // Controls behind the new one.
                if (this.summaryViewPanel != null)
                {
                    this.Controls.Remove(this.summaryViewPanel);
                }
                // The base setter stores the value; the checks below read summaryViewPanel again,
                // so a null value leaves the panel empty.
                base.SummaryViewPanel = value;
                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.Controls.Add(this.summaryViewPanel);
                    // Docked Fill controls size against siblings by z-order; bringing it to front
                    // makes it take the space left after any other docked controls.
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

        /// <summary>
        /// Our SummaryViewPanel
        /// </summary>
        [BrowsableAttribute(false)]
        public SummaryViewMaintBase SummaryViewMaint
        {
            // Throws InvalidCastException if the assigned summary view is not a
            // SummaryViewMaintBase.
            get { return (SummaryViewMaintBase)this.SummaryViewPanel; }
        }


        #endregion

        public MaintDataEntryPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the data in this panel
        /// </summary>
        public override void Show(object primaryKeyValue)
        {
            base.Show(primaryKeyValue);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            // 
            // MaintDataEntryPanel
            // 
            this.Name = "MaintDataEntryPanel";
        }

        #endregion
    }
}
