/*
 * Manages default field values for new records of one table in two layers: built-in master
 * defaults, and a user-chosen set whose id is kept per user as ActiveId. ActiveId lives in
 * Settings under user name, data directory name and table name, with -1 meaning none. Forms for
 * choosing, editing and saving sets call back into this controller, and ReloadIfSettingsChanged
 * refreshes both layers after they close. ApplyDefaultValues and ApplyCarryOverFromParentValues
 * push the user set and then the master set into a module's entities, skipping the master set when
 * it is the same record.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.ApplicationFramework;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archeology;
using System.Security.Principal;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class DefaultValuesController :
        IActivationController
    {

        /// <summary>
        /// Selects the master defaults' connection string and forms part of the Settings key for
        /// ActiveId.
        /// </summary>
        protected string tableName;
        protected TableModuleInfo tableModuleInfo;
        /// <summary>
        /// ActiveId is read from Settings once and then cached; this flag tells whether the cache
        /// is filled.
        /// </summary>
        private bool activeIdValid;
        private int activeId = -1;
        /// <summary>
        /// The user's loaded set, also used as the working copy while editing; null when none is
        /// active or the record was not found.
        /// </summary>
        protected DefaultValues defaultValues;
        /// <summary>
        /// Built-in defaults for the table, or null when there are none or loading failed.
        /// </summary>
        protected DefaultValues masterDefaultValues;
        protected DataDirectoryInfo dataDirectoryInfo;
        protected EntitiesInfo entities;

        public bool IsActive
        {
            get
            {
                // True when either layer is loaded, so master defaults alone count as active.
                if (this.masterDefaultValues != null || this.defaultValues != null)
                {
                    return true;
                }
                return false;

            }
        }

        public DefaultValuesController(DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo, string tableName, EntitiesInfo entities)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.tableModuleInfo = tableModuleInfo;
            this.tableName = tableName;
            this.entities = entities;
            // Both constructors load the master set eagerly; the second then stores the given set
            // without checking it against ActiveId.
            LoadMasterDefaults();
        }

        public DefaultValuesController(DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo, string tableName, EntitiesInfo entities, DefaultValues defaultValues)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.tableModuleInfo = tableModuleInfo;
            this.tableName = tableName;
            this.entities = entities;
            LoadMasterDefaults();
            this.DefaultValues = defaultValues;
        }

        /// <summary>
        /// Any exception is swallowed and leaves the master set null, so a failing table simply
        /// means no built-in defaults; detail rows are loaded only when a row was found.
        /// </summary>
        private void LoadMasterDefaults()
        {
            masterDefaultValues = new DefaultValues();
            masterDefaultValues.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
            try
            {
                masterDefaultValues.GetBuiltInDefaultValuesOnly(tableName);
                if (masterDefaultValues.RowCount == 0)
                {
                    masterDefaultValues = null;
                }
                else
                {
                    masterDefaultValues.LoadRelatedData();
                }
            }
            catch
            {
                masterDefaultValues = null;
            }
        }

        /// <summary>
        /// The setter writes through to Settings at once, so the choice persists for this user,
        /// data directory and table.
        /// </summary>
        public int ActiveId
        {
            get
            {
                if (!activeIdValid)
                {
                    activeId = Settings.GetInt(RedSecurity.CurrentIdentity.Name, this.dataDirectoryInfo.Name, this.tableName, "ActiveId");
                    activeIdValid = true;
                }
                return this.activeId;
            }
            set
            {
                activeId = value;
                Settings.Set(RedSecurity.CurrentIdentity.Name, this.dataDirectoryInfo.Name, this.tableName, "ActiveId", EDataTypes.Int, value);
                activeIdValid = true;
            }
        }

        /// <summary>
        /// Always reloads the master set; the user set is dropped when ActiveId is -1, kept when it
        /// already holds the active id, and otherwise reloaded, yielding null if that record no
        /// longer exists.
        /// </summary>
        public void ReloadIfSettingsChanged()
        {
            LoadMasterDefaults();
            if (ActiveId == -1)
            {
                this.defaultValues = null;
                return;
            }
            if (this.DefaultValues != null && this.DefaultValues.RowCount > 0 && this.ActiveId == DefaultValues.Id)
            {
                return;
            }
            this.defaultValues = this.LoadDefaultValues(this.ActiveId);
        }

        public string ActiveName
        {
            get
            {
                // A missing record makes LoadDefaultValues return null, so reading Name throws and
                // the catch returns an empty string; other load failures end the same way.
                if (this.ActiveId != -1)
                {
                    try
                    {
                        if (this.DefaultValues != null && this.DefaultValues.RowCount > 0 && this.DefaultValues.Id == this.ActiveId)
                        {
                            return this.DefaultValues.Name;
                        }
                        DefaultValues defaults = LoadDefaultValues(ActiveId);
                        return defaults.Name;
                    }
                    catch
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return string.Empty;
                }

            }
        }

        public bool CanHaveMaster
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// -1 when no master set is loaded.
        /// </summary>
        public int MasterId
        {
            get
            {
                if (MasterDefaultValues != null && MasterDefaultValues.RowCount > 0)
                {
                    return MasterDefaultValues.Id;
                }
                return -1;
            }
        }

        /// <summary>
        /// The defaults that are currently active for this controller.  This is also used to store the defaults while they are being edited.
        /// </summary>
        public DefaultValues DefaultValues
        {
            get
            {
                return defaultValues;
            }
            set
            {
                defaultValues = value;
            }
        }

        /// <summary>
        /// These are the built-in defaults that are maintained in the code.
        /// </summary>
        public DefaultValues MasterDefaultValues
        {
            get
            {
                return masterDefaultValues;
            }
            set
            {
                masterDefaultValues = value;
            }
        }

        /// <summary>
        /// The picker form may change the active set, so state is refreshed after it closes.
        /// </summary>
        public void ManageDefaultValues()
        {
            FormSelectExistingDefaultValues frm = new FormSelectExistingDefaultValues(this, tableModuleInfo, dataDirectoryInfo, entities);
            frm.ShowDialog();
            ReloadIfSettingsChanged();
        }

        public bool CreateNewDefaultValues()
        {
            return OpenDefaultValues(-1);
        }

        

        /// <summary>
        /// An id of -1 opens the editor on a new set with the MyRecords view scope; otherwise the
        /// stored set is loaded first, and a missing id hands the form null. A single-record module
        /// is added on each call, and the result is whether the form asked to activate the set.
        /// </summary>
        public bool OpenDefaultValues(int defaultValuesId)
        {
            FormDefaultValues frm = null;
            ModuleInfoBase moduleInfo = tableModuleInfo.AddSingleRecordModule();
            if (defaultValuesId == -1)
            {
                // create a new defaults object
                frm = new FormDefaultValues(this, tableName, entities, dataDirectoryInfo, this.masterDefaultValues, null, moduleInfo);
                frm.ViewScope = RecordSetViewScope.MyRecords;
            }
            else
            {
                // load these defaults
                DefaultValues defaults = LoadDefaultValues(defaultValuesId);
                frm = new FormDefaultValues(this, tableName, entities, dataDirectoryInfo, this.masterDefaultValues, defaults, moduleInfo);
            }

            frm.ShowDialog();

            return frm.ShouldActivate;
        }

        public void ApplyDefaultValues(TableModuleBase module, bool ignoreCarryOver)
        {
            // Brings the cached user set in line with ActiveId first, so an activation made
            // elsewhere takes effect here.
            if (ActiveId == -1)
            {
                defaultValues = null;
            }
            else
            {
                if (defaultValues == null || defaultValues.RowCount == 0 || defaultValues.Id != ActiveId)
                {
                    defaultValues = LoadDefaultValues(ActiveId);
                }
            }

            Hashtable entityValueInfoHashtable = new Hashtable();

            if (defaultValues != null && defaultValues.DefaultValueDetails != null)
            {
                // apply the user defaults
                entityValueInfoHashtable = defaultValues.DefaultValueDetails.GenerateDefaultValueInfoHashtable();
                // Carry-over values are filled into the hashtable before ApplyValues, using the
                // module's carry-over primary key; ignoreCarryOver skips that step.
                if (!ignoreCarryOver)
                {
                    module.MainRedView.Entities.ApplyCarryOverValues(entityValueInfoHashtable, module.TableModuleInfo.CarryOverPrimaryKeyValue);
                }
                module.MainRedView.Entities.ApplyValues(entityValueInfoHashtable, true);
            }

            if (masterDefaultValues != null && masterDefaultValues.DefaultValueDetails != null)
            {
                // apply the default configured defaults
                if (defaultValues == null || masterDefaultValues.Id != defaultValues.Id)
                {
                    // Reached only when the active set is not the master record itself, which
                    // would already have been applied above.
                    entityValueInfoHashtable = masterDefaultValues.DefaultValueDetails.GenerateDefaultValueInfoHashtable();
                    if (!ignoreCarryOver)
                    {
                        module.MainRedView.Entities.ApplyCarryOverValues(entityValueInfoHashtable, module.TableModuleInfo.CarryOverPrimaryKeyValue);
                    }
                    module.MainRedView.Entities.ApplyValues(entityValueInfoHashtable, true);
                }
            }
        }

        /// <summary>
        /// Looks for a source record, first the nearest ancestor and then the parent, and lets each
        /// layer fill its hashtable from it. Unlike ApplyDefaultValues, the cached user set is used
        /// as is, without reloading by ActiveId. Returns the entries flagged CarryOverFromParent,
        /// with master entries replacing user entries of the same Key; parentFound tells whether a
        /// source record was found.
        /// </summary>
        public Hashtable ApplyCarryOverFromParentValues(TableModuleBase module, out bool parentFound, bool includeOverrideableFields)
        {
            parentFound = false;
            string carryOverTable = null;
            int carryOverKey = -1;
            // first try to carry over from the ancestor
            RedUrlCollection urls = ArcheologyCommonTools.GetNearestAncestor(dataDirectoryInfo, module.MainRedView.Entities);
            if (urls == null)
            {
                // now try to carry over from the parent
                urls = ArchivesCommonTools.GetParent(dataDirectoryInfo, module.MainRedView.Entities);
            }

            Hashtable carryOverHashtable = new Hashtable();

            if (urls != null)
            {
                string[] tables = urls.GetTables(dataDirectoryInfo);
                if (tables != null)
                {
                    // Each table and key overwrites the previous choice, so the last one wins:
                    // table A with key 3 then table B with keys 5 and 7 gives table B, key 7.
                    foreach (string table in tables)
                    {
                        int[] pkValues = urls.GetPrimaryKeyValues(dataDirectoryInfo, table);
                        if (pkValues != null)
                        {
                            foreach (int pkValue in pkValues)
                            {
                                carryOverTable = table;
                                carryOverKey = pkValue;
                                parentFound = true;
                            }
                        }
                    }
                }
            }

            Hashtable masterCarryOverHashtable = new Hashtable();
            string recordType = module.MainRedView.Entities.GetRecordType(dataDirectoryInfo);
            if (defaultValues != null && defaultValues.DefaultValueDetails != null)
            {
                // apply the user defaults
                masterCarryOverHashtable = defaultValues.DefaultValueDetails.GenerateDefaultValueInfoHashtable();
                // Without a source record the hashtable is still scanned, but no carry-over is
                // applied.
                if (!RedString.Empty(carryOverTable))
                {
                    module.MainRedView.Entities.ApplyCarryOverFromParentValues(masterCarryOverHashtable, carryOverTable, carryOverKey, recordType, includeOverrideableFields);
                }
                foreach (EntityValueInfo entityValueInfo in masterCarryOverHashtable.Values)
                {
                    if (entityValueInfo is DefaultValueEntityValueInfo && ((DefaultValueEntityValueInfo)entityValueInfo).CarryOverFromParent)
                    {
                        carryOverHashtable[entityValueInfo.Key] = entityValueInfo;
                    }
                }
            }

            if (masterDefaultValues != null && masterDefaultValues.DefaultValueDetails != null)
            {
                // apply the default configured defaults
                if (defaultValues == null || masterDefaultValues.Id != defaultValues.Id)
                {
                    masterCarryOverHashtable = masterDefaultValues.DefaultValueDetails.GenerateDefaultValueInfoHashtable();
                    if (!RedString.Empty(carryOverTable))
                    {
                        module.MainRedView.Entities.ApplyCarryOverFromParentValues(masterCarryOverHashtable, carryOverTable, carryOverKey, recordType, includeOverrideableFields);
                    }
                    foreach (EntityValueInfo entityValueInfo in masterCarryOverHashtable.Values)
                    {
                        if (entityValueInfo is DefaultValueEntityValueInfo && ((DefaultValueEntityValueInfo)entityValueInfo).CarryOverFromParent)
                        {
                            carryOverHashtable[entityValueInfo.Key] = entityValueInfo;
                        }
                    }
                }
            }
            return carryOverHashtable;
        }

        public void ApplyDefaultValues(TableModuleBase module)
        {
            ApplyDefaultValues(module, false);
        }

        /// <summary>
        /// Always drops the cached user set; returns true only when an active id was actually reset
        /// to -1.
        /// </summary>
        public bool ClearDefaultValues()
        {
            this.defaultValues = null;
            if (this.ActiveId == -1)
            {
                return false;
            }
            this.ActiveId = -1;
            return true;
        }

        /// <summary>
        /// Returns false and changes nothing when the user declines.
        /// </summary>
        public bool Deactivate()
        {
            bool deactivated = QuickForms.Sure("Are you sure you want to deactivate your current active defaults?") == System.Windows.Forms.DialogResult.Yes;
            if (deactivated)
            {
                ClearDefaultValues();
            }
            return deactivated;
        }

        public bool Activate(int defaultValuesId, string defaultsName)
        {
            //OnClick activate, if id passed in is -1, then we want to deactivate any active defaults.
            if (this.ActiveId == defaultValuesId)
            {
                // Activating the set that is already active counts as no change.
                return false;
            }

            // Confirmation is needed only when a different set is active; with none active the new
            // id is stored directly.
            if (this.ActiveId != -1 && this.ActiveId != defaultValuesId)
            {
                if (DialogResult.Yes != QuickForms.Sure("There are Defaults currently activated.  Do you want to deactivate those defaults and activate \"[" + defaultsName + "]?\""))
                {
                     return false;
                }
            }
            this.ActiveId = defaultValuesId;
            return true;
        }

        /// <summary>
        /// Reads through the connection for the entities' master table, not tableName; returns null
        /// when no row has that id, and loads detail rows only for a found record.
        /// </summary>
        public DefaultValues LoadDefaultValues(int defaultValuesId)
        {
            DefaultValues defaults = new DefaultValues();
            defaults.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
            defaults.LoadByPrimaryKey(defaultValuesId);
            if (defaults.RowCount == 0)
            {
                return null;
            }

            defaults.LoadRelatedData();
            return defaults;
        }

        /// <summary>
        /// Replaces only the cached set; ActiveId and its Settings value stay as they are.
        /// </summary>
        public void LoadDefaultValues()
        {
            FormSelectExistingDefaultValues frm = new FormSelectExistingDefaultValues(this, this.tableModuleInfo, dataDirectoryInfo, entities);
            frm.ShowDialog();
            if (frm.IsCancelled())
            {
                return;
            }
            defaultValues = LoadDefaultValues(frm.SelectedDefaultValuesKey);
        }

        /// <summary>
        /// An empty name is rejected before anything is written. An already loaded set is saved as
        /// is, so name, description and scope take effect only when a new record is created.
        /// </summary>
        public bool SaveDefaultValues(string defaultValuesName, string defaultValuesDescription, RecordSetViewScope viewScope, Hashtable entityValueInfoHashtable)
        {
            if (RedString.Empty(defaultValuesName))
            {
                QuickForms.NormalMessage("You must enter a Name (on the Defaults Properties tab) before you can save.");
                return false;
            }

            if (this.DefaultValues != null && this.DefaultValues.RowCount > 0)
            {
                DefaultValues.Save(RedSecurity.CurrentIdentity.Name);
            }
            else
            {

                defaultValues = new DefaultValues();
                defaultValues.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];

                DefaultValues.CreateNew(defaultValuesName, defaultValuesDescription, entities.MasterEntityTableName, RedSecurity.CurrentIdentity.Name, viewScope);
                DefaultValues.Save(RedSecurity.CurrentIdentity.Name);
            }

            // Detail rows are loaded if missing, so the details collection exists for the save
            // that follows.
            if (DefaultValues.DefaultValueDetails == null)
            {
                DefaultValues.LoadRelatedData();
            }
            
            // now its time to save all the details
            DefaultValues.DefaultValueDetails.SaveDefaultValueInfoHashtable(entityValueInfoHashtable, DefaultValues.Id);
            return true;
        }

        /// <summary>
        /// Copies the current set, lets the user edit the copy's properties, then saves the copy
        /// with the given values; cancelling restores the previous set and returns false, and a set
        /// with no row returns false unchanged.
        /// </summary>
        public bool SaveDefaultValuesAs(String defaultValuesName, String defaultValuesDescription, RecordSetViewScope viewScope, Hashtable entityValueInfoHashtable)
        {
            if (this.DefaultValues.RowCount > 0)
            {
                DefaultValues oldDefaultValues = DefaultValues;
                DefaultValues = DefaultValues.CopyDefaultValues(RedSecurity.CurrentIdentity.Name);

                FormDefaultValuesProperties frmPropertyTab = new FormDefaultValuesProperties(this.dataDirectoryInfo, this.entities, this.DefaultValues, this.MasterDefaultValues, this.ActiveId);
                frmPropertyTab.ShowDialog();
                if (!frmPropertyTab.IsCancelled())
                {
                    // The copy's detail rows are loaded before SaveDefaultValues writes the
                    // hashtable under the copy's Id.
                    DefaultValues.LoadRelatedData();
                    SaveDefaultValues(defaultValuesName, defaultValuesDescription, viewScope, entityValueInfoHashtable);
                    return true;
                }
                else
                {
                    DefaultValues = oldDefaultValues;
                    return false;
                }
            }
            return false;
        }




    }
}
