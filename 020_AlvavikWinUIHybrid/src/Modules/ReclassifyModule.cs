/*
 * Grid module for reclassifying over database metadata. CreateEntities supplies
 * DatabaseMetadataEntities, and ApplyCustomModuleFilters limits loading to active collections
 * whose style is not Common. RegisterActions removes nearly every editing, transfer, reporting and
 * macro action that the base registers. The summary view is reached by casting the data entry
 * panel's SummaryViewPanel. The filter and action hooks are overrides, so the base class decides
 * when they run.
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
    public partial class ReclassifyModule : BaseGridModule, ICollectionListModule, IShowableTableModule
    {
        public static Type DefaultDataEntryPanelType { get { return typeof(Alvavik.WinUIHybrid.DataEntryPanels.ReclassifyDataEntryPanel); } }
        public static Type DefaultSummaryViewType { get { return typeof(SummaryViewReclassify); } }

        public ReclassifyModule()
            : base()
        {
            InitializeComponent();
        }

        protected override EntitiesInfo CreateEntities()
        {
            return new DatabaseMetadataEntities();        
        }

        protected override void ApplyCustomModuleFilters()
        {
            // Assumes the entity being loaded is a DatabaseMetadata; any other type makes this
            // cast throw InvalidCastException.
            DatabaseMetadata _dbm = (DatabaseMetadata)EntitiesForLoading.EntityForLoading;
            _DatabaseMetadata.WhereClause _dbmMethod = _dbm.Where;

            // Excludes collections whose style is exactly Common. Under the default AND
            // conjunction of dOOdads this combines with the Status test below, so a Common
            // collection is dropped even when it is active.
            _dbmMethod.CollectionStyle.Value = "Common";
            _dbmMethod.CollectionStyle.Operator = WhereParameter.Operand.NotEqual;

            // Keeps only Active rows: a collection styled Local with Status Inactive is dropped,
            // while one styled Local and Active is loaded.
            _dbmMethod.Status.Value = "Active";
            _dbmMethod.Status.Operator = WhereParameter.Operand.Equal;
        }

        protected override void RegisterActions()
        {
            // Base registration runs first so the removals below act on the actions it has already
            // added.
            base.RegisterActions();

            // Neither manual nor automatic adding of records is offered.
            RedActions.RemoveSupportedActions("Add");
            RedActions.RemoveSupportedActions("AutoAdd");

            // Copying, deletion, import/export, disk transfers, default values and mass
            // supplemental or association updates are withdrawn.
            RedActions.RemoveSupportedActions("CopyRecord");
            RedActions.RemoveSupportedActions("Delete");
            RedActions.RemoveSupportedActions("ImportExport");
            RedActions.RemoveSupportedActions("TransferRecordsfromDisk");
            RedActions.RemoveSupportedActions("TransferRecordstoDisk");
            RedActions.RemoveSupportedActions("TransferSubmenu");
            RedActions.RemoveSupportedActions("DefaultValues_SubItems");
            RedActions.RemoveSupportedActions("Advanced_MassSupplementalUpdate");
            RedActions.RemoveSupportedActions("Advanced_MassAssociationRecordsUpdate");

            // Also removed: taxonomic mass update, quick entry, multimedia and full views,
            // reports, macros, find-and-replace, modify, spellcheck, public search, word and
            // tag-set reclassification, and their submenus.
            RedActions.RemoveSupportedActions("Advanced_MassTaxonomicUpdate");
            RedActions.RemoveSupportedActions("QuickEntry_SubItems");
            RedActions.RemoveSupportedActions("View_Multimedia");
            RedActions.RemoveSupportedActions("View_FullView");
            RedActions.RemoveSupportedActions("QuickReports");
            RedActions.RemoveSupportedActions("ReportsSubmenu");
            RedActions.RemoveSupportedActions("Reports");
            RedActions.RemoveSupportedActions("DeleteSubmenu");
            RedActions.RemoveSupportedActions("Advanced_GlobalFindAndReplace");
            RedActions.RemoveSupportedActions("Macros");
            RedActions.RemoveSupportedActions("MacrosSubmenu");
            RedActions.RemoveSupportedActions("ImportExportSubmenu");
            RedActions.RemoveSupportedActions("Advanced_ModifyAllRecords");
            RedActions.RemoveSupportedActions("FindAndReplace");
            RedActions.RemoveSupportedActions("Modify");
            RedActions.RemoveSupportedActions("SpellcheckSubmenu");
            RedActions.RemoveSupportedActions("PublicSearch");
            RedActions.RemoveSupportedActions("ReclassifyWords");
            RedActions.RemoveSupportedActions("ReclassifyTagSet");

            // Autosave is taken out of the supported actions as well.
            RedActions.RemoveSupportedActions("Autosave");

        }

        /// <summary>
        /// Delegates wholly to the base, so record details load exactly as in BaseGridModule.
        /// </summary>
        protected override void LoadRecordDetails()
        {
            base.LoadRecordDetails();
        }

        /// <summary>
        /// Cast throws InvalidCastException unless the summary view panel derives from
        /// SummaryViewReclassifyBase.
        /// </summary>
        protected SummaryViewReclassifyBase summaryViewArtist { get { return (SummaryViewReclassifyBase)DataEntryPanel.SummaryViewPanel; } }
    }
}
