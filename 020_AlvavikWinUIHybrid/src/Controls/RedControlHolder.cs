/*
 * Hosts one DevExpress editor inside a user control. A RedControlHandler from
 * RedControlHandlerFactory builds that editor, either from field metadata (the FieldMetadata
 * setter) or, in the designer or when no metadata is set, from ControlType. Each rebuild removes
 * the old editor, disposes the old handler, creates and configures the new editor, docks it to
 * fill, and can resize the holder to the editor's height. Optional carry-over checkboxes dock on
 * the right, together with a read-only memo. UpdateCarryOverSettings keeps the checkboxes, the
 * memo and the editor's enabled state consistent, so the memo covers the editor while a box is
 * ticked. ReadOnly is forwarded to the handler, and validation can run a named custom method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonTypes=Alvavik.CommonHybrid;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Handlers;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Controls
{
    public class RedControlHolder : DevExpress.XtraEditors.XtraUserControl, IControlInformation
    {
        private Container components = null;
        /// <summary>
        /// Changed only through the FieldMetadata setter. While it is null, ControlType decides
        /// which editor is built.
        /// </summary>
        protected IPseudoFieldMetadata fieldMetadata = null;
        /// <summary>
        /// Created on the first ShowCarryOverCheckbox call. It docks to fill the same area as the
        /// editor and is shown in the editor's place while carry-over is ticked.
        /// </summary>
        protected MemoEdit memoEditCarryOverInfo = null;
        /// <summary>
        /// Null until ShowCarryOverCheckbox runs.
        /// </summary>
        protected DevExpress.XtraEditors.CheckEdit checkEdit = null;
        /// <summary>
        /// Null until ShowCarryOverFromParentCheckbox runs.
        /// </summary>
        protected DevExpress.XtraEditors.CheckEdit checkEditCarryOverFromParent = null;
        protected RedControlTypes controlType = RedControlTypes.TextBox;
        protected bool autoSizeControl = true;
        protected string overRideAuthority = "";
        protected string tableName = "";
        protected string fieldName = "";

        [Browsable(false)]
        public bool CarryOver
        {
            // Reads false while the checkbox does not exist, and the setter is then ignored.
            // Changing Checked raises CheckedChanged, which reruns UpdateCarryOverSettings.
            get { return ((checkEdit != null) && checkEdit.Checked); }
            set
            {
                if (checkEdit != null)
                {
                    checkEdit.Checked = value;
                }
            }
        }

        [Browsable(false)]
        public bool CarryOverFromParent
        {
            get { return (checkEditCarryOverFromParent != null) && checkEditCarryOverFromParent.Checked; }
            set
            {
                if (checkEditCarryOverFromParent != null)
                {
                    checkEditCarryOverFromParent.Checked = value;
                }
            }
        }

        public event EventHandler ReadOnlyChanged;
        bool readOnly = false;
        public bool ReadOnly
        {
            get { return readOnly; }
            // AlwaysReadonly forces the value to true. The event fires only on a real change.
            // Example: with AlwaysReadonly on and readOnly already true, setting false becomes
            // true and returns at once.
            set
            {
                if (alwaysReadonly) value = true;
                if (readOnly == value) return;
                readOnly = value;
                OnReadOnlyChanged(EventArgs.Empty);
            }
        }
        CommonTypes.EDataAccessMode dataAccessMode = CommonTypes.EDataAccessMode.dataAccessModeLoaded;
        public CommonTypes.EDataAccessMode DataAccessMode
        {
            get { return dataAccessMode; }
            set { dataAccessMode = value; }
        }


        bool alwaysReadonly = false;
        [DefaultValue(false)]
        [Browsable(true)]
        public bool AlwaysReadonly
        {
            get { return alwaysReadonly; }
            // Only stores the flag. The current readOnly value is unchanged until ReadOnly is next
            // assigned.
            set
            {
                if (alwaysReadonly == value)
                    return;

                alwaysReadonly = value;
            }
        }


        [Browsable(false)]
        public IPseudoFieldMetadata FieldMetadata
        {
            // Rebuilds when a different metadata reference is assigned. It also rebuilds when the
            // same reference is reassigned while OverRideType is set and differs from the type
            // last loaded, so changing OverRideType takes effect only on such a reassignment. When
            // OverRideType is Unknown the rebuild reads the metadata's RedFieldType, so the value
            // must be non-null.
            set
            {
                if (fieldMetadata != value)
                {
                    fieldMetadata = value;
                    LoadMainControlHandlerFromMetadata();
                }
                else if (OverRideType != ERedFieldType.Unknown &&
                          OverRideType != lastLoadedFieldType)
                {
                    LoadMainControlHandlerFromMetadata();
                }
            }
            get { return fieldMetadata; }
        }
        [Browsable(false)]
        public BaseEdit MainControl
        {
            // The editor belongs to the current handler, so this is null before any handler
            // exists, and the setter is ignored then.
            get 
            {
                if (mainControlHandler == null)
                    return null;
                return mainControlHandler.ControlHandled; 
            }
            set
            {
                if (mainControlHandler != null)
                {
                    mainControlHandler.ControlHandled = value;
                }
            }
        }

        protected RedControlHandler mainControlHandler = null;

        public event EventHandler ControlHandlerChanged;
        [Browsable(false)]
        public RedControlHandler ControlHandler
        {
            get { return mainControlHandler; }
            // Both load methods assign through this setter, so every rebuild raises
            // ControlHandlerChanged.
            set
            {
                if (mainControlHandler == value) return;
                mainControlHandler = value;
                OnControlHandlerChanged(EventArgs.Empty);
            }
        }
        [Category("Alvavik Appearance"), Description("During runtime this control will use defaults metadata to determine appearance.  This option is simply to aid in design time development.")]
        public RedControlTypes ControlType
        {
            get { return controlType; }
            // Every assignment rebuilds the editor, even with the same value, but only while no
            // metadata is set. With metadata the value is only stored. The height is synced in
            // either case.
            set
            {
                controlType = value;
                if (fieldMetadata == null)
                {
                    LoadMainControlHandlerFromControlType();
                    CheckEditInDesignNeedsCaption();
                }
                if ((MainControl != null) && AutoSizeControl )
                    this.Height = MainControl.Height;
            }
        }

        /// <summary>
        /// Called from the ControlType, TableName and FieldName setters. Only in the designer with
        /// a CheckEdit type does it call SetProperties again, and it returns whether it did.
        /// </summary>
        private bool CheckEditInDesignNeedsCaption()
        {
            if (controlType == RedControlTypes.CheckEdit && ApplicationFramework.DesignerCheck.InDesign())
            {
                ControlHandler.SetProperties();
                return true;
            }
            return false;
        }

        [Category("Alvavik Appearance"), Description("Determines whether the hieght is resized automatically when changing control types."), DefaultValue(true)]
        public bool AutoSizeControl
        {
            get { return autoSizeControl; }
            set
            {
                if (autoSizeControl == value) return;
                autoSizeControl = value;
                AutoSizeCurrentControl();
            }
        }


        public string OverRideAuthority
        {
            get { return overRideAuthority; }
            set { overRideAuthority = value; }
        }

        /// <summary>
        /// Unknown means the metadata's RedFieldType is used. Setting this property alone does not
        /// rebuild the editor.
        /// </summary>
        protected CommonTypes.ERedFieldType overRideType = CommonTypes.ERedFieldType.Unknown;
        public CommonTypes.ERedFieldType OverRideType
        {
            get { return overRideType; }
            set { overRideType = value; }
        }

        public event System.EventHandler ParentTermChanged;
        private String parentTerm;
        public String ParentTerm
        {
            get
            {
                return this.parentTerm;
            }
            set
            {
                if (this.parentTerm == value)
                    return;
                this.parentTerm = value;
                this.OnParentTermChanged(System.EventArgs.Empty);
            }
        }

        private String lexicon;
        public String Lexicon
        {
            get { return this.lexicon; }
            set { this.lexicon = value; }
        }

        /// <summary>
        /// In the designer an editor for the default TextBox type is built before
        /// InitializeComponent. At runtime there is no editor until FieldMetadata or ControlType is
        /// set.
        /// </summary>
        public RedControlHolder()
        {
            if (ApplicationFramework.DesignerCheck.InDesign())
            {
                LoadMainControlHandlerFromControlType();
            }
            InitializeComponent();
        }

        /// <summary>
        /// The old editor must be removed while the old handler still exposes it, because
        /// MainControl reads from the current handler. The new handler receives the current
        /// readOnly value, so the rebuilt editor keeps that state. A CreateControl failure is
        /// published and rethrown. Existing carry-over controls are re-added after the new editor.
        /// </summary>
        protected void LoadMainControlHandlerFromControlType()
        {
            if (MainControl != null)
                this.Controls.Remove(MainControl);
            if (ControlHandler != null)
                ControlHandler.Dispose();
            ControlHandler = RedControlHandlerFactory.CreateHandlerFromControlType(this);
            ControlHandler.ReadOnly = readOnly;
            ControlHandler.DesignMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            try
            {
                ControlHandler.CreateControl();
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                throw ex;
            }
            ControlHandler.SetProperties();

            MainControl.Dock = DockStyle.Fill;

            this.Controls.Add(MainControl);

            if (checkEdit != null)
            {
                ShowCarryOverCheckbox();
            }
            if (checkEditCarryOverFromParent != null)
            {
                ShowCarryOverCheckbox();
            }
        }

        /// <summary>
        /// Records the field type used by the last metadata rebuild, for the comparison in the
        /// FieldMetadata setter.
        /// </summary>
        CommonTypes.ERedFieldType lastLoadedFieldType = CommonTypes.ERedFieldType.Unknown;
        /// <summary>
        /// Unlike the control-type path, this path disposes the old handler only when an editor
        /// existed, wraps removal failures with the holder's name, does not set DesignMode, lets
        /// CreateControl exceptions pass unwrapped, and syncs the height itself.
        /// </summary>
        private void LoadMainControlHandlerFromMetadata()
        {
            try
            {
                if (MainControl != null)
                {
                    this.Controls.Remove(MainControl);
                    if (ControlHandler != null)
                        ControlHandler.Dispose();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                throw new Exception("Control Holder " + this.Name + "Failed With Message: " + ex.Message, ex);

            }

            // Example: with OverRideType Unknown and Numeric metadata, Numeric is recorded. If
            // OverRideType is then set to another type and the same metadata is reassigned, the
            // values differ and a rebuild follows.
            if (OverRideType == CommonTypes.ERedFieldType.Unknown)
            {
                lastLoadedFieldType = FieldMetadata.RedFieldType;
            }
            else
            {
                lastLoadedFieldType = OverRideType;
            }
            ControlHandler = RedControlHandlerFactory.CreateHandlerFromMetadata(this);
            ControlHandler.ReadOnly = readOnly;
            ControlHandler.CreateControl();
            ControlHandler.SetProperties();

            MainControl.Dock = DockStyle.Fill;
            this.Controls.Add(MainControl);
            if (AutoSizeControl )
                this.Height = MainControl.Height;
            if (checkEdit != null)
            {
                ShowCarryOverCheckbox();
            }
            if (checkEditCarryOverFromParent != null)
            {
                ShowCarryOverCheckbox();
            }
        }

        EventHandler checkEditCheckedChanged = null;
        EventHandler checkEditCarryOverFromParentCheckedChanged = null;
        /// <summary>
        /// The first call creates the memo and the checkbox and subscribes the handler once, and it
        /// needs MainControl to exist. Later calls remove both controls and add them again, so they
        /// return to the end of the Controls collection. Settings are reapplied in every case.
        /// </summary>
        public void ShowCarryOverCheckbox()
        {
            // The delegate is cached in a field, so the same instance is reused on every call.
            if (checkEditCheckedChanged == null)
            {
                checkEditCheckedChanged = new System.EventHandler(this.checkEdit_CheckedChanged);
            }
            if (checkEdit != null)
            {
                this.Controls.Remove(checkEdit);
                this.Controls.Remove(memoEditCarryOverInfo);
            }
            else
            {
                // 
                // memoEditCarryOverInfo
                // 
                memoEditCarryOverInfo = new DevExpress.XtraEditors.MemoEdit();
                memoEditCarryOverInfo.Name = "memoEditCarryOverInfo";
                memoEditCarryOverInfo.Text = "[Carry Over]";
                memoEditCarryOverInfo.Width = 87;
                memoEditCarryOverInfo.Properties.ReadOnly = true;
                memoEditCarryOverInfo.Properties.ScrollBars = ScrollBars.None;
                // It starts hidden. Because it fills the same area as the editor, z-order and
                // visibility decide which of the two the user sees.
                memoEditCarryOverInfo.Visible = false;
                memoEditCarryOverInfo.Dock = DockStyle.Fill;
                // 
                // checkEdit
                // 
                checkEdit = new DevExpress.XtraEditors.CheckEdit();
                checkEdit.Name = "checkEdit";
                checkEdit.Text = "";
                checkEdit.Width = 17;
                checkEdit.Dock = DockStyle.Right;
                MainControl.Enabled = !checkEdit.Checked && (checkEditCarryOverFromParent == null || !checkEditCarryOverFromParent.Checked);
                checkEdit.CheckedChanged += checkEditCheckedChanged;
            }
            this.Controls.Add(memoEditCarryOverInfo);
            this.Controls.Add(checkEdit);
            UpdateCarryOverSettings();
        }
        /// <summary>
        /// No memo is created here, and checkEdit is read both here and in UpdateCarryOverSettings,
        /// so ShowCarryOverCheckbox must have run first.
        /// </summary>
        public void ShowCarryOverFromParentCheckbox()
        {
            if (checkEditCarryOverFromParentCheckedChanged == null)
            {
                checkEditCarryOverFromParentCheckedChanged = new System.EventHandler(this.checkEditCarryOverFromParent_CheckedChanged);
            }
            if (checkEditCarryOverFromParent != null)
            {
                this.Controls.Remove(checkEditCarryOverFromParent);
            }
            else
            {

                checkEditCarryOverFromParent = new DevExpress.XtraEditors.CheckEdit();
                checkEditCarryOverFromParent.Name = "checkEditCarryOverFromParent";
                checkEditCarryOverFromParent.Text = "";
                checkEditCarryOverFromParent.Width = 17;
                checkEditCarryOverFromParent.Dock = DockStyle.Right;
                MainControl.Enabled = !checkEdit.Checked && (checkEditCarryOverFromParent == null || !checkEditCarryOverFromParent.Checked);
                checkEditCarryOverFromParent.CheckedChanged += checkEditCarryOverFromParentCheckedChanged;
            }
            this.Controls.Add(checkEditCarryOverFromParent);
            UpdateCarryOverSettings();
        }
        /// <summary>
        /// When both boxes are ticked, the parent text wins because its check runs second. Ticking
        /// either box clears the editor's text. Each ticked box disables the other, for example a
        /// ticked own box disables the parent box. The editor is enabled only when neither is
        /// ticked. The memo is visible exactly when the editor is disabled, and whichever of the
        /// two is active is brought to front.
        /// </summary>
        private void UpdateCarryOverSettings()
        {
            if (checkEdit.Checked && MainControl != null)
            {
                memoEditCarryOverInfo.Text = "[Carry Over]";
                MainControl.Text = "";
            }
            if (checkEditCarryOverFromParent != null && checkEditCarryOverFromParent.Checked && MainControl != null)
            {
                memoEditCarryOverInfo.Text = "[Parent Carry Over]";
                MainControl.Text = "";
            }
            checkEdit.Enabled = checkEditCarryOverFromParent == null || !checkEditCarryOverFromParent.Checked;
            if (checkEditCarryOverFromParent != null)
            {
                checkEditCarryOverFromParent.Enabled = checkEdit.Checked == false;
            }
            MainControl.Enabled = !checkEdit.Checked && (checkEditCarryOverFromParent == null || !checkEditCarryOverFromParent.Checked);
            memoEditCarryOverInfo.Visible = !MainControl.Enabled;
            if (MainControl.Enabled)
            {
                MainControl.BringToFront();
            }
            else
            {
                memoEditCarryOverInfo.BringToFront();
            }
        }
        private void checkEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateCarryOverSettings();
        }
        private void checkEditCarryOverFromParent_CheckedChanged(object sender, System.EventArgs e)
        {
            MainControl.Enabled = !checkEdit.Checked && (checkEditCarryOverFromParent == null || !checkEditCarryOverFromParent.Checked);
            UpdateCarryOverSettings();
        }

        /// <summary>
        /// Visibility changes can come after the editor's height has changed, so the holder's
        /// height is synced again here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (MainControl != null)
                AutoSizeCurrentControl();
        }

        /// <summary>
        /// When AutoSizeControl is on this reads MainControl.Height, so an editor must already
        /// exist.
        /// </summary>
        protected void AutoSizeCurrentControl()
        {
            if (AutoSizeControl )
            {
                if (this.Height != MainControl.Height)
                    this.Height = MainControl.Height;
            }
        }

        public String TableName
        {
            set
            {
                tableName = value;
                CheckEditInDesignNeedsCaption();
            }
            get { return tableName; }
        }
        public String FieldName
        {
            set
            {
                fieldName = value;
                CheckEditInDesignNeedsCaption();
            }
            get { return fieldName; }
        }

        protected DataDirectoryInfo dataDirectoryInfo = null;
        public DataDirectoryInfo DataDirectoryInfo 
        {
            get { return dataDirectoryInfo; }
            set { dataDirectoryInfo = value; }
        }

        /// <summary>
        /// The current handler is disposed along with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (ControlHandler != null)
                    ControlHandler.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Events
        /// <summary>
        /// The handler is updated before subscribers are notified, so they see the editor already
        /// in its new state.
        /// </summary>
        protected virtual void OnReadOnlyChanged(EventArgs ea)
        {
            if (ControlHandler != null)
                ControlHandler.ReadOnly = readOnly;
            if (ReadOnlyChanged != null)
                ReadOnlyChanged(this, ea);
        }

        public virtual void OnControlHandlerChanged(EventArgs ea)
        {
            if (ControlHandlerChanged != null)
                ControlHandlerChanged(this, ea);
        }

        public String ValidClauseFunctionName;
        /// <summary>
        /// Skipped when the holder is read-only or disabled, or when no function name is set.
        /// Otherwise the named method runs with this holder and its siblings, so Parent must be
        /// non-null.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);

            if (ReadOnly || !Enabled)
                return;

            if (ValidClauseFunctionName != null && ValidClauseFunctionName != String.Empty)
                CustomValidMethods.RunValid(ValidClauseFunctionName, this, Parent.Controls);
        }
        #endregion Events

        /// <summary>
        /// Gives the holder a transparent background and a flat look, so only the hosted editor is
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "RedControlHolder";
            this.Size = new System.Drawing.Size(328, 74);
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
        }

        public virtual void OnParentTermChanged(System.EventArgs ea)
        {
            if (this.ParentTermChanged != null)
            {
                this.ParentTermChanged(this, ea);
            }
        }
    }
}
