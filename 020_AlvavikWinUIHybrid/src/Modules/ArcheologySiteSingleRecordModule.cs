using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Single-record module for archeology site records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the SiteEntities it binds to.
	/// </summary>
	public class ArcheologySiteSingleRecordModule : ArcheologySingleRecordModuleBase, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(ArcheologySiteDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return null; }		// No summary view for this module
		}

		public ArcheologySiteSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new SiteEntities();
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
			// ArcheologySiteSingleRecordModule
			// 
			this.Name = "ArcheologySiteSingleRecordModule";
			this.Size = new System.Drawing.Size(843, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
