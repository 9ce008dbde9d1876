/*
 * Hosts a filter editor that binds one Filter object to child controls for criteria, row limit,
 * saved properties, view columns, sort columns and a large-data index. LoadUserControl pushes the
 * filter's stored state into those controls, and SetFilterProperties pulls the user's edits back
 * into the filter. The save, save-as, load, delete and create-new methods build a FilterController
 * from the entities, data directory and table module info cached by LoadUserControl, so
 * LoadUserControl must run before any of them. After a save or a reload, FilterNameChanged is
 * raised so listeners can refresh the displayed name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Controls
{
    ///<summary>
    ///<para class="Title">AdvancedFilter</para>
    ///
    ///<para class="Description">This User Control encapulates a filter object.  The user may change the columns, 
    /// the criteria used to select records, and the columns to order the records by.
    /// In addition, the filter may be loaded, created anew, saved or saved as a new filter.
    ///</para>
    ///
    ///<para class="LibraryInfo">
    /// <b>File</b> WinUIHybrid\Controls\AdvancedFilter.cs &lt;br/&gt;
    /// <b>Language</b> C#, .NET 4.0 &lt;br/&gt;
    /// <b>Library</b> WinUIHybrid &lt;br/&gt;
    /// <b>Namespace</b> Alvavik.WinUIHybrid.Controls &lt;br/&gt;
    /// <b>Class</b>  AdvancedFilter&lt;br/&gt;
    ///</para>
    ///
    ///<para class="Date">2009-07-30</para>
    ///
    ///<para class="Version">1.0</para>
    ///
    ///<para class="SeeAlso">Alvavik.WinUIHybrid.Controls.AdvancedFilterCriteria, Alvavik.WinUIHybrid.Controls.LimitRecordsReturned</para>.
    ///
    ///</summary>
    public partial class AdvancedFilter : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Message shown by SaveFilter and SaveFilterAs when the criteria control reports an
        /// invalid or incomplete filter; in that case nothing is saved.
        /// </summary>
        public const string FilterCriteriaInvalidText = "At least one filter item is invalid or incomplete.";
        #region Properties

        /// <summary>
        /// Exposes the designer's tab control, which holds the criteria, properties, view columns
        /// and sort order pages, so a host can select or inspect pages.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl TabControl
        {
            get
            {
                return tabControl1;
            }
        }
        
        
        [System.ComponentModel.Browsable(false)]
        public PersistedFilterProperties FilterProperties
        {
            get
            {
                return persistedFilterProperties1;
            }
        }
        
        /// <summary>
        /// True only when a filter with FilterData is loaded and either the saved-properties editor
        /// or the criteria editor reports changes; edits to the column, sort and row limit choices
        /// are not checked here.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return ((filter != null && filter.FilterData != null) && (persistedFilterProperties1.BaseProperties.IsDirty() || advancedFilterCriteria1.IsDirty));
            }
        }

        /// <summary>
        /// Setting this makes the properties and criteria editors read-only and disables the
        /// columns and order pages outright; the properties page itself stays enabled.
        /// </summary>
        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                this.readOnly = value;
                this.FilterProperties.BaseProperties.ReadOnly = (this.readOnly);
                this.tabColumns.Enabled = !this.readOnly;
                this.tabOrder.Enabled = !this.readOnly;
                this.advancedFilterCriteria1.ReadOnly = this.readOnly;
            }
        }

        /// <summary>
        /// Reads and writes the scope held by the properties editor; when that editor is null the
        /// getter falls back to Personal and the setter does nothing.
        /// </summary>
        public RecordSetViewScope ViewScope
        {
            get
            {
                if (this.FilterProperties != null)
                    return this.FilterProperties.BaseProperties.ViewScope;
                else
                    return RecordSetViewScope.Personal;
            }
            set
            {
                if (this.FilterProperties != null)
                    this.FilterProperties.BaseProperties.ViewScope = value;
            }
        }


        /// <summary>
        /// The setter raises FilterNameChanged on every assignment, even when the same filter is
        /// assigned again.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Filter Filter
        {
            get { return filter; }
            set
            {
                filter = value;
                this.OnFilterNameChanged(EventArgs.Empty);
            }
        }
        
        
        /// <summary>
        /// False when the criteria control is null; otherwise it is the criteria control's own
        /// validity.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool FilterIsValid
        {
            get
            {
                return ((advancedFilterCriteria1 != null) ? advancedFilterCriteria1.FilterIsValid : false);
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// The filter being edited; LoadUserControl always replaces it with a non-null filter, and
        /// SetFilterProperties writes the user's edits into it.
        /// </summary>
        protected Filter filter;
        protected DataDirectoryInfo dataDirectoryInfo;
        protected TableModuleInfo tableModuleInfo;
        protected EntitiesInfo entities;
        protected bool readOnly;

        #endregion

        #region Methods
        #region Constructors

        /// <summary>
        /// InitRadios must run after InitializeComponent, since it rewrites the radio items the
        /// designer created.
        /// </summary>
        public AdvancedFilter()
        {
            InitializeComponent();
            this.InitRadios();
        }
        #endregion

        /// <summary>
        /// Passes a row count to the limit control, which then offers it as its selection;
        /// SetFilterProperties later reads the choice back through SelectedItem.Rows.
        /// </summary>
        protected void SetTopComboBox(int count)
        {
            this.limitRecordsReturned.SetTopComboBox(count);
        }

 
        /// <summary>
        /// Replaces the designer's plain 0 and 1 item values with enum members, so EditValue always
        /// holds a UseColumns or UseSortColumns value for the casts in the change handlers and in
        /// SetFilterProperties. Item 0 of the view group becomes DoNotUseColumns (1) and item 0 of
        /// the order group becomes UseViewColumns (1), because each enum declares its members in
        /// the opposite order to the radio items. Setting EditValue here also fires the change
        /// handlers, so the column picker starts disabled and the sort picker starts disabled.
        /// </summary>
        protected void InitRadios()
        {
            if (this.radioGroupView == null || this.radioGroupView.Properties == null)
                return;
            this.radioGroupView.Properties.Items[0].Value = UseColumns.DoNotUseColumns;
            this.radioGroupView.Properties.Items[1].Value = UseColumns.UseColumns;
            this.radioGroupOrder.Properties.Items[0].Value = UseSortColumns.UseViewColumns;
            this.radioGroupOrder.Properties.Items[1].Value = UseSortColumns.UseSortColumns;
            this.radioGroupView.EditValue = UseColumns.DoNotUseColumns;
            this.radioGroupOrder.EditValue = UseSortColumns.UseViewColumns;
        }
        /// <summary>
        /// Use this one if you want to control events before dataDirectoryInfo is loaded
        /// </summary>
        public void LoadUserControl(
            IActivationController activationController,
            EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo,
            Filter filter,
            TableModuleInfo tableModuleInfo)
        {
            // Cached for later LoadFilter and CreateNewFilter calls, which both pass it back into
            // this method.
            this.activationController = activationController;

            this.entities = entities;
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.tableModuleInfo = tableModuleInfo;
            // The criteria control receives the filter argument as passed, so it may be null here
            // even though a new Filter is created below.
            this.advancedFilterCriteria1.LoadUserControl(this.entities, this.dataDirectoryInfo, filter, false);
            this.columnsPicker1.LoadUserControl(this.entities, this.dataDirectoryInfo);
            this.sortColumnPicker1.LoadUserControl(this.entities, this.dataDirectoryInfo);
            if (filter == null)
            {
                // With no filter supplied, a new one is built for the master entity's mapping
                // name, so this.filter is non-null for the rest of the method.
                this.Filter = new Filter(this.entities.MasterEntity.MappingName, this.dataDirectoryInfo);
            }
            else  // use created filter
            {
                this.Filter = filter;
            }
            // load columns and set up buttons
            this.columnsPicker1.SelectedColumns = this.filter.GetColumnsFieldArray(dataDirectoryInfo);
            this.sortColumnPicker1.SetColumnsAndDirections(
                this.filter.GetSortColumnsFieldArray(dataDirectoryInfo),
                this.filter.SortColumnDirection);
            this.SetTopComboBox(this.filter.RowsToReturn);
            // Any view mode other than SelectedColumns selects the "don't change my list view"
            // item.
            if (this.filter.ViewMode == FilterDataViewMode.SelectedColumns)
            {
                this.radioGroupView.EditValue = UseColumns.UseColumns;
            }
            else
                this.radioGroupView.EditValue = UseColumns.DoNotUseColumns;

            // Tests the OrderUseViewColumns bit: if it is set, the view columns drive ordering;
            // otherwise the sort picker's columns do.
            if ((this.filter.FilterOptions & FilterOptions.OrderUseViewColumns) > 0)
                this.radioGroupOrder.EditValue = UseSortColumns.UseViewColumns;
            else
                this.radioGroupOrder.EditValue = UseSortColumns.UseSortColumns;
            // The properties editor is loaded before its FilterData is set, so the data lands in
            // controls that are already prepared.
            FilterProperties.LoadControls(dataDirectoryInfo, entities);
            FilterProperties.FilterData = this.filter.FilterData;
            this.largeDataSortsPicker1.LoadUserControl(entities, dataDirectoryInfo);
            this.largeDataSortsPicker1.IndexName = this.filter.LargeIndexToUse;
        }

        /// <summary>
        /// Copies every UI choice back into the filter. Each section is reset before it is
        /// re-added, so calling this repeatedly does not duplicate where clauses, result columns or
        /// order-by entries. A null filter leaves everything untouched.
        /// </summary>
        public void SetFilterProperties()
        {
            if (this.filter == null)
                return;
            this.filter.ResetWhereClause();
            foreach (WhereClauseInfo wci in this.advancedFilterCriteria1.WhereClauses)
                this.filter.AddWhereClause(wci);
            // reset the result columns in the filter
            this.filter.ResetResultColumn();
            // add the result columns back to the filter
            foreach (FieldMetadataManager fmi in this.columnsPicker1.SelectedColumns)
                this.filter.AddResultColumn(fmi.DefaultFieldName);
            // ok we can do the order by now
            this.filter.ResetOrderBy();
            // Directions are matched to sort columns by position: the first selected sort column
            // gets sortDirection[0], the second gets sortDirection[1], and so on.
            MyGeneration.dOOdads.WhereParameter.Dir[] sortDirection = sortColumnPicker1.ColumnDirections;
            int index = 0;
            foreach (FieldMetadataManager fmi in this.sortColumnPicker1.SelectedColumns)
            {
                filter.AddOrderBy(fmi.DefaultFieldName, sortDirection[index]);
                index++;
            }
            // Clears or sets only the OrderUseViewColumns bit and keeps every other FilterOptions
            // flag; for example, "Specify Columns to Sort By" turns the flag off with &= ~, and
            // "Use View Columns" turns it on with |=.
            if ((UseSortColumns)this.radioGroupOrder.EditValue == UseSortColumns.UseSortColumns)
                this.filter.FilterOptions &= ~FilterOptions.OrderUseViewColumns;
            else
                this.filter.FilterOptions |= FilterOptions.OrderUseViewColumns;
            if ((UseColumns)this.radioGroupView.EditValue == UseColumns.DoNotUseColumns)
                this.filter.ViewMode = FilterDataViewMode.AllColumns;
            else
                this.filter.ViewMode = FilterDataViewMode.SelectedColumns;
            this.filter.RowsToReturn = this.limitRecordsReturned.SelectedItem.Rows;
            this.filter.LargeIndexToUse = this.largeDataSortsPicker1.IndexName;
        }

        /// <summary>
        /// Marks the loaded filter Active only when its FilterData has rows and its Id equals
        /// activeId, and activeId is not -1. For example, activeId 7 with FilterData.Id 7 gives
        /// Active, while activeId -1 or an empty FilterData gives Inactive.
        /// </summary>
        public void UpdateActivityStatus(int activeId, int masterId)
        {
            if (this.filter == null || this.filter.FilterData == null || this.filter.FilterData.RowCount == 0)
            {
                this.FilterProperties.ActivityStatus = Controllers.ActivityStatus.Inactive;
            }
            else
            {
                if (activeId != -1 && activeId == this.filter.FilterData.Id)
                {
                    this.FilterProperties.ActivityStatus = Controllers.ActivityStatus.Active;
                }
                else
                {
                    this.FilterProperties.ActivityStatus = Controllers.ActivityStatus.Inactive;
                }
            }
        }
        #endregion

        /// <summary>
        /// UseColumns is 0 and DoNotUseColumns is 1; InitRadios maps these onto the radio items by
        /// position.
        /// </summary>
        protected enum UseColumns
        {
            UseColumns = 0,
            DoNotUseColumns
        }

        protected enum UseSortColumns
        {
            UseSortColumns = 0,
            UseViewColumns
        }
        /// <summary>
        /// Pairs a row count with display text; ToString returns the text, so any control that
        /// shows the item through ToString displays Text rather than the type name.
        /// </summary>
        private class ReturnedRowsItem
        {
            public int Rows;
            public string Text;
            public ReturnedRowsItem(int rows, string text)
            {
                this.Rows = rows;
                this.Text = text;
            }
            public override string ToString()
            {
                return this.Text;
            }
        }
        private void comboBoxEdit2_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, System.EventArgs e)
        {


        }

        private void linkCopyColumns_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.CopyColumnsToSortColumns();
        }

        /// <summary>
        /// Only the columns are handed to the sort picker; no sort directions are passed with them.
        /// </summary>
        protected void CopyColumnsToSortColumns()
        {
            this.sortColumnPicker1.SelectedColumns = columnsPicker1.SelectedColumns;
        }

        /// <summary>
        /// The sort picker and the copy link are enabled only while "Specify Columns to Sort By" is
        /// chosen.
        /// </summary>
        private void radioGroupOrder_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((UseSortColumns)this.radioGroupOrder.EditValue == UseSortColumns.UseSortColumns)
                this.EnableDisableSortPage(true);
            else
                this.EnableDisableSortPage(false);
        }

        private void EnableDisableSortPage(bool enable)
        {
            this.linkCopyColumns.Enabled = enable;
            this.sortColumnPicker1.Enabled = enable;
        }

        private void EnableDisableViewPage(bool enable)
        {
            this.columnsPicker1.Enabled = enable;
        }

        /// <summary>
        /// The column picker is enabled only when selected columns are to be used in the list view.
        /// </summary>
        private void radioGroupView_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((UseColumns)this.radioGroupView.EditValue == UseColumns.DoNotUseColumns)
                this.EnableDisableViewPage(false);
            else
                this.EnableDisableViewPage(true);

        }
        #region Filter Tab
        #region Public Methods to call when buttons are clicked

        /// <summary>
        /// Writes the UI state into the filter before validating, so the filter object reflects the
        /// edits even when validation fails and nothing is saved. After the controller saves under
        /// the name, description and scope from the properties editor, the properties editor is
        /// given the filter's FilterData and listeners are told the name may have changed.
        /// </summary>
        public void SaveFilterAs()
        {
            this.SetFilterProperties();
            if (!this.advancedFilterCriteria1.FilterIsValid)
            {
                QuickForms.NormalMessage(FilterCriteriaInvalidText);
                return;
            }
            Alvavik.WinUIHybrid.Controllers.FilterController filterController =
                new FilterController(this.dataDirectoryInfo,
                this.tableModuleInfo,
                this.entities,
                this.filter);

            filterController.SaveFilterAs(
                this.FilterProperties.BaseProperties.PropertyName,
                this.FilterProperties.BaseProperties.PropertyDescription,
                this.FilterProperties.BaseProperties.ViewScope);

            this.FilterProperties.FilterData = filter.FilterData;
            this.OnFilterNameChanged(EventArgs.Empty);
        }
        /// <summary>
        /// The controller is built without a filter and drives the user's choice through the cached
        /// activation controller; the control reloads only when the controller reports IsActive, so
        /// otherwise the current filter stays in place.
        /// </summary>
        public void LoadFilter()
        {
            Alvavik.WinUIHybrid.Controllers.FilterController filterController =
                new FilterController(this.dataDirectoryInfo,
                                this.tableModuleInfo,
                                this.entities);
            filterController.LoadFilter(this.activationController);
            if (filterController.IsActive)
            {
                LoadUserControl(this.activationController, this.entities, dataDirectoryInfo,
                    filterController.Filter, tableModuleInfo);
            }
        }
        /// <summary>
        /// Returns false without saving when the criteria are invalid, when the properties editor
        /// refuses to save, or when the controller's save fails; true means the save went through
        /// and listeners were notified.
        /// </summary>
        public bool SaveFilter()
        {
            this.SetFilterProperties();
            if (!this.advancedFilterCriteria1.FilterIsValid)
            {
                QuickForms.NormalMessage(FilterCriteriaInvalidText);
                return false;
            }

            // CanSave gets the existing filter's Id when that filter is persisted and its row is
            // not newly Added; otherwise it gets -1, treating the filter as new.
            if (!this.FilterProperties.BaseProperties.CanSave(
                ((this.Filter != null) && this.Filter.IsPersisted &&
                    (this.Filter.FilterData.RowState() != DataRowState.Added)) ?
                    ((_Filters)this.Filter.FilterData).Id : -1, true))
                return false;

            Alvavik.WinUIHybrid.Controllers.FilterController filterController =
                new FilterController(this.dataDirectoryInfo,
                                    this.tableModuleInfo,
                                    this.entities,
                                    filter);
            if (!filterController.SaveFilter(
                this.FilterProperties.BaseProperties.PropertyName,
                this.FilterProperties.BaseProperties.PropertyDescription,
            this.FilterProperties.BaseProperties.ViewScope))
                return false;

            this.FilterProperties.FilterData = filter.FilterData;
            this.OnFilterNameChanged(EventArgs.Empty);
            return true;
        }
        /// <summary>
        /// A stored filter is deleted only when its FilterData holds exactly one row and the user
        /// confirms; choosing No returns false and keeps the current filter. In every other case
        /// the control is reset to a new filter and true is returned, including when there was
        /// nothing to delete.
        /// </summary>
        public bool DeleteFilter()
        {
            if ((this.Filter != null) &&
                (this.Filter.FilterData != null) && (this.Filter.FilterData.RowCount == 1))
            {
                if (System.Windows.Forms.DialogResult.Yes == QuickForms.Sure(
                    "Are you sure you want to permanently delete '[" + this.Filter.FilterData.FilterName + "]' filter?"))
                {
                    this.Filter.FilterData.MarkAsDeleted();
                    this.Filter.FilterData.Save();
                }
                else
                {
                    return false;
                }
            }
            this.CreateNewFilter();
            return true;
        }

        /// <summary>
        /// The controller is built without a filter and its Filter is passed on; if that is null,
        /// LoadUserControl creates a fresh filter for the master entity.
        /// </summary>
        public void CreateNewFilter()
        {
            Alvavik.WinUIHybrid.Controllers.FilterController filterController =
                new FilterController(
                this.dataDirectoryInfo,
                tableModuleInfo,
                this.entities);
            LoadUserControl(this.activationController, entities,
                this.dataDirectoryInfo, filterController.Filter,
                this.tableModuleInfo);
        }
        #endregion

        #region Menu Items
        /// <summary>
        /// These link handlers sit in panel1, which the designer layout starts hidden, so hosts
        /// normally call the public methods themselves.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.LoadFilter();

        }


        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.SaveFilter();
        }

        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.SaveFilterAs();
        }

        private void linkCreateNewFilter_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.CreateNewFilter();
        }
        #endregion
        #endregion
        /// <summary>
        /// Raised from the Filter setter and after SaveFilter and SaveFilterAs succeed.
        /// </summary>
        public event EventHandler FilterNameChanged;
        /// <summary>
        /// The null check skips the call when no handler is subscribed.
        /// </summary>
        protected void OnFilterNameChanged(EventArgs e)
        {
            if (this.FilterNameChanged != null)
                FilterNameChanged(this, e);
        }
        /// <summary>
        /// Set only by LoadUserControl and read by LoadFilter and CreateNewFilter.
        /// </summary>
        protected Alvavik.WinUIHybrid.Interfaces.IActivationController activationController;

    }
}
