/*
 * Shows one supplemental record of a parent entity as a grid of captions and bound editors, laid
 * out in the supplemental type's field display order. A record arrives through one of several
 * entry points: load by id, add a new row, take a record already in memory (optionally with
 * mass-update trigger info), or build a blank record from a trigger list. Each entry point sets
 * the access mode and record first, and most of them then call LoadEditControls. In trigger-driven
 * modes every shown field is matched to a trigger entry, and missing entries are created in the
 * shared triggers list. Validation handlers on certain fields recompute dependent values or
 * refresh triggers, and every editor's validation is re-raised as AnyControlValidated.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Supplementals;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Summary description for SupplementalEditPanel.
    /// </summary>
    public class SupplementalEditPanel : RedEditPanel
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holder of the mult_desc editor, kept so PublicationCitationPlate_Validated can push the
        /// composed citation text into it; set only when that field is laid out.
        /// </summary>
        private RedControlHolder multDescControl;
        /// <summary>
        /// Holder of the NUM_FLD2 editor, kept so NumberFieldCalc_Validated can show the computed
        /// total in it.
        /// </summary>
        private RedControlHolder num2Control;
        /// <summary>
        /// Directory passed to trigger generation and refresh; LoadUserControl resets it to the
        /// panel's own directory.
        /// </summary>
        protected DataDirectoryInfo submoduleDirectory;

        /// <summary>
        /// Hides the base data member with a typed view of the shared entity, so base code and this
        /// panel work on the same record.
        /// </summary>
        protected new SupplementalDataBase data
        {
            get { return (SupplementalDataBase) entity; }
            set { entity = value; }
        }

        public SupplementalDataBase SupplementalRecord
        {
            get { return data; }
        }

        /// <summary>
        /// Resolved from the current record's type number, so it needs a loaded record.
        /// </summary>
        public SupplementalType SupplementalType
        {
            get { return dataDirectoryInfo.Supplementals[(int)data.Type_nbr]; }
        }

        private RedControlOptionsProvider redControlOptionsProvider;
        public RedControlOptionsProvider RedControlOptionsProvider
        {
            // Resolved lazily from the hosting form when none was assigned; while the panel is not
            // on an IRedForm this stays null and is retried on each read.
            get
            {
                if (redControlOptionsProvider == null)
                {
                    Form ownerForm = FindForm();
                    if (ownerForm != null && ownerForm is IRedForm)
                        redControlOptionsProvider = ((IRedForm)ownerForm).RedControlOptionsProvider;
                }

                return redControlOptionsProvider;
            }
            set
            {
                redControlOptionsProvider = value;
            }
        }
 
        public DataDirectoryInfo SubmoduleDirectory
        {
            get { return submoduleDirectory; }
            set { submoduleDirectory = value; }
        }


        /// <summary>
        /// Passed to SupplementalDataFactory to choose which record class to create.
        /// </summary>
        protected EntityTableNames parentTableName;
        public void LoadRecord(int id, EDataAccessMode dataAccessMode, EntityTableNames parentTableName)
        {
            // Mode and parent table are stored even for a negative id, which leaves the panel
            // empty.
            this.parentTableName = parentTableName;
            this.dataAccessMode = dataAccessMode;

            if (id < 0) 
            {
                return;
            }

            data = SupplementalDataFactory.Create(this.parentTableName, dataDirectoryInfo);
            // The connection string is chosen by the master entity's mapping name.
            data.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];

            data.LoadByPrimaryKey(id);

            // Editors are built only when the key matched a row, and triggers are used only if a
            // trigger list was assigned earlier.
            if (data.RowCount > 0)
                LoadEditControls(triggers != null, true, false);
        }

        public void AddRecord(int record_id, SupplementalType type, EntityTableNames parentTableName)
        {
            this.parentTableName = parentTableName;

            data = SupplementalDataFactory.Create(this.parentTableName, dataDirectoryInfo);
            data.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];

            dataAccessMode = EDataAccessMode.Add;
            // The new row becomes the last row of the default view.
            data.AddNew(record_id, type, "test 2", dataDirectoryInfo);
            // Moves the binding position onto the new row so bound editors edit it; for example,
            // with 3 rows the position becomes 2.
            this.BindingContext[data.DefaultView].Position = data.RowCount - 1;
    
         	// Regenerates the trigger list for the current user, replacing any earlier list.
         	triggers = data.GetTriggerInfoList(dataDirectoryInfo, submoduleDirectory, RedSecurity.CurrentIdentity.Name);
            LoadEditControls(true, true, false);
        }

        public void LoadRecord(SupplementalDataBase data, EDataAccessMode dataAccessMode)
        {
            // Uses an already loaded record without triggers, showing every labelled field.
            this.dataAccessMode = dataAccessMode;
            this.data = data;
            LoadEditControls(false, true, false);
        }

        public void LoadRecord(SupplementalDataBase data, EDataAccessMode dataAccessMode, ArrayList triggers, MassSupplementalUpdateActions updateAction)
        {
            this.dataAccessMode = dataAccessMode;
            this.data = data;
            // Triggers and updateAction must be stored before LoadEditControls, which reads both
            // to filter fields and to create missing trigger entries.
            this.triggers = triggers;
            this.updateAction = updateAction;

            // For DeleteFromSet the editors are disabled and no prompt-mode combos are added.
            LoadEditControls(true, true, updateAction == MassSupplementalUpdateActions.DeleteFromSet);

            BindTriggerValues();

            // A submodule linker rebinds only when the trigger refresh reports true.
            if (SupplementalType.IsSubmoduleLinker)
            {
                if (UpdateTriggersWithSubmoduleRecord())
                    BindTriggerValues();
            }
        }

        public bool UpdateTriggersWithSubmoduleRecord()
        {
            try
            {
                // Returns false when there is no record, and also on any exception, which is
                // published rather than rethrown; callers rebind only on true.
                if (SupplementalRecord != null)                
                    return SupplementalRecord.UpdateTriggerInfoList(dataDirectoryInfo, submoduleDirectory, RedSecurity.CurrentIdentity.Name, triggers);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }

            return false;
        }

        public void LoadTriggers(ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, EntityTableNames parentTableName)
        {
            this.parentTableName = parentTableName;
            // Builds a blank record whose type comes from the trigger list rather than from a
            // stored row.
            dataAccessMode = EDataAccessMode.Trigger;
            this.triggers = triggers;
            this.dataDirectoryInfo = dataDirectoryInfo;

            data = SupplementalDataFactory.Create(this.parentTableName, dataDirectoryInfo);
            data.ConnectionString = dataDirectoryInfo.ConnectionString;

            data.AddNew();
            data.Type_nbr = GetTriggersTypeNumber(dataDirectoryInfo);
            // showAllFields is false, so only fields whose trigger entry exists and is not Hidden
            // are laid out.
            LoadEditControls(true, false, false);
            BindTriggerValues();
        }

        private int GetTriggersTypeNumber(DataDirectoryInfo dataDirectoryInfo)
        {
            // Only the first trigger is examined; an empty list yields type number 0.
            foreach (RedTriggerInfo ti in triggers)
            {
                string standardSuppString = ti.StandardSupp;
                // Keeps the part before the first "/", so "X/Y" is looked up as "X".
                if (standardSuppString.IndexOf("/") > -1)
                    standardSuppString = standardSuppString.Substring(0, standardSuppString.IndexOf("/"));
                SupplementalType supplementalType = dataDirectoryInfo.Supplementals[standardSuppString];
                return supplementalType.TypeNumber;
            }
            return 0;
        }

        public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
        {
            base.LoadUserControl(entities, dataDirectoryInfo);
            // Runs on every load, so a different SubmoduleDirectory must be assigned after this
            // call.
            submoduleDirectory = dataDirectoryInfo;
        }

        protected void LoadEditControls(bool usingTriggers, bool showAllFields, bool toBeDeleted)
        {
            SuspendLayout();
            
            // The grid is rebuilt from scratch on every call; suspending layout avoids relayout
            // while rows are added.
            InitializeLayoutGrid();

            RedControlHolder controlHolder = new RedControlHolder();
            if (data != null)
            {
                bool hasPromptModeColumn = false;
                SupplementalType supplementalType = dataDirectoryInfo.Supplementals[(int)data.Type_nbr];
                foreach (string fieldName in supplementalType.FieldDisplayOrder)
                {
                    // Fields with a blank label are never shown.
                    if (supplementalType[fieldName].FieldLabel.Trim() != String.Empty)
                    {
                        RedTriggerInfo ti = null;

                        if (usingTriggers)
                        {
                            ti = RedTriggerInfo.GetTriggerInfo(entities, fieldName, triggers);
                            // && binds tighter than ||, so a field is skipped either when not all
                            // fields are shown and its trigger is missing or Hidden, or in a
                            // DeleteFromSet update when its trigger is missing or has an empty
                            // original value.
                            if (showAllFields == false && (ti == null || (ti.PromptModes & PromptMode.Hidden) == PromptMode.Hidden)
                                || updateAction == MassSupplementalUpdateActions.DeleteFromSet && (ti == null || RedString.Empty(ti.ActualOriginalValue)))
                                continue;

                            // Any displayed field without a trigger gets one, so later trigger
                            // binding covers it.
                            if (ti == null)
                                ti = AddTriggerInfo(fieldName);
                        }

                        layoutGrid.NewRow();

                        layoutGrid.AddCell(CreateFieldCaption(supplementalType[fieldName].FieldLabel));

                        controlHolder = CreateEditControl();
                        controlHolder.DataDirectoryInfo = dataDirectoryInfo;
                        controlHolder.FieldMetadata = supplementalType.Fields[fieldName] as IPseudoFieldMetadata;

                        bindControl(controlHolder, supplementalType[fieldName].FieldName);

                        if (RedControlOptionsProvider != null)
                        {
                            RedControlOptionsProvider.SetFieldHandler(controlHolder.MainControl, controlHolder.ControlHandler);
                            RedControlOptionsProvider.SetFieldMetadata(controlHolder.MainControl, controlHolder.ControlHandler.Info.FieldMetadata);
                        }

                        // The multi-line description editor is made taller than the others.
                        if (fieldName.ToUpper() == "mult_desc".ToUpper())
                            controlHolder.Height = 100;

                        layoutGrid.AddCell(controlHolder);

                        // A prompt-mode combo is added only when the trigger asks for it, the type
                        // is not one-to-one and the record is not being deleted;
                        // controlByTriggerInfo lets the combo's change handler find this editor.
                        if (usingTriggers && ti != null && ti.ShouldDisplayPromptModeComboBox && !SupplementalType.IsOneToOne && toBeDeleted == false)
                        {
                            controlByTriggerInfo[ti] = controlHolder;
                            ComboBoxEdit cb = CreatePromptModeComboBox(ti);
                            layoutGrid.AddCell(cb);
                            cb.EditValueChanged += new EventHandler(comboBox_EditValueChanged);
                            hasPromptModeColumn = true;
                            UpdateForPromptMode(controlHolder, ti, GetPromptMode((string) cb.EditValue));
                        }
                        else
                        {
                            // Without a combo the trigger's initial prompt mode applies; ti is
                            // null here when triggers are not in use.
                            UpdateForPromptMode(controlHolder, ti, GetInitialPromptMode(ti));
                        }

                        if (fieldName.ToUpper() == "cat_fld1".ToUpper())
                        {
                            // Changing the linking key of a submodule linker refreshes triggers
                            // from the linked record; for one-to-one types the key is disabled.
                            if (SupplementalType.IsSubmoduleLinker)
                                controlHolder.Validated += new EventHandler(SubmoduleRecordControl_Validated);

							if (SupplementalType.IsOneToOne)
								controlHolder.Enabled = false;
                        }

                        // The total calculation is attached only when NUM_FLD1's valid clause
                        // contains "apptot()".
                        if (fieldName.ToUpper() == "NUM_FLD1"
                            && supplementalType["num_fld1"].ValidClause.IndexOf("apptot()") > -1)
                        {
                            controlHolder.Validated += new EventHandler(NumberFieldCalc_Validated);
                        }

                        if (fieldName.ToUpper() == "NUM_FLD2")
                        {
                            num2Control = controlHolder;
                        }
                        
                        if (supplementalType.StandardSuppEnum == StandardSupps.PublicationsCited 
                            && fieldName.ToUpper() == "cat_fld3".ToUpper())
                        {
                            controlHolder.Validated += new EventHandler(PublicationCitationPlate_Validated);
                        }

                        if (fieldName.ToUpper() == "mult_desc".ToUpper())
                        {
                            multDescControl = controlHolder;
                        }

                        // View mode makes every editor read-only.
                        if (dataAccessMode == EDataAccessMode.View)                        
                            controlHolder.ReadOnly = true;

                        if (toBeDeleted)
                            controlHolder.Enabled = false;


                        // Every laid-out editor reports validation through AnyControlValidated.
                        controlHolder.Validated += new EventHandler(control_Validated);
                    }
                }

                layoutGrid.RightPadding = 20;
                // The third column appears only if at least one prompt-mode combo was added.
                layoutGrid.SetColumnSizes(hasPromptModeColumn ? "120,1.0,160" : "120,1.0");
                layoutGrid.Display();
                // With auto-size the panel height ends at the bottom of the grid.
                if (PanelAutoSize)
                    Height = layoutGrid.DisplayControl.Location.Y + layoutGrid.DisplayControl.Height;
            }
                
            ResumeLayout();    
        }

        /// <summary>
        /// Creates a push trigger with a not-null condition on a multrel field and appends it to
        /// the shared triggers list, so the caller's list grows.
        /// </summary>
        private RedTriggerInfo AddTriggerInfo(string fieldName)
        {
            SupplementalType supplementalType = dataDirectoryInfo.Supplementals[(int)data.Type_nbr];

            RedTriggerInfo ti = new RedTriggerInfo();
            ti.TriggerType = TriggerType.Push;
            ti.TriggerCondition = TriggerCondition.NotNull;
            // Mass additions also ask for confirmation when the original value is null.
            if (updateAction == MassSupplementalUpdateActions.AddToAll || updateAction == MassSupplementalUpdateActions.AddToSelected)
                ti.PromptModes = PromptMode.Normal | PromptMode.ConfirmIfNullOriginalValue;
            else
                ti.PromptModes = PromptMode.Normal;
            ti.InitialPromptMode = PromptMode.Normal;
            ti.StandardSupp = supplementalType.StandardSuppString;
            ti.DestinationTable = "multrel";
            ti.DestinationField = fieldName;

            triggers.Add(ti);

            return ti;
        }

        private void PublicationCitationPlate_Validated(object sender, EventArgs e)
        {
            // Citation text is composed only while adding or in trigger mode, never when editing
            // or viewing.
            if (dataAccessMode == EDataAccessMode.Add
                || dataAccessMode == EDataAccessMode.AddSimple
                || dataAccessMode == EDataAccessMode.Trigger)
            {
                LookupData lookupTable = new LookupData();
                lookupTable.ConnectionString = SupplementalRecord.ConnectionString;
                // Finds the title lookup row by the value in cat_fld1; with no match the
                // description is left unchanged.
                lookupTable.LoadByLookupKeyValue("TITLE", SupplementalRecord.s_Cat_fld1);
                if (lookupTable.RowCount < 1)
                    return;

                string refWork = lookupTable.s_Tbl_mem.Trim();
                // For lookup text "Ref", cat_fld2 "12" and cat_fld3 "4" the description becomes
                // "Ref p. 12, plate(s) 4.".
                SupplementalRecord.s_Mult_desc = refWork
                                                    + " p. " + SupplementalRecord.s_Cat_fld2
                                                    + ", plate(s) " + SupplementalRecord.s_Cat_fld3 + ".";

                multDescControl.MainControl.EditValue = SupplementalRecord.s_Mult_desc;
            }
        }

        private void NumberFieldCalc_Validated(object sender, EventArgs e)
        {
            // Totals are recomputed only while adding or in trigger mode.
            if (dataAccessMode == EDataAccessMode.Add
                || dataAccessMode == EDataAccessMode.AddSimple
                || dataAccessMode == EDataAccessMode.Trigger)
            {
                decimal countTotal = 0;
                // Values come from the first row of the master entity's view.
                decimal primaryCount = (decimal)entities.MasterEntity.DefaultView[0]["count"];

                // Categories containing "purchase" in any case add to the current value.
                if (SupplementalRecord.s_Cat_fld1.ToLower().IndexOf("purchase") > -1)
                {
                    decimal existingValue = (decimal)entities.MasterEntity.DefaultView[0]["cur_value"];
                    decimal newValue = 0;
                    try
                    {
                        // An unparsable cat_fld2 leaves the unit value at 0.
                        newValue = Convert.ToDecimal(SupplementalRecord.s_Cat_fld2);
                    }
                    catch { }

                    // With cur_value 100, cat_fld2 "2.5" and count 4 the total is 100 + 2.5 × 4 =
                    // 110.00.
                    countTotal = ((decimal)entities.MasterEntity.DefaultView[0]["cur_value"]) + (newValue * primaryCount);
                    SupplementalRecord.s_Num_fld2 = countTotal.ToString("N2");
                    num2Control.MainControl.EditValue = countTotal.ToString("N2");
                }
                else
                {
                    try
                    {
                        // The count is incremented first, so count 4 and num_fld1 3 give 5 × 3 =
                        // 15.00; any failure leaves the field unchanged.
                        countTotal = (++primaryCount) * SupplementalRecord.Num_fld1;
                        SupplementalRecord.s_Num_fld2 = countTotal.ToString("N2");
                        num2Control.MainControl.EditValue = countTotal.ToString("N2");
                    }
                    catch { }
                }
            }
        }

        private void SubmoduleRecordControl_Validated(object sender, EventArgs e)
        {
            if (UpdateTriggersWithSubmoduleRecord())
                BindTriggerValues();
        }

        public event EventHandler AnyControlValidated;

        /// <summary>
        /// Raised with the panel as sender rather than the editor that validated.
        /// </summary>
        protected virtual void OnAnyControlValidated(EventArgs e)
        {
            if (AnyControlValidated != null)
                AnyControlValidated(this, e);
        }

        private void control_Validated(object sender, EventArgs e)
        {
            OnAnyControlValidated(e);
        }

        public SupplementalEditPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(449, 17);
			// 
			// SupplementalEditPanel
			// 
			this.Name = "SupplementalEditPanel";
			this.Size = new System.Drawing.Size(449, 17);
			this.ResumeLayout(false);

		}
		#endregion
    }

}
