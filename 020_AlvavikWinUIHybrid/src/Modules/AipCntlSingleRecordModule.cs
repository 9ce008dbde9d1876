using System;
using System.Windows.Forms;
using System.ComponentModel;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules {
	/// <summary>
	/// Control records screen, derived straight from SingleRecordModule rather than the archives
	/// base used by the bibliographic screen.
	/// </summary>
	public class AipCntlSingleRecordModule : SingleRecordModule, IShowableTableModule {

		private System.ComponentModel.IContainer components;

		#region Defaults
		// Define the default data entry panel that should be created
		public static new Type DefaultDataEntryPanelType { get { return typeof(AipCntlDataEntryPanel); } }
		public static new Type DefaultSummaryViewType { get { return typeof(SummaryViewAipcntl); } }
		#endregion

		#region Helpful Shortcuts
		/// <summary>
		/// Cast is valid only because CreateEntities returns AipcntlEntities; the two must change
		/// together.
		/// </summary>
		protected AipcntlEntities AipcntlEntity { get { return (AipcntlEntities) MainRedView.Entities; } }

		#endregion

		public AipCntlSingleRecordModule() {
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();			
		}

		/// <summary>
		/// Record set for control records; the type here must match the cast in AipcntlEntity.
		/// </summary>
		protected override EntitiesInfo CreateEntities() {
			return new AipcntlEntities();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components stays null unless the designer adds components, hence the check before
			// disposing.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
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
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(968, 18);
			// 
			// AipCntlSingleRecordModule
			// 
			this.Name = "AipCntlSingleRecordModule";
			this.Size = new System.Drawing.Size(968, 472);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
