/*
 * Shows a project file record by filling the whole panel with whichever summary view is assigned,
 * which must derive from SummaryViewProjfileBase. That view also serves as the main data-binding
 * view, and its entities are read back as ProjfileEntities. The panel adds no controls of its own,
 * and Show defers entirely to the base.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class ProjfileDataEntryPanel : DataEntryPanelBase
    {
        #region Designer generated code
        private System.ComponentModel.IContainer components;
        #endregion

        #region Persisted Properties

        protected ProjfileEntities ProjfileEntities
        {
            get
            {
                // The cast throws InvalidCastException if the bound entities are of another type.
                return (ProjfileEntities)this.MainRedView.Entities;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        [Browsable(false)]
        public override WinUIHybrid.Interfaces.IRedDataBindingView MainRedView
        {
            get
            {
                // The cast lets a null panel through as null but throws for a panel of another
                // type.
                return (SummaryViewProjfileBase)this.SummaryViewPanel;
            }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {

                // Detaches the outgoing panel before the base setter replaces the field, so two
                // panels never sit in the control at once.
                if (this.summaryViewPanel != null)
                {
                    this.Controls.Remove(this.summaryViewPanel);
                }

                //calls base
                base.SummaryViewPanel = value;

                
                if(this.summaryViewPanel != null)
                {
                    // Unlike the image panels, the view goes straight into this control's own
                    // collection rather than into a tab page.
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.Controls.Add(this.summaryViewPanel);
                    // Brought to the front so the Fill-docked view sits over any other controls in
                    // this panel.
                    this.summaryViewPanel.BringToFront();
                }

            }
        }

        [Browsable(false)]
        public SummaryViewProjfileBase SummaryViewProjfile
        {
            get
            {
                // Same object as SummaryViewPanel, typed for callers that need the project file
                // members.
                return (SummaryViewProjfileBase)this.SummaryViewPanel;
            }
        }

        #endregion

        #region Constructors

        public ProjfileDataEntryPanel() : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

         #endregion

        #region Public Methods

        public override void Show(object primaryKeyValue)
        {
            // Adds nothing to the base behaviour.
            base.Show(primaryKeyValue);
       }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer genregated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // ProjfileDataEntryPanel
            // 
            this.Name = "ProjfileDataEntryPanel";

        }
        #endregion
    }
}
