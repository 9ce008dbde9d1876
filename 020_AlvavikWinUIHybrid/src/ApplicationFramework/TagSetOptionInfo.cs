/*
 * Represents one saved tag set, identified by recordId, as an option of a table module. Executing
 * it points the module at that tag set and makes sure the module is shown, and Edit forwards
 * delete or edit requests to the grid module.
 */
using System.Windows.Forms;


using AMS.Profile;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class TagSetOptionInfo : ModuleOptionInfoBase
    {
        /// <summary>
        /// Id of the tag set record; it becomes TagSetIdToUse on execute and is passed to DeleteTag
        /// and EditTag.
        /// </summary>
        protected int recordId;

        /// <summary>
        /// Casts the inherited ModuleInfo, so an InvalidCastException follows if this option was
        /// created with a module info that is not a TableModuleInfo.
        /// </summary>
        public TableModuleInfo TableModuleInfo
        {
            get { return (TableModuleInfo)this.ModuleInfo; }
        }

        public TagSetOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo
            , int imageIndex, int recordId)
            : base(name, moduleInfo, parentInfo, imageIndex)
        {
            this.recordId = recordId;
        }

        /// <summary>
        /// The plain execute passes false for clearFilter.
        /// </summary>
        public override void Execute(IModuleActivator moduleActivator)
        {
            Execute(moduleActivator, false);
        }

        public void Execute(IModuleActivator moduleActivator, bool clearFilter)
        {
            // All four settings are written before ApplyTag and ShowModule run, so both calls
            // happen with this tag set's id already in place.
            TableModuleInfo.ShouldClearFilter = clearFilter;
            TableModuleInfo.ShouldClearTagSet = false;
            TableModuleInfo.TagSetIdToUse = this.recordId;
            TableModuleInfo.UserNeedsFeedbackIfNoRecords = true;

            if (TableModuleInfo.Module is BaseGridModule)
            {
                BaseGridModule baseGridModule = (BaseGridModule)TableModuleInfo.Module;
                baseGridModule.ApplyTag(false);
            }

            // A module that is already visible is only re-tagged above; ShowModule is called only
            // when the module does not exist yet or is hidden.
            if (TableModuleInfo.Module == null || !TableModuleInfo.Module.Visible)
            {
                moduleActivator.ShowModule(TableModuleInfo);
            }
        }

        #region IEdit Members - Changes for tags and filters

        public override bool Edit(IModuleActivator moduleActivator, EEditOptions editOption)
        {
            // Edit and delete are only applied when the module is a grid module

            switch (editOption)
            {
                case EEditOptions.Delete:
                    if (TableModuleInfo.Module is BaseGridModule)
                    {
                        BaseGridModule gridModule = ((BaseGridModule)TableModuleInfo.Module);
                        // Returns whatever DeleteTag reports.
                        return gridModule.DeleteTag(this.recordId);
                    }
                    else
                    {
                        return false;
                    }
                case EEditOptions.Edit:
                    if (TableModuleInfo.Module is BaseGridModule)
                    {
                        BaseGridModule gridModule = ((BaseGridModule)TableModuleInfo.Module);
                        gridModule.EditTag(this.recordId);
                        // Edit reports true as soon as EditTag returns, since EditTag gives no
                        // result to pass back.
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }
        #endregion
    }
}
