/*
 * Base for summary views over DefType data, built the same way as the other summary bases.
 * CreateEntities supplies a DeftypeEntities set, and the typed properties cast the shared Entities
 * object and its master entity. After the base load, OnLoad sets the master entity's connection
 * string from the data directory, keyed by its MappingName.
 */
#region Using directives

using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

#endregion

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	public class SummaryViewDeftypeBase : SummaryViewBase {
		private System.ComponentModel.Container components;

		protected override EntitiesInfo CreateEntities() {
			return new DeftypeEntities();
		}

		public DeftypeEntities DeftypeEntitiesInstance {
			get { return (DeftypeEntities)Entities; }
		}

		/// <summary>
		/// Setting this replaces the master entity that Entities holds; reading it throws
		/// InvalidCastException if that entity is not a DefType.
		/// </summary>
		protected DefType DefTypeInstance {
			get { return (DefType)Entities.MasterEntity; }
			set { Entities.MasterEntity = value; }
		}

		public SummaryViewDeftypeBase() {
			InitializeComponent();
		}

		public SummaryViewDeftypeBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {
			InitializeComponent();
		}

		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);

			if (this.DataDirectoryInfo != null) {
				// The data directory's ConnectionStrings collection decides what happens when no
				// entry matches this MappingName.
				this.DefTypeInstance.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.DefTypeInstance.MappingName];
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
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
