/*
 * Shows Base1996 records in a read-only grid module. Every permission override returns a constant
 * false, so modifying, copying, adding, deleting, bulk deleting, modifying all records, global
 * find and replace, and quick entry are all refused, whatever limit flag is passed. CreateEntities
 * supplies a Base1996Entities instance. The static properties name AnswerDataEntryPanel and
 * SummaryViewBase1996 as the default panel and summary view.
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
	public class Base1996Module : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		public Base1996Module()
		{			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public static Type DefaultDataEntryPanelType
		{
			get {return typeof(AnswerDataEntryPanel);}
		}

		public static Type DefaultSummaryViewType
		{
			get {return typeof(SummaryViewBase1996);}
		}
		
		protected override bool CanModifyRecord()
		{
			return false;
		}
		
		protected override bool CanCopyRecord()
		{
			return false;
		}
		
		protected override bool CanAddNewRecord()
		{
			return false;
		}
		
		protected override bool CanDeleteRecord()
		{
			return false;
		}
		
		/// <summary>
		/// The recordCountSomehowLimited flag is ignored, so bulk deletion is refused whether or
		/// not the record count is limited.
		/// </summary>
		protected override bool CanDeleteMultipleRecords(bool recordCountSomehowLimited)
		{
			return false;
		}
		
		protected override bool CanModifyAllRecords(bool recordCountSomehowLimited)
		{
			return false;
		}
		
		protected override bool CanGlobalFindAndReplace(bool recordCountSomehowLimited)
		{
			return false;
		}
		
		protected override bool CanQuickEntry()
		{
			return false;
		}
				
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Base1996Entities();
		}		

		/// <summary>
		/// Only delegates to the base, so record details load exactly as in BaseGridModule.
		/// </summary>
		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}
		
		protected SummaryViewAnswerBase summaryViewAnswer
		{
			// This cast expects SummaryViewAnswerBase, not the default summary view type named
			// above. It throws InvalidCastException unless the panel's summary view derives from
			// SummaryViewAnswerBase.
			get {return (SummaryViewAnswerBase)DataEntryPanel.SummaryViewPanel;}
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
			// Base1996Module
			// 
            this.Name = "Base1996Module";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The container is never filled by InitializeComponent, so it stays null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
