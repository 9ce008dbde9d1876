/*
 * Grid module for administration tasks. CreateEntities supplies AdministrationTasksEntities, the
 * static properties name TasksDataEntryPanel and SummaryViewTasks as the default panel types, and
 * the remaining overrides defer to BaseGridModule.
 */
using System;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.DataEntryPanels; 

namespace Alvavik.WinUIHybrid.Modules
{
    public partial class TasksModule : BaseGridModule, ICollectionListModule, IShowableTableModule
    {
        public static Type DefaultDataEntryPanelType { get { return typeof(Alvavik.WinUIHybrid.DataEntryPanels.TasksDataEntryPanel); } }
        public static Type DefaultSummaryViewType { get { return typeof(SummaryViewTasks); } }

        public TasksModule() : base()
        {
            InitializeComponent();
        }

        protected override EntitiesInfo CreateEntities()
        {
            return new AdministrationTasksEntities();        
        }

        /// <summary>
        /// Only calls the base, so unlike ReclassifyModule this module keeps the full inherited
        /// action set.
        /// </summary>
        protected override void RegisterActions()
        {
            base.RegisterActions();
        }

        protected override void LoadRecordDetails()
        {
            base.LoadRecordDetails();
        }

        /// <summary>
        /// Explicit cast; fails with InvalidCastException if the panel's summary view is not a
        /// SummaryViewTasksBase.
        /// </summary>
        protected SummaryViewTasksBase summaryViewArtist { get { return (SummaryViewTasksBase)DataEntryPanel.SummaryViewPanel; } }
    }       
}
