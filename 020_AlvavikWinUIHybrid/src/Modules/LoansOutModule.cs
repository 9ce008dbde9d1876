/*
 * Supplies a BaseGridModule with the entity set for loans out by returning LoansOutEntities from
 * CreateEntities, and names LoansOutDataEntryPanel and a summary view control as its default
 * types; the rest of the grid behaviour comes from the base class.
 */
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
	public class LoansOutModule : BaseGridModule , ICollectionListModule, IShowableTableModule {
		private System.ComponentModel.IContainer components;		

		/// <summary>
		/// Marked new because it hides the base static property, so it is read only when this type
		/// is named directly, since static members are not virtual.
		/// </summary>
		public static new Type DefaultDataEntryPanelType { get { return typeof (LoansOutDataEntryPanel);}}
		public static new Type DefaultSummaryViewType { get { return typeof (SummaryViewUserControls.SummaryViewLoansOutQUABEVIK ); } }

		public LoansOutModule() {
			InitializeComponent();
		}
	
		protected override EntitiesInfo CreateEntities () {
			return new LoansOutEntities();
		}

		/// <summary>
		/// Defers entirely to the base loading of record details.
		/// </summary>
		protected override void LoadRecordDetails() {
			base.LoadRecordDetails();
		}		

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The null check skips disposal when no container was created; base.Dispose runs in
			// either case.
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
			// LoansOutModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "LoansOutModule";
			this.ResumeLayout(false);
		}
		#endregion	
	}

}
