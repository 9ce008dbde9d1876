/*
 * Summary-view user control for Defaults data. It overrides CreateEntities to supply a
 * DefaultsEntities object and exposes that object and its master entity through typed casts. After
 * the base load step, it sets the master entity's connection string from the DataDirectoryInfo
 * entry keyed by the entity's MappingName.
 */
using System;
using System.ComponentModel;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Summary of Defaults.
	/// </summary>
	public class SummaryViewDefaultsBase : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase
	{
		private System.ComponentModel.IContainer components;

		#region Entities Implementation

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.DefaultsEntities();
		}

		/// <summary>
		/// The cast works only while Entities holds a DefaultsEntities; any other type raises
		/// InvalidCastException.
		/// </summary>
		public Alvavik.BusinessHybrid.Entities.DefaultsEntities DefaultsEntitiesInstance
		{
			get { return (Alvavik.BusinessHybrid.Entities.DefaultsEntities)Entities; }
		}

		/// <summary>
		/// The setter replaces Entities.MasterEntity; the getter's cast throws if that entity is
		/// not a Defaults.
		/// </summary>
		protected Alvavik.BusinessHybrid.Defaults DefaultsInstance
		{
			get { return (Alvavik.BusinessHybrid.Defaults)Entities.MasterEntity; }
			set { Entities.MasterEntity = value; }
		}

		#endregion

		public SummaryViewDefaultsBase() 
		{
			InitializeComponent();
		}

		public SummaryViewDefaultsBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
		{
			InitializeComponent();
		}
		
		protected override void OnLoad(EventArgs e) 
		{
			base.OnLoad(e);

			// With no DataDirectoryInfo, the master entity keeps whatever connection string it
			// already had.
			if (DataDirectoryInfo != null) 
			{
				DefaultsInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[DefaultsInstance.MappingName];
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not from a finalizer path;
			// base.Dispose runs in both cases.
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
