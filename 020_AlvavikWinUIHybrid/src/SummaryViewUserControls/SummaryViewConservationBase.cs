/*
 * A summary view base that works on conservation entities. CreateEntities supplies them, and
 * OnLoad, after the base load, gives the master conservation record its connection string from the
 * data directory, keyed by its mapping name.
 */
using System;
using System.ComponentModel;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewConservationBase : SummaryViewBase
	{
		protected Container components = null;
		protected override EntitiesInfo CreateEntities()
		{
			return new ConservationEntities();
		}
		public ConservationEntities ConservationEntitiesInstance
		{
			// The cast assumes Entities came from CreateEntities above.
			get { return (ConservationEntities)Entities; }
		}
		protected ConservationData ConservationDataInstance
		{
			get { return (ConservationData) Entities.MasterEntity;}
			set { Entities.MasterEntity = value; }
		}
		public SummaryViewConservationBase()
		{
			InitializeComponent();
		}
		public SummaryViewConservationBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
		{
			InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Without data directory info, the connection string is left unchanged.
			if (DataDirectoryInfo != null )
			{
				ConservationDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[ConservationDataInstance.MappingName];
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on explicit disposal, not from a finalizer.
			if (disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container(); 
		}
	}
}
