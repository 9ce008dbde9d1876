/*
 * Summary-view user control for Gena data. CreateEntities supplies a GenaEntities object, and
 * typed properties cast Entities and its master entity. OnLoad points the master entity's
 * connection string at the DataDirectoryInfo entry named by its MappingName. SummaryText is built
 * from whichever row is current in the binding manager for the master entity's DefaultView.
 */
using System;
using System.ComponentModel;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Summary of Gena.
	/// </summary>
	public class SummaryViewGenaBase : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase
	{
		protected System.ComponentModel.Container components;

		/// <summary>
		/// Returns an empty string when the binding context yields no manager for the DefaultView.
		/// Otherwise the manager's Current item must be a DataRowView, and its underlying DataRow
		/// is handed to Entities.GetCaptionSummary.
		/// </summary>
		public override string SummaryText
		{
			get { return BindingContext[Entities.MasterEntity.DefaultView] == null ? "" : Entities.GetCaptionSummary(((DataRowView)BindingContext[Entities.MasterEntity.DefaultView].Current).Row); }
		}

		#region Entities Implementation

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.GenaEntities();
		}

		public Alvavik.BusinessHybrid.Entities.GenaEntities GenaEntitiesInstance
		{
			get { return (Alvavik.BusinessHybrid.Entities.GenaEntities)Entities; }
		}

		protected Alvavik.BusinessHybrid.GenaData GenaDataInstance
		{
			// The getter's cast throws InvalidCastException if the master entity is not a
			// GenaData; the setter replaces it.
			get { return (Alvavik.BusinessHybrid.GenaData)Entities.MasterEntity; }
			set { Entities.MasterEntity = value; }
		}

		#endregion

		public SummaryViewGenaBase() 
		{
			InitializeComponent();
		}

		public SummaryViewGenaBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
		{
			InitializeComponent();
		}
		
		protected override void OnLoad(EventArgs e) 
		{
			base.OnLoad(e);

			// base.OnLoad runs before this lookup; without a DataDirectoryInfo the connection
			// string is left unchanged.
			if (DataDirectoryInfo != null) 
			{
				GenaDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[GenaDataInstance.MappingName];
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container is released only when disposing is true; base.Dispose is called either
			// way.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
