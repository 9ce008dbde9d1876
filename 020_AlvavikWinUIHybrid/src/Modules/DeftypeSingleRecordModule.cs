/*
 * A single-record module for Deftype data that creates DeftypeEntities for its base class and does
 * not allow new records to be added. It names DeftypeDataEntryPanel and SummaryViewDeftype as its
 * default panel and summary view types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for DeftypeSingleRecordModule.
	/// </summary>
	public class DeftypeSingleRecordModule : SingleRecordModule, IShowableTableModule
	{
		#region Required designer variable

		private System.ComponentModel.Container components = null;

		#endregion

		/// <summary>
		/// This always returns false, so the base module is told that new records cannot be added
		/// here.
		/// </summary>
		protected override bool CanAddNewRecord()
		{
			return false;
		}

		public static Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(DeftypeDataEntryPanel);
			}
		}

		public static Type DefaultSummaryViewType
		{
			get
			{
				return typeof(SummaryViewDeftype);
			}
		}

		protected DeftypeEntities deftypeEntity
		{
			get
			{
				// The cast throws InvalidCastException if the main view holds entities of any
				// other type.
				return (DeftypeEntities) base.MainRedView.Entities;
			}
		}

		public DeftypeSingleRecordModule()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new DeftypeEntities();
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

		/// <summary>
		/// Size is set twice, and the later value of 843 by 490 is the one that remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// moduleMessageDisplayer
			// 
			((Control) this.moduleMessageDisplayer).Name = "moduleMessageDisplayer";
			((Control) this.moduleMessageDisplayer).Size = new System.Drawing.Size(795, 18);
			// 
			// DeftypeSingleRecordModule
			//
			LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "DeftypeSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex((System.Windows.Forms.Control) this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
