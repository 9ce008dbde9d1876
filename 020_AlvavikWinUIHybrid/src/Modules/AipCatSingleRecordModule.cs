/*
 * Sets up a single-record module for Aipcat records. It creates a fresh AipcatEntities as its
 * entity set and reads it back through a typed property. It also publishes the default data entry
 * panel and summary view types. Adding, copying and deleting records are all refused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;


namespace Alvavik.WinUIHybrid.Modules
{
    public class AipCatSingleRecordModule :
        SingleRecordModule, IShowableTableModule
    {

        private IContainer components = null;

        public static Type DefaultDataEntryPanelType
        {
            get { return typeof(AipCatDataEntryPanel); }
        }

        public static Type DefaultSummaryViewType
        {
            get { return typeof(SummaryViewAipcat); }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the main view holds anything other than an
        /// AipcatEntities, so it only works with the kind of set that CreateEntities returns.
        /// </summary>
        protected AipcatEntities AipcatEntity
        {
            get { return (AipcatEntities)MainRedView.Entities; }
        }

        #region Methods

        public AipCatSingleRecordModule()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override EntitiesInfo CreateEntities()
        {
            return new AipcatEntities();
        }

        /// <summary>
        /// Returning false here and in the two overrides below switches off record creation,
        /// copying and deletion for this module.
        /// </summary>
        protected override bool CanAddNewRecord()
        {
            return false;
        }

        protected override bool CanCopyRecord()
        {
            return false;
        }

        protected override bool CanDeleteRecord()
        {
            return false;
        }

        /// <summary>
        /// Disposes the designer container before the base releases its own resources. The null
        /// check matters because InitializeComponent never assigns components, so it stays null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Element Creation

        /// <summary>
        /// Both sizes are fixed design-time values of 968 pixels wide, which keeps the message
        /// strip as wide as the module.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
            this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(968, 18);
            // 
            // AipCatSingleRecordModule
            // 
            this.Name = "AipCatSingleRecordModule";
            this.Size = new System.Drawing.Size(968, 472);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Naive Properties

        #endregion

    }
}
