#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using WinUIControls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using System.ComponentModel;
using EKeys = Alvavik.BusinessHybrid.RedSystemObjects.EKeys;

#endregion Using directives

namespace Alvavik.WinUIHybrid.Modules {
    #region ArcheologyArtifactSingleRecordModule class
    /// <summary>
    /// ArcheologyArtifactSingleRecordModule inherits ArcheologySingleRecordModuleBase
    /// </summary>
    public class ArcheologyArtifactSingleRecordModule
        : ArcheologySingleRecordModuleBase, IShowableTableModule {

        /// <summary>
        /// Zero cast to EKeys; the same value is returned by SummaryViewKey, so both keys always
        /// match each other.
        /// </summary>
        public static EKeys DataEntryPanelKey { get { return 0; } }

        /// <summary>
        /// The <see cref='Type'/>, derived from DataEntryPanelBase, that is used by default
        /// </summary>
        public static Type DefaultDataEntryPanelType {
            // The entry panel built when no other panel type is chosen for this module.
            get { return typeof(Alvavik.WinUIHybrid.DataEntryPanels.ArcheologyArtifactDataEntryPanel); }
        }
        /// <summary>
        /// Always returns zero cast to EKeys, whatever the members of EKeys are.
        /// </summary>
        public static EKeys SummaryViewKey { get { return 0; } }
        /// <summary>
        /// The <see cref='Type'/>, derived from SummaryViewUserControlBase, that is used by default
        /// </summary>
        public static Type DefaultSummaryViewType {
            // Null means no summary view type is given by default for artifact records, unlike the
            // grid modules, which each name one.
            get { return null; }
        }

        /// <summary>
        /// Stays null unless designer code creates it, so Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Ctors and CreateEntities()
        /// <summary>
        /// Default constructor
        /// </summary>
        public ArcheologyArtifactSingleRecordModule() {
            // This call is required by the Windows Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Creates and returns the EntitiesInfo class for this module
        /// </summary>
        /// <returns>the EntitiesInfo class for this module</returns>
        protected override EntitiesInfo CreateEntities() {
            // Each module instance gets its own ArtifactEntities; MainRedView-based casts
            // elsewhere rely on this concrete type.
            return new ArtifactEntities();
        }
        #endregion

        /// <summary>
        /// Designer components are released only on an explicit dispose, not from a finalizer,
        /// before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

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
            // ArcheologyArtifactSingleRecordModule
            // 
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "ArcheologyArtifactSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion ArcheologyArtifactSingleRecordModule class
}
