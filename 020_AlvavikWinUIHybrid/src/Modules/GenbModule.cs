/*
 * A grid module for Genb records that creates GenbEntities for its base class. It names
 * GenbDataEntryPanel and SummaryViewGenb as its default panel and summary view types, and it gives
 * access to the panel's summary view typed as SummaryViewGenbBase. Both key properties return the
 * default EKeys value rather than a specific key.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using EKeys = Alvavik.BusinessHybrid.RedSystemObjects.EKeys;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for GenbModule.
	/// </summary>
	public class GenbModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		public static EKeys DataEntryPanelKey
		{
			get
			{
				return default(EKeys);
			}
		}

		public static Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(GenbDataEntryPanel);
			}
		}

		public static EKeys SummaryViewKey
		{
			get
			{
				return default(EKeys);
			}
		}

		public static Type DefaultSummaryViewType
		{
			get
			{
				return typeof(SummaryViewGenb);
			}
		}


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GenbModule()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new GenbEntities();
		}

		#region Load Module

		/// <summary>
		/// This adds nothing to the base loading and only passes the call on.
		/// </summary>
		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}

		#endregion

		#region Controls

		protected SummaryViewGenbBase summaryViewGenb
		{
			get
			{
				// This throws NullReferenceException if DataEntryPanel is null, and
				// InvalidCastException if its summary view is not a SummaryViewGenbBase.
				return (SummaryViewGenbBase) this.DataEntryPanel.SummaryViewPanel;
			}
		}

		#endregion

		/// <summary>
		/// The designer container is disposed only when disposing is true, not on the finalizer
		/// path, and the base then releases its own resources.
		/// </summary>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// GenbModule
			//
			LastAccessed = new System.DateTime(2005, 7, 18, 16, 3, 53, 812);
			this.Name = "GenbModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
