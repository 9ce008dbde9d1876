using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Single-record module for restriction records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the RestrictionsEntities it binds to.
	/// </summary>
	public class RestrictionsSingleRecordModule : SingleRecordModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(RestrictionsDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewRestrictions); }
		}

		public RestrictionsSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new RestrictionsEntities();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			// RestrictionsSingleRecordModule
			// 
			this.Name = "RestrictionsSingleRecordModule";
			this.Size = new System.Drawing.Size(843, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
