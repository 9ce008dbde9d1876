/*
 * Describes a data-directory module in the navigation tree that adds public search and table
 * sharing configuration entries while preparing its modules; every constructor argument goes
 * straight to DirectoryModuleInfo.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using Alvavik.BusinessHybrid;
    using Alvavik.WinUIHybrid.Controls;
    using Alvavik.WinUIHybrid.Forms;
    using Alvavik.WinUIHybrid.Modules;
    using System;

    public class ArcheologyDirectoryModuleInfo : DirectoryModuleInfo
    {
        public FormArcheologyTreeData HierForm;

        public ArcheologyDirectoryModuleInfo(ModuleNames moduleName, string name, Type moduleType, ModuleInfoBase parentModuleInfo, DataDirectoryInfo dataDirectory, int imageIndex) : base(moduleName, name, moduleType, parentModuleInfo, dataDirectory, imageIndex)
        {
        }

        /// <summary>
        /// The base preparation runs first, and only then are the public search and table sharing
        /// configuration entries added.
        /// </summary>
        protected override void PreAddModules(RedTreeView navigationTree)
        {
            base.PreAddModules(navigationTree);
            base.AddPublicSearchConfiguration(navigationTree);
            base.AddTableSharingConfiguration(navigationTree);
        }
    }
}
