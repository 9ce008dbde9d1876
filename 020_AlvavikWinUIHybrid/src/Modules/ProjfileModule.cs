/*
 * Grid module for Projfile records. It plugs ProjfileEntities into BaseGridModule's loading
 * through the CreateEntities override. Its static properties name ProjfileDataEntryPanel and
 * SummaryViewProjfile as the default panel types, and callers can read them without an instance.
 * All other behaviour comes from the base class.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Alvavik.WinUIControls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Imaging;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.DataEntryPanels; 


namespace Alvavik.WinUIHybrid.Modules
{
    public partial class ProjfileModule : BaseGridModule, ICollectionListModule, IShowableTableModule
    {
        public static Type DefaultDataEntryPanelType { get { return typeof(Alvavik.WinUIHybrid.DataEntryPanels.ProjfileDataEntryPanel); } }
        public static Type DefaultSummaryViewType { get { return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewProjfile); } }

        public ProjfileModule() : base()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Factory hook of the base class; every call builds a new ProjfileEntities instead of
        /// returning a shared one.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            return new ProjfileEntities();        
        }
        
        protected override void LoadRecordDetails()
        {
            base.LoadRecordDetails();
        }

        /// <summary>
        /// Explicit cast: throws InvalidCastException if the data entry panel's summary view is not
        /// a SummaryViewProjfileBase, while a null SummaryViewPanel comes back as null.
        /// </summary>
        protected SummaryViewProjfileBase summaryViewProjfile { get { return (SummaryViewProjfileBase)DataEntryPanel.SummaryViewPanel; } }
    }
}
