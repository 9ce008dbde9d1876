using System;
using System.Data;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	/// <summary>
	/// Summary View for objects (naturals history specimens)
	/// </summary>
	public partial class SummaryViewObjectsQUABEVIKNaturalHistory : SummaryViewObjectsBase {

		/// <summary>
		/// Binds the data to the form.
		/// MUST be called after all initialization has
		/// been done.
		/// </summary>
		public override void BindDataControls() {
			try {
				IPseudoFieldMetadata tmpMetaData = class2.FieldMetadata;
			} catch (Exception exc) {
				ExceptionManager.Publish(exc);
			}

			base.BindDataControls();
			// Event wiring must follow base.BindDataControls so it attaches to the table of the
			// freshly bound DefaultView.
			SetupDisciplineEvents();
			UpdateForDiscipline();

			//don't call everytime as it wipes what the user entered
			if ((dataDirectoryInfo != null) && !controlsLoaded) {
				// Loading runs only once per control instance because reloading clears numbers the
				// user has already typed; later rebinds only refresh values through ResetValues.
				this.catalogNumber1.LoadUserControl(redDataBinding1, this.ObjectsData, dataDirectoryInfo, DataAccessMode);
				this.accessionNumber1.LoadUserControl(redDataBinding1, this.ObjectsData, dataDirectoryInfo, DataAccessMode);
				controlsLoaded = true;
			}

			//reset the values needed by the rest of this control afterwards!!!
			if (catalogNumber1 != null) {
				try {
					// The refreshed catalog number is copied back into ObjectsData so the rest of
					// the control reads the current value; any failure is swallowed so binding
					// continues.
					catalogNumber1.ResetValues();
					this.ObjectsData.s_Cat_nbr = catalogNumber1.Cat_Nbr;
				} catch {
				}
			}

			//reset the values needed by the rest of this control afterwards!!!
			if (accessionNumber1 != null) {
				// Unlike the catalog step, ResetValues here is outside the try, so an exception
				// from it is not swallowed and leaves BindDataControls.
				accessionNumber1.ResetValues();
				try {
					this.ObjectsData.s_Access_nbr = accessionNumber1.Access_Nbr;
				} catch {
				}
			} else {
				if (this.Entities.MasterEntity is AccessionsData) {
					//when coming from accessions, the default controls are not loaded
					if (this.Entities.MasterEntity.DefaultView != null) { //there is no erro if there are no records in the entity master
						((AccessionsData)this.Entities.MasterEntity).s_Access_nbr = accessionNumber1.Access_Nbr;
					}
				}
			}
		}

		/// <summary>
		/// Function to setup events for use when the Discipline changes
		/// </summary>
		private void SetupDisciplineEvents() {
			if (ObjectsData.DefaultView != null) {
				// Removing before adding keeps exactly one Table_RowChanged subscription no matter
				// how many times the data is rebound; without it every rebind would add another
				// handler.
				ObjectsData.DefaultView.Table.RowChanged -= new DataRowChangeEventHandler(Table_RowChanged);
				ObjectsData.DefaultView.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
			}
		}

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
