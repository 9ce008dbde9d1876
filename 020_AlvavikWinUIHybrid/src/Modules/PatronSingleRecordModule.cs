/*
 * Provides a single-record module over a PatronEntities set. CreateEntities builds the set,
 * patronEntity casts MainRedView.Entities back to it, and RegisterActions adds
 * CirculationFunctions after the base actions. Static properties name the default data-entry panel
 * and summary view types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.Modules
{
	public class PatronSingleRecordModule : Alvavik.WinUIHybrid.Modules.SingleRecordModule, Alvavik.BusinessHybrid.IShowableTableModule
	{
		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;
		public static System.Type DefaultDataEntryPanelType 
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.DataEntryPanels.PatronDataEntryPanel); 
			}
		}

		public static System.Type DefaultSummaryViewType
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewPatron); 
			}
		}

		/// <summary>
		/// Throws InvalidCastException if the view's entities are not the PatronEntities made by
		/// CreateEntities.
		/// </summary>
		protected Alvavik.BusinessHybrid.Entities.PatronEntities patronEntity 
		{
			get
			{
				return (Alvavik.BusinessHybrid.Entities.PatronEntities) this.MainRedView.Entities;
			}
		}

		public PatronSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.PatronEntities();
		}

		protected override void RegisterActions()
		{
			// Base actions are registered first, then CirculationFunctions is added with
			// DoCirculation as its handler.
			base.RegisterActions();
			this.RedActions.AddSupportedAction("CirculationFunctions", new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(this.DoCirculation));
		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Name = "moduleMessageDisplayer";
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Size = new System.Drawing.Size(795, 18);
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "PatronSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex((System.Windows.Forms.Control)(this.moduleMessageDisplayer), 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);
		}
	}
}
