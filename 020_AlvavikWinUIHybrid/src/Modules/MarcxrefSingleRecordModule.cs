/*
 * Provides a single-record editing module for Marcxref records. The base module gets its entities
 * from CreateEntities, and the static properties name the panel and summary view types. Each of
 * the four permission overrides allows its action only when the base module allows it and the
 * current principal holds the MaintainMarcCrossReference right at "Global" scope. Because &&
 * short-circuits, the rights lookup is skipped whenever the base check already refuses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules {
    /// <summary>
    /// Summary description for MarcxrefSingleRecordModule.
    /// </summary>
    public class MarcxrefSingleRecordModule : SingleRecordModule, IShowableTableModule {
        #region IShowableTableModule Members

        static public Type DefaultDataEntryPanelType {
            get { return typeof(MarcxrefDataEntryPanel); }
        }

        static public Type DefaultSummaryViewType {
            get { return typeof(SummaryViewMarcxref); }
        }

        #endregion

        #region RedSecurity method overrides
        /// <summary>
        /// Keeping the base call means the general conditions the base class puts on adding still
        /// apply, so the right is an extra gate and not the only one.
        /// </summary>
        protected override bool CanAddNewRecord() {
            return (base.CanAddNewRecord() &&
                RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.MaintainMarcCrossReference, null));
        }

        protected override bool CanModifyRecord() {
            return (base.CanModifyRecord() &&
                RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.MaintainMarcCrossReference, null));
        }

        protected override bool CanDeleteRecord() {
            return (base.CanDeleteRecord() &&
                RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.MaintainMarcCrossReference, null));
        }

        /// <summary>
        /// Copying needs the same right as adding, modifying and deleting, so a user without it
        /// cannot create records by copying either.
        /// </summary>
        protected override bool CanCopyRecord() {
            return (base.CanCopyRecord() &&
                RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.MaintainMarcCrossReference, null));
        }
        #endregion

        public MarcxrefSingleRecordModule() : base() {
            InitializeComponent();
        }

        protected override EntitiesInfo CreateEntities() {
            return new MarcxrefEntities();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Owned components are released only when disposing is true, as from an explicit
            // Dispose call; the base call runs in both cases.
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
            this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
            // 
            // MarcxrefSingleRecordModule
            //
            this.Name = "MarcxrefSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);    
        }
        #endregion
    }
}
