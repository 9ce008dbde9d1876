using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Single-record module for base 1996 records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the Base1996Entities it binds to.
	/// </summary>
	public class Base1996SingleRecordModule : SingleRecordModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(AnswerDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewBase1996); }
		}

		public Base1996SingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new Base1996Entities();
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
			// Base1996SingleRecordModule
			// 
			this.Name = "Base1996SingleRecordModule";
			this.Size = new System.Drawing.Size(843, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
