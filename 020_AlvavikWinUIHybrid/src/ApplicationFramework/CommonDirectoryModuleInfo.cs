/*
 * Registers the utility table modules that sit under the Utilities node and then builds the
 * navigation tree nodes from them. AddChildTreeNodesTheOldWay does the registration only once,
 * guarded by the childInfoCreated flag. The current principal's rights on this.SecurityScope
 * decide which modules are added: Reclassify needs Write, while RedSystemObject and Tasks need
 * PowerUser. Users, Defaults, Deftype and Lookup Data are always added, but their visibility flags
 * can hide them from the trees. Any exception is published through ExceptionManager and is not
 * passed on to the caller.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// <para>A ModuleInfo that adds common Collection Style modules which are found 
    /// under the Utilities.</para>
    /// </summary>
    public class CommonDirectoryModuleInfo : DirectoryModuleInfo
    {
        /// <summary>
        /// <para>Constructor</para>
        /// </summary>
        public CommonDirectoryModuleInfo(ModuleNames moduleName, string name, Type moduleType,
            ModuleInfoBase parentModuleInfo, DataDirectoryInfo dataDirectory, int imageIndex)
            : base(moduleName, name, moduleType, parentModuleInfo, dataDirectory, imageIndex)
        {
        }

        /// <summary>
        /// The registration block runs only while childInfoCreated is false, but
        /// AddActualChildTreeNodes runs on every call, so later calls rebuild nodes from the
        /// entries already registered.
        /// </summary>
        public override void AddChildTreeNodesTheOldWay(RedTreeView navigationTree)
        {
            try
            {
                // The flag is set only at the end of this block, so if any registration throws,
                // the next call runs the whole block again, including modules that were already
                // added.
                if (!childInfoCreated)
                {
                    // The module styles are added inside the same one-time block, before any of
                    // the utility modules below.
                    AddModuleStyles(navigationTree);
                    #region Reclassify Module

                    // Replaces the Relookup Module.
                    if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(
                        this.SecurityScope, ESecurityRights.Write, null))
                    {
                        // This module is added only when the principal has Write rights, and it
                        // passes null as the last argument, so unlike the others it has no
                        // single-record module type.
                        TableModuleInfo module = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Reclassify, utilitiesInfo,
                            this.Name + "RECLASSIFY", typeof(Alvavik.WinUIHybrid.Modules.ReclassifyModule), this, this.DataDirectory,
                            Alvavik.BusinessHybrid.DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Reclassify),
                            113,
                            EntityTableNames.DataReclassificationAudit.ToString(), null);

                        // Hides the find and goto tools
                        module.SupportsWordSearch = false;
                    }
                    #endregion

                    #region RedSystemObject List

                    // show the RedsystemObject List
                    if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(
                             this.SecurityScope, ESecurityRights.PowerUser, null))
                    {
                        // Needs PowerUser rights and pairs the list module with
                        // RedSystemObjectsSingleRecordModule; its node key is this.Name plus
                        // "RedSystemObjects".
                        TableModuleInfo module = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.RedSystemObject, utilitiesInfo,
                            this.Name + "RedSystemObjects", typeof(RedSystemObjectsListModule),
                            this, this.DataDirectory,
                            Alvavik.BusinessHybrid.DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.RedSystemObject),
                            41,
                            EntityTableNames.Rssobject.ToString(), typeof(RedSystemObjectsSingleRecordModule));

                        // Hides the find and goto tools
                        module.SupportsWordSearch = false;
                    }
                    #endregion

                    #region Users

                    // Users is registered with no rights check, so every principal gets this
                    // entry.
                    TableModuleInfo usersModule = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Users,
                        utilitiesInfo, Name + "Users", typeof(UsersModule), this, DataDirectory,
                        Alvavik.BusinessHybrid.DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Users),
                        118,
                        EntityTableNames.Users.ToString(), typeof(UsersSingleRecordModule));

                    // Hides the find and goto tools
                    usersModule.SupportsWordSearch = false;


                    #endregion

                    #region Tasks

                    // Show Tasks
                    if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(
                                                 this.SecurityScope, ESecurityRights.PowerUser, null))
                    {
                        // Uses the same PowerUser check as the RedSystemObject list, and the same
                        // image index as Users.
                        TableModuleInfo module0 = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Tasks,
                        utilitiesInfo, Name + "Tasks", typeof(TasksModule), this, DataDirectory,
                        Alvavik.BusinessHybrid.DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Tasks),
                        118,
                        EntityTableNames.TaskAssigned.ToString(), typeof(TasksSingleRecordModule));

                        // Hides the find and goto tools
                        module0.SupportsWordSearch = false;
                    }

                    #endregion

                    #region Defaults

                    // Defaults is always registered; only its visibility below depends on rights,
                    // so the entry exists even for users who cannot see it.
                    TableModuleInfo defaultsModule = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Defaults,
                        utilitiesInfo, Name + ModuleNames.Defaults.ToString(), typeof(DefaultsModule),
                        this, DataDirectory, Alvavik.BusinessHybrid.DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Defaults),
                        41, EntityTableNames.Defaults.ToString()
                                     , typeof(DefaultsSingleRecordModule));

                    #region Hide defaults when not a SysAdmin
                    // The Collection Defaults module is only visible in the module tree if people have rights to it.
                    defaultsModule.VisibleInMainTree = false;
                    // Never shown in the main tree, and shown in the module tree only when the
                    // principal has Write rights on this.SecurityScope.
                    defaultsModule.VisibleInModuleTree =
                        Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(
                        this.SecurityScope, ESecurityRights.Write, null);

                    // Hides the find and goto tools
                    defaultsModule.SupportsWordSearch = false;

                    #endregion

                    #endregion

                    #region Deftype

                    // Deftype is registered for every principal but, as set below, appears in
                    // neither tree.
                    TableModuleInfo deftypeModule = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Deftype,
                        utilitiesInfo, Name + ModuleNames.Deftype.ToString(), typeof(DeftypeModule),
                        this, DataDirectory, Alvavik.BusinessHybrid.DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Deftype),
                        41, EntityTableNames.Deftype.ToString()
                                     , typeof(DeftypeSingleRecordModule));

                    // Both flags are cleared, so this entry is registered without any visible tree
                    // node.
                    deftypeModule.VisibleInMainTree = false;
                    deftypeModule.VisibleInModuleTree = false;

                    // Hides the find and goto tools
                    deftypeModule.SupportsWordSearch = false;

                    #endregion

                    #region Lookup Data
                    // Lookup Data follows the same pattern as Deftype: always registered, using
                    // Lookup as its entity table.
                    TableModuleInfo lookupModule = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.LookupData,
                        utilitiesInfo, Name + ModuleNames.LookupData.ToString(), typeof(LookupDataModule),
                        this, DataDirectory, Alvavik.BusinessHybrid.DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.LookupData),
                        12, EntityTableNames.Lookup.ToString(), typeof(LookupDataSingleRecordModule));

                    // Hidden from both trees, like Deftype.
                    lookupModule.VisibleInMainTree = false;
                    lookupModule.VisibleInModuleTree = false;

                    // Hides the find and goto tools
                    lookupModule.SupportsWordSearch = false;
                    #endregion

                    // Reached only after every registration above has succeeded.
                    childInfoCreated = true;
                }

                // Sits outside the one-time block, so tree nodes are added on every call, whether
                // or not registration ran this time.
                AddActualChildTreeNodes(navigationTree);
            }
            catch (Exception ex)
            {
                // The exception is swallowed after publishing, so the caller gets no signal and
                // the tree may be only partly built.
                ExceptionManager.Publish(ex);
            }
        }
    }
}
