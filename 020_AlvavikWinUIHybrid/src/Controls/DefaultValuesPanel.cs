using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// user control for putting together a default value instance
    /// </summary>
	public partial class DefaultValuesPanel : DevExpress.XtraEditors.XtraUserControl
	{
        #region General

        /// <summary>
        /// Notification that default values are invalid.
        /// </summary>
        public const string DefaultValuesInvalidText = "Default value entries are invalid.";

        /// <summary>
        /// Gets the tab control containing the main tab pages.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl TabControl
        {
            get
            {
                return this.tabControl1;
            }
        }

        /// <summary>
        /// Gets the module working area (tab page containing the user control for entry).
        /// </summary>
        [BrowsableAttribute(false)]
        public Control ModuleWorkingArea
        {
            get
            {
                return this.tabPageEntries;
            }
        }

        /// <summary>
        /// Gets the control used to enter default values properties.
        /// </summary>
        [BrowsableAttribute(false)]
        public DefaultValuesProperties DefaultValuesProperties
        {
            get
            {
                return this.defaultValuesProperties1;
            }
        }

        /// <summary>
        /// Gets or sets the view scope for the current default values.
        /// </summary>
        public Alvavik.BusinessHybrid.RecordSetViewScope ViewScope
        {
            get
            {
                if (DefaultValuesProperties != null)
                {
                    return DefaultValuesProperties.BaseProperties.ViewScope;
                }
                return Alvavik.BusinessHybrid.RecordSetViewScope.SavedByCurrentUser;
            }
            set
            {
                if (DefaultValuesProperties != null)
                {
                    DefaultValuesProperties.BaseProperties.ViewScope = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current default values.
        /// </summary>
        [BrowsableAttribute(false)]
        public DefaultValues DefaultValues
        {
            get
            {
                return defaultValues;
            }
            set
            {
                defaultValues = value;
                // Raised on every assignment, including a null or the same instance, not only when
                // the name differs.
                OnDefaultValuesNameChanged(EventArgs.Empty);
            }
            }

        /// <summary>
        /// False when the properties control is absent; both save methods refuse to save while this
        /// is false.
        /// </summary>
        [BrowsableAttribute(false)]
        public bool DefaultValuesAreValid
        {
            get
            {
                return DefaultValuesProperties != null && DefaultValuesProperties.DefaultValuesAreValid;
            }
        }

        /// <summary>
        /// Occurs when the default values change.
        /// </summary>
        public event EventHandler DefaultValuesNameChanged;

        /// <summary>
        /// Indicates if the two supplied hashtables containing default value details are actually equal (in their values).
        /// </summary>
        /// <param name="details1">First hashtable to compare.</param>
        /// <param name="details2">Second hashtable to compare.</param>
        private bool DefaultValueDetailsMatch(Hashtable details1, Hashtable details2)
        {
            // Two null tables count as different, so IsDirty reports true until a snapshot has
            // been taken and the view can supply details.
            if (details1 == null || details2 == null || details1.Count != details2.Count)
            {
                return false;
            }
            foreach (object key in details1.Keys)
            {
                // A key missing from details2 reads as null there, so the comparison receives a
                // null for it.
                if (
                    !DefaultValueEntityValueInfo.Equals(
                        (DefaultValueEntityValueInfo)details1[key],
                        (DefaultValueEntityValueInfo)details2[key]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gets a value indicating if the current panel is dirty (aka when not just loaded we have altered something).
        /// </summary>
        public bool IsDirty
        {
            get
            {
                // With no entities bound, the panel is always treated as dirty.
                if (RedDataBindingView.Entities != null)
                {
                    // We need to make sure the values are updated on the current field, which does not get called in updating information until leaving the current control (and thus is not called upon saving).
                    DevExpressHelperCode.ValidateCurrentField(this.DefaultValuesProperties);

                    // The details are compared with the snapshot taken when the controls were last
                    // updated, so any loaded master values count as unchanged.
                    return this.DefaultValuesProperties.BaseProperties.IsDirty() 
                        || !DefaultValueDetailsMatch(initialDefaultValueDetails, GetDefaultValueDetails());
                }
                return true;
            }
        }

        protected Alvavik.BusinessHybrid.DefaultValues defaultValues = null;
        protected Alvavik.BusinessHybrid.DefaultValues masterDefaultValues = null;
        protected DataDirectoryInfo dataDirectoryInfo;
        protected Alvavik.BusinessHybrid.Entities.EntitiesInfo entities = null;
        protected string tableName = null;
        protected ApplicationFramework.TableModuleInfo tableModuleInfo = null;


        /// <summary>
        /// Raises the DefaultValuesNameChanged event.
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected void OnDefaultValuesNameChanged(EventArgs e)
        {
            if (DefaultValuesNameChanged != null)
            {
                DefaultValuesNameChanged(this, e);
            }
        }

        /// <summary>
        /// Set at the end of UpdateDefaultValuesControls. It stays null until a load, save or reset
        /// has run.
        /// </summary>
        protected Hashtable initialDefaultValueDetails = null;
        protected bool readOnly = false;
        
        #endregion

        #region Control and Bind
        /// <summary>
        /// Gets or sets a value indicating whether the object is read-only.
        /// </summary>
        /// <value>true, to provide a read-only object; otherwise, false.</value>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
                // Read-only disables the whole entries tab, not just its fields.
                DefaultValuesProperties.BaseProperties.ReadOnly = readOnly;
                tabPageEntries.PageEnabled = !(readOnly);
            }
        }

        /// <summary>
        /// Creates a new DefaultValuesPanel object.
        /// </summary>
		public DefaultValuesPanel()
		{
			InitializeComponent();
		}

		/// <summary>
        /// Loads the entries of the current supplied DefaultValues.
		/// </summary>
		/// <param name="tableName">The name of the table to which these default values apply.</param>
		/// <param name="entities">Dictionary object that contains references to Business / Collection objects.</param>
		/// <param name="dataDirectoryInfo">Contains connection information for the default values.</param>
        /// <param name="tableModuleInfo">TableModuleInfo of the current module calling this method.</param>
        /// <param name="masterDefaultValues">Master DefaultValues.</param>
        /// <param name="defaultValues">Current DefaultValues.</param>
		public void LoadUserControl(string tableName, Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, ApplicationFramework.TableModuleInfo tableModuleInfo, Alvavik.BusinessHybrid.DefaultValues masterDefaultValues, Alvavik.BusinessHybrid.DefaultValues defaultValues)
		{
            // Every field is stored before the steps below run, because the update methods read
            // defaultValues and masterDefaultValues. The record-loaded handler is attached last so
            // it cannot fire on a half-set panel.
            this.tableName = tableName;
            this.entities = entities;
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.tableModuleInfo = tableModuleInfo;
            this.masterDefaultValues = masterDefaultValues;
            // Assigned through the property so DefaultValuesNameChanged fires before the controls
            // reload.
            this.DefaultValues = defaultValues;

            // Load up the drop down lookups based on the supplied registry connection information.
            DefaultValuesProperties.LoadControls(dataDirectoryInfo, entities);


            // Issue a show to the bind manager driven by entities, thus displaying
            // the information we want to see in the grid.
            RedDataBindingView.Show(-1);
            // Update the other panel user control.
            UpdateUserControl();

            // Add event handler for RecordDetailsLoaded.
            AddRecordLoadedEventHandler();
		}

        /// <summary>
        /// Updates the supplied activity status. It is highly recommended you call this after loading a default values.
        /// </summary>
        public void UpdateActivityStatus(int activeId, int masterId)
        {
            // Null or unsaved (zero-row) defaults are always Inactive, whatever ids are passed.
            if (defaultValues == null || defaultValues.RowCount == 0)
            {
                DefaultValuesProperties.ActivityStatus = Controllers.ActivityStatus.Inactive;
            }
            else
            {
                // An id of -1 means none. Master takes precedence: with masterId 5, activeId 5 and
                // Id 5 the status is Master, not Active.
                if (masterId != -1 && masterId == defaultValues.Id)
                {
                    DefaultValuesProperties.ActivityStatus = Controllers.ActivityStatus.Master;
                }
                else
                {
                    if (activeId != -1 && activeId == defaultValues.Id)
                    {
                        DefaultValuesProperties.ActivityStatus = Controllers.ActivityStatus.Active;
                    }
                    else
                    {
                        DefaultValuesProperties.ActivityStatus = Controllers.ActivityStatus.Inactive;
                    }
                }
            }
        }

        /// <summary>
        /// Adds this class event handler for the RecordDetailsLoaded event of the current RedDataBindingView.
        /// </summary>
        private bool AddRecordLoadedEventHandler()
        {
            if (RedDataBindingView != null)
            {
                // Removing before adding keeps exactly one subscription when LoadUserControl runs
                // repeatedly; removing a handler that was never attached does nothing.
                RedDataBindingView.RecordDetailsLoaded -= new EventHandler(DefaultValuesPanel_RecordDetailsLoaded);
                RedDataBindingView.RecordDetailsLoaded += new EventHandler(DefaultValuesPanel_RecordDetailsLoaded);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles the binding record details loaded event.
        /// </summary>
        void DefaultValuesPanel_RecordDetailsLoaded(object sender, EventArgs e)
        {
            // Reapplies the stored values each time the view reloads record details, which also
            // retakes the IsDirty snapshot.
            UpdateDefaultValuesControls();
        }

        /// <summary>
        /// Updates the full user control (all controls).
        /// </summary>
        private void UpdateUserControl()
        {
            UpdateDefaultValuesControls();
            UpdateDefaultValuesPropertiesControls();
        }

        /// <summary>
        /// Updates the Default Values controls.
        /// </summary>
        private void UpdateDefaultValuesControls()
        {
            // An empty table rather than null, so new defaults still clear the view and its
            // details.
            Hashtable defaultValueEntityValueInfoHashtable = new Hashtable();
            if (defaultValues != null &&
                defaultValues.DefaultValueDetails != null)
            {
                defaultValueEntityValueInfoHashtable = defaultValues.DefaultValueDetails.GenerateDefaultValueInfoHashtable();
            }
            RedDataBindingView.Entities.ApplyValues(defaultValueEntityValueInfoHashtable, true);
            SetDefaultValueDetails(defaultValueEntityValueInfoHashtable, false);

            // Master values are applied after the current ones and flagged as master. They are
            // skipped when the current defaults are the master itself (same Id).
            if (masterDefaultValues != null &&
                masterDefaultValues.DefaultValueDetails != null)
            {
                if (defaultValues == null ||
                    masterDefaultValues.Id != defaultValues.Id)
                {
                    defaultValueEntityValueInfoHashtable = masterDefaultValues.DefaultValueDetails.GenerateDefaultValueInfoHashtable();
                    RedDataBindingView.Entities.ApplyValues(defaultValueEntityValueInfoHashtable, true);
                    SetDefaultValueDetails(defaultValueEntityValueInfoHashtable, true);
                }
            }

            // The snapshot is read back from the view after both applies. IsDirty therefore
            // compares against what the view shows, not against the raw stored details.
            initialDefaultValueDetails = GetDefaultValueDetails();
        }

        /// <summary>
        /// Updates the Default Values Properties controls.
        /// </summary>
        private void UpdateDefaultValuesPropertiesControls()
        {
            // Master-present flag is set before DefaultValues is handed over.
            DefaultValuesProperties.MasterAlreadyExists = (masterDefaultValues != null);
            DefaultValuesProperties.DefaultValues = defaultValues;
        }

        #endregion

        #region Bind

        /// <summary>
        /// Gets the user control that is used to bind a Business entity.
        /// Note that there is only one throughout all wokring area tabs.
        /// </summary>
        public Interfaces.IRedDataBindingView RedDataBindingView
        {
            get
            {
                // Found once and cached. If the search finds nothing, it is repeated on every
                // access.
                if (redDataBindingView == null)
                {
                    redDataBindingView = GetRedDataBindingView(ModuleWorkingArea);
                }
                return redDataBindingView;
            }
        }

        private Interfaces.IRedDataBindingView redDataBindingView = null;

        /// <summary>
        /// Gets the RedDataBindingView that binds the supplied control.
        /// </summary>
        /// <param name="control">Control who's RedDataBindingView we are desiring.</param>
        private Interfaces.IRedDataBindingView GetRedDataBindingView(Control control)
        {
            // Both conditions are required. The search is depth-first through the entries tab, and
            // the first match wins.
            if (control is Interfaces.IRedDataBindingView
                && control is Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase)
            {
                return (Interfaces.IRedDataBindingView)control;
            }
            else
            {
                Interfaces.IRedDataBindingView temp = null;
                foreach (Control containerControl in control.Controls)
                {
                    temp = GetRedDataBindingView(containerControl);
                    if (temp != null)
                    {
                        return temp;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the current Default Value details to a hashtable of DefaultValueInfos.
        /// </summary>
        private Hashtable GetDefaultValueDetails()
        {
            if (RedDataBindingView != null)
            {
                Hashtable defaultValueEntityValueInfoHashtable = new Hashtable();
                RedDataBindingView.UpdateDefaultValues(defaultValueEntityValueInfoHashtable, true, false);
                return defaultValueEntityValueInfoHashtable;
            }
            // Null when there is no view, which makes DefaultValueDetailsMatch report a mismatch.
            return null;
        }

        /// <summary>
        /// Sets the current Default Values controls to match the supplied default value details.
        /// </summary>
        private bool SetDefaultValueDetails(Hashtable entityValueInfoHashtable, bool areMasterDefaultValues)
        {
            if (RedDataBindingView != null)
            {
                RedDataBindingView.UpdateDefaultValues(entityValueInfoHashtable, false, areMasterDefaultValues);
                return true;
            }
            return false;
        }     

       


        #endregion
        #region Default Values handling

		/// <summary>
        /// Prompts the user for a new default values name, and then calls save default values.
		/// </summary>
        public void SaveDefaultValuesAs()
		{
            if (!DefaultValuesAreValid)
            {
                Forms.QuickForms.NormalMessage(DefaultValuesInvalidText);
                return;
            }

            // If the currently loaded default values isn't new we'll want to save as a new default values.
            if (defaultValues.RowCount > 0)
            {
                // We'll have the user enter in the default values name, then call the save.
                DefaultValuesController fc = new DefaultValuesController(this.dataDirectoryInfo, this.tableModuleInfo, this.tableName, this.entities, this.DefaultValues);
                // Records that already exist are saved under a new name with the current property
                // values and view details. New records fall through to a plain save.
                if (fc.SaveDefaultValuesAs(DefaultValuesProperties.BaseProperties.PropertyName, DefaultValuesProperties.BaseProperties.PropertyDescription, DefaultValuesProperties.BaseProperties.ViewScope, GetDefaultValueDetails()))
                {
                    // Adjust our current working default values.
                    this.DefaultValues = fc.DefaultValues;
                    // Adopts the record the controller produced, then reloads, which retakes the
                    // IsDirty snapshot.
                    DefaultValuesProperties.DefaultValues = DefaultValues;
                    UpdateUserControl();
                }
            }
            else
            {
                // Else just save them!
                this.SaveDefaultValues();
            }
		}

		/// <summary>
        /// Saves the current DefaultValues out. It is suggested you call an population (or create new)
        /// prior to this method to not overwrite an existing DefaultValues.
		/// </summary>
        public bool SaveDefaultValues()
		{
            if (!DefaultValuesAreValid)
            {
                Forms.QuickForms.NormalMessage(DefaultValuesInvalidText);
                return false;
            }

            // Before we save, we'll want to verify that
            // they don't want to overwrite their Master.
            if (!DefaultValuesProperties.BaseProperties.CanSave((DefaultValues != null && DefaultValues.RowState() != DataRowState.Added ? DefaultValues.Id : -1), true))
            {
                // CanSave received -1 for a null or newly added record and the existing Id
                // otherwise. When it declines, nothing is written.
                return false;
            }

            // Unlike loading, the controller receives the current DefaultValues here.
            DefaultValuesController fc = new DefaultValuesController(dataDirectoryInfo, tableModuleInfo, tableName, entities, DefaultValues);
            if (fc.SaveDefaultValues(DefaultValuesProperties.BaseProperties.PropertyName,
                                   DefaultValuesProperties.BaseProperties.PropertyDescription,
                                   DefaultValuesProperties.BaseProperties.ViewScope,
                                   GetDefaultValueDetails()))
            {
                this.DefaultValues = fc.DefaultValues;
                DefaultValuesProperties.DefaultValues = DefaultValues;
                UpdateUserControl();
                return true;
            }
            return false;
		}


        /// <summary>
        /// Populates (loads) the current default values. You should call this prior to calling this class own SaveDefaultValues.
        /// </summary>
		public void LoadDefaultValues()
		{
			DefaultValuesController fc = new DefaultValuesController(dataDirectoryInfo, tableModuleInfo, tableName, this.entities);
			fc.LoadDefaultValues();
			// The panel is only reloaded when the controller reports active defaults; otherwise it
			// keeps its current state.
			if(fc.IsActive)
			{
				// Now we need to set up the current Default Values Panel.
                LoadUserControl(tableName, this.entities, dataDirectoryInfo, tableModuleInfo, fc.MasterDefaultValues, fc.DefaultValues);
            }
		}

        /// <summary>
        /// Creates a new default values.
        /// </summary>
        public void CreateNewDefaultValues()
        {
            DefaultValuesController fc = new DefaultValuesController(dataDirectoryInfo, tableModuleInfo, tableName, this.entities);
            // Whatever DefaultValues and MasterDefaultValues the fresh controller exposes are
            // loaded as-is.
            LoadUserControl(tableName, this.entities, dataDirectoryInfo, tableModuleInfo, fc.MasterDefaultValues, fc.DefaultValues);
        }

        /// <summary>
        /// Deletes the current default values entry if one is active, and then loads a blank default values.
        /// </summary>
        /// <returns>false if the user cancelled the deletion, true otherwise.</returns>
        public bool DeleteDefaultValues()
		{
            // Deletion only happens when exactly one row is loaded. Zero rows (unsaved) or several
            // rows skip the prompt and go straight to the blank reset.
            if (DefaultValues != null && DefaultValues.RowCount == 1)
            {
                // Check and make sure they are sure...
                if (QuickForms.Sure("Are you sure you want to permanently delete '[" + DefaultValues.Name + "]' defaults?") == DialogResult.Yes)
                {
                    // dOOdads deletes by marking the row and then saving.
                    DefaultValues.MarkAsDeleted();
                    DefaultValues.Save();
                }
                else
                {
                    return false;
                }
            }
            // Reached after a deletion or when nothing was deleted; only a declined prompt returns
            // false.
            CreateNewDefaultValues();
            return true;
		}
		#endregion
        
    }
}
