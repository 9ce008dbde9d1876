/*
 * Shows cover records in a grid module built on BaseGridModule. It overrides none of the
 * permission checks, so adding, editing and deleting follow the base grid's rules. CreateEntities
 * supplies a CoverEntities instance, and the static properties name CoverDataEntryPanel and
 * SummaryViewCover as the default panel and summary view types.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	public class CoverModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		public CoverModule()
		{			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public static Type DefaultDataEntryPanelType
		{
			get {return typeof(CoverDataEntryPanel);}
		}

		public static Type DefaultSummaryViewType
		{
			get {return typeof(SummaryViewCover);}
		}
								
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new CoverEntities();
		}		

		/// <summary>
		/// Adds nothing to the base loading of record details.
		/// </summary>
		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}
		
		protected SummaryViewCoverBase summaryViewCover
		{
			// Throws InvalidCastException if the panel's summary view does not derive from
			// SummaryViewCoverBase.
			get {return (SummaryViewCoverBase)DataEntryPanel.SummaryViewPanel;}
		}
		#region Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.LastAccessed = new System.DateTime(2005, 7, 12, 13, 22, 25, 172);
			// 
			// CoverModule
			// 
            this.Name = "CoverModule";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The container stays null because InitializeComponent never creates it, so Dispose skips
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
