/*
 * Describes a table-backed module in the navigation tree and opens its records in separate
 * windows. The constructor registers the module under its style node, unless the module is
 * temporary. CreateModuleControls builds the data entry panel and summary view from lazily
 * resolved types, and AddChildTreeNodes adds seven option nodes for tags, filters and quick entry
 * formats. ShowRecord reuses an open window for the same key or creates a ModuleFormWithMenu
 * backed by a new TableModuleSingleRecordInfo. That window is tracked in singleRecordForms until
 * it closes. DataUpdated events reload cached data, refresh the main grid and reload other open
 * windows that show the updated key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Modules;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.DataEntryPanels;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Holds per-module settings, option tree nodes, filter, tag and key carry-over state, and the
    /// set of open single-record windows for one master entity table.
    /// </summary>
    public class TableModuleInfo : ModuleInfoBase
    {
        #region Private and Protected Variables
        /// <summary>
        /// When moduleStyleInfo is given and the module is not temporary, parentModuleInfo must be
        /// non-null, because its SubChildrenModuleInfoCollection is used here.
        /// </summary>
        public TableModuleInfo(ModuleNames moduleName, ModuleStyleInfo moduleStyleInfo, String name, Type moduleType, ModuleInfoBase parentModuleInfo, int imageIndex, string masterEntityTableName, Type singleRecordModuleType)
            : base(name, moduleType, parentModuleInfo, imageIndex, moduleName)
        {
            this.moduleStyleInfo = moduleStyleInfo;
            this.masterEntityTableName = masterEntityTableName;
            this.singleRecordModuleType = singleRecordModuleType;
            // Created before any registration so ShowRecord and the close handler always find a
            // table, even when moduleStyleInfo is null.
            singleRecordForms = new Hashtable();

            if (moduleStyleInfo != null)
            {
                if (!TemporaryModule)
                {
                    // Several modules can share one style node, so the style is added to the
                    // parent only once while each module is still added under the style.
                    if (!parentModuleInfo.SubChildrenModuleInfoCollection.Contains(moduleStyleInfo))
                    {
                        parentModuleInfo.SubChildrenModuleInfoCollection.Add(moduleStyleInfo);
                    }
    
                    moduleStyleInfo.SubChildrenModuleInfoCollection.Add(this);
                }
            }
        }

        protected bool supportsWordSearch = true;
        public bool SupportsWordSearch 
        { 
            get { return supportsWordSearch; }
            set { 
                // Assigning the current value returns early and changes nothing.
                if (supportsWordSearch == value) { return; }
                supportsWordSearch = value; 
            } 
        }
        /// <summary>
        /// ShowRecord hands this same collection instance to each single-record info, so edits made
        /// through either info are seen by both.
        /// </summary>
        private StringCollection searchKeywords = new StringCollection();
        public bool LoadWithNoData;
        public bool ShouldGiveFirstControlFocus;

        /// <summary>
        /// The two-argument ShowRecord passes this value on to the new single-record info.
        /// </summary>
        private ModuleRecordStateInfo stateInfo;
        public ModuleRecordStateInfo StateInfo
        {
            get { return stateInfo; }
            set { stateInfo = value; }
        }
        public StringCollection SearchKeywords
        {
            get { return searchKeywords; }
            set
            {
                if (searchKeywords == value) { return; }
                searchKeywords = value;
            }
        }
        /// <summary>
        /// Maps an int counter value to an open ModuleFormWithMenu. Entries are added in ShowRecord
        /// and removed in singleRecordForm_Closed.
        /// </summary>
        protected Hashtable singleRecordForms;
        /// <summary>
        /// Only increases, so keys in singleRecordForms stay unique. Its current value also becomes
        /// the name suffix of the next single-record info, which AddSingleRecordModule builds
        /// before ShowRecord increments it.
        /// </summary>
        protected int singleRecordFormCounter;

        /// <summary>
        /// Gets the module
        /// </summary>
        public TableModuleBase TableModule
        {
            // A null Module gives null. A Module of another type makes the cast throw.
            get { return ((TableModuleBase)Module); }
        }
        #endregion

        #region Properties that Represent the Database ID of the TableModuleInfo

        /// <summary>
        /// Passed to security checks, entity loading, cache redirects and single-record infos.
        /// </summary>
        protected string masterEntityTableName; public string MasterEntityTableName { get { return masterEntityTableName; } }
        public EntityTableNames EntityTableName
        {
            get
            {
                // The parse ignores case, so "supplementalfields" gives SupplementalFields. A
                // null, empty or unmatched name throws inside Parse and falls through to Unknown.
                try { return (EntityTableNames)Enum.Parse(typeof(EntityTableNames), this.MasterEntityTableName, true); }
                catch { }
                return EntityTableNames.Unknown;
            }
        }

        #endregion

        #region Properties for Various Modules Options, Physical File Options

        /// <summary>
        /// These option infos stay null until AddChildTreeNodes runs with a non-null tree.
        /// </summary>
        protected ModuleOptionInfoBase myTagsInfo; public ModuleOptionInfoBase MyTagsInfo { get { return myTagsInfo; } }
        protected ModuleOptionInfoBase sharedTagsInfo; public ModuleOptionInfoBase SharedTagsInfo { get { return sharedTagsInfo; } }

        protected ModuleOptionInfoBase builtInFiltersInfo; public ModuleOptionInfoBase BuiltInFiltersInfo { get { return builtInFiltersInfo; } }
        protected ModuleOptionInfoBase myFiltersInfo; public ModuleOptionInfoBase MyFiltersInfo { get { return myFiltersInfo; } }
        protected ModuleOptionInfoBase sharedFiltersInfo; public ModuleOptionInfoBase SharedFiltersInfo { get { return sharedFiltersInfo; } }
        protected ModuleOptionInfoBase myQuickEntryFormatsInfo; public ModuleOptionInfoBase MyQuickEntryFormatsInfo { get { return myQuickEntryFormatsInfo; } }
        protected ModuleOptionInfoBase sharedQuickEntryFormatsInfo; public ModuleOptionInfoBase SharedQuickEntryFormatsInfo { get { return sharedQuickEntryFormatsInfo; } }

        protected ModuleStyleInfo moduleStyleInfo; public ModuleStyleInfo ModuleStyleInfo { get { return moduleStyleInfo; } set { moduleStyleInfo = value; } }

        protected bool shouldClearFilter; public bool ShouldClearFilter { get { return shouldClearFilter; } set { shouldClearFilter = value; } }
        protected bool shouldClearTagSet; public bool ShouldClearTagSet { get { return shouldClearTagSet; } set { shouldClearTagSet = value; } }
        protected bool shouldKeepListView; public bool ShouldKeepListView { get { return shouldKeepListView; } set { shouldKeepListView = value; } }
        /// <summary>
        /// Starts true. Nothing in this class reads it.
        /// </summary>
        protected bool userNeedsFeedbackIfNoRecords = true; public bool UserNeedsFeedbackIfNoRecords { get { return userNeedsFeedbackIfNoRecords; } set { userNeedsFeedbackIfNoRecords = value; } }
        /// <summary>
        /// The three id settings start at -1. This class only stores them.
        /// </summary>
        protected int filterIdToUse = -1; public int FilterIdToUse { get { return filterIdToUse; } set { filterIdToUse = value; } }
        protected int tagSetIdToUse = -1; public int TagSetIdToUse { get { return tagSetIdToUse; } set { tagSetIdToUse = value; } }
        protected Filter hierFilterObject; public Filter HierFilterObject { get { return hierFilterObject; } set { hierFilterObject = value; } }
        protected int quickEntryFormatIdToUse = -1; public int QuickEntryFormatIdToUse { get { return quickEntryFormatIdToUse; } set { quickEntryFormatIdToUse = value; } }
        protected object carryOverPrimaryKeyValue; 
        public object CarryOverPrimaryKeyValue 
        { 
            get { return carryOverPrimaryKeyValue; } 
            set 
            {
                // A value is stored when the field is null, whatever is assigned, or when a
                // non-null value with a different string form arrives. The old value then moves
                // into lastValidPrimaryKeyValue. For example, holding 5 and setting 7 gives last 5
                // and carry 7. Setting "7" afterward changes nothing, because keys are compared as
                // strings. Setting null while a value is held is ignored.
                if (carryOverPrimaryKeyValue == null || (value != null && carryOverPrimaryKeyValue.ToString() != value.ToString()))
                {
                    lastValidPrimaryKeyValue = carryOverPrimaryKeyValue;
                    carryOverPrimaryKeyValue = value; 
                }
            }
        }

        protected object lastValidPrimaryKeyValue;
        public object LastValidPrimaryKeyValue
        {
            get { return lastValidPrimaryKeyValue; }
            set { lastValidPrimaryKeyValue = value; }
        }
        
        /// <summary>
        /// ShowRecord calls AddSingleRecordModule, which returns null while this is null, so no
        /// record window can open without it.
        /// </summary>
        protected Type singleRecordModuleType; public Type SingleRecordModuleType { get { return singleRecordModuleType; } set { if (singleRecordModuleType == value) { return; } singleRecordModuleType = value; } }
        #endregion

        #region Public shared readonly variables

        /// <summary>
        /// Each tag joins the module Name with the enum member's name, so "Parts" with
        /// MyQuickEntryFormats gives "PartsMyQuickEntryFormats". AddChildTreeNodes uses these tags
        /// as keys in ModuleOptionInfoCollection.
        /// </summary>
        public string MyQuickEntryFormatsNodeTag { get { return (this.Name + EModuleOptions.MyQuickEntryFormats); } }
        public string SharedQuickEntryFormatsNodeTag { get { return (this.Name + EModuleOptions.SharedQuickEntryFormats); } }
        public string MyTagsNodeTag { get { return (this.Name + EModuleOptions.MyTags); } }
        public string SharedTagsNodeTag { get { return (this.Name + EModuleOptions.SharedTags); } }

        public string BuiltInFiltersNodeTag { get { return (this.Name + EModuleOptions.BuiltInFilters); } }
        public string MyFiltersNodeTag { get { return (this.Name + EModuleOptions.MyFilters); } }
        public string SharedFiltersNodeTag { get { return (this.Name + EModuleOptions.SharedFilters); } }


        #endregion

        #region Protected variables for management of data entry and summary views

        /// <summary>
        /// Both types are cached once resolved. If both lookups yield null, the field stays null
        /// and the lookups run again on every read.
        /// </summary>
        private Type dataEntryPanelType; 
        private Type summaryViewType;

        /// <summary>
        /// Gets the type of the data entry panel.
        /// </summary>
        /// <value>The type of the data entry panel.</value>
        protected Type DataEntryPanelType
        {
            get
            {
                // first check to see if we have it in the Red.SystemOptions
                if (dataEntryPanelType == null)
                {
                    // The system options lookup keyed by the entity table name wins over the
                    // module's default. An unparsable table name is looked up as "Unknown".
                    dataEntryPanelType = GetRedSystemOptionsType(this.EntityTableName.ToString(), DataEntryPanelText);
                    if (dataEntryPanelType == null)
                    {
                        // Reads a public static property named DefaultDataEntryPanelType on
                        // ModuleType through reflection. If that property does not exist,
                        // InvokeMember throws.
                        dataEntryPanelType = (Type)this.ModuleType.InvokeMember("DefaultDataEntryPanelType", (System.Reflection.BindingFlags)(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty), null, null, new object[] { });
                    }
                }

                return dataEntryPanelType;
            }
        }

        /// <summary>
        /// Gets the type of the summary view.
        /// </summary>
        /// <value>The type of the summary view.</value>
        protected Type SummaryViewType
        {
            get
            {
                // first check to see if we have it in the Red.SystemOptions
                if (summaryViewType == null)
                {
                    // Same two-step resolution as DataEntryPanelType, using SummaryViewText and
                    // the DefaultSummaryViewType static property.
                    summaryViewType = GetRedSystemOptionsType(this.EntityTableName.ToString(), SummaryViewText);
                    if (summaryViewType == null)
                    {
                        summaryViewType = (Type)this.ModuleType.InvokeMember("DefaultSummaryViewType", (System.Reflection.BindingFlags)(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty), null, null, new object[] { });
                    }
                }

                return summaryViewType;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds controls only while the module has no data entry panel, so later calls neither
        /// rebuild the panel nor subscribe DataUpdated a second time.
        /// </summary>
        protected override void CreateModuleControls()
        {
            try
            {
                if (TableModule.DataEntryPanel == null)
                {
                    // Both control types must have a public parameterless constructor. Otherwise
                    // an ApplicationException naming the type is thrown and reported in the catch
                    // below.
                    System.Reflection.ConstructorInfo constructorInfo = DataEntryPanelType.GetConstructor(Type.EmptyTypes);
                    if (constructorInfo == null)
                    {
                        throw (new ApplicationException(DataEntryPanelType.FullName + " doesn't have public constructor with empty parameters"));
                    }
                    // The as-cast gives null if the constructed object is not a
                    // DataEntryPanelBase. The next line then throws, and the catch below reports
                    // it.
                    TableModule.DataEntryPanel = constructorInfo.Invoke(null) as DataEntryPanelBase;

                    // A summary view is made only if the panel did not supply one itself. It then
                    // receives this module's DataDirectory.
                    if (TableModule.DataEntryPanel.SummaryViewPanel == null)
                    {
                        constructorInfo = SummaryViewType.GetConstructor(Type.EmptyTypes);
                        if (constructorInfo == null)
                        {
                            throw (new ApplicationException(SummaryViewType.FullName + " doesn't have public constructor with empty parameters"));
                        }
                        TableModule.DataEntryPanel.SummaryViewPanel = (SummaryViewBase)constructorInfo.Invoke(null);
                        TableModule.DataEntryPanel.SummaryViewPanel.DataDirectoryInfo = this.DataDirectory;
                    }

                    // Subscribed last, so an exception in any earlier step leaves the module
                    // without the DataUpdated handler.
                    TableModule.DataUpdated += new TableModuleBase.DataUpdatedEventArgsDelegate(TableModule_DataUpdated);
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user and not rethrown, so the caller continues with a
                // module that may lack its panel.
                QuickForms.ShowOutput("Error instantiating data entry panel or summary view: " + Environment.NewLine +
                        "[" + e.Message + "]");
            }
        }
        #endregion

        /// <summary>
        /// Adds any sibling/alias nodes OR any relevant data under this ModuleInfoBase.
        ///	This is called when the overall tree is constructed
        ///	One must override to enable sub-topics under a particular TopicInfo.
        /// </summary>
        /// <param name="navigationTree">The tree to build under</param>
        public override void AddChildTreeNodes(RedTreeView navigationTree)
        {
            // Runs only once per instance. A null tree adds nothing and leaves the fields null so
            // a later call can still build them. Each pair of my and shared options, plus built-in
            // filters, uses one image index, and every node is added with an empty string
            // argument.
            if (myTagsInfo == null && navigationTree != null)
            {
                myTagsInfo = ModuleOptionInfoCollection.Add(this.MyTagsNodeTag, EModuleOptions.MyTags, this, this, 70, "My Tags");
                myTagsInfo.AddTreeNode(navigationTree, string.Empty);

                sharedTagsInfo = ModuleOptionInfoCollection.Add(this.SharedTagsNodeTag, EModuleOptions.SharedTags, this, this, 70, "Shared Tags");
                sharedTagsInfo.AddTreeNode(navigationTree, string.Empty);
                
                builtInFiltersInfo = ModuleOptionInfoCollection.Add(this.BuiltInFiltersNodeTag, EModuleOptions.BuiltInFilters, this, this, 37, "Built In Filters");
                builtInFiltersInfo.AddTreeNode(navigationTree, string.Empty);

                myFiltersInfo = ModuleOptionInfoCollection.Add(this.MyFiltersNodeTag, EModuleOptions.MyFilters, this, this, 37, "My Filters");
                myFiltersInfo.AddTreeNode(navigationTree, string.Empty);

                sharedFiltersInfo = ModuleOptionInfoCollection.Add(this.SharedFiltersNodeTag, EModuleOptions.SharedFilters, this, this, 37, "Shared Filters");
                sharedFiltersInfo.AddTreeNode(navigationTree, string.Empty);

                myQuickEntryFormatsInfo = ModuleOptionInfoCollection.Add(this.MyQuickEntryFormatsNodeTag, EModuleOptions.MyQuickEntryFormats, this, this, 122, "My Quick Entry Formats");
                myQuickEntryFormatsInfo.AddTreeNode(navigationTree, string.Empty);

                sharedQuickEntryFormatsInfo = ModuleOptionInfoCollection.Add(this.SharedQuickEntryFormatsNodeTag, EModuleOptions.SharedQuickEntryFormats, this, this, 122, "Shared Quick Entry Formats");
                sharedQuickEntryFormatsInfo.AddTreeNode(navigationTree, string.Empty);
            }
        }

        public override bool ShouldLoadDynamically
        {
            // Always true for table modules.
            get { return (true); }
        }
        public override bool HasRights(EDataAccessMode dataAccessMode)
        {
            // The table right for the requested mode is always required. The SupplementalFields
            // table also needs the Supplementals right, checked with a null table name. For
            // example, reading SupplementalFields with Read granted but Supplementals denied gives
            // false.
            return RedSecurity.CurrentPrincipal.HasRights(this.SecurityScope, dataAccessMode, this.MasterEntityTableName) &&
                  (this.EntityTableName != EntityTableNames.SupplementalFields ||
                   RedSecurity.CurrentPrincipal.HasRights(this.SecurityScope, ESecurityRights.Supplementals, null)
                  );
        }

        /// <summary>
        /// Add modes return null without searching. Other modes return the first open window whose
        /// key matches as a string, skipping windows in Delete mode. Values are cast to
        /// ModuleFormWithMenu because ShowRecord stores only that type.
        /// </summary>
        public ModuleFormWithMenu GetShownRecord(EDataAccessMode mode, int recordKey)
        {
            switch (mode)
            {
                case EDataAccessMode.Add:
                case EDataAccessMode.AddWithCopy:
                case EDataAccessMode.AddWithoutCopy:
                    // record would never already be shown if it's added
                    break;
                default:
                    foreach (IRedDataForm redDataForm in singleRecordForms.Values)
                    {
                        if (redDataForm.CurrentPrimaryKeyValue.ToString() == recordKey.ToString() && redDataForm.DataAccessMode != EDataAccessMode.Delete)
                        {
                            return ((ModuleFormWithMenu)redDataForm);
                        }
                    }
                    break;
            }

            return null;
        }

        public ModuleFormWithMenu ShowRecord(EDataAccessMode mode, int recordKey)
        {
            // Uses the StateInfo stored on this module as the state passed to the new window.
            return (this.ShowRecord(mode, recordKey, this.StateInfo));
        }
        public ModuleFormWithMenu ShowRecord(EDataAccessMode mode, int recordKey, ModuleRecordStateInfo stateInfo)
        {
            // Without the right for the requested mode, the record is shown in Read mode if
            // reading is allowed. Without read rights, the user is told and null is returned. The
            // downgraded mode is also the one used to look for an open window.
            if (!this.HasRights(mode))
            {
                // check for read access
                if (!this.HasRights(EDataAccessMode.Read))
                {
                    QuickForms.NormalMessage("You do not have security rights to view this record.");
                    return null;
                }
                else
                {
                    QuickForms.NormalMessage("You do not have security rights to [" + mode.ToString() + "] this record.  Record will " + Environment.NewLine + " be shown in view mode");
                    mode = EDataAccessMode.Read;
                }
            }
                
            ModuleFormWithMenu theForm = null;
            theForm = this.GetShownRecord(mode, recordKey);

            // An already open window for this key is returned as is, with no new state or key
            // applied to it.
            if (theForm != null) { return (theForm); }

            // Null here means there is no SingleRecordModuleType, and ShowRecord then returns
            // null.
            TableModuleSingleRecordInfo singleRecordModuleInfo = AddSingleRecordModule();
            if (singleRecordModuleInfo != null)
            {
                // we use "TableModuleSingleRecordInfo.LastValidPrimaryKeyValue" for navigation when dealing with single record forms
                if (mode == EDataAccessMode.Add || mode == EDataAccessMode.AddWithCopy)
                {
                    singleRecordModuleInfo.CarryOverPrimaryKeyValue = this.CarryOverPrimaryKeyValue;
                    singleRecordModuleInfo.LastValidPrimaryKeyValue = this.CarryOverPrimaryKeyValue;
                }
                else
                {
                    singleRecordModuleInfo.CarryOverPrimaryKeyValue = this.CarryOverPrimaryKeyValue;
                    singleRecordModuleInfo.LastValidPrimaryKeyValue = this.LastValidPrimaryKeyValue;
                }

                singleRecordModuleInfo.SearchKeywords = this.SearchKeywords;
                singleRecordModuleInfo.StateInfo = stateInfo;

                theForm = new ModuleFormWithMenu();
                // With parent caption "Stock" and caption "Parts", this gives "Stock - Parts".
                // With no parent, it gives " - Parts".
                string theCaption = "";
                if (this.ParentInfo != null)
                {
                    theCaption = this.ParentInfo.Caption;
                }
                theCaption = theCaption + " - " + this.Caption;
                theForm.CaptionBase = theCaption;

                // Hooked before the window is registered, so closing it always removes its entry
                // and clears its module info.
                theForm.Closed += new System.EventHandler(this.singleRecordForm_Closed);

                // The key and mode have to be in place before ActiveModuleInfo is assigned,
                // because that assignment loads the form.
                theForm.CurrentPrimaryKeyValue = recordKey;
                theForm.DataAccessMode = mode;

                // this will load our form
                theForm.ActiveModuleInfo = singleRecordModuleInfo;

                // Stored under the same counter value that AddSingleRecordModule used in the
                // info's name, then the counter moves on. For example, counter 0 gives info
                // "Parts0", key 0 and then counter 1. The window is returned without a Show call
                // in this method.
                singleRecordForms[singleRecordFormCounter++] = theForm;

                return theForm;
            }

            return (null);
        }

        /// <summary>
        /// Loads the display columns plus the primary key for rows of the master table matching the
        /// filter. Zero rows give -1, and exactly one row gives its key cast to int. With several
        /// rows, the user picks one in a dialog built from the first two display columns, so at
        /// least two are needed then. Cancelling the dialog gives -1.
        /// </summary>
        public int GetIdByFilter(string[] displayColumns, Filter filter, DataDirectoryInfo dataDirectory)
        {
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.MasterEntityTableName);
            
            // The connection string is taken from the data directory under the entity's mapping
            // name.
            entitiesInfo.EntityForLoading.ConnectionString = dataDirectory.ConnectionStrings[entitiesInfo.EntityForLoading.MappingName];

            foreach (string displayColumn in displayColumns)
            {
                entitiesInfo.EntityForLoading.Query.AddResultColumn(displayColumn);
            }
            // The primary key column is always added so the single-row and dialog paths can read
            // it.
            entitiesInfo.EntityForLoading.Query.AddResultColumn(entitiesInfo.PrimaryKeyColumn);

            filter.ApplyFilter(entitiesInfo);
            entitiesInfo.EntityForLoading.Query.Load();

            if (entitiesInfo.EntityForLoading.RowCount > 1)
            {
                FormChooseDuplicateKey formChooseDuplicateKeyForm = new FormChooseDuplicateKey(
                    entitiesInfo.EntityForLoading.DefaultView,
                    displayColumns[0],
                    displayColumns[1],
                    entitiesInfo.PrimaryKeyColumn
                );

                formChooseDuplicateKeyForm.ShowDialog();

                if (formChooseDuplicateKeyForm.IsCancelled())
                {
                    return (-1);
                }

                int selectedKeyId = formChooseDuplicateKeyForm.SelectedRecordID;

                formChooseDuplicateKeyForm.Close();

                return (selectedKeyId);
            }
            else if (entitiesInfo.EntityForLoading.RowCount == 0)
            {
                return (-1);
            }
            else
            {
                // The key column value must be an int here, or the cast throws.
                return ((int)entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn));
            }
        }

        public TableModuleSingleRecordInfo AddSingleRecordModule()
        {
            // The new info uses SingleRecordModuleType as both its module type and its
            // single-record type, makes this module its parent, and is named Name plus the current
            // counter.
            if (this.SingleRecordModuleType != null)
            {
                return (ModuleInfoCollection.AddTableModuleSingleRecordInfo(
                    this.ModuleName,
                    this.moduleStyleInfo,
                    this.Name + singleRecordFormCounter.ToString(),
                    this.SingleRecordModuleType,
                    this,
                    this.DataDirectory,
                    this.Caption,
                    this.ImageIndex,
                    this.MasterEntityTableName,
                    this.SingleRecordModuleType
                ));
            }
            return (null);
        }

        private void singleRecordForm_Closed(object sender, System.EventArgs e)
        {
            // Clears the collection entry named after the closed window's module info.
            ModuleInfoCollection.Instance[((ModuleFormWithMenu)sender).ActiveModuleInfo.Name] = null;
            object keyToRemove = null;
            // The key is only found here and removed after the loop, because changing a Hashtable
            // while enumerating its keys throws. Windows are matched by reference.
            foreach (object index in singleRecordForms.Keys)
            {
                if (((Form)singleRecordForms[index]) == ((Form)sender))
                {
                    keyToRemove = index;
                    break;
                }
            }
            if (keyToRemove != null)
            {
                singleRecordForms.Remove(keyToRemove);
            }
        }

        /// <summary>
        /// Looks for the nearest DirectoryModuleInfo above this module. The loop checks the direct
        /// parent and climbs at most five more levels, so six ancestors are checked at most. Null
        /// is returned if none of them is a directory or the chain ends first.
        /// </summary>
        public DirectoryModuleInfo FindDataDirectoryModuleInfo()
        {
            ModuleInfoBase parent = null;

            // we'll limit the search up to 5 parents
            int counter = 0;
            parent = this.ParentModuleInfo;

            while (counter < 5 && parent != null && !(parent is DirectoryModuleInfo))
            {
                parent = parent.ParentModuleInfo;
                counter++;
            }

            if (parent != null && parent is DirectoryModuleInfo)
            {
                return ((DirectoryModuleInfo)parent);
            }

            return (null);
        }

        /// <summary>
        /// Runs for DataUpdated events from this module's TableModule. Any exception is published
        /// and not thrown, so the steps after it are skipped for that event.
        /// </summary>
        protected virtual void TableModule_DataUpdated(object sender, DataUpdatedEventArgs e)
        {
            try
            {
                // The cache for a table is reloaded only when the sending module's own master
                // table was updated.
                if (e.TableUpdated == e.TableModule.TableModuleInfo.MasterEntityTableName)
                {
                    this.DataDirectory.Redirects[e.TableModule.TableModuleInfo.MasterEntityTableName].CachedData.ReloadAffectedData(e.TableModule.TableModuleInfo.MasterEntityTableName, this.DataDirectory);
                }

                // Finds the main info for the sender's module name in this data directory, which
                // may differ from the sender when a single-record window raised the event.
                TableModuleInfo theModuleInfo = ModuleInfoCollection.GetTableModuleInfo(this.DataDirectory.Name, e.TableModule.ModuleInfo.ModuleName.ToString());
                if (theModuleInfo != null && theModuleInfo.Module != null)
                {
                
                    BaseGridModule gridModule = theModuleInfo.Module as BaseGridModule;
                    if (gridModule != null)
                    {
                        // Supplemental and image changes refresh only the grid's current record,
                        // and only when its key matches as a string. Other tables refresh the
                        // grid, passing the updated key.
                        if (e.TableUpdated == EntityTableNames.SupplementalInformation.ToString() ||
                            e.TableUpdated == EntityTableNames.ImageFiles.ToString()
                        )
                        {
                            if (e.PrimaryKeyValue != null && gridModule.CurrentPrimaryKeyValue != null &&
                                e.PrimaryKeyValue.ToString() == gridModule.CurrentPrimaryKeyValue.ToString())
                            {
                                gridModule.RefreshCurrentRecord();
                            }
                        }
                        else
                        {
                            gridModule.DoRefresh(e.PrimaryKeyValue, true);
                        }
                    }
                }

                // A single int key and any key list are each passed on, so other open windows
                // showing those records reload.
                if (e.PrimaryKeyValue is int)
                {
                    this.UpdateRecordInfoInNonMainForms(theModuleInfo, e.TableModule, e.TableUpdated, (int)e.PrimaryKeyValue);
                }
                if (e.PrimaryKeyValues != null)
                {
                    foreach (int primaryKeyValue in e.PrimaryKeyValues)
                    {
                        this.UpdateRecordInfoInNonMainForms(theModuleInfo, e.TableModule, e.TableUpdated, primaryKeyValue);
                    }
                }
            }
            catch (Exception f)
            {
                ExceptionManager.Publish(f);
            }    
        }

        /// <summary>
        /// Updates the supplementals in non-main forms
        /// </summary>
        /// <param name="mainTableModuleInfo">The main table module info.</param>
        /// <param name="tableModule">The table module.</param>
        /// <param name="tableUpdated">The table updated.</param>
        /// <param name="primaryKeyValue">The primary key value.</param>
        private void UpdateRecordInfoInNonMainForms(TableModuleInfo mainTableModuleInfo, TableModuleBase tableModule, string tableUpdated, int primaryKeyValue)
        {
            // Finds an open non-deleting window for the key on the main info and skips it when its
            // module is the one that raised the update. Supplemental and image changes reload
            // those parts of the window. A change to the sender's master table, compared ignoring
            // case, refreshes the window only if it is in Read mode.
            ModuleFormWithMenu theForm = (ModuleFormWithMenu)mainTableModuleInfo.GetShownRecord(EDataAccessMode.Read, primaryKeyValue);
            if (theForm != null
                && theForm.CurrentModuleInfo is TableModuleInfo
                && ((TableModuleInfo)theForm.CurrentModuleInfo).TableModule != null 
                && tableModule != ((TableModuleInfo)theForm.CurrentModuleInfo).TableModule)
            {
                // the open form shows the same record, so reload what was changed
                if (tableUpdated == EntityTableNames.SupplementalInformation.ToString())
                {
                    ((TableModuleInfo)theForm.CurrentModuleInfo).TableModule.LoadRecordSupplementals();
                }

                if (tableUpdated == EntityTableNames.ImageFiles.ToString())
                {
                    ((TableModuleInfo)theForm.CurrentModuleInfo).TableModule.LoadRecordImages();
                }

                // Windows in Add or Edit mode are not refreshed, so their current content is left
                // alone.
                if (tableUpdated.ToLower() == tableModule.TableModuleInfo.MasterEntityTableName.ToLower()
                    && ((TableModuleInfo)theForm.CurrentModuleInfo).TableModule.DataAccessMode == EDataAccessMode.Read)
                {
                    ((TableModuleInfo)theForm.CurrentModuleInfo).TableModule.RefreshCurrentRecord();
                }
            }
        }
    }

    /// <summary>
    /// Extended class from TableModuleInfo that modifies behaviors for single record forms
    /// </summary>
    public class TableModuleSingleRecordInfo : TableModuleInfo
    {
        /// <summary>
        /// Because TemporaryModule is true, the base constructor skips style registration, so these
        /// infos never appear under the style node.
        /// </summary>
        public TableModuleSingleRecordInfo(ModuleNames moduleName, ModuleStyleInfo moduleStyleInfo, String name, Type moduleType, ModuleInfoBase parentModuleInfo, int imageIndex, string masterEntityTableName, Type singleRecordModuleType)
            : base(moduleName, moduleStyleInfo, name, moduleType, parentModuleInfo, imageIndex, masterEntityTableName, singleRecordModuleType)
        {
        }
        public override bool TemporaryModule
        {
            // Always true, and this also decides the constructor path above.
            get { return true; }
        }

        /// <summary>
        /// Can the user navigate to other records from this form
        /// within the same form?
        /// </summary>
        public bool CanNavigateBetweenRecords
        {
            get 
            {
                // Only SupplyInvoiceComparison allows moving between records. Every other table,
                // Unknown included, returns false.
                switch (this.EntityTableName)
                {
                    case EntityTableNames.SupplyInvoiceComparison:
                        return (true);
                    default:
                        return (false);
                }
            }
        }

        /// <summary>
        /// Gets or sets all visible primary key values.  For single forms, when navigating around the records
        /// we only want to pick better records and only among the ones that were previously shown (essentially
        /// navigating around a list instead of the entire table)
        /// </summary>
        /// <value>All visible primary key values.</value>
        protected int[] allVisiblePrimaryKeyValues; 
        public int[] AllVisiblePrimaryKeyValues
        {
            get { return allVisiblePrimaryKeyValues; }
            set { allVisiblePrimaryKeyValues = value; }
        }

        /// <summary>
        /// Starts at -1, which is not a valid array index.
        /// </summary>
        protected int currentPrimaryKeyIndex = -1;
        public int CurrentPrimaryKeyIndex
        {
            get { return (currentPrimaryKeyIndex); }
            set { currentPrimaryKeyIndex = value; }
        }
    }
}
