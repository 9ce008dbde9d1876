/*
 * Base for summary views over deaccession data. CreateEntities supplies a DeaccessionsEntities
 * set, and the two typed properties cast the shared Entities object and its master entity. OnLoad
 * then takes the connection string for the master entity from the data directory, keyed by its
 * MappingName.
 */
#region Using directives

using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

#endregion

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	public class SummaryViewDeaccessionsBase : SummaryViewBase {
		protected System.ComponentModel.Container components;

		protected override EntitiesInfo CreateEntities() {
			return new DeaccessionsEntities();
		}

		public DeaccessionsEntities DeaccessionsEntitiesInstance {
			// The cast assumes Entities holds a DeaccessionsEntities; any other type throws
			// InvalidCastException.
			get { return (DeaccessionsEntities)Entities; }
		}

		protected DeaccessionsData DeaccessionsDataInstance {
			get { return (DeaccessionsData)Entities.MasterEntity; }
			set { Entities.MasterEntity = value; }
		}

		public SummaryViewDeaccessionsBase() {
			InitializeComponent();
		}

		public SummaryViewDeaccessionsBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {
			InitializeComponent();
		}

		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);

			// With no data directory, the master entity keeps whatever connection string it
			// already had.
			if(this.DataDirectoryInfo != null) {
				this.DeaccessionsDataInstance.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.DeaccessionsDataInstance.MappingName];
			}
		}

		protected override void Dispose( bool disposing ) {
			// The component container is released only on an explicit Dispose, not from a
			// finalizer.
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
