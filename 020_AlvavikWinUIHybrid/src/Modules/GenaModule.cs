/*
 * Sets up a grid module for Gena records, built on GenaEntities, and keeps the inherited actions
 * unchanged. Static members give the keys and default types for its data entry panel and summary
 * view. summaryViewGena gives typed access to the panel's summary view.
 */
using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using EKeys = Alvavik.BusinessHybrid.RedSystemObjects.EKeys;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for GenaModule.
	/// </summary>
	public class GenaModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The panel key is specific to this module, while SummaryViewKey returns the shared
		/// list-module key.
		/// </summary>
		public static EKeys DataEntryPanelKey					{ get { return EKeys.GenaModule_SummaryViewListModuleUserControlKey; } }

		public static Type DefaultDataEntryPanelType			{ get { return typeof( Alvavik.WinUIHybrid.DataEntryPanels.GenaDataEntryPanel ); } }

		public static EKeys SummaryViewKey						{ get { return EKeys.SummaryViewListModuleUserControl; } }

		public static Type DefaultSummaryViewType				{ get { return typeof( Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewGena ); } }

		public GenaModule()
        {
            InitializeComponent();
        }
		protected override EntitiesInfo CreateEntities()
		{
			return new GenaEntities();
		}

		/// <summary>
		/// Defers entirely to the base implementation.
		/// </summary>
		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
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
			// GenaModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 3, 53, 812);
			this.Name = "GenaModule";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The property casts on each access and throws InvalidCastException if the summary view is
		/// not a SummaryViewGenaBase.
		/// </summary>
		protected SummaryViewUserControls.SummaryViewGenaBase summaryViewGena		{ get { return (SummaryViewUserControls.SummaryViewGenaBase) this.DataEntryPanel.SummaryViewPanel; } }
	}
}
