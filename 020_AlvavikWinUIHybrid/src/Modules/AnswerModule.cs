#region Using directives

using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;

#endregion Using directives

namespace Alvavik.WinUIHybrid.Modules {
    #region AnswerModule class

    /// <summary>
    /// AnswerModule implements the user interface for Answer Module
    /// </summary>
    public class AnswerModule : BaseGridModule, ICollectionListModule, IShowableTableModule {
        private System.ComponentModel.IContainer components;

        #region Ctors and initialization
        /// <summary>
        /// The entry panel created by default for answer records; its SummaryViewPanel must derive
        /// from SummaryViewAnswerBase or the summaryViewAnswer cast fails.
        /// </summary>
        public static Type DefaultDataEntryPanelType {
            get { return typeof(Alvavik.WinUIHybrid.DataEntryPanels.AnswerDataEntryPanel); }
        }
        /// <summary>
        /// The <see cref='Type'/>, derived from SummaryViewUserControlBase, that is used by default
        /// </summary>
        public static Type DefaultSummaryViewType {
            // The default summary view type for answer records.
            get { return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewAnswer); }
        }

        /// <summary>
        /// Answer records are never copied, added or deleted from this module, one at a time or in
        /// bulk.
        /// </summary>
        protected override bool CanCopyRecord() { return false; }
        protected override bool CanAddNewRecord() { return false; }
        protected override bool CanDeleteRecord() { return false; }
        protected override bool CanDeleteMultipleRecords(bool recordCountSomehowLimited) { return false; }
        /// <summary>
        /// Bulk edits are refused whether or not the record count is limited; the flag is ignored.
        /// </summary>
        protected override bool CanModifyAllRecords(bool recordCountSomehowLimited) { return false; }
        protected override bool CanGlobalFindAndReplace(bool recordCountSomehowLimited) { return false; }

        /// <summary>
        /// Quick entry is turned off as well, unlike AipCatModule, which leaves it and bulk edits
        /// to the base class.
        /// </summary>
        protected override bool CanQuickEntry() { return false; }

        /// <summary>
        /// Constructor for new Answer Module
        /// </summary>
        public AnswerModule() {
            // This call is required by the Windows Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Create a new AnswerEntities instance to be used to store and retrieve data for the
        ///  current Module
        /// </summary>
        protected override EntitiesInfo CreateEntities() { return new AnswerEntities(); }
        #endregion

        /// <summary>
        /// Adds nothing to the base behaviour; it exists only as a place to extend loading.
        /// </summary>
        protected override void LoadRecordDetails() {
            base.LoadRecordDetails();
        }

        /// <summary>
        /// Casts on every read, so it throws InvalidCastException if the panel's summary view is
        /// not a SummaryViewAnswerBase, and fails if it has no panel yet.
        /// </summary>
        protected SummaryViewAnswerBase summaryViewAnswer {
            get { return (SummaryViewAnswerBase)DataEntryPanel.SummaryViewPanel; }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are freed only when disposing explicitly; the base class is
            // always called last.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Methods and variables required for Designer support.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // AnswerModule
            // 
            this.LastAccessed = new System.DateTime(2005, 7, 12, 13, 22, 25, 172);
            this.Name = "AnswerModule";
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion AnswerModule class
}
