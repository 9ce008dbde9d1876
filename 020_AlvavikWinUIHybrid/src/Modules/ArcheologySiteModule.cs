using System;
using System.Windows.Forms;
using System.ComponentModel;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;

namespace Alvavik.WinUIHybrid.Modules {
	/// <summary>
	/// General module for Archeology. It shows Sites, but allows for detailed editing of
	/// the searched sites.
	/// </summary>
	public class ArcheologySiteModule : ArcheologyModuleBase, ICollectionListModule, IShowableTableModule {
		private System.ComponentModel.IContainer components;

		#region Defaults
		// Define the default data entry panel that should be created
		public static new Type DefaultDataEntryPanelType { get { return typeof(ArcheologySiteDataEntryPanel); } }
		/// <summary>
		/// Null means this screen has no summary view, so callers reading this default must allow
		/// for null.
		/// </summary>
		public static new Type DefaultSummaryViewType { get { return null; } }
		#endregion

		/// <summary>
		/// Archaeological site screen whose record set holds site records.
		/// </summary>
		public ArcheologySiteModule() {
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
		}

		/// <summary>
		/// Supplies the record set as SiteEntities, which this module edits through its site panel.
		/// </summary>
		protected override EntitiesInfo CreateEntities() {
			return new SiteEntities();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Designer components are released only on an explicit Dispose, not from a finalizer;
			// the base class is disposed afterwards either way.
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
			// ArcheologySiteModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "ArcheologySiteModule";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
