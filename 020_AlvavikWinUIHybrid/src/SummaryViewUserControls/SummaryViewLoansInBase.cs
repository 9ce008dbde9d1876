using System;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	/// <summary>
	/// Base of the loan in summary views: makes their LoansInEntities and points the master entity at
	/// the directory's database when the view loads, as the other summary view bases do.
	/// </summary>
	public class SummaryViewLoansInBase : SummaryViewBase {
		protected System.ComponentModel.Container components;

		protected override EntitiesInfo CreateEntities() {
			return new LoansInEntities();
		}

		public LoansInEntities LoansInEntitiesInstance {
			get { return (LoansInEntities)Entities; }
		}

		protected LoansInData LoansInDataInstance {
			get { return (LoansInData)Entities.MasterEntity; }
			set { Entities.MasterEntity = value; }
		}

		public SummaryViewLoansInBase() {
			InitializeComponent();
		}

		public SummaryViewLoansInBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {
			InitializeComponent();
		}

		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);
			if(this.DataDirectoryInfo != null && this.Entities != null && this.Entities.MasterEntity != null) {
				this.Entities.MasterEntity.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.Entities.MasterEntity.MappingName];
			}
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
	}
}
