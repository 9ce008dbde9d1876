#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using WinUIControls;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

#endregion Using directives

namespace Alvavik.WinUIHybrid.Modules {
	#region AipAccSingleRecordModule class
	/// <summary>
	/// AipAccSingleRecordModule inherits SingleRecordModule
	/// </summary>
	public class AipAccSingleRecordModule 
		: SingleRecordModule, IShowableTableModule {

		/// <summary>
		/// The entry panel created by default for accession records.
		/// </summary>
		public static Type  DefaultDataEntryPanelType {
			get	{ return typeof(Alvavik.WinUIHybrid.DataEntryPanels.AipAccDataEntryPanel); }
		}
		/// <summary>
		/// The default summary view type for accession records.
		/// </summary>
		public static Type  DefaultSummaryViewType {
			get	{ return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewAipacc); }
		}

		/// <summary>
		/// Null unless designer code creates it, so Dispose checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#region Ctors and CreateEntities()
		/// <summary> Default constructor </summary>
		public AipAccSingleRecordModule() {
			// This call is required by the Windows Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// Cast on each read; valid only while MainRedView holds the AipaccEntities made by
		/// CreateEntities, otherwise InvalidCastException.
		/// </summary>
		protected AipaccEntities AipaccEntity { 
            get { return (AipaccEntities) this.MainRedView.Entities; } 
        }

        /// <summary> Creates and returns the EntitiesInfo class for this module </summary>
        /// <returns>the EntitiesInfo class for this module</returns>
        protected override EntitiesInfo CreateEntities() { return new AipaccEntities ();}
		#endregion
		
        /// <summary>
        /// Only add, copy and single delete are refused here; other permissions come from
        /// SingleRecordModule.
        /// </summary>
        protected override bool CanAddNewRecord() { return false; } // HLF tables are read only
        protected override bool CanCopyRecord() { return false; } // HLF tables are read only
        protected override bool CanDeleteRecord() { return false; } // HLF tables are read only

        /// <summary>
        /// Releases designer components on an explicit dispose, then always calls the base class.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(968, 18);
			// 
			// AipAccSingleRecordModule
			// 
			this.Name = "AipAccSingleRecordModule";
			this.Size = new System.Drawing.Size(968, 472);
            this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion AipAccSingleRecordModule class
}
