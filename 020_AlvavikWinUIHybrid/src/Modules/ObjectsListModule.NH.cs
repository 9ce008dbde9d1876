using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;




using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.DataEntryPanels;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Modules {
	/// <summary>
	/// For list of objects in the catalogue
	/// </summary>
	public class ObjectsListModuleNH : BaseGridModule, ICollectionListModule , IShowableTableModule {
		private System.ComponentModel.IContainer components;		
		/// <summary>
		/// Declared static and new, so this hides the base member rather than overriding it;
		/// callers get this panel only when they look it up through this type.
		/// </summary>
		public static new Type DefaultDataEntryPanelType { get { return typeof (CollectionsDataEntryPanel);}}
		/// <summary>
		/// Lets the base module offer web transfer for catalogue objects.
		/// </summary>
		protected override bool SupportsWebTransfer => true;

		public static new Type DefaultSummaryViewType { get { return typeof (SummaryViewUserControls.SummaryViewObjectsQUABEVIKNaturalHistory); } }
		/// <summary>
		/// Enables random record selection on this grid; the loans module keeps the base setting.
		/// </summary>
		protected override bool SupportsRandomRecords { get { return true; } }

		/// <summary>
		/// Each module builds its own entity set, so objects never share state with another list.
		/// </summary>
		protected override EntitiesInfo CreateEntities () {
			return new ObjectsEntities();
		}
		public ObjectsListModuleNH() {
			InitializeComponent();

		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Designer components are released only on explicit disposal, not from a finalizer.
			if( disposing && components != null ) {
				components.Dispose();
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
			// ObjectsListModuleNH
			// 
			this.LastAccessed = new System.DateTime(2005, 11, 16, 13, 44, 21, 703);
			this.Name = "ObjectsListModuleNH";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
