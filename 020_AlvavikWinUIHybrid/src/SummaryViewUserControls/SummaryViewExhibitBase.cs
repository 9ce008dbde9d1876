/*
 * Summary-view control for exhibit data. It supplies an ExhibitEntities set as its entities and
 * exposes typed views of that set and of its master entity. On load, it points the master entity
 * at a connection string looked up in the data directory.
 */
using System;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewExhibitBase : SummaryViewBase
	{
		protected System.ComponentModel.Container components;
		
		/// <summary>
		/// Builds the exhibit entity set. Relation setup runs only when dataDirectoryInfo is
		/// non-null; otherwise the set is returned without it.
		/// </summary>
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
		    Alvavik.BusinessHybrid.Entities.EntitiesInfo entities = new Alvavik.BusinessHybrid.Entities.ExhibitEntities();
		    if (dataDirectoryInfo != null)
		    {
		        entities.SetUpForRelations(dataDirectoryInfo);
		    }
		    return entities;
		}
		
		public Alvavik.BusinessHybrid.Entities.ExhibitEntities ExhibitEntitiesInstance
		{
			get { return (Alvavik.BusinessHybrid.Entities.ExhibitEntities)this.Entities; }
		}
		/// <summary>
		/// Both accessors work on the shared MasterEntity. The getter throws InvalidCastException
		/// if the master entity is not ExhibitData.
		/// </summary>
		protected Alvavik.BusinessHybrid.ExhibitData ExhibitDataInstance
		{
			get { return (Alvavik.BusinessHybrid.ExhibitData)this.Entities.MasterEntity; }
			set { this.Entities.MasterEntity = value; }
		}
		
		public SummaryViewExhibitBase()
		{
			this.InitializeComponent();
		}
		
		public SummaryViewExhibitBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
		{
			this.InitializeComponent();
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The base load runs first. The connection string is then chosen by using the master
			// entity's MappingName as the key into ConnectionStrings.
			if (this.DataDirectoryInfo != null) 
			{
				this.ExhibitDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[ExhibitDataInstance.MappingName];
			}
		}
		
		/// <summary>
		/// 	Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is released only on explicit disposal, and before the base class disposes
			// its own resources.
			if (disposing && this.components != null) 
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// 	Required method for Designer support - do not modify
		/// 	the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
