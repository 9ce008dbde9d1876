using System;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    #region FilterOptionInfo class
    /// <summary>
    /// <para>This class is used only when creating Module menus for a particular collection
    /// style.</para>
    /// <para>Decendents of this class are intended to provide specific functionality
    /// definded in the AddModuleMenuItems method.</para>
    /// </summary>
    public class FilterOptionInfo : ModuleOptionInfoBase
    {
        #region Class Declarations

        /// <summary>
        /// Identifier of the saved filter record this menu option runs, edits or deletes.
        /// </summary>
        protected int recordId;

        /// <summary>
        /// Gets the tables module info.
        /// </summary>
        /// <value>The table module info.</value>
        public TableModuleInfo TableModuleInfo
        {
            get
            {
                // The cast throws if the option was built with a module info that is not a
                // TableModuleInfo.
                return (TableModuleInfo)this.ModuleInfo;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FilterOptionInfo"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="moduleInfo">The module info.</param>
        /// <param name="parentInfo">The parent info.</param>
        /// <param name="imageIndex">Index of the image.</param>
        /// <param name="recordId">The record id.</param>		
        public FilterOptionInfo(string name, ModuleInfoBase moduleInfo,
            TreeNodeInfoBase parentInfo, int imageIndex, int recordId)
            : base(name, moduleInfo, parentInfo, imageIndex)
        {
            this.recordId = recordId;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Executes the filter show in module.
        /// </summary>
        /// <param name="moduleActivator">The module activator.</param>
        public override void Execute(IModuleActivator moduleActivator)
        {
            // The default run neither clears the tag set nor keeps the list view.
            Execute(moduleActivator, false, false);
        }

        /// <summary>
        /// Executes the specified module activator.
        /// </summary>
        /// <param name="moduleActivator">The module activator.</param>
        /// <param name="clearTag">if set to <c>true</c> [clear tag].</param>
        /// <param name="keepListView">if set to <c>true</c> [keep list view].</param>
        public void Execute(IModuleActivator moduleActivator, bool clearTag, bool keepListView)
        {
            // The flags must be set before ApplyFilter or ShowModule below, since those consume
            // them.
            this.TableModuleInfo.ShouldClearFilter = false;

            this.TableModuleInfo.ShouldClearTagSet = clearTag;

            this.TableModuleInfo.ShouldKeepListView = keepListView;

            // Tells the module which saved filter to load instead of clearing the filter.
            this.TableModuleInfo.FilterIdToUse = this.recordId;

            this.TableModuleInfo.UserNeedsFeedbackIfNoRecords = true;

            // This code was designed to stop this method from running until the user 
            // attempted to select at a minimum 
            // of 2 records for the comparisonm module.  However, it was placed here so that New Object Entry
            // would stop this method from being called.
            if ((this.TableModuleInfo.Module is BaseGridModule) &&
                !((BaseGridModule)this.TableModuleInfo.Module).ApplyFilter()) return;

            // Only shows the module when it is not yet created or is hidden; a visible module has
            // already been filtered in place.
            if (this.TableModuleInfo.Module == null || !this.TableModuleInfo.Module.Visible)
            {
                moduleActivator.ShowModule(TableModuleInfo);
            }
        }

        ///<summary>
        /// When implemented by a derived class, edits the module info
        /// in the specified manner.
        ///</summary>
        ///<returns>True if the node should stay in the tree, otherwise, false.</returns>
        ///<param name="moduleActivator">
        /// The object responsible for displaying the module associated with this module info.
        ///</param>
        ///<param name="editOption">The option to use when editing.</param>
        public override bool Edit(IModuleActivator moduleActivator, Alvavik.BusinessHybrid.EEditOptions editOption)
        {
            switch (editOption)
            {
                // Delete and rename work only on grid modules; for any other module the node stays
                // unchanged and false is returned.
                case EEditOptions.Remove:
                    if (this.TableModuleInfo.Module is BaseGridModule)
                    {
                        // The grid module's result decides whether the node stays in the tree.
                        return ((BaseGridModule)this.TableModuleInfo.Module).DeleteFilter(this.recordId);
                    }
                    break;
                case EEditOptions.Rename:

                    if (this.TableModuleInfo.Module is BaseGridModule)
                    {
                        ((BaseGridModule)this.TableModuleInfo.Module).EditFilter(this.recordId);
                        // Renaming keeps the node in the tree.
                        return true;
                    }
                    break;
            }

            // Options other than Remove and Rename are not handled and return false.
            return false;
        }
        #endregion
    }
    #endregion
}
