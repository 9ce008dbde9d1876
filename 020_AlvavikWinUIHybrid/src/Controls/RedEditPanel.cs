/*
 * Binds a business entity's single record to editor controls laid out on a LayoutGrid, and manages
 * supplemental-update triggers whose field values can be taken automatically, entered by hand or
 * left at the original. Each trigger's combo box offers only its allowed choices. Changing the
 * choice calls UpdateForPromptMode, which records it in UserSelectedPromptMode, locks or unlocks
 * the field's control and swaps its data binding; BindTriggerValue then writes the matching value
 * into the entity. Hashtables tie these pieces together: combo box to trigger, trigger to control,
 * and control holder to the property name and data source captured by bindControl, which must run
 * for a holder before rebindControl or UpdateForPromptMode reuse them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// This control is designed for editing the data for one record in an entity from the Business layer. It handles
    /// special integration tasks that are needed because of the features of Alvavik's enhanced business objects
    /// (such as supported supplementary updates). Also built in this panel is the ability to guide editing a business
    /// object within the wizard framework.
    /// </summary>
    public class RedEditPanel : RedUserControlBase
    {
        /// <summary>
        /// These three display strings are both the combo items and the values GetPromptMode
        /// compares against, so changing one changes both.
        /// </summary>
        public const string UseAutomaticValueString = "Use automatic value";
        public const string ManuallyUpdateValueString = "Manually update value";
        public const string KeepOriginalValueString = "Keep original value";
  
        public const string PromptModeToolTipIntro = "Choose how to handle data for this field:";
        /// <summary>
        /// Each tooltip line quotes its display string, keeping the tooltip text in step with the
        /// combo items.
        /// </summary>
        public const string PromptModeToolTipAutomatic = "\"" + UseAutomaticValueString + "\" - Update all records with the displayed automatic data.";
        public const string PromptModeToolTipManual = "\"" + ManuallyUpdateValueString + "\" - Edit the data yourself.";
        public const string PromptModeToolTipKeepOriginal = "\"" + KeepOriginalValueString + "\" - Skip the update, leave original data in place.";

        /// <summary>
        /// Defaults to ReadOnly, so editors from CreateEditControl are read-only unless this is
        /// changed before they are created.
        /// </summary>
        protected EDataAccessMode dataAccessMode = EDataAccessMode.ReadOnly;
        /// <summary>
        /// Keyed by RedTriggerInfo with PromptMode values; written by UpdateForPromptMode and read
        /// by UpdateTriggerHashTable in preference to a trigger's initial mode.
        /// </summary>
        public Hashtable UserSelectedPromptMode = new Hashtable();
        /// <summary>
        /// Maps a trigger to the control holding its field; comboBox_EditValueChanged expects an
        /// entry for every trigger whose combo box it handles.
        /// </summary>
        protected Hashtable controlByTriggerInfo = new Hashtable();
        /// <summary>
        /// Filled by CreatePromptModeComboBox, so the change handler can find the trigger behind a
        /// combo box.
        /// </summary>
        protected Hashtable TriggerInfoByComboBox = new Hashtable();
        /// <summary>
        /// Both tables are keyed by control holder and hold the property name and binding source
        /// chosen in bindControl, which rebindControl reuses.
        /// </summary>
        protected Hashtable persistedBindings = new Hashtable();
        protected Hashtable persistedBindingsDataSource = new Hashtable();

        #region Initialization

        // this member used by "PanelAutoSize" source member handler
        private bool autoSize = true; 

        protected DevExpress.XtraEditors.PanelControl panelMain;
        private System.ComponentModel.Container components = null;


        [DefaultValue(true)]
        public bool PanelAutoSize
        {
            get { return autoSize; }
            // The setter only stores the flag: the layout grid's resize mode is chosen once in the
            // constructor, and later changes affect only the Resize handler.
            set
            {
                if (autoSize == value) return;

                autoSize = value;
            }
        }

        public BusinessEntity Entity
        {
            get { return this.entity; }
            set { this.entity = value; }
        }
        protected Alvavik.WinUI.Layout.LayoutGrid layoutGrid;

        public RedEditPanel()
        {
            this.InitializeComponent();
            
            this.layoutGrid = new Alvavik.WinUI.Layout.LayoutGrid(panelMain);
            // autoSize still holds its initializer value true here, so the grid is put into
            // AutoSize mode.
            if (this.PanelAutoSize)
            {
                this.layoutGrid.PanelResizeMode = Alvavik.WinUI.Layout.LayoutGridPanelMode.AutoSize;
            }
            else
            {
                this.layoutGrid.PanelResizeMode = Alvavik.WinUI.Layout.LayoutGridPanelMode.FixedDesignCoordinates;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelMain = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelMain.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panelMain.Appearance.Options.UseBackColor = true;
			this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(384, 432);
			this.panelMain.TabIndex = 1;
			this.Controls.Add(this.panelMain);
			this.Name = "RedEditPanel";
			this.Size = new System.Drawing.Size(384, 432);
			this.Resize += new System.EventHandler(this.RedEditPanel_Resize);
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
        #region Supplemental Updates

        /// <summary>
        /// List of RedTriggerInfo items; BindTriggerValues walks all of them on the first pass.
        /// </summary>
        protected ArrayList triggers;
        protected MassSupplementalUpdateActions updateAction;
        protected BusinessEntity entity;

        /// <summary>
        /// Adds at most one value for triggerInfo to entityValues, keyed by destination table and
        /// field, so a later trigger with the same key overwrites an earlier one. The mode is the
        /// user's recorded choice if there is one. Otherwise the initial mode is used, but only if
        /// it is automatic or keep-original, so an initial manual mode with no user choice adds
        /// nothing.
        /// </summary>
        protected void UpdateTriggerHashTable(RedTriggerInfo triggerInfo, Hashtable entityValues, bool firstTime)
        {
            PromptMode promptMode = PromptMode.None;
            // Hashtable returns null for a missing key, which fails this type test and leaves the
            // mode at None.
            if (this.UserSelectedPromptMode[triggerInfo] is PromptMode)
            {
                promptMode = (PromptMode)this.UserSelectedPromptMode[triggerInfo];
            }
            if (promptMode == PromptMode.None)
            {
                if (triggerInfo.InitialPromptMode == PromptMode.AskAnswerAutomatic || triggerInfo.InitialPromptMode == PromptMode.AskAnswerKeepOriginal)
                {
                    promptMode = triggerInfo.InitialPromptMode;
                }
            }
            if (promptMode == PromptMode.None)
            {
                return;
            }
            RedTriggerInfo adjustedTriggerInfo;
            // When an entities collection is present, the destination table and field come from
            // its adjusted copy of the trigger; the values themselves are always read from the
            // unadjusted trigger.
            if (this.entities == null)
                adjustedTriggerInfo = triggerInfo;
            else
                adjustedTriggerInfo = this.entities.GetAdjustedTrigger(triggerInfo); 

            EntityValueInfo valueInfo;
            switch (promptMode)
            {
                case PromptMode.AskAnswerManual:
                    // Manual values are only seeded on the first pass. Example: manual and
                    // automatic are both allowed, ActualValue is empty and ActualAutomaticValue is
                    // filled, so the automatic value is used. Later passes from BindTriggerValue
                    // add nothing for manual mode.
                    if (firstTime)
                    {
                        if ((triggerInfo.PromptModes & PromptMode.ChooseManual) != 0 && !RedString.Empty(triggerInfo.ActualValue))
                        {
                            valueInfo = new EntityValueInfo(adjustedTriggerInfo.DestinationTable, adjustedTriggerInfo.DestinationField, triggerInfo.ActualValue);
                            entityValues[valueInfo.Key] = valueInfo;
                        }
                        else
                            if ((triggerInfo.PromptModes & PromptMode.ChooseAutomatic) != 0 && !RedString.Empty(triggerInfo.ActualAutomaticValue))
                            {
                                valueInfo = new EntityValueInfo(adjustedTriggerInfo.DestinationTable, adjustedTriggerInfo.DestinationField, triggerInfo.ActualAutomaticValue);
                                entityValues[valueInfo.Key] = valueInfo;
                            }
                            else
                                if ((triggerInfo.PromptModes & PromptMode.ChooseKeepOriginal) != 0 && !RedString.Empty(triggerInfo.ActualOriginalValue))
                                {
                                    valueInfo = new EntityValueInfo(adjustedTriggerInfo.DestinationTable, adjustedTriggerInfo.DestinationField,
                                        triggerInfo.ActualOriginalValue);
                                    entityValues[valueInfo.Key] = valueInfo;
                                }
                    }
                    break;
                
                case PromptMode.AskAnswerAutomatic:
                    // Unlike the manual case, automatic and keep-original values are added on
                    // every pass, even when empty, as long as the trigger allows that choice.
                    if ((triggerInfo.PromptModes & PromptMode.ChooseAutomatic) != 0)
                    {
                        valueInfo = new EntityValueInfo(adjustedTriggerInfo.DestinationTable, adjustedTriggerInfo.DestinationField, triggerInfo.ActualAutomaticValue);
                        entityValues[valueInfo.Key] = valueInfo;
                    }
                    break;

                case PromptMode.AskAnswerKeepOriginal:
                    if ((triggerInfo.PromptModes & PromptMode.ChooseKeepOriginal) != 0)
                    {
                        valueInfo = new EntityValueInfo(adjustedTriggerInfo.DestinationTable, adjustedTriggerInfo.DestinationField,
                            triggerInfo.ActualOriginalValue);
                        entityValues[valueInfo.Key] = valueInfo;
                    }
                    break;

                case PromptMode.AskAnswerAutomaticOverridable:
                    break;
            }
        }

        /// <summary>
        /// Runs UpdateTriggerHashTable for all triggers with firstTime true, so manual-mode
        /// triggers also get a seeded value, and applies the whole result to the entity in one
        /// call.
        /// </summary>
        protected void BindTriggerValues()
        {
            // Set up any automatic values that may need to carry through to the next record being updated.
            Hashtable triggerValues = new Hashtable();
            this.PopulateTriggerHashTable(this.triggers, triggerValues, true);
            Entities.EntitiesInfo.ApplyValues(triggerValues, this.entity, false);
        }

        /// <summary>
        /// Applies a single trigger after its mode changes; firstTime is false, so manual mode adds
        /// nothing.
        /// </summary>
        protected void BindTriggerValue(RedTriggerInfo triggerInfo)
        {
            // Set up any automatic values that may need to carry through to the next record being updated.
            Hashtable triggerValues = new Hashtable();
            this.UpdateTriggerHashTable(triggerInfo, triggerValues, false);
            // The current row is taken from the binding context of the entity's default view, the
            // same view that column-mapped controls bind to in bindControl.
            DataRowView currentDRV = (DataRowView)this.BindingContext[this.entity.DefaultView].Current;
            Entities.EntitiesInfo.ApplyValues(triggerValues, this.entity, false);
            // EndEdit commits the pending row edit, including the values just applied, and
            // BeginEdit reopens editing on the same row.
            currentDRV.EndEdit();
            currentDRV.BeginEdit();
        }

        private void PopulateTriggerHashTable(ArrayList triggers, Hashtable supplementalValues, bool firstTime)
        {
            foreach (RedTriggerInfo triggerInfo in triggers)
            {
                this.UpdateTriggerHashTable(triggerInfo, supplementalValues, firstTime);
            }
        }
        /// <summary>
        /// A null trigger falls back to manual mode, the mode that leaves the control editable in
        /// UpdateForPromptMode.
        /// </summary>
        protected PromptMode GetInitialPromptMode(RedTriggerInfo triggerInfo)
        {
            if (triggerInfo != null)
                return triggerInfo.InitialPromptMode;
            else
                return PromptMode.AskAnswerManual;  // Should never happen, but better safe
        }
        #endregion
        #region Layout Support
        protected void InitializeLayoutGrid()
        {
            this.layoutGrid.Clear();
            this.layoutGrid.CellMargin = Size.Empty; // System.Drawing.Size.Empty would also work fine
            this.layoutGrid.CellPadding = new Size(2, 2); // 2 pixels horizontal & vertical padding;
            this.layoutGrid.LeftPadding = 5; // 5 pixels left padding for start of column spans
            this.layoutGrid.RightPadding = 5;
        }
        #endregion
        #region EDataAccessMode Support
        
        /// <summary>
        /// Resolves which property and source the control binds to, records both for later
        /// rebinding, and binds EditValue. A calculated-field name, when the entity supports one,
        /// binds to the entity object itself. Otherwise the column is mapped to a property name on
        /// DefaultView, and if both lookups return null the raw field name is bound on DefaultView.
        /// </summary>
        protected void bindControl(RedControlHolder controlHolder, string fieldName)
        {

            string propertyName = null;
            object propertyTarget = null;

            if (this.entity is ICalculatedFieldSupport)
            {
                // See if we can bind to a calculated field by this name
                propertyName = ((ICalculatedFieldSupport)this.entity).ToCalculatedFieldName(fieldName);
            } 
            
            if (propertyName == null)
            {
                 // The entity must implement IBusinessEntityMappingLookups whenever no calculated
                 // field name was found, or this cast throws.
                 propertyName = ((IBusinessEntityMappingLookups)this.entity).ColumnNameToPropertyName(fieldName);
                 propertyTarget = this.entity.DefaultView;
            }
            else
            {
                propertyTarget = this.entity;
            }
            if (propertyName == null)
                propertyName = fieldName;   // Fallback if control can handle a field name instead of property name

            persistedBindings[controlHolder] = propertyName;

            persistedBindingsDataSource[controlHolder] = propertyTarget;

            ((BaseEdit)controlHolder.ControlHandler.ControlHandled).DataBindings.Clear();
            ((BaseEdit)controlHolder.ControlHandler.ControlHandled).DataBindings.Add("EditValue", persistedBindingsDataSource[controlHolder], (string)persistedBindings[controlHolder]);
        }

        /// <summary>
        /// Adds the binding without clearing, so the control must have no EditValue binding yet, as
        /// after clearControlBinding, and bindControl must already have run for this holder.
        /// </summary>
        protected void rebindControl(RedControlHolder controlHolder)
        {
            ((BaseEdit)controlHolder.ControlHandler.ControlHandled).DataBindings.Add("EditValue", persistedBindingsDataSource[controlHolder],
                (string)persistedBindings[controlHolder]);
        }

        protected void clearControlBinding(RedControlHolder controlHolder)
        {
            ((BaseEdit) controlHolder.ControlHandler.ControlHandled).DataBindings.Clear();
        }
        
        protected RedControlHolder CreateEditControl()
        {
            RedControlHolder editControl = new RedControlHolder();
            editControl.ControlType = RedControlTypes.LookUpSimple;
            editControl.ReadOnly = (this.dataAccessMode == EDataAccessMode.ReadOnly);
            return editControl;
        }

        /// <summary>
        /// Builds a combo offering just the choices that the trigger's PromptModes flags allow,
        /// with a tooltip line for each. The selected item comes from ActivePromptMode, or from
        /// InitialPromptMode when ActivePromptMode is None; any mode other than automatic or
        /// keep-original selects the manual string.
        /// </summary>
        protected ComboBoxEdit CreatePromptModeComboBox(RedTriggerInfo triggerInfo)
        {
            ComboBoxEdit promptModeEdit = new ComboBoxEdit();
            StringBuilder sb = new StringBuilder();
            sb.Append(PromptModeToolTipIntro);
            if ((triggerInfo.PromptModes & PromptMode.ChooseAutomatic) != 0)
            {
                sb.Append(Environment.NewLine + PromptModeToolTipAutomatic);
                promptModeEdit.Properties.Items.Add(UseAutomaticValueString);
            }
            if ((triggerInfo.PromptModes & PromptMode.ChooseManual) != 0)
            {
                sb.Append(Environment.NewLine + PromptModeToolTipManual);
                promptModeEdit.Properties.Items.Add(ManuallyUpdateValueString);
            }
            if ((triggerInfo.PromptModes & PromptMode.ChooseKeepOriginal) != 0)
            {
                sb.Append(Environment.NewLine + PromptModeToolTipKeepOriginal);
                promptModeEdit.Properties.Items.Add(KeepOriginalValueString);
            }

            switch ((triggerInfo.ActivePromptMode == PromptMode.None ? triggerInfo.InitialPromptMode : triggerInfo.ActivePromptMode))
            {
                case PromptMode.AskAnswerAutomatic: promptModeEdit.EditValue = UseAutomaticValueString; break;
                case PromptMode.AskAnswerKeepOriginal: promptModeEdit.EditValue = KeepOriginalValueString; break;
                default: promptModeEdit.EditValue = ManuallyUpdateValueString; break;
            }

            // HideTextEditor stops typing into the box, so the user can only pick from the listed
            // items.
            promptModeEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            promptModeEdit.Size = new System.Drawing.Size(128, 22);
            promptModeEdit.ToolTip = sb.ToString();
            // Registering here lets comboBox_EditValueChanged map the sender back to its trigger.
            this.TriggerInfoByComboBox[promptModeEdit] = triggerInfo;
            return promptModeEdit;
        }

        /// <summary>
        /// Records the chosen mode and applies it to the field's control; only manual mode leaves
        /// it editable. When a trigger is given, the control must be a RedControlHolder that was
        /// previously passed to bindControl. Its binding is cleared and, except in keep-original
        /// mode, restored.
        /// </summary>
        protected void UpdateForPromptMode(Control control, RedTriggerInfo triggerInfo, PromptMode promptMode)
        {
            if (triggerInfo != null)
                this.UserSelectedPromptMode[triggerInfo] = promptMode;

            if (control is RedControlHolder)
                ((RedControlHolder) control).ReadOnly = (promptMode != PromptMode.AskAnswerManual);
            else
                control.Enabled = (promptMode == PromptMode.AskAnswerManual);

            // Without a trigger only the enabled or read-only state changes, and the binding is
            // left alone.
            if (triggerInfo == null) return;

            // Key the original value off a control reference instead of the original control so that we
            // don't need to revert a data binding when changing control types.
            RedControlHolder controlHolder = (RedControlHolder)control;
            clearControlBinding(controlHolder);

            // In keep-original mode the editor stays unbound and empty and shows the placeholder
            // text, because the original value is supplied through the trigger instead.
            if (promptMode == PromptMode.AskAnswerKeepOriginal)
            {
                // Blank out control since other value will be used.
                BaseEdit editControl = null;
                if (control is RedControlHolder && ((RedControlHolder)control).MainControl is BaseEdit)
                    editControl = (BaseEdit)((RedControlHolder)control).MainControl;
                if (editControl != null)
                {
                    editControl.EditValue = null;
                    editControl.Properties.NullText = "[Original Value]";
                }
            }
            else
            {
                // Restore control so that it has a connection to the business object. We have to manually
                // update the value because the current binding context will not automatically update the 
                // control with the business object supplied value.

                rebindControl(controlHolder);
            }
        }

        /// <summary>
        /// Unrecognised text, including null, maps to manual mode. Example: "Keep original value"
        /// gives AskAnswerKeepOriginal, and "Use automatic value" gives AskAnswerAutomatic.
        /// </summary>
        protected PromptMode GetPromptMode(string promptModeString)
        {
            PromptMode promptMode = PromptMode.AskAnswerManual;
            
            if (promptModeString == KeepOriginalValueString) promptMode = PromptMode.AskAnswerKeepOriginal;
            if (promptModeString == UseAutomaticValueString) promptMode = PromptMode.AskAnswerAutomatic;
            return promptMode;
        }
        
        /// <summary>
        /// Order matters: UpdateForPromptMode records the new choice in UserSelectedPromptMode
        /// before BindTriggerValue reads it to decide which value to write.
        /// </summary>
        protected void comboBox_EditValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit editBox = (ComboBoxEdit)sender;
            RedTriggerInfo triggerInfo = (RedTriggerInfo)TriggerInfoByComboBox[editBox];
            this.UpdateForPromptMode((Control)this.controlByTriggerInfo[triggerInfo], triggerInfo, this.GetPromptMode((string)editBox.EditValue));
            this.BindTriggerValue(triggerInfo);
        }
        #endregion
        
        /// <summary>
        /// Returns an unplaced italic label; its position is left to the caller.
        /// </summary>
        protected System.Windows.Forms.Control CreateFieldCaption(string fieldLabel)
        {
            System.Windows.Forms.Label prompt = new System.Windows.Forms.Label();
            prompt.Font = new System.Drawing.Font("arial", 8f, System.Drawing.FontStyle.Italic);
            prompt.Text = fieldLabel;
            return prompt;
        }

        private void RedEditPanel_Resize(object sender, System.EventArgs e)
        {
            // While auto-sizing, this control's height follows the inner panel's height.
            if (this.PanelAutoSize)
            {
                this.Height = this.panelMain.Height;
            }
        }

    }
}
