using System;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules {
    /// <summary>
    /// Summary description for RedSystemObjectsListModule.
    /// </summary>
    public class RedSystemObjectsListModule : BaseGridModule, IShowableTableModule {
        #region IShowableTableModule Members

        /// <summary>
        /// Static because it describes the type itself, so a caller can learn which panel to show
        /// before any instance of this module exists.
        /// </summary>
        static public Type DefaultDataEntryPanelType {
            get { return typeof(RedSystemObjectsDataEntryPanel); }
        }

        static public Type DefaultSummaryViewType {
            get { return typeof(SummaryViewRedSystemObjects); }
        }

        #endregion

        /// <summary>
        /// Supplies the entity set this grid lists; each call returns a new instance, so entity
        /// state is never shared between modules.
        /// </summary>
        protected override EntitiesInfo CreateEntities() {
            return new RedSystemObjectsEntities();
        }
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public RedSystemObjectsListModule() : base() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only on an explicit dispose are the designer components released; finalizer calls
            // skip them and go straight to the base cleanup.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Runs last and on both paths, so the base class always gets its own cleanup after
            // this module's components.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            // 
            // RedSystemObjectsListModule
            // 
            this.SuspendLayout();
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 4, 42, 562);
            this.Name = "RedSystemObjectsListModule";
            this.ResumeLayout(false);    
        }
        #endregion
    }
}
