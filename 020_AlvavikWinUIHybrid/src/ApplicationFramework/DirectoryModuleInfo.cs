/*
 * Builds the navigation tree entries under one data directory from its rows in the ModuleOptions
 * table. AddChildTreeNodes either takes the table-driven path or calls an overridable hook. On the
 * table-driven path, the five module-style groups are created first. Each permitted row is then
 * turned into a TableModuleInfo under one of those groups, using default list and single-record
 * types and an icon from a per-module switch. Creation happens once per instance, guarded by
 * childInfoCreated. Every call then adds tree nodes for the children the current user may read.
 */
using System;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using System.Collections;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Navigation entry for one data directory; its children are module-style groups and the table
    /// modules created from ModuleOptions rows.
    /// </summary>
    public class DirectoryModuleInfo : ModuleInfoBase
    {
        /// <summary>
        /// Middle part of each style group's collection key, so that a directory named "Dir1" gets
        /// the key "Dir1ModuleStyleCollections" for its Collections group.
        /// </summary>
        protected const string ModuleStyleText = "ModuleStyle";
        /// <summary>
        /// Suffix for the public search configuration entry's key, joined to this directory's Name.
        /// </summary>
        protected const string PublicSearchText = "PublicSearchConfiguration";
        /// <summary>
        /// Suffix for the table sharing configuration entry's key, joined to this directory's Name.
        /// </summary>
        protected const string TableSharingText = "TableSharingConfiguration";

        protected TableModuleInfo genaModule;
        protected TableModuleInfo genbModule;

        /// <summary>
        /// The five style groups are null until AddModuleStyles runs. GetModuleStyleInfo reads them
        /// to choose the parent of each table module, so they must be set before any AddModule
        /// call.
        /// </summary>
        protected ModuleStyleInfo collectionsInfo;
        protected ModuleStyleInfo managementInfo;
        protected ModuleStyleInfo namesInfo;
        protected ModuleStyleInfo customInfo;
        protected ModuleStyleInfo utilitiesInfo;

        /// <summary>
        /// Set once the ModuleOptions rows have been turned into child infos, so that repeated
        /// AddChildTreeNodes calls only re-add tree nodes and do not create modules again.
        /// </summary>
        protected bool childInfoCreated;

        /// <summary>
        /// Returns the value the constructor stored, so it is only meaningful after construction.
        /// </summary>
        public override DataDirectoryInfo DataDirectory { get { return dataDirectory; } }

        /// <summary>
        /// Always true for directory entries.
        /// </summary>
        public override bool ShouldLoadDynamically { get { return true; } }

        /// <summary>
        /// The dataDirectory field must be assigned before Caption is read, because the
        /// DataDirectory property returns that field; the caption is then copied from the
        /// directory.
        /// </summary>
        public DirectoryModuleInfo(ModuleNames moduleName, string name, Type moduleType, ModuleInfoBase parentModuleInfo, DataDirectoryInfo dataDirectory, int imageIndex)
            : base(name, moduleType, parentModuleInfo, imageIndex, moduleName)
        {
            this.dataDirectory = dataDirectory;
            Caption = DataDirectory.Caption;
        }

        /// <summary>
        /// Adds a tree node for each child the current user may read and that is marked visible in
        /// the main tree. Children that fail either check are skipped silently. A null tree does
        /// nothing.
        /// </summary>
        public void AddActualChildTreeNodes(RedTreeView navigationTree)
        {
            if (navigationTree != null)
            {
                foreach (ModuleInfoBase childModuleInfo in ChildrenModuleInfoCollection)
                {
                    if (childModuleInfo.HasRights(EDataAccessMode.Read))
                    {
                        if (childModuleInfo.VisibleInMainTree)
                        {
                            childModuleInfo.AddTreeNode(navigationTree, string.Empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hook for the path without a ModuleOptions table; it does nothing here, so a subclass
        /// must override it for that path to add anything.
        /// </summary>
        public virtual void AddChildTreeNodesTheOldWay(RedTreeView navigationTree)
        {
        }

        /// <summary>
        /// Chooses between the table-driven build and the overridable hook, depending on whether
        /// the ModuleOptions table is in use.
        /// </summary>
        public override void AddChildTreeNodes(RedTreeView navigationTree)
        {
            if (ModuleOptions.UsingModuleOptionsTable)
            {
                AddChildTreeNodesUsingModuleOptions(navigationTree);
            }
            else
            {
                AddChildTreeNodesTheOldWay(navigationTree);
            }
        }

        /// <summary>
        /// Creates the child modules from ModuleOptions rows on the first call only, then adds
        /// their tree nodes on every call. Any exception is published and swallowed, so callers
        /// never see it; the tree is simply left partly built.
        /// </summary>
        private void AddChildTreeNodesUsingModuleOptions(RedTreeView navigationTree)
        {
            try
            {
            if (!childInfoCreated)
            {
                // Creates the style groups first, because AddModule parents every table module
                // under one of them.
                PreAddModules(navigationTree);

                ModuleOptionsData moduleOptionsData = BusinessHybrid.ModuleOptions.GetModuleOptions(DataDirectory);

                // With no rows, no table modules are created, but the style groups from
                // PreAddModules remain and the flag is still set below.
                if (moduleOptionsData.RowCount > 0)
                {
                    // Module names mapped to true are skipped by AddModule. Rows with the
                    // DoNotCreate action add to this set while the loop runs.
                    Hashtable modulesToNotCreate = new Hashtable();

                    // In the Elements version, the five modules below are suppressed before any
                    // row is read, whatever the table says.
                    if (SystemOptions.Instance.IsElementsVersion)
                    {
                        modulesToNotCreate[ModuleNames.Conservation] = true;
                        modulesToNotCreate[ModuleNames.Maint] = true;
                        modulesToNotCreate[ModuleNames.Site] = true;
                        modulesToNotCreate[ModuleNames.Gena] = true;
                        modulesToNotCreate[ModuleNames.Genb] = true;
                    }

                    // This customization suppresses the Authorities module in the same way.
                    if (Customization.Instance.CustomizationType == CustomizationType.NaturalHistoryAustralia)
                    {
                        modulesToNotCreate[ModuleNames.Authorities] = true;
                    }

                    // Rewind positions the reader on the first row, and the do-while handles that
                    // row before MoveNext is first called; the RowCount check above ensures there
                    // is a row to handle. AddModule's return value is ignored here.
                    moduleOptionsData.Rewind();
                    do
                    {
                        AddModule(moduleOptionsData, navigationTree, modulesToNotCreate);
                    } while (moduleOptionsData.MoveNext());
                }

                        // Reached only if nothing above threw. After an exception the flag stays
                        // false, so the next call runs PreAddModules and the row loop again.
                        childInfoCreated = true;
            }

            // Runs on every call, including later ones where the modules already exist.
            AddActualChildTreeNodes(navigationTree);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
        }

        /// <summary>
        /// Turns one ModuleOptions row into a TableModuleInfo and returns true, or returns false
        /// when the row is skipped. Rows are processed in table order, so a DoNotCreate row only
        /// blocks rows for the same module that come after it.
        /// </summary>
        protected virtual bool AddModule(ModuleOptionsData moduleOptionsData, RedTreeView navigationTree, Hashtable modulesToNotCreate)
        {
            // These keep their initial values (null, -1, false) when GetDefaultModuleSettings has
            // no case for the module name.
            Type defaultMainModuleType = null;
            Type defaultSingleRecordModuleType = null;

            int defaultImageIndex = -1;

            bool supportsWordSearch = false;

            // A row whose Condition does not pass is ignored entirely. Even its DoNotCreate action
            // has no effect then.
            if (!ConditionPassed(moduleOptionsData.s_Condition))
            {
                return false;
            }

            // An unknown module name is published as an error and treated as Catalog.
            ModuleNames moduleOptionName = GetModuleName(moduleOptionsData);

            // This comparison ignores case, so "donotcreate" also matches. The row records its
            // module as suppressed and creates nothing itself.
            if (moduleOptionsData.s_Action.ToUpper() == "DoNotCreate".ToUpper())
            {
                modulesToNotCreate[moduleOptionName] = true;
                return false;
            }

            // Skips modules already suppressed, either by the presets in the caller or by an
            // earlier DoNotCreate row.
            if (modulesToNotCreate[moduleOptionName] != null)
            {
                return false;
            }

            // Mods for Floating Search
            if (!ConditionPassed(moduleOptionsData.s_VisibleInMainTree) &&
                !ConditionPassed(moduleOptionsData.s_VisibleInModuleTree))
            {
                // A module hidden in both the main and module trees is normally skipped. Rows
                // whose main table is Defaults or Deftype, compared without regard to case, are
                // still created even when hidden.
                if (moduleOptionsData.s_MainTableName.ToLower() != "Defaults".ToLower() &&
                    moduleOptionsData.s_MainTableName.ToLower() != "Deftype".ToLower())
                {
                    return false;
                }
            }

            // An unparseable style becomes None. GetModuleStyleInfo has no case for None and
            // returns null, which is then passed on as the parent style.
            ModuleStyles moduleStyle = GetModuleStyle(moduleOptionsData);

            ModuleStyleInfo parentModuleStyleInfo = GetModuleStyleInfo(moduleStyle);

            // Fills in the default image index, default list and single-record types, and the
            // word-search flag for this module name.
            GetDefaultModuleSettings(moduleOptionName, ref defaultImageIndex, ref defaultMainModuleType, ref defaultSingleRecordModuleType, ref supportsWordSearch);

            // The row's IconIndex wins unless it is null or -1; otherwise the default from the
            // switch is used.
            int imageIndex = GetImageIndex(moduleOptionsData, defaultImageIndex);

            // The defaults from GetDefaultModuleSettings are passed along with the row's main
            // table name and the module kind. This is done once for the list module and once for
            // the single-record module.
            Type mainModuleType = GetRedSystemOptionsType(moduleOptionsData.s_MainTableName, ListModuleText, defaultMainModuleType);                
            Type singleRecordModuleType = GetRedSystemOptionsType(moduleOptionsData.s_MainTableName, SingleRecordModuleText, defaultSingleRecordModuleType);
                
            // The key joins this directory's Name and the module name, e.g. "Dir1" and Accession
            // give "Dir1Accession". The entry is parented to the chosen style group and owned by
            // this directory.
            TableModuleInfo tableModuleInfo = (TableModuleInfo)
                ModuleInfoCollection.AddTableModuleInfo
                (
                    moduleOptionName,
                    parentModuleStyleInfo,
                    this.Name + moduleOptionName.ToString(),
                    mainModuleType,
                    this,                        
                    DataDirectory,
                    moduleOptionsData.s_ModuleCaption,
                    imageIndex,
                    moduleOptionsData.s_MainTableName,
                    singleRecordModuleType
                );

            // Both visibility flags go through ConditionPassed, so a setting such as
            // "HasRights_ProtectDatabase" makes visibility depend on the current user's rights.
            tableModuleInfo.VisibleInMainTree = ConditionPassed(moduleOptionsData.s_VisibleInMainTree);

            tableModuleInfo.VisibleInModuleTree = ConditionPassed(moduleOptionsData.s_VisibleInModuleTree);

            // We need to know Word Search is supported so the Drag and Drop to
            // Word Search operation can be enabled
            tableModuleInfo.SupportsWordSearch = supportsWordSearch;

            // Reached only when a module was added to the collection.
            return true;
        }

        /// <summary>
        /// Evaluates a condition string from ModuleOptions. "Always" and "Never" are matched
        /// without regard to case. A string containing "HasRights_" is checked against the current
        /// user's rights in this entry's SecurityScope. Any other value, including an empty string,
        /// gives false.
        /// </summary>
        private bool ConditionPassed(string conditionSetting)
        {
            if (conditionSetting.ToUpper() == "Always".ToUpper())
            {
                return true;
            }

            if (conditionSetting.ToUpper() == "Never".ToUpper())
            {
                return false;
            }

            // HasRights_
            const string HasRightsText = "HasRights_";
            if (conditionSetting.ToUpper().Contains(HasRightsText.ToUpper()))
            {
                // The rights name is everything after the prefix length, so
                // "HasRights_ProtectDatabase" gives "ProtectDatabase". It is then parsed into
                // ESecurityRights without regard to case.
                string HasRightsValue = conditionSetting.Substring(HasRightsText.Length);

                try
                {
                    ESecurityRights rightsScope = (ESecurityRights)Enum.Parse(typeof(ESecurityRights), HasRightsValue, true);
                    return RedSecurity.CurrentPrincipal.HasRights(SecurityScope, rightsScope);
                }
                catch (Exception ex)
                {
                    // An unknown rights name is published with the full setting text and counts as
                    // not passed, so the condition fails instead of stopping the tree build.
                    ExceptionManager.Publish(new Exception("Unknown security right represented by '" + conditionSetting + "' (probably from ModuleOptions table).", ex));
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Supplies hard-wired defaults per module name through ref parameters. For names with no
        /// case, the caller's values stay unchanged.
        /// </summary>
        private void GetDefaultModuleSettings
        (
            ModuleNames moduleName,
            ref int defaultImageIndex,
            ref Type defaultMainModuleType,
            ref Type defaultSingleRecordModuleType,
            ref bool supportsWordSearch
        )
        {            
            switch (moduleName)
            {
                // The only case whose types depend on the directory: the NH list and single-record
                // types are used when the collection style is CollectionsNH, otherwise the
                // standard collection types.
                case ModuleNames.AapLotData:                

                    if (DataDirectory.CollectionStyle == ECollectionStyle.CollectionsNH)
                    {
                        defaultMainModuleType = typeof(ObjectsListModuleNH);
                        defaultSingleRecordModuleType = typeof(CollectionsSingleRecordModuleNH);
                    }
                    else
                    {
                        defaultMainModuleType = typeof(ObjectsListModule);
                        defaultSingleRecordModuleType = typeof(CollectionsSingleRecordModule);
                    }

                    supportsWordSearch = true;

                    defaultImageIndex = 143; // (Collections)
                    break;
                                
                case ModuleNames.ArchivesGroup:                
                    defaultMainModuleType = typeof(ArchivesGroupModule);
                    defaultSingleRecordModuleType = typeof(ArchivesGroupSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 136; // Group
                    break;

                case ModuleNames.ArchivesSeries:
                    defaultMainModuleType = typeof(ArchivesSeriesModule);
                    defaultSingleRecordModuleType = typeof(ArchivesSeriesSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 137; // Sub-Group
                    break;

                case ModuleNames.ArchivesFileUnit:
                    defaultMainModuleType = typeof(ArchivesFileUnitModule);
                    defaultSingleRecordModuleType = typeof(ArchivesFileUnitSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 138; // Object
                    break;

                case ModuleNames.ArchivesBiblio:
                    defaultMainModuleType = typeof(ArchivesBiblioModule);
                    defaultSingleRecordModuleType = typeof(ArchivesBiblioSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 139; // Blank
                    break;

                case ModuleNames.Object:
                    defaultMainModuleType = typeof(ItemOnlyModule);
                    defaultSingleRecordModuleType = typeof(ItemOnlySingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 139; // Blank
                    break;

                case ModuleNames.Accession:
                    defaultMainModuleType = typeof(AccessionsModule);
                    defaultSingleRecordModuleType = typeof(AccessionsSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 144; // Accessions
                    break;

                case ModuleNames.Conservation:
                    defaultMainModuleType = typeof(ConservationModule);
                    defaultSingleRecordModuleType = typeof(ConservationSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 145; // Conservation
                    break;

                case ModuleNames.Exhibit:
                    defaultMainModuleType = typeof(ExhibitModule);
                    defaultSingleRecordModuleType = typeof(ExhibitSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 55; // Exhibit
                    break;

                case ModuleNames.Loansout:
                    defaultMainModuleType = typeof(LoansOutModule);
                    defaultSingleRecordModuleType = typeof(LoansOutSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 95; // Loans Out
                    break;

                case ModuleNames.Loansin:
                    defaultMainModuleType = typeof(LoansInModule);
                    defaultSingleRecordModuleType = typeof(LoansInSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 56; // Loans In
                    break;

                case ModuleNames.Maint:
                    defaultMainModuleType = typeof(MaintModule);
                    defaultSingleRecordModuleType = typeof(MaintSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 100; // Maintenance
                    break;

                case ModuleNames.Deaccession:
                    defaultMainModuleType = typeof(DeaccessionsModule);
                    defaultSingleRecordModuleType = typeof(DeaccessionsSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 155; // Deaccession
                    break;

                case ModuleNames.Restrictions:
                    defaultMainModuleType = typeof(RestrictionsModule);
                    defaultSingleRecordModuleType = typeof(RestrictionsSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 99; // Restrictions
                    break;

                case ModuleNames.Site:
                    defaultMainModuleType = typeof(SiteModule);
                    defaultSingleRecordModuleType = typeof(SiteSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 146; // Site
                    break;

                case ModuleNames.Artist:
                    defaultMainModuleType = typeof(ArtistModule);
                    defaultSingleRecordModuleType = typeof(ArtistSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 147; // Artist
                    break;

                case ModuleNames.Patron:
                    defaultMainModuleType = typeof(PatronModule);
                    defaultSingleRecordModuleType = typeof(PatronSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 53; // Patron
                    break;

                case ModuleNames.AipCntl:
                    defaultMainModuleType = typeof(AipCntlModule);
                    defaultSingleRecordModuleType = typeof(AipCntlSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 149; // AipCntl
                    break;

                case ModuleNames.AipCat:
                    defaultMainModuleType = typeof(AipCatModule);
                    defaultSingleRecordModuleType = typeof(AipCatSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 149; // AipCntl
                    break;

                case ModuleNames.AipCinv:
                    defaultMainModuleType = typeof(AipCinvModule);
                    defaultSingleRecordModuleType = typeof(AipCinvSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 149; // AipCntl
                    break;

                case ModuleNames.AipAcc:
                    defaultMainModuleType = typeof(AipAccModule);
                    defaultSingleRecordModuleType = typeof(AipAccSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 149; // AipCntl
                    break;

                case ModuleNames.Nagpra:
                    defaultMainModuleType = typeof(NAGPRAModule);
                    defaultSingleRecordModuleType = typeof(NAGPRASingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 156; // Nagpra
                    break;

                case ModuleNames.Projfile:
                    defaultMainModuleType = typeof(ProjfileModule);
                    defaultSingleRecordModuleType = typeof(ProjfileSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 160; // Projfile
                    break;

                case ModuleNames.Defaults:
                    defaultMainModuleType = typeof(DefaultsModule);
                    defaultSingleRecordModuleType = typeof(DefaultsSingleRecordModule);

                    supportsWordSearch = false;
                    
                    defaultImageIndex = 41; // Blank
                    break;

                case ModuleNames.Deftype:
                    defaultMainModuleType = typeof(DeftypeModule);
                    defaultSingleRecordModuleType = typeof(DeftypeSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 41; // Blank
                    break;

                case ModuleNames.LookupData:
                    defaultMainModuleType = typeof(LookupDataModule);
                    defaultSingleRecordModuleType = typeof(LookupDataSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 12; // Lookup Data
                    break;

                case ModuleNames.Cover:
                    defaultMainModuleType = typeof(CoverModule);
                    defaultSingleRecordModuleType = typeof(CoverSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 148; // Cover
                    break;

                case ModuleNames.Facility:
                    defaultMainModuleType = typeof(FacilityModule);
                    defaultSingleRecordModuleType = typeof(FacilitySingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 148; // Facility
                    break;

                case ModuleNames.Answer:
                    defaultMainModuleType = typeof(AnswerModule);
                    defaultSingleRecordModuleType = typeof(AnswerSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 148; // Answer
                    break;

                case ModuleNames.B1996:
                    defaultMainModuleType = typeof(Base1996Module);
                    defaultSingleRecordModuleType = typeof(Base1996SingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 148; // 1996 Survey
                    break;

                case ModuleNames.Beltalor:
                    defaultMainModuleType = typeof(BeltalorModule);
                    defaultSingleRecordModuleType = typeof(BeltalorSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 150; // Media
                    break;

                // Reclassify has a list type only; its default single-record type stays null.
                case ModuleNames.Reclassify:
                    defaultMainModuleType = typeof(ReclassifyModule);
                    defaultSingleRecordModuleType = null;

                    supportsWordSearch = false;

                    defaultImageIndex = 113; // Reclassify
                    break;

                case ModuleNames.RedSystemObjects:
                    defaultMainModuleType = typeof(RedSystemObjectsListModule);
                    defaultSingleRecordModuleType = typeof(RedSystemObjectsSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 41; // Blank
                    break;

                case ModuleNames.Users:
                    defaultMainModuleType = typeof(UsersModule);
                    defaultSingleRecordModuleType = typeof(UsersSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 118; // Users
                    break;

                case ModuleNames.Tasks:
                    defaultMainModuleType = typeof(TasksModule);
                    defaultSingleRecordModuleType = typeof(TasksSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 118; // Tasks
                    break;

                case ModuleNames.SupplementalMetadata:
                    defaultMainModuleType = typeof(SupplementalMetadataModule);
                    defaultSingleRecordModuleType = typeof(SupplementalMetadataSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 41; // Blank
                    break;

                case ModuleNames.Gena:
                    defaultMainModuleType = typeof(GenaModule);
                    defaultSingleRecordModuleType = typeof(GenaSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 158; // GENA
                    break;

                case ModuleNames.Genb:
                    defaultMainModuleType = typeof(GenbModule);
                    defaultSingleRecordModuleType = typeof(GenbSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 159; // GENB
                    break;

                case ModuleNames.Marcxref:
                    defaultMainModuleType = typeof(MarcxrefModule);
                    defaultSingleRecordModuleType = typeof(MarcxrefSingleRecordModule);

                    supportsWordSearch = false;

                    defaultImageIndex = 41; // Blank
                    break;

                case ModuleNames.Library:
                    defaultMainModuleType = typeof(LibraryModule);
                    defaultSingleRecordModuleType = typeof(LibrarySingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 161; // Library
                    break;

                case ModuleNames.Archeology_Site:
                    defaultMainModuleType = typeof(ArcheologySiteModule);
                    defaultSingleRecordModuleType = typeof(ArcheologySiteSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 146; // Site
                    break;

                case ModuleNames.Archeology_MasterContext:
                    defaultMainModuleType = typeof(ArcheologyMasterContextModule);
                    defaultSingleRecordModuleType = typeof(ArcheologyMasterContextSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 173; // MasterContext
                    break;

                case ModuleNames.Archeology_Context:
                    defaultMainModuleType = typeof(ArcheologyContextModule);
                    defaultSingleRecordModuleType = typeof(ArcheologyContextSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 172; // Context
                    break;

                case ModuleNames.Archeology_Artifact:
                    defaultMainModuleType = typeof(ArcheologyArtifactModule);
                    defaultSingleRecordModuleType = typeof(ArcheologyArtifactSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 174; // Artifact
                    break;

                case ModuleNames.Archeology_Object:
                    defaultMainModuleType = typeof(ArcheologyObjectModule);
                    defaultSingleRecordModuleType = typeof(ArcheologyObjectSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 171; // Object
                    break;

                case ModuleNames.Authorities:
                    defaultMainModuleType = typeof(AuthoritiesModule);
                    defaultSingleRecordModuleType = typeof(AuthoritiesSingleRecordModule);

                    supportsWordSearch = true;

                    defaultImageIndex = 175; // Authorities
                    break;

                // Cite uses the object-properties module types and does not support word search.
                case ModuleNames.Cite:
                defaultMainModuleType = typeof(ObjectPropertiesModule);
                defaultSingleRecordModuleType = typeof(ObjectPropertiesSingleRecordModule);

                supportsWordSearch = false;

                defaultImageIndex = 41; // Blank
                break;
            }
        }

        /// <summary>
        /// Resolves the icon: the row's IconIndex column when it is not null, else -1, and a -1
        /// falls back to the default. For example, a null column with a default of 144 gives 144,
        /// while a stored 12 gives 12 regardless of the default.
        /// </summary>
        private int GetImageIndex(ModuleOptionsData moduleOptionsData, int defaultImageIndex)
        {
            int imageIndex = -1;

            // Have to do logical short-circuiting to avoid a null pointer exception
            if (moduleOptionsData.IsColumnNull("IconIndex") == false)
            {
                // Only read after the null check, since reading a null column directly is what the
                // preceding comment avoids.
                imageIndex = moduleOptionsData.IconIndex;
            }

            // The default may itself be -1 when the module name had no case in
            // GetDefaultModuleSettings.
            if (imageIndex == -1)
            {
                imageIndex = defaultImageIndex;
            }

            return imageIndex;
        }

        /// <summary>
        /// Parses the row's ModuleName without regard to case. If it fails, the error is published
        /// with the record id and Catalog is returned, so a bad name still produces a module.
        /// </summary>
        private ModuleNames GetModuleName(ModuleOptionsData moduleOptionsData)
        {
            ModuleNames moduleOptionName = ModuleNames.Catalog;

            try
            {
                moduleOptionName = (ModuleNames)Enum.Parse(typeof(ModuleNames), moduleOptionsData.s_ModuleName, true);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(new Exception("could not resolve ModuleName '" + moduleOptionsData.s_ModuleName + "' from ModuleOptions record id " + moduleOptionsData.s_Id, ex));
            }

            return moduleOptionName;
        }

        /// <summary>
        /// Maps a style to the group info created by AddModuleStyles. None, or any style without a
        /// case here, gives null, and the same null comes back if AddModuleStyles has not run yet.
        /// </summary>
        private ModuleStyleInfo GetModuleStyleInfo(ModuleStyles moduleStyle)
        {
            ModuleStyleInfo moduleStyleInfo = null;

            switch (moduleStyle)
            {
                case ModuleStyles.Collections:
                    moduleStyleInfo = this.collectionsInfo;
                    break;

                case ModuleStyles.Custom:
                    moduleStyleInfo = this.customInfo;
                    break;

                case ModuleStyles.Management:
                    moduleStyleInfo = this.managementInfo;
                    break;

                case ModuleStyles.Names:
                    moduleStyleInfo = this.namesInfo;
                    break;

                case ModuleStyles.Utilities:
                    moduleStyleInfo = this.utilitiesInfo;
                    break;
            }

            return moduleStyleInfo;
        }

        /// <summary>
        /// Parses the row's ModuleStyle without regard to case. If it fails, the error is published
        /// with the record id and None is returned.
        /// </summary>
        private ModuleStyles GetModuleStyle(ModuleOptionsData moduleOptionsData)
        {
            ModuleStyles moduleStyle = ModuleStyles.None;

            try
            {
                moduleStyle = (ModuleStyles)Enum.Parse(typeof(ModuleStyles), moduleOptionsData.s_ModuleStyle, true);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(new Exception("could not resolve ModuleStyle '" + moduleOptionsData.s_ModuleStyle + "' from ModuleOptions record id " + moduleOptionsData.s_Id, ex));
            }

            return moduleStyle;
        }

        /// <summary>
        /// Overridable step that runs before the rows are read; the base version only creates the
        /// style groups, and an override that skips them leaves every table module without a parent
        /// group.
        /// </summary>
        protected virtual void PreAddModules(RedTreeView navigationTree)
        {
            AddModuleStyles(navigationTree);
        }

        /// <summary>
        /// Creates the five style groups and their tree nodes, one after another. Each key joins
        /// Name, the ModuleStyle text and the style name. The Utilities group is captioned "Tools"
        /// instead of its style name.
        /// </summary>
        protected void AddModuleStyles(RedTreeView navigationTree)
        {            
            // These modules are always added, regardless of the content in the ModuleOptions table
            this.collectionsInfo = (ModuleStyleInfo)ModuleOptionInfoCollection.Add(this.Name + ModuleStyleText + ModuleStyles.Collections.ToString(), EModuleOptions.Subcategory, this, this, 152, ModuleStyles.Collections.ToString());
            this.collectionsInfo.AddChildTreeNodes(navigationTree);

            this.managementInfo = (ModuleStyleInfo)ModuleOptionInfoCollection.Add(this.Name + ModuleStyleText + ModuleStyles.Management.ToString(), EModuleOptions.Subcategory, this, this, 153, ModuleStyles.Management.ToString());
            this.managementInfo.AddChildTreeNodes(navigationTree);

            this.namesInfo = (ModuleStyleInfo)ModuleOptionInfoCollection.Add(this.Name + ModuleStyleText + ModuleStyles.Names.ToString(), EModuleOptions.Subcategory, this, this, 74, ModuleStyles.Names.ToString());
            this.namesInfo.AddChildTreeNodes(navigationTree);

            this.customInfo = (ModuleStyleInfo)ModuleOptionInfoCollection.Add(this.Name + ModuleStyleText + ModuleStyles.Custom.ToString(), EModuleOptions.Subcategory, this, this, 154, ModuleStyles.Custom.ToString());
            this.customInfo.AddChildTreeNodes(navigationTree);

            this.utilitiesInfo = (ModuleStyleInfo)ModuleOptionInfoCollection.Add(this.Name + ModuleStyleText + ModuleStyles.Utilities.ToString(), EModuleOptions.Subcategory, this, this, 41, "Tools");
            this.utilitiesInfo.AddChildTreeNodes(navigationTree);
        }

        /// <summary>
        /// Adds the public search configuration entry under the Utilities group. It is added only
        /// for users with ProtectDatabase rights and never in the Elements version. It reads
        /// utilitiesInfo, so AddModuleStyles must run first.
        /// </summary>
        protected void AddPublicSearchConfiguration(RedTreeView navigationTree)
        {
            if (RedSecurity.CurrentPrincipal.HasRights(this.SecurityScope, ESecurityRights.ProtectDatabase) == false)
            {
                return;
            }

            if (SystemOptions.Instance.IsElementsVersion)
            {
                return;
            }

            ModuleOptionInfoCollection.Add(this.Name + PublicSearchText, EModuleOptions.PublicSearchConfiguration, this, utilitiesInfo, 41/*Utilities*/, "Public Search Configuration");
        }

        /// <summary>
        /// Adds the table sharing configuration entry under the Utilities group for users with
        /// ProtectDatabase rights only. Unlike public search, it has no Elements-version check. It
        /// also needs AddModuleStyles to have set utilitiesInfo.
        /// </summary>
        protected void AddTableSharingConfiguration(RedTreeView navigationTree)
        {
            if (RedSecurity.CurrentPrincipal.HasRights(this.SecurityScope, ESecurityRights.ProtectDatabase) == false)
            {
                return;
            }

            ModuleOptionInfoCollection.Add(this.Name + TableSharingText, EModuleOptions.TableSharingConfiguration, this, this.utilitiesInfo, 41/*Utilities*/, "Table Sharing Configuration");
        }
    }
}
