/*
 * Shows a single Collections record for the natural history customization. CreateEntities supplies
 * ObjectsEntities as its data, and the static properties name CollectionsDataEntryPanel and the
 * natural history summary view as the default types.
 */
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using System;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Single record detail view of a Collections record (Natural History)
	/// </summary>
	/// <remarks>
	///		Properties:
	///			-- ExtendedPropertyText:	ModuleView:Record
	/// </remarks>
	public class CollectionsSingleRecordModuleNH : SingleRecordModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof (CollectionsDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewObjectsQUABEVIKNaturalHistory); }
		}

		#region constructors

		/// <summary>
		/// Returns a new ObjectsEntities on each call, so a Collections record in this module is
		/// held as object entities.
		/// </summary>
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.ObjectsEntities();
		}


		public CollectionsSingleRecordModuleNH()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Frees the designer container only on explicit disposal; the base class is asked to
		/// release its own resources in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(701, 18);
			// 
			// CollectionsSingleRecordModuleNH
			// 
			this.LastAccessed = new System.DateTime(2005, 11, 16, 13, 35, 8, 125);
			this.Name = "CollectionsSingleRecordModuleNH";
			this.Size = new System.Drawing.Size(701, 194);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
