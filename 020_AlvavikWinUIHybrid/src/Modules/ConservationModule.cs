/*
 * Shows conservation records in a grid and also marks itself as a collection list and a showable
 * table. It supplies ConservationEntities as its data and names ConservationDataEntryPanel and a
 * summary view as its default types. summaryViewConservation reaches that summary view through the
 * data entry panel.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using System;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for ConservationModule.
	///		Properties:
	///			-- ExtendedPropertyText:	ModuleView:RecordGrid	
	/// </summary>
	public class ConservationModule : BaseGridModule,
		ICollectionListModule,
		IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof (ConservationDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewConservationQUABEVIK); }
		}

		#region Construction / Termination

		public ConservationModule()
		{
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new ConservationEntities();
		}

		/// <summary>
		/// Only forwards to the base loader and adds no conservation-specific loading.
		/// </summary>
		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Casts the panel's summary view to SummaryViewConservationBase. This throws
		/// InvalidCastException if the panel holds another summary view type, and
		/// NullReferenceException if DataEntryPanel is null.
		/// </summary>
		protected SummaryViewConservationBase summaryViewConservation
		{
			get { return ((SummaryViewConservationBase) DataEntryPanel.SummaryViewPanel); }
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ConservationModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 3, 53, 812);
			this.Name = "ConservationModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
