using System;
using System.Data;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewGenbBase : SummaryViewBase
	{
		protected System.ComponentModel.Container components;	// required by Windows Forms Designer

		public override string SummaryText
		{
			get
			{
				// Guards against a missing binding manager; the caption comes from the row
				// currently selected in the master entity's default view, so it follows
				// navigation.
				if(BindingContext[Entities.MasterEntity.DefaultView] != null)
					return Entities.GetCaptionSummary (((System.Data.DataRowView) BindingContext[Entities.MasterEntity.DefaultView].Current).Row);
				else
					return "";
			}
		}
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities ()
		{
			return new Alvavik.BusinessHybrid.Entities.GenbEntities ();
		}

		public Alvavik.BusinessHybrid.Entities.GenbEntities GenbEntitiesInstance
		{
			get
			{
				return (Alvavik.BusinessHybrid.Entities.GenbEntities) Entities;
			}
		}

		protected Alvavik.BusinessHybrid.GenbData GenbDataInstance
		{
			get
			{
				// The cast assumes CreateEntities produced GenbEntities whose master entity is a
				// GenbData; another master type would throw InvalidCastException here.
				return (Alvavik.BusinessHybrid.GenbData) Entities.MasterEntity;
			}
			set
			{
				Entities.MasterEntity = value;
			}
		}

		public SummaryViewGenbBase()
		{
			// This call is required by the Windows Forms Designer.
			InitializeComponent ();
		}
		public SummaryViewGenbBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo) : base (dataDirectoryInfo)
		{
			// This call is required by the Windows Forms Designer.
			InitializeComponent ();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// The connection string is keyed by the master entity's MappingName; without
			// DataDirectoryInfo (the parameterless designer constructor) the entity keeps whatever
			// connection it already had.
			if (DataDirectoryInfo != null)
				GenbDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings [GenbDataInstance.MappingName];
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are only released on explicit disposal, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
