/*
 * Adds an archeology hierarchy filter to the grid module: a second FilterController whose filter,
 * when active, is applied to the entities on each load, shown in the status text beside the
 * ordinary grid filter, and copied into portable data scopes. The UseHierarchicalRanges toggle
 * action drives it. Pressing the toggle looks up the current record's hierarchical parent, builds
 * a relation filter from it, and passes it to ActivateArcheologyFilter, which stores the filter,
 * keeps the toggle pressed and reloads. Releasing the toggle, or pressing it with no valid record,
 * goes through DeactivateArcheologyFilter, which clears the filter and reloads.
 */
using System;
using System.Collections;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;

using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Modules
{
    public partial class ArcheologyModuleBase : BaseGridModule
    {
        #region ArcheologyFilter
        protected Filter archeologyFilter = null;
        public Filter ArcheologyFilter
        {
            get
            {
                return archeologyFilter;
            }
            set
            {
                // Assigning the same instance is a no-op.
                if (this.archeologyFilter == value)
                    return;

                this.archeologyFilter = value;
            }
        }
        #endregion

        public ArcheologyModuleBase() { }

        public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
        {
            // The controller is created before the base call, so it is already set if anything
            // during that call reads it.
            this.ArcheologyFilterController = new FilterController(this.dataDirectoryInfo, this.TableModuleInfo, this.Entities);
            base.SetModuleInfomation(moduleInfo);
        }

        protected override void AddCustomLoadInfoToEntities(EntitiesInfo entities)
        {
            base.AddCustomLoadInfoToEntities(entities);

            // The hierarchy filter is added on top of whatever the base load criteria already put
            // on the entities.
            if (ArcheologyFilterController.IsActive)
                ArcheologyFilterController.Filter.ApplyFilter(entities);
        }

 
        /// <summary>
        /// Combines both filters into one status string. With both active the result is
        /// "Filter:&lt;grid summary&gt; | Archeology Filter:&lt;hierarchy summary&gt;". With only
        /// one active, only that part appears, and with neither active the text is empty.
        /// </summary>
        protected override void UpdateStatusInfo()
        {
            base.UpdateStatusInfo();

            if (this.filterController.IsActive)
                ModuleActivator.SystemStatus.FilterStatus = "Filter:" + this.filterController.Filter.WhereSummary();
            else
                ModuleActivator.SystemStatus.FilterStatus = "";

            if (this.filterController.IsActive && ArcheologyFilterController.IsActive)
                ModuleActivator.SystemStatus.FilterStatus += " | ";

            if (ArcheologyFilterController.IsActive)
                ModuleActivator.SystemStatus.FilterStatus += "Archeology Filter:" + ArcheologyFilterController.Filter.WhereSummary();

            if (!this.filterController.IsActive && !this.archeologyFilterController.IsActive)
                ModuleActivator.SystemStatus.FilterStatus = "";
        }
        public override void UpdateActions()
        {
            base.UpdateActions();

            if (ActionExists("UseHierarchicalRanges"))
                    RedActions["UseHierarchicalRanges", ModuleActivator].IsDown = ArcheologyFilterController != null && ArcheologyFilterController.IsActive;

            if (ActionExists("Advanced_MassArcheologyLink"))
                RedActions["Advanced_MassArcheologyLink", ModuleActivator].Enabled = CanModifyAllRecords(RecordCountSomehowLimited);
            
        }

        protected override void RegisterActions()
        {
            base.RegisterActions();
            RedActions.AddSupportedAction("UseHierarchicalRanges", new ActionModuleHandler(DoToggleArcheologyFilter));
            RedActions.AddSupportedAction("ViewHierarchy", new ActionModuleHandler(DoViewHier));
            RedActions.AddSupportedAction("Advanced_MassArcheologyLink", new ActionModuleHandler(DoMassArcheologyLink));
        }

        /// <summary>
        /// Stores the filter, keeps the toggle pressed when a filter is given, then loads once. The
        /// load calls are suspended while the state changes and resumed before the single explicit
        /// PerformDataLoad. The key becomes the current primary key value before the reload.
        /// </summary>
        public virtual void ActivateArcheologyFilter(Filter archeologyFilter, object key)
        {
            CurrentPrimaryKeyValue = key;

            this.SuspendLoad();

            this.ArcheologyFilter = archeologyFilter;

            ArcheologyFilterController.Filter = this.ArcheologyFilter;

            if (archeologyFilter != null && ActionExists("UseHierarchicalRanges"))
                RedActions["UseHierarchicalRanges", ModuleActivator].IsDown = true;

            this.ResumeLoad();
            PerformDataLoad();
            
        }

        public virtual void ActivateArcheologyFilter(Filter archeologyFilter)
        {
            // Uses -1 as the key when the caller has no record to keep current.
            ActivateArcheologyFilter(archeologyFilter, -1);
        }

        public virtual void DeactivateArcheologyFilter()
        {
            // Clearing the controller's filter makes IsActive false for later loads and status
            // updates. The stored ArcheologyFilter field is left as it was.
            ArcheologyFilterController.Filter = null;

            if (ActionExists("UseHierarchicalRanges"))
                RedActions["UseHierarchicalRanges", ModuleActivator].IsDown = false;

            PerformDataLoad();
       }

        #region Actions

        protected void DoViewHier(object key, object sender, System.EventArgs e)
        {
            ArcheologyDirectoryModuleInfo dirInfo = TableModuleInfo.ParentModuleInfo as ArcheologyDirectoryModuleInfo;
            // Runs only when the parent module info is an archeology directory. The current key is
            // unboxed as an int.
            if (dirInfo != null)
                ArcheologyHierController.DoViewHier(dirInfo, Entities.EntityTableName, (int)CurrentPrimaryKeyValue);
        }

        public override PortableDataScope CreatePortableDataScopeFromModule()
        {
            PortableDataScope scope = base.CreatePortableDataScopeFromModule();
            if (ArcheologyFilterController.IsActive)
                scope.ArchiveRangeFilter = ArcheologyFilterController.Filter;

            return scope;
        }

        protected void DoToggleArcheologyFilter(object key, object sender, System.EventArgs e)
        {
            // Reads the toggle's state as set by the click that invoked this handler.
            if (RedActions["UseHierarchicalRanges", ModuleActivator].IsDown)
            {
                if (CurrentPrimaryKeyIsValid)
                {
                    ArrayList ids = new ArrayList();
                    // The query starts from a single trail node: this module's table and the
                    // current record id.
                    ids.Add(new ArcheologyTrailNodeData(Entities.EntityTableName, (int)CurrentPrimaryKeyValue));

                    ArcheologyRelationshipsData relData = new ArcheologyRelationshipsData();
                    relData.DataDirectoryInfo = dataDirectoryInfo;
                    relData.ConnectionString = dataDirectoryInfo.ConnectionString;
                    relData.GetHierarchicalParents(ids);
                    Filter filter;
                    // With no parent row, the filter starts at the discovery-site level, with
                    // record id -1 and no parent values, and reaches down to this table's own
                    // level.
                    if (relData.RowCount == 0)
                    {
                        filter = ArcheologyCommonTools.GetRelationFilterObject(
                            ArcheologyLevels.ArchieologyDiscoverySite,
                            -1,
                            null,
                            ArcheologyNumbers.GetLevel(Entities.EntityTableName),
                            dataDirectoryInfo,
                            ArchivesChildrenToGet.Children,
                            false);
                    }
                    else
                    {
                        ArcheologyNumbers numberInfo;
                        string parentLabel;
                        string parentValueLabel;
                        ArcheologyCommonTools.GetArcheologyNumberInfo(dataDirectoryInfo, relData.ParentTableEnum, relData.ParentRecordId, out numberInfo, out parentLabel, out parentValueLabel);
                        int parentRecId = relData.ParentRecordId;
                        object[] parentValueArray = numberInfo.ReadablePrimaryKeyArray;
                        ArcheologyLevels parentLevelEnum = ArcheologyNumbers.GetLevel(relData.ParentTableEnum);

                        ArcheologyLevels myLevelEnum = ArcheologyNumbers.GetLevel(Entities.EntityTableName);
                        ArcheologyLevels childLevelEnum = myLevelEnum;

                        // A parent on the same level as this table would give a filter that stops
                        // at the parent's level, so the child level is moved one step deeper. For
                        // example, if both are at level N, children at N+1 are requested.
                        // Otherwise this table's own level is the child level.
                        if (parentLevelEnum == myLevelEnum)
                        {
                            childLevelEnum = myLevelEnum + 1;
                        }

                        filter = ArcheologyCommonTools.GetRelationFilterObject(
                            parentLevelEnum,
                            parentRecId,
                            parentValueArray,
                            childLevelEnum,
                            dataDirectoryInfo,
                            ArchivesChildrenToGet.Children,
                            false);
                    }

                    ActivateArcheologyFilter(filter, CurrentPrimaryKeyValue);
                }
                else
                {
                    QuickForms.ErrorMessage("You must have a record selected to set a hierarchical range.");
                    // Deactivating here also raises the toggle the user just pressed.
                    DeactivateArcheologyFilter();
                }
            }
            else
            {
                DeactivateArcheologyFilter();
            }
        }
        #endregion
    }
}
