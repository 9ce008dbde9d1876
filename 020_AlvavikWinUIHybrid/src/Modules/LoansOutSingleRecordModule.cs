/*
 * Specialises the shared single-record module for outgoing loan records. CreateEntities supplies a
 * LoansOutEntities set, and loansOutEntity casts the main view's entities back to that type for
 * subclasses. The static properties name LoansOutDataEntryPanel and SummaryViewLoansOutQUABEVIK as
 * the default panel and summary view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.SummaryViewUserControls;


namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for LoansOutSingleRecordModule.
	/// </summary>
	public class LoansOutSingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so the panel type is available without an instance.
        /// </summary>
        public static System.Type DefaultDataEntryPanelType
        {
            get { return typeof(LoansOutDataEntryPanel); }
        }

        /// <summary>
        /// Names SummaryViewLoansOutQUABEVIK as the summary view type used by default for this
        /// module.
        /// </summary>
        public static System.Type DefaultSummaryViewType
        {
            get { return typeof(SummaryViewLoansOutQUABEVIK); }
        }

        /// <summary>
        /// Valid only while MainRedView.Entities is the LoansOutEntities kind created below; any
        /// other non-null type makes the cast throw.
        /// </summary>
        protected LoansOutEntities loansOutEntity
        {
            get { return (LoansOutEntities)this.MainRedView.Entities; }
        }

		public LoansOutSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Determines the entity type that loansOutEntity relies on.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new LoansOutEntities();
        }


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the component container only when disposing is true, then hands over to the
			// base class.
			if (disposing && components != null)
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
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
            this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
            // 
            // LoansOutSingleRecordModule
            // 
            this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "LoansOutSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
