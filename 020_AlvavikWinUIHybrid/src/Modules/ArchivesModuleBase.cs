/*
 * Adds a hierarchical range filter to a grid module of archive records, on top of the module's
 * ordinary filter. The range lives in a FilterController. While that controller is active, its
 * filter is applied to each data load, shown in the status text and copied into portable data
 * scopes, and the UseHierarchicalRanges toggle is shown pressed. LoadRecordDetails keeps
 * CurrentArchiveNumbers in step with the selected record. DoToggleRange turns those numbers into a
 * range around the record's parent and activates it.
 */
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using DevExpress.XtraBars;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Modules
{
    public class ArchivesModuleBase : BaseGridModule
    {
        protected Filter archiveRangeFilter;

        public Filter ArchiveRangeFilter
        {
            get { return archiveRangeFilter; }
            set
            {
                if (archiveRangeFilter == value)
                {
                    return;
                }
                archiveRangeFilter = value;
            }
        }

        public ArchivesModuleBase()
        {
        }

        public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
        {
            // The controller is built before the base call, because the overrides below
            // dereference ArchiveRangeController without a null check.
            ArchiveRangeController = new FilterController(dataDirectoryInfo, TableModuleInfo, Entities);

            base.SetModuleInfomation(moduleInfo);
        }

        protected override void AddCustomLoadInfoToEntities(EntitiesInfo entities)
        {
            base.AddCustomLoadInfoToEntities(entities);

            // The range filter is added after the base load info, and only while the controller is
            // active.
            if (ArchiveRangeController.IsActive) ArchiveRangeController.Filter.ApplyFilter(entities);
        }

        protected override void UpdateStatusInfo()
        {
            base.UpdateStatusInfo();

            // With both filters active the status reads "Filter:<summary> | Hierarchical
            // Range:<summary>", with only the range active it reads "Hierarchical
            // Range:<summary>", and with neither it is empty.
            if (filterController.IsActive) ModuleActivator.SystemStatus.FilterStatus = "Filter:" + filterController.Filter.WhereSummary();
            else ModuleActivator.SystemStatus.FilterStatus = "";

            if (filterController.IsActive && ArchiveRangeController.IsActive) ModuleActivator.SystemStatus.FilterStatus += " | ";
            if (ArchiveRangeController.IsActive) ModuleActivator.SystemStatus.FilterStatus += "Hierarchical Range:" + ArchiveRangeController.Filter.WhereSummary();

            if (!filterController.IsActive && !archiveRangeController.IsActive) ModuleActivator.SystemStatus.FilterStatus = "";
        }


        public override void UpdateActions()
        {
            base.UpdateActions();

            // Modules without the UseHierarchicalRanges action stop here; otherwise the toggle is
            // pressed only while the controller exists and is active.
            if (!ActionExists("UseHierarchicalRanges"))
            {
                return;
            }

            RedActions["UseHierarchicalRanges", ModuleActivator].IsDown = ArchiveRangeController != null && ArchiveRangeController.IsActive;
        }

        protected override void RegisterActions()
        {
            base.RegisterActions();

            RedActions.AddSupportedAction("UseHierarchicalRanges", DoToggleRange);
            RedActions.AddSupportedAction("ViewHierarchy", DoViewHier);
        }

        /// <summary>
        /// Selects the key and puts the range filter into the controller while loading is
        /// suspended. It presses the toggle only for a non-null filter, then reloads once. A null
        /// filter clears the controller's filter but leaves the toggle as it was.
        /// </summary>
        public virtual void ActivateRange(Filter rangeFilter, object key)
        {
            CurrentPrimaryKeyValue = key;
            SuspendLoad();
            ArchiveRangeFilter = rangeFilter;
            ArchiveRangeController.Filter = ArchiveRangeFilter;

            if (rangeFilter != null && ActionExists("UseHierarchicalRanges")) RedActions["UseHierarchicalRanges", ModuleActivator].IsDown = true;
            ResumeLoad();
            PerformDataLoad();
        }

        public virtual void ActivateRange(Filter rangeFilter)
        {
            // Passes -1 as the key to select.
            ActivateRange(rangeFilter, -1);
        }

        public ArchiveNumbers CurrentArchiveNumbers
        {
            get { return currentArchiveNumbers; }
            set { currentArchiveNumbers = value; }
        }
        /// <summary>
        /// Numbers of the selected record; LoadRecordDetails sets them, and DoViewHier and
        /// DoToggleRange read them.
        /// </summary>
        public ArchiveNumbers currentArchiveNumbers;

        /// <summary>
        /// Clears the range filter, releases the toggle if the action exists, and reloads the grid.
        /// </summary>
        public virtual void DeactivateRange()
        {
            ArchiveRangeController.Filter = null;
            if (ActionExists("UseHierarchicalRanges")) RedActions["UseHierarchicalRanges", ModuleActivator].IsDown = false;
            PerformDataLoad();
        }

        protected void DoViewHier(object key, object sender, EventArgs e)
        {
            // Does nothing unless the parent module info is an ArchivesDirectoryModuleInfo.
            var adinfo = TableModuleInfo.ParentModuleInfo as ArchivesDirectoryModuleInfo;
            if (adinfo != null)
            {
                ArchivesHierController.DoViewHier(adinfo, CurrentArchiveNumbers);
            }
        }

        protected override void LoadRecordDetails()
        {
            base.LoadRecordDetails();
            // Rebuilt after the base details load, so the numbers match the record now shown.
            CurrentArchiveNumbers = new ArchiveNumbers(DataEntryPanel.SummaryViewPanel.ReadablePrimaryKeyArray);
        }

        public override PortableDataScope CreatePortableDataScopeFromModule()
        {
            var ds = base.CreatePortableDataScopeFromModule();

            // The scope carries the range filter only while it is active.
            if (ArchiveRangeController.IsActive) ds.ArchiveRangeFilter = ArchiveRangeController.Filter;

            return ds;
        }

        protected void DoToggleRange(object key, object sender, EventArgs e)
        {
            // A pressed toggle means turn the range on. With no valid record selected, the user
            // sees an error and DeactivateRange releases the toggle again.
            if (RedActions["UseHierarchicalRanges", ModuleActivator].IsDown)
            {
                if(CurrentPrimaryKeyIsValid) 
                {
                    var anChild = CurrentArchiveNumbers;
                    var anSelectedParent = anChild.GetDetailParentNumber();

                    // A record with no detail parent gets a range built from four empty number
                    // parts.
                    if (anSelectedParent == null) anSelectedParent = new ArchiveNumbers("", "", "", "");

                    var rf =
                        ArchivesCommonTools.GetRangeFilterObject(ModuleInfo.ModuleName, anSelectedParent, dataDirectoryInfo);
                    ActivateRange(rf);
                }
                else
                {
                    QuickForms.ErrorMessage("You must have a record selected to set a hierarchical range.");
                    DeactivateRange();
                }
            }
            else
            {
                DeactivateRange();
            }
        }
    }
}
