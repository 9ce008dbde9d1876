using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List (grid) module for accession records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the AccessionsEntities it binds to.
	/// </summary>
	public class AccessionsModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(AccessionsDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewAccessionsQUABEVIK); }
		}

		public AccessionsModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new AccessionsEntities();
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
			// AccessionsModule
			// 
			this.Name = "AccessionsModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
