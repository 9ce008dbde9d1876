/*
 * Shows a single deaccession record, with DeaccessionsEntities supplied by CreateEntities as its
 * data. The static properties name the default data entry panel and summary view, and
 * exhibitEntity gives typed access to the main view's entities.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using System;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for Deaccessions view	
	///		Properties:
	///			-- ExtendedPropertyText:	ModuleView:RecordGrid	
	/// </summary>
	public class DeaccessionsSingleRecordModule : SingleRecordModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof (DeaccessionsDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewDeaccessions); }
		}

		/// <summary>
		/// Casts the main view's entities to DeaccessionsEntities, throwing InvalidCastException if
		/// they are of another type.
		/// </summary>
		protected DeaccessionsEntities exhibitEntity { get { return (DeaccessionsEntities) (MainRedView.Entities); } }

		#region Construction / Termination
		public DeaccessionsSingleRecordModule()
		{
			InitializeComponent();
		}
		protected override EntitiesInfo CreateEntities()
		{
			return new DeaccessionsEntities();
		}

		/// <summary>
		/// Releases designer components only when disposing explicitly; base.Dispose runs in both
		/// cases.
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
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
			// 
			// DeaccessionsSingleRecordModule
			// 
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "DeaccessionsSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
