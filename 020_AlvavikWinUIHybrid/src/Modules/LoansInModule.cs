/*
 * Sets up a grid-based module for loan-in records. The base grid module gets its data from
 * CreateEntities, which supplies a LoansInEntities instance. The two static properties name the
 * data entry panel and summary view types shown for this table. The summaryViewLoansIn property
 * reaches the summary view through the current data entry panel, so it can only be used once that
 * panel exists.
 */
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
	/// Summary description for LoansInModule.
	/// </summary>
	public class LoansInModule : BaseGridModule, ICollectionListModule, IShowableTableModule {
		#region IShowableTableModule Members

		static public Type DefaultDataEntryPanelType {
			get { return typeof(LoansInDataEntryPanel); }
		}

		static public Type DefaultSummaryViewType {
			get { return typeof(SummaryViewLoansInQUABEVIK); }
		}

		#endregion

        private System.ComponentModel.IContainer components;

		public LoansInModule() : base() {
			InitializeComponent();
		}
		protected override EntitiesInfo CreateEntities() {
			return new LoansInEntities();
		}

		protected override void LoadRecordDetails() {
			base.LoadRecordDetails ();
		}

		protected SummaryViewLoansInBase summaryViewLoansIn {
			// The explicit cast throws InvalidCastException if the panel holds a summary view that
			// does not derive from SummaryViewLoansInBase; a null view comes back as null.
			get { return (SummaryViewLoansInBase) DataEntryPanel.SummaryViewPanel; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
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
			// 
			// LoansInModule
			// 
			this.SuspendLayout();
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "LoansInModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
