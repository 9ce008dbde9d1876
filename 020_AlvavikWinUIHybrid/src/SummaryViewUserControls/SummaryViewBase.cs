/*
 * Provides the shared behaviour of record summary views: loading a record according to the data
 * access mode, binding labels to field metadata, and keeping dependent fields in step while the
 * user edits. Show loads, adds, copies or fakes the master record and then assigns an automatic
 * next number. BindDataControls binds labels and attaches EditValueChanged handlers in three
 * groups: source-reference lookups, location trickle from a container for FileUnit and Biblio
 * records, and parent-record carry-over. Each handler writes the edited text into the master
 * entity before it refreshes other controls, and each does nothing while a record is saving or
 * binding. Control searches walk only tab pages, tab controls, SummaryViewer instances and
 * TableLayoutPanels.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// The paired "metadata loaded" and "events initialized" flags below let event setup load its
    /// metadata once, and retry on later BindDataControls calls until the table module is
    /// officially initialized.
    /// </summary>
    public class SummaryViewBase : RedViewBase, ISummaryView
    {
        /// <summary>
        /// Created in InitializeComponent and docked at the bottom; Show makes it visible only in
        /// the editing access modes.
        /// </summary>
        protected Alvavik.WinUIHybrid.Controls.SaveCancelPanel saveCancelPanel1;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Set whenever the main application form is seen minimized and cleared only when the form
        /// is next maximized, so a restore to the normal window state leaves it set.
        /// </summary>
        private bool wasMinimized;

        private ArrayList parentRecordControlsNeedingChangedEvent;
        /// <summary>
        /// Lowercased field names whose editors receive the parent-record handler; null until the
        /// first name is added, and it stays null for entity tables with no parent columns.
        /// </summary>
        private ArrayList parentRecordColumns;
        /// <summary>
        /// Becomes true only after handlers have been attached, so every BindDataControls call
        /// before that retries the attachment.
        /// </summary>
        private bool parentRecordEventsInitialized;
        private bool parentRecordMetadataLoaded;

        /// <summary>
        /// Lowercased source-reference field names, filled by VersatileLookupHelper through a ref
        /// parameter.
        /// </summary>
        private ArrayList _sourceReferenceColumns;
        /// <summary>
        /// Keyed by lowercased source-reference field name; each value is a Hashtable whose values
        /// name the related fields to recompute when that field changes.
        /// </summary>
        private Hashtable _relatedDataColumns;
        private bool sourceReferenceEventsInitialized;
        private bool sourceReferenceMetadataLoaded;

        /// <summary>
        /// Keeps repeated Show calls from subscribing SupplementalListCountLoaded more than once.
        /// </summary>
        private bool suppEventAdded;

        protected bool t;

        public SaveCancelPanel SaveCancelPanel
        {
            get
            {
                return this.saveCancelPanel1;
            }
        }

        /// <summary>
        /// Builds the caption from the row behind the current position of the master entity's
        /// DefaultView, as tracked by this control's BindingContext.
        /// </summary>
        public override string SummaryText
        {
            get
            {
                if (this.BindingContext[Entities.MasterEntity.DefaultView] != null)
                    return Entities.GetCaptionSummary(((DataRowView)this.BindingContext[Entities.MasterEntity.DefaultView].Current).Row);

                // Returned when no currency manager is available for the master view.
                return "";
            }
        }

        /// <summary>
        /// Skipped at design time because the main application form does not need to exist there.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (DesignerCheck.InDesign())
                return;

            base.OnSizeChanged(e);

            // Only a minimize followed later by a maximize triggers the re-layout below; a plain
            // resize or a restore to normal does not.
            if (((Form)MainForm.MainApplicationForm).WindowState == FormWindowState.Minimized)
                wasMinimized = true;

            if (((Form)MainForm.MainApplicationForm).WindowState == FormWindowState.Maximized && wasMinimized)
            {
                wasMinimized = false;

                // Nudge the size of the tab page contents so they lay themselves out again after a restore.
                foreach (Control control in this.Controls)
                {
                    if (control is DevExpress.XtraTab.XtraTabControl)
                    {
                        foreach (Control page in (control as DevExpress.XtraTab.XtraTabControl).Controls)
                        {
                            if (page is DevExpress.XtraTab.XtraTabPage)
                            {
                                foreach (Control child in page.Controls)
                                {
                                    // Shrinking each child by one pixel and then growing it back
                                    // gives two real size changes, so the child lays itself out
                                    // again while its final width stays the same.
                                    child.Size = new Size(child.Size.Width - 1, child.Size.Height);
                                    child.Size = new Size(child.Size.Width + 1, child.Size.Height);
                                }
                            }
                        }
                    }
                }
            }
        }

        // Depending on situation it may not be called, but it may be useful to prime the rules here.
        public override void BindDataControls()
        {
            // Base binding runs first because the three steps after it read the bound controls.
            // Source-reference handlers are attached before parent-record handlers. This order
            // matters: the source and location passes skip editors that are already in buffered
            // mode, while the parent-record pass does not.
            base.BindDataControls();

            this.BindLabels();
            this.InitializeSourceReferenceEvents();
            this.InitializeParentRecordEvents();
        }

        #region Parent Record EditValueChanged Watcher

        /// <summary>
        /// Collects the parent key columns for the current entity table, then hooks every matching
        /// editor so that edits to those keys re-apply carry-over values from the parent record.
        /// </summary>
        private void InitializeParentRecordEvents()
        {
            if (parentRecordEventsInitialized)
                return;

            // if we haven't loaded the metadata, do it
            if (!parentRecordMetadataLoaded)
            {
                // get the carry over fields
                switch (Entities.EntityTableName)
                {
                    // Each deeper level of a hierarchy includes its ancestors' keys; for example,
                    // a FileUnit record watches group_nbr, series_nbr and fileunit_nbr plus its
                    // record-type trigger fields.
                    case EntityTableNames.SiteEntities:
                        AddParentRecordColumn(ref parentRecordColumns, "site");
                        break;
                    case EntityTableNames.MasterEntities:
                        AddParentRecordColumn(ref parentRecordColumns, "site");
                        AddParentRecordColumn(ref parentRecordColumns, "master");
                        break;
                    // Artifact records watch site, master and context, plus every trigger field
                    // returned by RecordTypeFields; any duplicates are dropped by
                    // AddParentRecordColumn.
                    case EntityTableNames.ArtifactEntities:
                        AddParentRecordColumn(ref parentRecordColumns, "site");
                        AddParentRecordColumn(ref parentRecordColumns, "master");
                        AddParentRecordColumn(ref parentRecordColumns, "context");

                        // Add the triggers used for the record_type fields to the column list
                        foreach (string field in ArtifactEntities.RecordTypeFields())
                        {
                            AddParentRecordColumn(ref parentRecordColumns, field);
                        }

                        break;
                    case EntityTableNames.GroupEntities:
                        AddParentRecordColumn(ref parentRecordColumns, "group_nbr");
                        break;
                    case EntityTableNames.SeriesEntities:
                        AddParentRecordColumn(ref parentRecordColumns, "group_nbr");
                        AddParentRecordColumn(ref parentRecordColumns, "series_nbr");
                        break;
                    case EntityTableNames.FileUnitEntities:
                        AddParentRecordColumn(ref parentRecordColumns, "group_nbr");
                        AddParentRecordColumn(ref parentRecordColumns, "series_nbr");
                        AddParentRecordColumn(ref parentRecordColumns, "fileunit_nbr");

                        foreach (string field in FileUnitEntities.RecordTypeFields())
                        {
                            AddParentRecordColumn(ref parentRecordColumns, field);
                        }

                        break;
                    case EntityTableNames.BiblioEntities:
                        AddParentRecordColumn(ref parentRecordColumns, "group_nbr");
                        AddParentRecordColumn(ref parentRecordColumns, "series_nbr");
                        AddParentRecordColumn(ref parentRecordColumns, "fileunit_nbr");
                        AddParentRecordColumn(ref parentRecordColumns, "biblio_nbr");

                        foreach (string field in BiblioEntities.RecordTypeFields())
                        {
                            AddParentRecordColumn(ref parentRecordColumns, field);
                        }

                        break;
                    // Leaves parentRecordColumns null, so no handlers are attached below.
                    case EntityTableNames.ConfigurableModuleEntities:
                        // No parents.
                        break;
                }

                // Marked as loaded even when no column was added, so the switch runs only once per
                // instance.
                this.parentRecordMetadataLoaded = true;
            }

            // Returning here without setting parentRecordEventsInitialized lets a later
            // BindDataControls call attach the handlers once the table module is ready.
            if (this.TableModule == null || !this.TableModule.OfficiallyInitialized)
                return;

            if (parentRecordColumns != null)
                UpdateParentRecordControlEvents(this);

            parentRecordEventsInitialized = true;
        }

        /// <summary>
        /// Creates the list on first use through the ref parameter and stores names in lowercase,
        /// so "Site" and "site" are kept once and match the lowercased field names compared later.
        /// </summary>
        private void AddParentRecordColumn(ref System.Collections.ArrayList parentRecordColumns, string field)
        {
            if (parentRecordColumns == null)
                parentRecordColumns = new ArrayList();

            if (!parentRecordColumns.Contains(field.ToLower()))
                parentRecordColumns.Add(field.ToLower());
        }

        /// <summary>
        /// Recurses only into tab controls, tab pages, SummaryViewer and TableLayoutPanel children;
        /// holders placed inside any other container type are not reached.
        /// </summary>
        private void UpdateParentRecordControlEvents(Control control)
        {
            foreach (Control subControl in control.Controls)
            {
                if (subControl is DevExpress.XtraTab.XtraTabPage || subControl is DevExpress.XtraTab.XtraTabControl ||
                    subControl is Alvavik.WinUIHybrid.Controls.SummaryViewer || subControl is System.Windows.Forms.TableLayoutPanel)
                    UpdateParentRecordControlEvents(subControl);

                // A holder qualifies when its lowercased FieldName is one of the parent columns
                // and its main control is a DevExpress BaseEdit.
                if (subControl is RedControlHolder && parentRecordColumns != null && RedString.Contains(parentRecordColumns.ToArray(typeof(string)) as string[], (subControl as RedControlHolder).FieldName.ToLower()) && (subControl as RedControlHolder).MainControl is BaseEdit)
                {
                    // This is a weird way to attach events with the CalcEdits, but it's required because
                    // DevExpress took a whack at making their base control events behave without having to override them.
                    // (what a bunch of guys!)
                    BaseEdit currentEdit = (subControl as RedControlHolder).MainControl as BaseEdit;

                    if (currentEdit != null)
                    {
                        // Buffered firing mode reports value changes in batches rather than on
                        // every keystroke, so carry-over runs less often while the user types.
                        currentEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                        // Removing the handler before adding it keeps exactly one subscription
                        // even if this pass runs more than once over the same editor.
                        currentEdit.EditValueChanged -= new EventHandler(parentRecord_EditValueChanged);
                        currentEdit.EditValueChanged += new EventHandler(parentRecord_EditValueChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only in Edit, AddNew or Copy mode, and never while the view itself is saving or
        /// binding data, so programmatic changes do not start a carry-over loop.
        /// </summary>
        private void parentRecord_EditValueChanged(object sender, EventArgs e)
        {
            if (this.SavingRecord || this.BindingData)
                return;

            if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.AddNew || this.DataAccessMode == EDataAccessMode.Copy)
            {
                RedControlHolder rcHolder;

                if (sender is BaseEdit)
                {
                    // The event may come from the editor inside a holder or from the holder
                    // itself; either way the holder supplies the field name.
                    rcHolder = (sender as BaseEdit).Parent as RedControlHolder;
                }

                else
                {
                    rcHolder = sender as RedControlHolder;
                }

                if (rcHolder == null)
                    return;

                string field = rcHolder.ControlHandler.Info.FieldName;
                string val = rcHolder.ControlHandler.ControlHandled.Text;

                // The typed text is written to the master entity first so that the carry-over
                // lookup that follows sees the new parent key.
                this.Entities.MasterEntity.SetColumn(field, val);

                // Go through looking for parent values if they exist and are appropriate (empty)
                // We don't want to overwrite if it's not required.
                this.ApplyCarryOverFromParentValues(true);
            }
        }

        /// <summary>
        /// Asks the table module's DefaultValuesController for carry-over values and pushes each
        /// one into the matching editor on this view. Fields with no control on the view are
        /// skipped.
        /// </summary>
        public void ApplyCarryOverFromParentValues(bool includeOverrideableFields)
        {
            bool readOnlyValue;

            // One readOnlyValue is returned for the whole set and applies to every
            // non-overrideable field below.
            Hashtable carryOverTable = this.TableModule.DefaultValuesController.ApplyCarryOverFromParentValues(this.TableModule, out readOnlyValue, includeOverrideableFields);

            // Apply carry over information.
            foreach (DefaultValueEntityValueInfo evi in carryOverTable.Values)
            {
                // Only holders whose handled control is a BaseEdit receive values; any other
                // control type is left untouched.
                RedControlHolder currentField = SummaryViewer.FindFieldControl(this, evi.FieldName);

                if (currentField != null && currentField.ControlHandler.ControlHandled is BaseEdit)
                {
                    (currentField.ControlHandler.ControlHandled as BaseEdit).Text = evi.Value;

                    // this means all fields will always be readonly based on what happens with the main field's settings.
                    if (SystemOptions.Instance.CarryOverFromParentReadOnly && !evi.IsOverrideable)
                    {
                        // Read-only state is set on the holder, on its always-read-only flag and
                        // on the editor's properties, so a later rebind does not re-enable the
                        // field.
                        currentField.AlwaysReadonly = readOnlyValue;
                        currentField.ReadOnly = readOnlyValue;

                        (currentField.ControlHandler.ControlHandled as BaseEdit).Properties.ReadOnly = readOnlyValue;
                    }
                }
            }
        }
        
        #endregion

        #region containerDeterminer EditValueChanged Watcher

        /// <summary>
        /// Loads the source-reference column lists, then attaches lookup handlers and, for FileUnit
        /// and Biblio records, the location trickle handler. It follows the same retry pattern as
        /// the parent-record setup.
        /// </summary>
        private void InitializeSourceReferenceEvents()
        {
            if (sourceReferenceEventsInitialized)
                return;

            // if we haven't loaded the metadata, do it
            if (!sourceReferenceMetadataLoaded)
            {
                // get the data we need from the source file, if possible
                VersatileLookupHelper.FindRelevantColumnInfo(this.DataDirectoryInfo, Entities.MasterEntityTableName, false, ref _sourceReferenceColumns, ref _relatedDataColumns);
                
                // The lookup above can run before the table module is ready; its results are
                // rebuilt below once initialization has completed.
                this.sourceReferenceMetadataLoaded = true;
            }

            // Leaving sourceReferenceEventsInitialized false here means the next BindDataControls
            // call tries again.
            if (this.TableModule == null || !this.TableModule.OfficiallyInitialized)
                return;

            // The column list has to be made from the versatile lookup AFTER the ContentViewbase has been officially initialized
            VersatileLookupHelper.FindRelevantColumnInfo(this.DataDirectoryInfo, Entities.MasterEntityTableName, false, ref _sourceReferenceColumns, ref _relatedDataColumns);

            // No editors are hooked when the helper returned no source-reference columns.
            if (_sourceReferenceColumns != null)
                UpdateSourceReferenceControlEvents(this);

            // Only these two entity tables carry the container location that trickles down from a
            // FileUnit.
            if (Entities.EntityTableName == EntityTableNames.FileUnitEntities || Entities.EntityTableName == EntityTableNames.BiblioEntities)
                UpdateEventsForLocationTrickleFromContainer(this);

            // set this boolean to prevent us from getting into an endless loop of checking.
            this.sourceReferenceEventsInitialized = true;
        }

        /// <summary>
        /// Hooks the fileunit_nbr editor so that changing the container number refreshes the
        /// location field. It walks the same container types as the other passes.
        /// </summary>
        private void UpdateEventsForLocationTrickleFromContainer(Control control)
        {
            foreach (Control subControl in control.Controls)
            {
                if (subControl is DevExpress.XtraTab.XtraTabPage || subControl is DevExpress.XtraTab.XtraTabControl ||
                    subControl is Alvavik.WinUIHybrid.Controls.SummaryViewer || subControl is System.Windows.Forms.TableLayoutPanel)
                    UpdateEventsForLocationTrickleFromContainer(subControl);

                if (subControl is RedControlHolder && (subControl as RedControlHolder).FieldName.ToLower() == "fileunit_nbr".ToLower() && (subControl as RedControlHolder).MainControl is BaseEdit)
                {
                    // This is a weird way to attach events with the CalcEdits, but it's required because
                    // DevExpress took a whack at making their base control events behave without having to override them.
                    // (what a bunch of guys!)
                    BaseEdit currentEdit = (subControl as RedControlHolder).MainControl as BaseEdit;

                    // Editors already in buffered mode are skipped, so an editor hooked by an
                    // earlier pass does not get this handler as well.
                    if (currentEdit != null && currentEdit.Properties.EditValueChangedFiringMode != DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered)
                    {
                        currentEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                        currentEdit.EditValueChanged -= new EventHandler(containerDeterminer_EditValueChanged);
                        currentEdit.EditValueChanged += new EventHandler(containerDeterminer_EditValueChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the edited container number to the master entity in the editing modes, then
        /// refreshes the location from the container.
        /// </summary>
        private void containerDeterminer_EditValueChanged(object sender, EventArgs e)
        {
            if (this.SavingRecord || this.BindingData)
                return;

            if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.AddNew || this.DataAccessMode == EDataAccessMode.Copy)
            {
                RedControlHolder rcHolder;

                if (sender is BaseEdit)
                {
                    rcHolder = (sender as BaseEdit).Parent as RedControlHolder;
                }

                else
                {
                    rcHolder = sender as RedControlHolder;
                }

                if (rcHolder == null)
                    return;

                string field = rcHolder.ControlHandler.Info.FieldName;
                string val = rcHolder.ControlHandler.ControlHandled.Text;

                this.Entities.MasterEntity.SetColumn(field, val);
            }

            // Called for every mode, but UpdateLocationControlForContainer repeats the mode and
            // busy checks itself.
            this.UpdateLocationControlForContainer();
        }

        /// <summary>
        /// Recomputes location from the container given by group, series and fileunit numbers, and
        /// disables the location editor when the container supplies it.
        /// </summary>
        private void UpdateLocationControlForContainer()
        {
            if (this.SavingRecord || this.BindingData)
                return;

            if (Entities.EntityTableName == EntityTableNames.FileUnitEntities || Entities.EntityTableName == EntityTableNames.BiblioEntities)
            {
                if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.AddNew || this.DataAccessMode == EDataAccessMode.Copy)
                {
                    // A null column is treated as an empty location so it can be passed by ref
                    // below.
                    string location = this.Entities.MasterEntity.IsColumnNull("location") ? "" : (string)Entities.GetColumn("location");
                    bool locationReadonly = false;

                    if (Entities is BiblioEntities)
                    {
                        // Biblio records pass true and FileUnit records pass false; the call may
                        // replace location through the ref parameter, and its result decides
                        // whether the field is locked.
                        locationReadonly = FileUnitData.ContainerParentExists(dataDirectoryInfo, (Entities.MasterEntity as BiblioData).s_Group_nbr,
                            (Entities.MasterEntity as BiblioData).s_Series_nbr, (Entities.MasterEntity as BiblioData).s_Fileunit_nbr, true, ref location);
                    }
                    else
                    {
                        // The table check above means the master entity here is expected to be
                        // FileUnitData when it is not a Biblio record.
                        locationReadonly = FileUnitData.ContainerParentExists(dataDirectoryInfo, (Entities.MasterEntity as FileUnitData).s_Group_nbr,
                            (Entities.MasterEntity as FileUnitData).s_Series_nbr, (Entities.MasterEntity as FileUnitData).s_Fileunit_nbr, false, ref location);
                    }

                    // The entity is updated even when the view has no location control.
                    this.Entities.MasterEntity.SetColumn("location", location);

                    RedControlHolder locationHolder = SummaryViewer.FindFieldControl(this, "location");

                    // Enabled is the inverse of the container's lock flag, so a location inherited
                    // from a container cannot be edited.
                    if (locationHolder != null)
                    {
                        (locationHolder.ControlHandler.ControlHandled as BaseEdit).EditValue = location;
                        (locationHolder.ControlHandler.ControlHandled as BaseEdit).Enabled = !locationReadonly;
                    }
                }
            }
        }

        /// <summary>
        /// Hooks editors whose field appears in _sourceReferenceColumns, skipping any editor
        /// already in buffered mode.
        /// </summary>
        private void UpdateSourceReferenceControlEvents(Control control)
        {
            foreach (Control subControl in control.Controls)
            {
                if (subControl is DevExpress.XtraTab.XtraTabPage || subControl is DevExpress.XtraTab.XtraTabControl ||
                    subControl is Alvavik.WinUIHybrid.Controls.SummaryViewer || subControl is System.Windows.Forms.TableLayoutPanel)
                    UpdateSourceReferenceControlEvents(subControl);

                if (subControl is RedControlHolder && _sourceReferenceColumns != null&& RedString.Contains(_sourceReferenceColumns.ToArray(typeof(string)) as string[], (subControl as RedControlHolder).FieldName.ToLower()) && (subControl as RedControlHolder).MainControl is BaseEdit)
                {
                    // This is a weird way to attach events with the CalcEdits, but it's required because
                    // DevExpress took a whack at making their base control events behave without having to override them.
                    // (what a bunch of guys!)
                    BaseEdit currentEdit = (subControl as RedControlHolder).MainControl as BaseEdit;

                    if (currentEdit != null && currentEdit.Properties.EditValueChangedFiringMode != DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered)
                    {
                        currentEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                        currentEdit.EditValueChanged -= new EventHandler(sourceReference_EditValueChanged);
                        currentEdit.EditValueChanged += new EventHandler(sourceReference_EditValueChanged);
                    }
                }
            }
        }

        /// <summary>
        /// When a source-reference field really changes, stores the new value and recomputes every
        /// related field listed for it, showing each result in its editor when one exists on the
        /// view.
        /// </summary>
        private void sourceReference_EditValueChanged(object sender, EventArgs e)
        {
            if (this.SavingRecord || this.BindingData)
                return;

            if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.AddNew || this.DataAccessMode == EDataAccessMode.Copy)
            {
                RedControlHolder rcHolder;

                if (sender is BaseEdit)
                {
                    rcHolder = (sender as BaseEdit).Parent as RedControlHolder;
                }

                else
                {
                    rcHolder = sender as RedControlHolder;
                }

                if (rcHolder == null)
                    return;

                string field = rcHolder.ControlHandler.Info.FieldName;
                string val = rcHolder.ControlHandler.ControlHandled.Text;
                // "as string" yields null for any value that is not a string, including a database
                // null.
                string oldVal = this.Entities.MasterEntity.GetColumn(field) as string;

                // Comparison ignores surrounding spaces; for example, "A12 " against stored "A12"
                // is treated as unchanged and nothing is recomputed. A null old value also stops
                // processing here.
                if (oldVal == null || val.Trim() == oldVal.Trim())
                    return;

                // The entity is updated before the related fields are computed, because
                // UpdateRelatedField reads from Entities.MasterEntity.
                this.Entities.MasterEntity.SetColumn(field, val);

                // Here we get the field we need to update ...
                Hashtable relatedDataFields = _relatedDataColumns[field.ToLower()] as Hashtable;

                // The lookup key is the lowercased field name, matching how the related-column
                // table is keyed.
                foreach (string nextFieldName in relatedDataFields.Values)
                {
                    // Each related value is written to its editor's EditValue even when the editor
                    // is not found in this view's control tree.
                    string newVal = VersatileLookupHelper.UpdateRelatedField(nextFieldName, Entities.MasterEntity, this.dataDirectoryInfo);
                    RedControlHolder updateField = SummaryViewer.FindFieldControl(this, nextFieldName);

                    if (updateField != null)
                        (updateField.ControlHandler.ControlHandled as BaseEdit).EditValue = newVal;
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts a recursive label binding from each top-level child of the view.
        /// </summary>
        protected void BindLabels()
        {
            foreach (Control control in this.Controls)
            {
                BindLabel(control);
            }
		}

		/// <summary>
		/// For any control implementing IRedLabelBinding, sets its caption, visibility and style
		/// from field metadata and search keywords, then recurses into its children.
		/// </summary>
		protected void BindLabel(Control control)
		{
			if (control is IRedLabelBinding)
			{
				IRedLabelBinding iControl = (IRedLabelBinding)control;

                try
                {
                    // Controls with binding turned off, or with an empty table or field name, keep
                    // their designer text.
                    if (iControl.BindingFlag && !RedString.Empty(iControl.BindingTableName) && !RedString.Empty(iControl.BindingFieldName))
                    {
                        // Metadata is resolved by data directory name, table, field and the
                        // entity's record type; any lookup failure falls into the empty catch
                        // below and leaves the label unchanged.
                        FieldMetadata fieldMetaData = SystemMetadata.Instance[DataDirectoryInfo.Name][iControl.BindingTableName].FieldData[iControl.BindingFieldName][Entities.GetRecordType(DataDirectoryInfo)];

                        if (!fieldMetaData.HasRights(EDataAccessMode.View))
                        {
                            // The return also skips the recursion at the end, so children of a
                            // hidden label control are not bound.
                            control.Visible = false;
                            return;
                        }

                        control.Text = fieldMetaData.FieldLabel;

                        // When a search is active, labels are styled by whether the bound value
                        // matches a keyword; otherwise the system default label font and colour
                        // are used.
                        if (SearchKeywords.Count > 0)
                        {
                            BusinessEntity entity = Entities.GetEntity(iControl.BindingTableName);

                            // The named entity must have at least one row before any value is
                            // read.
                            if (entity != null && entity.RowCount > 0)
                            {
                                try
                                {
                                    // The value is read through Entities.GetColumn by field name;
                                    // the entity fetched above is used only for the row check.
                                    object o = Entities.GetColumn(iControl.BindingFieldName);

                                    string text = o as string;

                                    if (text != null)
                                    {
                                        // This lets us see searchKeywords that are separated by dashes, like the Fileunit
                                        // Numbers are  ...
                                        text = text.Replace('-', ' ');

                                        // For example, "2004-17" is tested as "2004 17", so
                                        // keywords can be matched against the dash-separated
                                        // parts.
                                        if (RedString.DoesStringContainAnyOfTheseValues(text, SearchKeywords))
                                        {
                                            // Matching labels become bold italic in the search
                                            // colour; others become italic in the normal label
                                            // colour. Non-string values leave the style unchanged.
                                            control.Font = new Font(control.Font.FontFamily, control.Font.Size, FontStyle.Bold | FontStyle.Italic);
                                            control.ForeColor = DefaultStyle.DefaultSearchLabelColor;
                                        }
                                        else
                                        {
                                            control.Font = new Font(control.Font.FontFamily, control.Font.Size, FontStyle.Italic);
                                            control.ForeColor = DefaultStyle.DefaultLabelColor;
                                        }
                                    }
                                }
                                catch (Exception exc)
                                {
                                    // Failures while reading the value are published rather than
                                    // rethrown, so one bad field does not stop the remaining
                                    // labels from binding.
                                    ExceptionManager.Publish(exc);
                                }
                            }
                        }

                        else
                        {
                            control.Font = SystemOptions.Instance.LabelFont;
                            control.ForeColor = SystemOptions.Instance.LabelColor;
                        }
                    }
                }
                catch
                {}
			}

			// Recursion visits every child control, not only the container types used by the event
			// passes.
			foreach (Control subControl in control.Controls)
			{
				BindLabel(subControl);
			}
		}

        #region Supplemental Support

        /// <summary>
        /// Setup Supplemental Support when being displayed ...
        /// </summary>
        protected void RegisterSupplementalControl()
        {
            // Looks for a supplementals viewer among this control's ancestors; when none is found,
            // nothing is subscribed and the flag stays false so a later call can try again.
            ISupplementalsViewer viewer = FindSupplementalViewer();

            if (viewer != null && !this.suppEventAdded)
            {
                // Add an eventhandler for when the the number
                // of records in supplemental file is loadded.
                viewer.ViewSupplementals.SupplementalListCountLoaded += SupplementalListCountLoaded;
                this.suppEventAdded = true;
            }
        }

        #endregion

        #region Override RedViewBase members

        /// <summary>
        /// This loads the supplemental file automatically.
        /// </summary>
        /// <param name="primaryKey"></param>
        public override void Show(object primaryKey)
        {
            // Loads the record for the given key according to DataAccessMode, assigns the next
            // number, and then raises RecordDetailsLoaded.
            base.Show(primaryKey);

            this.RegisterSupplementalControl();

            // The connection string is chosen by the master entity's mapping name before any load
            // happens.
            this.Entities.ConnectionString = DataDirectoryInfo.ConnectionStrings[Entities.MasterEntity.MappingName];

			try
			{
                // The save and cancel panel shows only in the editing modes, and "save and add
                // another" only when adding a record.
                this.saveCancelPanel1.Visible = this.DataAccessMode == EDataAccessMode.AddNew || this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.Copy;
                this.saveCancelPanel1.SaveandAddAnotherVisible = this.DataAccessMode == EDataAccessMode.AddNew;

				switch (DataAccessMode)
				{
                    case EDataAccessMode.View:
                        // A View request with a null key or a key of -1 is treated as
                        // ViewNewRecord, which shows a placeholder record instead of loading one.
                        if (primaryKey == null || primaryKey is int && ((int)primaryKey) == -1)
                            goto case EDataAccessMode.ViewNewRecord;

				        LoadByPrimaryKey(primaryKey);
				        break;

					case EDataAccessMode.AddNew:
                        AddNew();
						break;

					case EDataAccessMode.ViewNewRecord:
					case EDataAccessMode.Preview:
						AddNewFake();
						break;

					case EDataAccessMode.Edit:
                        LoadByPrimaryKey(primaryKey);
						break;

                    case EDataAccessMode.Copy:
                        Copy();
						break;

                    default:
                        LoadByPrimaryKey(primaryKey);
                        break;
				}

                // Runs after the load so that it can see the newly loaded or added row.
                this.UpdateNextNumberAutomatorControls();
			}
			catch (Exception err)
			{
				// A failure is shown as info text instead of being thrown, and the loaded event
				// below is still raised.
				this.InfoTextManager.Add("Could not connect to database." + Environment.NewLine + err.ToString());
			}

			this.OnRecordDetailsLoaded(EventArgs.Empty);
		}

        /// <summary>
        /// This method updates the Next Number Automator fields an individual content view
        /// contains when necessary to do so.
        /// </summary>
        public void UpdateNextNumberAutomatorControls()
        {
            // Assigns the next value from the number file to the table's automator field for
            // editable rows. Detached rows and non-editing modes are left alone.
            if (this.dataDirectoryInfo != null && this.Entities != null && this.Entities.MasterEntity.RowState() != DataRowState.Detached)
            {
                if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.Copy || this.DataAccessMode == EDataAccessMode.AddNew)
                {
                    if (this.dataDirectoryInfo[Entities.MasterEntityTableName] != null &&
                        this.dataDirectoryInfo[Entities.MasterEntityTableName].FieldData.NextNumberAutomatorFieldMetadata != null)
                    {
                        FieldMetadata fieldMetadata = this.dataDirectoryInfo[Entities.MasterEntityTableName].FieldData.NextNumberAutomatorFieldMetadata;

                        string previousValue = this.Entities.GetColumn(fieldMetadata.FieldName) as string;

                        // An existing number is kept except in Copy mode, where the copy always
                        // receives a fresh one.
                        if (RedString.Empty(previousValue) || this.DataAccessMode == EDataAccessMode.Copy)
                        {
                            NumberFileData nfData = new NumberFileData();
                            nfData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[fieldMetadata.TableName];

                            // Fetches the number and advances the counter in the number file in
                            // one call, so abandoning the record still uses up that number.
                            int number = nfData.getNumberAndIncrement(fieldMetadata.TableName, true, this.dataDirectoryInfo, fieldMetadata.FieldName);

                            string val;

                            if (fieldMetadata.DigitsToDisplay == -1)
                            {
                                val = number.ToString();
                            }
                            else
                            {
                                // PadLeft only widens the text: 42 with five digits becomes
                                // "00042", while 123456 stays "123456". A DigitsToDisplay of -1
                                // means no padding.
                                val = number.ToString().PadLeft(fieldMetadata.DigitsToDisplay, '0');
                            }

                            this.Entities.MasterEntity.SetColumn(fieldMetadata.FieldName, val);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes every related lookup field of the master entity and refreshes the container
        /// location. It uses fresh local lists requested with the flag set to true rather than the
        /// cached source-reference data.
        /// </summary>
        public override void LoadRelatedFields()
        {
            // This will update related information if necessary.
            ArrayList columns = null;
            Hashtable relatedDataColumns = null;

            VersatileLookupHelper.FindRelevantColumnInfo(this.DataDirectoryInfo, Entities.MasterEntityTableName, true, ref columns, ref relatedDataColumns);
            // When the helper returns no related-column table, null is passed as the field list.
            VersatileLookupHelper.UpdateRelatedFields((relatedDataColumns == null) ? null : relatedDataColumns.Values, Entities.MasterEntity, this.DataDirectoryInfo);

            UpdateLocationControlForContainer();
        }

        #endregion

        #region Constructors

        public SummaryViewBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }

        /// <summary>
        /// The data directory is stored before InitializeComponent so that it is already set before
        /// designer-created controls are built.
        /// </summary>
        public SummaryViewBase(DataDirectoryInfo dataDirectoryInfo)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Switches the ancestor supplementals viewer to the given standard supplemental type and
        /// activates it; returns false when this view has no such ancestor.
        /// </summary>
        public bool ActivateSupplemental(StandardSupps standardSupp)
        {
            ISupplementalsViewer viewer = FindSupplementalViewer();

            if (viewer != null)
            {
                viewer.ViewSupplementals.CurrentType = DataDirectoryInfo.Supplementals[standardSupp];
                viewer.ActivateSupplementalViewer();
                return true;
            }

            return false;
        }

        public ISupplementalsViewer FindSupplementalViewer()
        {
            return (FindSupplementalViewer(this));
        }

        /// <summary>
        /// Checks the control itself first and then each parent in turn, returning null once it
        /// passes the top of the chain.
        /// </summary>
        private ISupplementalsViewer FindSupplementalViewer(Control control)
        {
            if (control == null)
                return null;

            if (control is ISupplementalsViewer)
                return (control as ISupplementalsViewer);

            return (FindSupplementalViewer(control.Parent));
        }

        #endregion

        /// <summary>
        /// Disposes designer components only on an explicit dispose; the base class handles the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows.Forms Designer Code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.saveCancelPanel1 = new Alvavik.WinUIHybrid.Controls.SaveCancelPanel();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.saveCancelPanel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 130);
            this.saveCancelPanel1.Name = "saveCancelPanel1";
            this.saveCancelPanel1.Size = new System.Drawing.Size(192, 20);
            this.saveCancelPanel1.TabIndex = 0;
            this.Controls.Add(this.saveCancelPanel1);
            // 
            // SummaryViewBase
            // 
            this.Name = "SummaryViewBase";
            this.Size = new System.Drawing.Size(192, 150);
            this.Load += new System.EventHandler(this.SummaryViewBase_Load);
            this.ResumeLayout(false);
		}

        #endregion

        private void SummaryViewBase_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the number of records in the supplementals
        /// file changes, this event handler fires.
        /// </summary>
        /// <param name="sender">The control sending the event.</param>
        /// <param name="e">The EventArgs for the event.</param>
        private void SupplementalListCountLoaded(object sender, EventArgs e)
        {
            // Forwards to the virtual overload; a sender that is not ViewSupplementals arrives
            // there as null.
            this.SupplementalListCountLoaded(sender as ViewSupplementals);
        }

        /// <summary>
        /// This can be overriden to take action when the count of the supplemental list is checked.
        /// </summary>
        /// <param name="supplementalControl">The control which sent the event.</param>
        protected virtual void SupplementalListCountLoaded(ViewSupplementals supplementalControl)
        {
        }
        
        #region Get EditValue Shortcuts

        /// <summary>
        /// Returns the holder's TextEdit value trimmed, for example " A1 " as "A1"; a missing
        /// control, a null value or a non-string value gives an empty string.
        /// </summary>
        public string GetStringEditValue(RedControlHolder control)
        {
            if (control != null && control.MainControl != null && (control.MainControl as TextEdit).EditValue != null)
            {
                string s = (control.MainControl as TextEdit).EditValue as string;

                if (s == null)
                    return string.Empty;

                return s.Trim();
            }

            else
                return string.Empty;
        }

        /// <summary>
        /// Same rules as the holder overload, applied directly to a TextEdit.
        /// </summary>
        public string GetStringEditValue(TextEdit control)
        {
            if (control != null)
            {
                string s = control.EditValue as string;

                if (s == null)
                    return string.Empty;

                return s.Trim();
            }

            else
                return string.Empty;
        }

        /// <summary>
        /// Returns 0 when the control or its value is missing, or when the value cannot be cast to
        /// int.
        /// </summary>
        public int GetIntEditValue(RedControlHolder control)
        {
            int val;

            if (control != null && control.MainControl != null && (control.MainControl as TextEdit).EditValue != null)
            {
                try
                {
                    // This is an unboxing cast, so only a boxed int succeeds; a decimal or the
                    // string "5" throws and ends up as 0.
                    val = (int)(control.MainControl as TextEdit).EditValue;
                }

                catch
                {
                    val = 0;
                }
            }

            else
                return 0;

            return val;
        }
        #endregion

        /// <summary>
        /// Clears MarcFunctionsSupported first, then sets it again only for a saved record whose
        /// table module grants Edit rights.
        /// </summary>
        protected virtual void CanDoMarc()
        {
            //If the table module has no marc functions
            //True if the record exists and access mode has marc functions
            if (this.TableModule != null)
                this.TableModule.MarcFunctionsSupported = false;

            // When t is set, the method stops here and the flag stays cleared.
            if (t)
                return;

            try
            {
                //Not a new record
                if (this.TableModule != null && this.TableModule.TableModuleInfo != null && this.TableModule.TableModuleInfo.HasRights(EDataAccessMode.Edit) && this.CurrentPrimaryKeyValue != null && (int)this.CurrentPrimaryKeyValue != -1)
                {
                    //If the control can use marc functions
                    this.LoadMarcData();
                    // Set only after LoadMarcData returns, so an exception from the load leaves
                    // the flag false.
                    this.TableModule.MarcFunctionsSupported = true;
                }
            }

            catch (Exception err)
            {
                // Exceptions, including a primary key that is not an int, are published and not
                // rethrown.
                ExceptionManager.Publish(err);
            }
        }

        /// <summary>
        /// Empty hook that CanDoMarc calls for editable saved records; derived views override it to
        /// load their data.
        /// </summary>
        protected virtual void LoadMarcData()
        {
        }
    }
}
