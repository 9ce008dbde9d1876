/*
 * Hosts an AdvancedViewDesigner control and maps the properties form's commands (create new, open,
 * save, save as, delete, activate, close) onto that control's view-format operations. The data
 * constructor stores the table module, loads the control and sets read-only status from the
 * current principal's DataEdit rights. It then empties the designer so editing starts from a blank
 * format. Unsaved edits are detected through the control's DataChanged flag, and the user is asked
 * whether to save before creating, opening or closing. Command availability comes from the
 * overridden properties: most return fixed values, while CanDelete, CanSaveAndActivate and
 * CanSaveAs ask the control.
 */
namespace Alvavik.WinUIHybrid.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.BusinessHybrid.Interfaces;
    using Alvavik.WinUIControls;
    using Alvavik.WinUIHybrid.ApplicationFramework;
    using Alvavik.WinUIHybrid.Controls;
    using Alvavik.WinUIHybrid.Interfaces;

    public class FormAdvancedViewDesigner : FormManageProperties
    {
        /// <summary>
        /// The hosted designer control; every save, load, delete and validity check in this form is
        /// delegated to it.
        /// </summary>
        private AdvancedViewDesigner advancedViewDesigner1;
        private IContainer components;
        /// <summary>
        /// Same text that UpdateHeader shows as sub-caption for tab 0; the other subheading
        /// constants match tabs 2, 3 and 1 in that order.
        /// </summary>
        public const string CriteriaSubheading = "Use this screen to define View Formats";
        public const string ColumnsSubheading = "Update or add View format and layout information.";
        public const string SortOrderSubheading = " ";
        protected bool cancel = true;
        private BarButtonItem barButtonCreateNew;
        private BarButtonItem barButtonDelete;
        private BarButtonItem barButtonItemActivate;
        private BarButtonItem barButtonItemDeactivate;
        private BarButtonItem barButtonOpenExisting;
        private BarButtonItem barButtonSave;
        private BarButtonItem barButtonSaveAs;
        private BarCheckItem barCheckItemActive;
        private Bar bar1;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarDockControl barDockControl8;
        private BarManager barManagerMenu;
        private BarSubItem barSubItemFile;
        private BarSubItem barSubItemTools;
        /// <summary>
        /// Filled by ValidateForm and shown to the user by ActivatePropertiesEntity when validation
        /// fails.
        /// </summary>
        protected string ValidateMessage = "";
        public DividerPanel panel2;
        public const string PropertiesSubheading = "Enter the View layout.";
        /// <summary>
        /// Must be set before LoadViewForm runs, because LoadViewForm passes it to the control;
        /// Open also passes it when loading a format.
        /// </summary>
        protected TableModuleInfo tableModuleInfo;
        private ImageList imageList1;
        protected bool readOnly;
        /// <summary>
        /// Becomes true only in ActivatePropertiesEntity after validation passes, and false in
        /// DeactivatePropertiesEntity; callers read it through ShouldActivate.
        /// </summary>
        private bool shouldActivate;

        /// <summary>
        /// Builds the controls only; no data is loaded and tableModuleInfo stays null.
        /// </summary>
        public FormAdvancedViewDesigner()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Passes a null activation controller and a key of -1 to the base form.
        /// ActivatePropertiesEntity tests CurrentlySelectedKey against that -1. All data work is
        /// skipped at design time.
        /// </summary>
        public FormAdvancedViewDesigner(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo) : base((IActivationController) null, dataDirectoryInfo, entities, -1)
        {
            this.InitializeComponent();
            if (!DesignerCheck.InDesign())
            {
                // These captions are replaced inside LoadViewForm, so the header ends up as "View
                // Designer" with its own sub-caption.
                base.HeaderCaption = "Use this screen to define View Formats";
                base.HeaderSubCaption = "";
                base.AllowUpdates = true;
                this.tableModuleInfo = tableModuleInfo;
                // Called only after tableModuleInfo is assigned, since LoadViewForm reads the
                // field rather than a parameter.
                this.LoadViewForm(entities, dataDirectoryInfo);
                base.SaveAndActivateText = "Save";
                // Clears whatever LoadViewForm left in the designer so the form opens on an empty
                // format.
                this.advancedViewDesigner1.EmptyViewFormat(dataDirectoryInfo);
            }
        }

        /// <summary>
        /// Reads the form's own dataDirectoryInfo and tableModuleInfo fields instead of its
        /// arguments. It then applies read-only status and attaches two handlers, and each call
        /// attaches them again.
        /// </summary>
        public void LoadViewForm(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
        {
            this.LoadForm();
            base.HeaderCaption = "View Designer";
            base.HeaderSubCaption = "To design your own View Format...";
            this.advancedViewDesigner1.LoadUserControl(null, (DataDirectoryInfo) this.dataDirectoryInfo, this.tableModuleInfo);
            this.UpdateActivityStatus();
            this.UpdateFormText();
            this.UpdateReadOnlyStatus();
            this.advancedViewDesigner1.ViewFormatNameChanged += new EventHandler(this.advancedViewDesigner1_FilterNameChanged);
            // Tab switches refresh the header sub-caption through UpdateHeader.
            this.advancedViewDesigner1.TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
        }

        /// <summary>
        /// Validates first, and closes the form only on success. When the key is still -1, the
        /// control copies its properties into the view format before closing. On failure the
        /// message is shown, the form stays open and false is returned.
        /// </summary>
        protected override bool ActivatePropertiesEntity()
        {
            if (this.ValidateForm())
            {
                if (this.CurrentlySelectedKey == -1)
                {
                    this.advancedViewDesigner1.SetViewFormatProperties();
                }
                this.shouldActivate = true;
                this.canceled = false;
                base.Close();
                return true;
            }
            QuickForms.NormalMessage(this.ValidateMessage);
            return false;
        }

        /// <summary>
        /// If DataChanged is set and the user answers Yes, the current format is saved; answering
        /// No discards it. A new format is created in every case, and true is always returned.
        /// </summary>
        protected override bool CreateNew()
        {
            if (this.changesMade && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
            {
                this.advancedViewDesigner1.SaveViewFormat();
            }
            // Reading changesMade above has already set AllowUpdates to the control's DataChanged
            // value.
            if (this.CanKnowIfDirty && this.IsDirty)
            {
                this.ResolveDirtyRecord();
            }
            this.advancedViewDesigner1.CreateNewViewFormat();
            return true;
        }

        /// <summary>
        /// Uses the same save prompt as CreateNew, then loads a format through the control using
        /// this form's data directory, table module and entities.
        /// </summary>
        protected override bool Open()
        {
            if (this.changesMade && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
            {
                this.advancedViewDesigner1.SaveViewFormat();
            }
            if (this.CanKnowIfDirty && this.IsDirty)
            {
                this.ResolveDirtyRecord();
            }
            this.advancedViewDesigner1.LoadViewFormat(this.dataDirectoryInfo, this.tableModuleInfo, this.entities);
            return true;
        }

        protected override bool SaveAs()
        {
            this.advancedViewDesigner1.SaveViewFormatAs();
            return true;
        }

        /// <summary>
        /// The result is the control's save result, so a failed save is reported back as false.
        /// </summary>
        protected override bool SaveAndActivate()
        {
            return this.advancedViewDesigner1.SaveViewFormat();
        }

        /// <summary>
        /// nextKeyToUse is not used; the result comes straight from the control's save.
        /// </summary>
        protected override bool SaveChange(int nextKeyToUse)
        {
            return this.advancedViewDesigner1.SaveViewFormat();
        }

        protected override void SaveSettings()
        {
            base.SaveSettings();
        }

        protected override void RestoreSettings()
        {
            base.RestoreSettings();
        }

        /// <summary>
        /// Answering No lets the close go ahead without saving; the close is never cancelled here.
        /// The prompt also appears when ActivatePropertiesEntity closes the form while changes
        /// remain.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (this.changesMade && QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
            {
                this.advancedViewDesigner1.SaveViewFormat();
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// After a successful delete the designer is reset to an empty format. On failure its
        /// contents are left as they were.
        /// </summary>
        protected override bool Delete()
        {
            if (this.advancedViewDesigner1.DeleteViewFormat())
            {
                this.advancedViewDesigner1.EmptyViewFormat(this.dataDirectoryInfo);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only clears the activation flag; the form stays open and nothing is saved.
        /// </summary>
        protected override bool DeactivatePropertiesEntity()
        {
            this.shouldActivate = false;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer control, fills the client area with it, and brings it to the front
        /// of the child order above panel1. The header captions set here are overwritten by the
        /// data constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAdvancedViewDesigner));
            this.panel2 = new DividerPanel();
            this.imageList1 = new ImageList(this.components);
            this.advancedViewDesigner1 = new AdvancedViewDesigner();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            ((ISupportInitialize) this.defaultStyleController).BeginInit();
            base.SuspendLayout();
            this.panel1.Location = new Point(0, 0x3b);
            this.panel1.Size = new Size(0x2cb, 0x39);
            this.defaultStyleController.Appearance.Font = new Font("Microsoft Sans Serif", 9f);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            this.panel2.AllowDrop = true;
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.BorderSide = Border3DSide.Bottom;
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x1f2, 0x31);
            this.panel2.TabIndex = 2;
            this.imageList1.ImageStream = (ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.advancedViewDesigner1.Dock = DockStyle.Fill;
            this.advancedViewDesigner1.Location = new Point(0, 0x74);
            this.advancedViewDesigner1.Name = "advancedViewDesigner1";
            this.advancedViewDesigner1.Size = new Size(0x2cb, 0x15f);
            this.advancedViewDesigner1.TabIndex = 14;
            base.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new Size(8, 0x11);
            base.ClientSize = new Size(0x2cb, 0x1fb);
            base.Controls.Add(this.advancedViewDesigner1);
            this.HeaderCaption = "Filter";
            this.HeaderSubCaption = "Add new filter criteria by clicking on Add a New Filter Item (Not available for Built-in Filters).";
            base.Name = "FormAdvancedViewDesigner";
            this.Text = "Advanced View Designer";
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.advancedViewDesigner1, 0);
            ((ISupportInitialize) this.errorProvider).EndInit();
            ((ISupportInitialize) this.defaultStyleController).EndInit();
            base.ResumeLayout(false);
        }

        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            this.UpdateHeader();
        }

        private void UpdateFormText()
        {
        }

        /// <summary>
        /// Read-only whenever the current principal lacks DataEdit rights on the data directory's
        /// Name. AllowUpdates is set to the opposite, and the ReadOnly setter passes the flag to
        /// the control.
        /// </summary>
        public void UpdateReadOnlyStatus()
        {
            this.ReadOnly = !Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(base.dataDirectoryInfo.Name, Alvavik.BusinessHybrid.Security.ESecurityRights.DataEdit, null);
            base.AllowUpdates = !this.ReadOnly;
        }

        /// <summary>
        /// Relies entirely on the control's ViewFormatIsValid, and stores the message for the
        /// caller to show.
        /// </summary>
        protected bool ValidateForm()
        {
            if (!this.advancedViewDesigner1.ViewFormatIsValid)
            {
                this.ValidateMessage = "Invalid View Format";
                return false;
            }
            return true;
        }

        public override bool ActivateLinkShouldBeVisible
        {
            get
            {
                return false;
            }
        }

        public override bool ActivateShouldBeVisible
        {
            get
            {
                return false;
            }
        }

        public override bool CanActivate
        {
            get
            {
                return false;
            }
        }

        public override bool CanCancel
        {
            get
            {
                return true;
            }
        }

        public override bool CanCreateNew
        {
            get
            {
                return true;
            }
        }

        public override bool CanDeactivate
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Deleting is blocked while edits are unsaved. Otherwise it is allowed only once the
        /// control reports a loaded format; the null check covers queries made before the control
        /// exists.
        /// </summary>
        public override bool CanDelete
        {
            get
            {
                if (this.changesMade)
                {
                    return false;
                }
                return (this.advancedViewDesigner1 != null && this.advancedViewDesigner1.formatLoaded);
            }
        }

        public override bool CanKnowIfDirty
        {
            get
            {
                return false;
            }
        }

        public override bool CanOpen
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Save is offered only while the control reports changed data.
        /// </summary>
        public override bool CanSaveAndActivate
        {
            get
            {
                return this.changesMade;
            }
        }

        /// <summary>
        /// Save As is offered only after the format's name has been changed in the control.
        /// </summary>
        public override bool CanSaveAs
        {
            get
            {
                return this.advancedViewDesigner1.NameChanged;
            }
        }

        /// <summary>
        /// Each read also sets AllowUpdates to DataChanged. So evaluating CanDelete,
        /// CanSaveAndActivate or the save prompts overrides whatever UpdateReadOnlyStatus last set.
        /// </summary>
        private bool changesMade
        {
            get
            {
                base.AllowUpdates = this.advancedViewDesigner1.DataChanged;
                return this.advancedViewDesigner1.DataChanged;
            }
        }

        public override bool CancelShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override bool CreateNewShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override bool DeactivateShouldBeVisible
        {
            get
            {
                return false;
            }
        }

        public override bool DeleteShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override bool IsDirty
        {
            get
            {
                return true;
            }
        }

        public override bool OpenShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override bool SaveAndActivateShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override bool SaveAndCloseShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override bool SaveAsShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override bool SaveShouldBeVisible
        {
            get
            {
                return true;
            }
        }

        public override Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity SelectExistingPropertiesEntity
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// True only after a successful activation and when the base form does not report a cancel.
        /// Example: activate and then cancel gives false.
        /// </summary>
        [Browsable(false)]
        public bool ShouldActivate
        {
            get
            {
                return (this.shouldActivate && !base.IsCancelled());
            }
        }

        public override PropertiesTypes PropertiesType
        {
            get
            {
                return PropertiesTypes.ViewFormat;
            }
        }

        /// <summary>
        /// The setter writes to the control, so it must not run before InitializeComponent has
        /// created it.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
                this.advancedViewDesigner1.ReadOnly = this.readOnly;
            }
        }

        private bool nameChanged
        {
            get
            {
                return this.advancedViewDesigner1.NameChanged;
            }
        }

        /// <summary>
        /// Returns Hidden when there is no control. The setter checks read-only status again after
        /// changing the scope.
        /// </summary>
        public RecordSetViewScope ViewScope
        {
            get
            {
                if (this.advancedViewDesigner1 != null)
                {
                    return this.advancedViewDesigner1.ViewScope;
                }
                return RecordSetViewScope.Hidden;
            }
            set
            {
                if (this.advancedViewDesigner1 != null)
                {
                    this.advancedViewDesigner1.ViewScope = value;
                    this.UpdateReadOnlyStatus();
                }
            }
        }

        private void advancedViewDesigner1_FilterNameChanged(object sender, EventArgs e)
        {
            this.UpdateFormText();
        }

        protected void UpdateActivityStatus()
        {
        }

        private void ViewProperties_ViewScopeChanged(object sender, EventArgs e)
        {
            this.UpdateReadOnlyStatus();
        }

        /// <summary>
        /// Maps the selected tab index to a sub-caption: 0 gives the criteria text, 1 the layout
        /// text, 2 the format text and 3 a single space. Any other index leaves the current
        /// sub-caption unchanged.
        /// </summary>
        protected void UpdateHeader()
        {
            switch (this.advancedViewDesigner1.TabControl.SelectedTabPageIndex)
            {
                case 0:
                    base.HeaderSubCaption = "Use this screen to define View Formats";
                    return;

                case 1:
                    base.HeaderSubCaption = "Enter the View layout.";
                    return;

                case 2:
                    base.HeaderSubCaption = "Update or add View format and layout information.";
                    return;

                case 3:
                    base.HeaderSubCaption = " ";
                    return;
            }
        }
    }
}
