/*
 * Hosts one summary view control for this record type inside the data entry panel, so the panel's
 * main data view and its entities both come from that control. Whenever a summary view is
 * assigned, the previous one is taken out of the panel's controls and the new one is styled,
 * docked to fill the panel and added. The main view and the entities property are explicit casts,
 * so they throw if the assigned view or its entities have another type. Records are keyed by the
 * "record_id" column.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using AMS.Profile;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using DevExpress.XtraEditors;
using Alvavik.WinUIControls;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class AipCinvDataEntryPanel : DataEntryPanelBase
    {
          #region member data
        private System.ComponentModel.IContainer components;
        #endregion

        #region IDataEntryPanelType overrides and supporting properties

        /// <summary>
        /// Casts the main view's entities, so it throws if no summary view is set (MainRedView is
        /// then null) or if the entities are another type.
        /// </summary>
        protected Alvavik.BusinessHybrid.Entities.AipcinvEntities aipcinvEntities
        {
            get { return (Alvavik.BusinessHybrid.Entities.AipcinvEntities)MainRedView.Entities; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            // An explicit cast: a null panel yields null, while a panel of another SummaryViewBase
            // subtype throws InvalidCastException.
            get	{ return (SummaryViewAipcinvBase)this.SummaryViewPanel; }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get { return base.SummaryViewPanel; }
            set
            {
                // Removes the outgoing view first; otherwise it would stay among this panel's
                // controls next to the new one.
                if (summaryViewPanel != null)
                    this.Controls.Remove(summaryViewPanel);

                base.SummaryViewPanel = value;

                // The field is checked again after the base setter runs, so nothing is added when
                // it is null.
                if (summaryViewPanel != null)
                {
                    summaryViewPanel.Dock = DockStyle.Fill;                  
                    summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.Controls.Add(summaryViewPanel);
                    // Docked controls are laid out in reverse z-order, so bringing this one to the
                    // front makes it fill only the space left by any other docked controls.
                    summaryViewPanel.BringToFront();
                }
            }
        }
        
        [Browsable(false)]
        public Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewAipcinvBase SummaryViewAipCinv
        {
            get { return (Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewAipcinvBase)SummaryViewPanel; }
        }

        #endregion
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AipCinvDataEntryPanel"/> class.
        /// </summary>
        public AipCinvDataEntryPanel()
        {
            InitializeComponent();
        }
       #endregion

        #region other public methods
        public override void Show(object primaryKeyValue)
        {
            // Only defers to the base class.
            base.Show(primaryKeyValue);
        }
        #endregion

        #region protected methods
       
        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "AipCinvDataEntryPanel";            
        }
        #endregion

    }
}
