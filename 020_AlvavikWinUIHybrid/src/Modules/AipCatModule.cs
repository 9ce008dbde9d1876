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
	#region AipCatModule class

	/// <summary>
	/// AipCatModule implements the user interface for Aipcat Module
	/// </summary>
	public class AipCatModule : BaseGridModule, ICollectionListModule, IShowableTableModule {
		/// <summary>
		/// Null unless designer code assigns it; Dispose guards against that.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The entry panel created by default for catalogue records.
		/// </summary>
		public static Type  DefaultDataEntryPanelType {
			get	{ return typeof(Alvavik.WinUIHybrid.DataEntryPanels.AipCatDataEntryPanel); }
		}
		/// <summary>
		/// Its instances must derive from SummaryViewAipcatBase for summaryViewAipCat to cast.
		/// </summary>
		public static Type  DefaultSummaryViewType {
			get	{ return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewAipcat); }
		}

		#region Ctors and initialization
		/// <summary>
		/// Constructor for new Aipcat Module
		/// </summary>
		public AipCatModule() {
			// This call is required by the Windows Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Create a new AipcatEntities instance to be used to store and retrieve data for the
		/// current Module
		/// </summary>
		protected override EntitiesInfo CreateEntities() { return new AipcatEntities(); }
		#endregion

		/// <summary>
		/// Only forwards to the base class.
		/// </summary>
		protected override void LoadRecordDetails() {
			base.LoadRecordDetails();
		}

		/// <summary>
		/// Cast is re-done on each access and throws InvalidCastException when the summary view is
		/// of another type.
		/// </summary>
		protected SummaryViewAipcatBase summaryViewAipCat {
			get { return (SummaryViewAipcatBase)DataEntryPanel.SummaryViewPanel; }
		}
		/// <summary>
		/// Add, copy and single or multiple delete are refused; modify-all, find-and-replace and
		/// quick entry stay with the base class.
		/// </summary>
		protected override bool CanAddNewRecord() { return false; }
		protected override bool CanCopyRecord() { return false; }
		protected override bool CanDeleteRecord() { return false; }
		protected override bool CanDeleteMultipleRecords(bool recordCountSomehowLimited) { return false; }

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only an explicit dispose releases designer components.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Methods and variables required for Designer support.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// AipCatModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 12, 13, 22, 25, 172);
			this.Name = "AipCatModule";
			this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion AipCatModule class
}
