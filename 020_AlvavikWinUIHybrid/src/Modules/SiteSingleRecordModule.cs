/*
 * Sets up a single-record module for site records, built on SiteEntities. siteEntity casts the
 * main view's entities back to that type. Static properties give the default data entry panel and
 * summary view types.
 */
using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for SiteSingleRecordModule.
	/// </summary>
	public partial class SiteSingleRecordModule : SingleRecordModule, IShowableTableModule
	{
		public static Type DefaultDataEntryPanelType					{ get { return typeof( Alvavik.WinUIHybrid.DataEntryPanels.SiteDataEntryPanel ); } }

		public static Type DefaultSummaryViewType						{ get { return typeof( Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewSiteQUABEVIK ); } }

		/// <summary>
		/// The cast works because CreateEntities supplies SiteEntities. It throws
		/// InvalidCastException if MainRedView holds any other entities type.
		/// </summary>
		protected SiteEntities siteEntity							{ get { return (SiteEntities) MainRedView.Entities; } }

        public SiteSingleRecordModule()
        {
            InitializeComponent();
        }

		protected override EntitiesInfo CreateEntities()
		{
			return new SiteEntities();
		}
	}
}
