using System;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	/// <summary>
	/// Base of the patron (circulation borrower) summary views: makes their PatronEntities and points the master entity at
	/// the directory's database when the view loads, as the other summary view bases do.
	/// </summary>
	public class SummaryViewPatronBase : SummaryViewBase {
		protected System.ComponentModel.Container components;

		protected override EntitiesInfo CreateEntities() {
			return new PatronEntities();
		}

		public PatronEntities PatronEntitiesInstance {
			get { return (PatronEntities)Entities; }
		}

		protected Alvavik.BusinessHybrid.Patron Patron {
			get { return (Alvavik.BusinessHybrid.Patron)Entities.MasterEntity; }
			set { Entities.MasterEntity = value; }
		}

		public SummaryViewPatronBase() {
			InitializeComponent();
		}

		public SummaryViewPatronBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {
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
