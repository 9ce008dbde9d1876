/*
 * A WinForms summary view for Aipcinv records. It supplies AipcinvEntities as its entity set and
 * exposes that set's master entity typed as AipcinvData. On load, it points that entity's
 * connection string at the directory entry keyed by its mapping name. Its caption comes from the
 * current row of the master entity's default view.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using MyGeneration.dOOdads;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraTreeList;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Entities;
	using Alvavik.WinUIControls;

	public class SummaryViewAipcinvBase : SummaryViewBase {
		private System.ComponentModel.IContainer components;
		#region Public Properties
		/// <summary>
		/// Returns an empty string when the binding context gives no manager for the default view;
		/// otherwise the caption is built from the row behind the current DataRowView.
		/// </summary>
		public override string SummaryText {
			get {
				if(this.BindingContext[Entities.MasterEntity.DefaultView] != null) {
					return Entities.GetCaptionSummary(((DataRowView)this.BindingContext[Entities.MasterEntity.DefaultView].Current).Row);
				} else {
					return "";
				}
			}
		}
		#endregion
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities() {
			return new Alvavik.BusinessHybrid.Entities.AipcinvEntities();
		}
		/// <summary>
		/// The getter casts the master entity to AipcinvData, so it relies on the entity set
		/// holding that type.
		/// </summary>
		protected Alvavik.BusinessHybrid.AipcinvData AipcinvDataInstance {
			get {
				return (Alvavik.BusinessHybrid.AipcinvData)Entities.MasterEntity;
			}
			set {
				Entities.MasterEntity = (BusinessEntity)value;
			}
		}
		public SummaryViewAipcinvBase(){
			InitializeComponent();
		}
		public SummaryViewAipcinvBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {
			InitializeComponent();
		}


		/// <summary>
		/// Base loading runs first; with no DataDirectoryInfo the connection string is left
		/// unchanged.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);
			if(DataDirectoryInfo != null) {
				AipcinvDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[AipcinvDataInstance.MappingName];
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
