/*
 * Summary-view control for object-properties data. It supplies an ObjectPropertiesEntities set and
 * typed accessors for that set and its master entity. On load, it assigns the master entity a
 * connection string chosen by its mapping name.
 */
using System;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewObjectPropertiesBase : SummaryViewBase
	{
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Returns a new ObjectPropertiesEntities set without any relation setup, whether or not a
		/// data directory exists.
		/// </summary>
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.ObjectPropertiesEntities();
		}
		
		public Alvavik.BusinessHybrid.Entities.ObjectPropertiesEntities ObjectPropertiesEntitiesInstance
		{
			get { return (Alvavik.BusinessHybrid.Entities.ObjectPropertiesEntities)this.Entities; }
		}
		/// <summary>
		/// The getter casts the shared MasterEntity and throws InvalidCastException if it is not
		/// ObjectPropertiesData.
		/// </summary>
		protected Alvavik.BusinessHybrid.ObjectPropertiesData ObjectPropertiesDataInstance
		{
			get { return (Alvavik.BusinessHybrid.ObjectPropertiesData)this.Entities.MasterEntity; }
			set { this.Entities.MasterEntity = value; }
		}

		public SummaryViewObjectPropertiesBase()
		{
			this.InitializeComponent();
		}
		
		public SummaryViewObjectPropertiesBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
		{
			this.InitializeComponent();
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// This runs after the base load, and only when DataDirectoryInfo is set. The master
			// entity's MappingName selects the ConnectionStrings entry.
			if (this.DataDirectoryInfo != null) 
			{
				this.ObjectPropertiesDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[ObjectPropertiesDataInstance.MappingName];
			}
		}
		
		/// <summary>
		/// 	Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true, and then the base Dispose
			// always runs.
			if (disposing && components != null) 
			{
				components.Dispose();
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
