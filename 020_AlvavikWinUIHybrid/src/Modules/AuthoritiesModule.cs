using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List (grid) module for authority records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the AuthoritiesEntities it binds to.
	/// </summary>
	public class AuthoritiesModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(AuthoritiesDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return null; }		// No summary view for this module
		}

		public AuthoritiesModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new AuthoritiesEntities();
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
			// AuthoritiesModule
			// 
			this.Name = "AuthoritiesModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
