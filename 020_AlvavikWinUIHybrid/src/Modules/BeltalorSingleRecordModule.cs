using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Single-record module for BELTALOR year records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the BeltalorYearEntities it binds to.
	/// </summary>
	public class BeltalorSingleRecordModule : SingleRecordModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(BeltalorYearDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewBeltalorYear); }
		}

		public BeltalorSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new BeltalorYearEntities();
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
			// BeltalorSingleRecordModule
			// 
			this.Name = "BeltalorSingleRecordModule";
			this.Size = new System.Drawing.Size(843, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
