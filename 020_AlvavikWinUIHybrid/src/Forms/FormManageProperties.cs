/*
 * Manages saved property records of one type: a list control picks a record, a detail control
 * edits it, and a menu bar plus bottom links run open, create, save, delete, activate, deactivate
 * and close. Subclasses supply the two controls, PropertiesType and the action methods; the base
 * actions do nothing and return false. After the production constructor, the caller runs LoadForm,
 * which loads the editor, binds the list, copies the list's selection into the editor, sets item
 * visibility and hooks UpdateLinks to Application.Idle. Each idle pass recomputes enabled states
 * from the Can properties. Selection changes and closing go through IsDirty and
 * ResolveDirtyRecord, so unsaved edits are saved or discarded first.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;

using AMS.Profile;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;

using Alvavik.WinUIHybrid.Interfaces;


#endregion

namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// With the default PropertiesType, SelectExistingPropertiesEntity and
    /// PropertiesEntityProperties (None, null, null), LoadForm skips both loading steps, so a
    /// subclass must override them before the form shows any records.
    /// </summary>
    public class FormManageProperties : SimpleHeaderForm
    {
        /// <summary>
        /// Set only by the production constructor at run time; RefreshPropertiesEntityList,
        /// CanDelete and SychrinizePropertiesWithList dereference it, so it must not be null when
        /// they run.
        /// </summary>
        protected DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// Supplies MasterEntity.MappingName for binding the list and MasterEntityTableName as the
        /// key into the data directory's connection strings.
        /// </summary>
        protected EntitiesInfo entities;
        /// <summary>
        /// May be null; CanActivate and CanDeactivate then return false, which disables both
        /// activate items and the Activate link.
        /// </summary>
        protected IActivationController activationController;

        /// <summary>
        /// Sentinel meaning "no record", returned by CurrentlySelectedKey and passed to SaveChange
        /// when there is no record to move to after saving.
        /// </summary>
        public const int DeadKey = -1;
        /// <summary>
        /// When false, CanSave is false whatever IsDirty says, which also disables Save and Close
        /// and leaves Save and Activate enabled only through CanActivate.
        /// </summary>
        public bool AllowUpdates = true;
        /// <summary>
        /// Starts true, so closing by any path other than a successful SaveAndActivate or
        /// SaveAndClose leaves IsCancelled returning true.
        /// </summary>
        protected bool canceled = true;
        /// <summary>
        /// Handed to the list as InitialKey on every RefreshPropertiesEntityList call.
        /// </summary>
        protected int initialKey = DeadKey;

        /// <summary>
        /// Handed to the list as NextKeyToUse on each refresh; this class never assigns it, so it
        /// stays DeadKey unless a subclass changes it.
        /// </summary>
        protected int ListSavedKey = DeadKey;
        private BarManager barManagerMenu;
        private Bar bar1;
        private BarSubItem barSubItemFile;
        private BarButtonItem barButtonOpenExisting;
        private BarButtonItem barButtonCreateNew;
        private BarButtonItem barButtonSave;
        private BarButtonItem barButtonSaveAs;
        private BarButtonItem barButtonDelete;
        private BarSubItem barSubItemTools;
        private Bar bar2;
        private ImageList imageList1;
        private BarCheckItem barCheckItemActive;
        private BarButtonItem barButtonItemActivate;
        private BarButtonItem barButtonItemDeactivate;
        private DevExpress.XtraEditors.PanelControl panel3;
        private LinkLabel linkCancel;
        private LinkLabel linkActivate;
        private LinkLabel linkSaveAndClose;
        private LinkLabel linkSaveAndActivate;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private System.ComponentModel.IContainer components;
        //this is needed because the user might select a different property while synchronizing the Properties with the List
        private bool synchronizing = false;

        /// <summary>
        /// Type of Properties this Form is handling
        /// </summary>
        public virtual PropertiesTypes PropertiesType
        {
            // Passed to PropertiesFactory to build entity instances and to the list's BindControl;
            // None is the base value.
            get { return PropertiesTypes.None; }
        }


        /// <summary>
        /// Control that handles the Properties Listing and selection of the current Properties
        /// </summary>
        public virtual SelectExistingPropertiesEntity SelectExistingPropertiesEntity
        {
            // When null there is no list: CurrentlySelectedKey falls back to the editor's entity,
            // and refresh and settings code skip the list.
            get { return null; }
        }

        /// <summary>
        /// Control that handles the current Properties
        /// </summary>
        public virtual IPropertiesEntityProperties PropertiesEntityProperties
        {
            // When null there is no editor: IsDirty is always false and
            // SychrinizePropertiesWithList returns at once.
            get { return null; }
        }


        /// <summary>
        /// Set the text the Cancel Link
        /// </summary>
        public string CancelOrCloseText
        {
            set { linkCancel.Text = value; }
        }


        /// <summary>
        /// Whether Open Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool OpenShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Open Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanOpen
        {
            // Enabled only while some record is selected, that is, CurrentlySelectedKey is not
            // DeadKey.
            get { return (CurrentlySelectedKey != DeadKey); }
        }


        /// <summary> 
        /// Whether Create New Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CreateNewShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Create New Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanCreateNew
        {
            get { return true; }
        }


        /// <summary>
        /// Whether Save Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool SaveShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Save Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public bool CanSave
        {
            // Reading this reads IsDirty, which validates the editor's current field; UpdateLinks
            // reads it on idle, so that validation runs often.
            get
            {
                if (!this.AllowUpdates)
                {
                    return false;
                }
                else
                {
                    return this.IsDirty;
                }
            }
            set
            {
            }
        }


        /// <summary>
        /// Whether Save As Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool SaveAsShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Save As Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanSaveAs
        {
            get { return true; }
        }


        /// <summary>
        /// Whether Delete Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool DeleteShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Delete Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanDelete
        {
            get
            {
                if (this.CurrentlySelectedKey != DeadKey)
                {
                    // Deleting needs a selected record and the right: the user's name equals the
                    // record's Creator, or the user has AdminDataDirectory on the data directory,
                    // or the record's ViewScope equals "Shared" ignoring case and the user has
                    // AdminShared.
                    if (CurrentPropertiesEntity != null || (SelectExistingPropertiesEntity != null && SelectExistingPropertiesEntity.PropertiesEntity != null))
                    {
                        // The identity must be a GenericIdentity; the cast throws for any other
                        // identity type.
                        return ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name == CurrentPropertiesEntity.Creator
                            || RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.AdminDataDirectory, null)
                            || (CurrentPropertiesEntity.ViewScope.ToLower() == RecordSetViewScope.Shared.ToString().ToLower() && RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.AdminShared, null));
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Whether Activate Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool ActivateShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Activate Link should be VISIBLE at bottom of form
        /// </summary>
        public virtual bool ActivateLinkShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Activate Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanActivate
        {
            get
            {
                // Example: selected key 7 with ActiveId 7 gives false, because that record is
                // already active; selected 8 with ActiveId 7 gives true.
                return (CurrentlySelectedKey != DeadKey)
                    && activationController != null
                    && (CurrentlySelectedKey != this.activationController.ActiveId);
            }
        }


        /// <summary>
        /// Whether Deactivate Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool DeactivateShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Deactivate Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanDeactivate
        {
            get
            {
                // Depends only on whether something is active (ActiveId not DeadKey), not on which
                // record is selected.
                return (activationController != null)
                    && ((DeadKey) != this.activationController.ActiveId);
            }
        }


        /// <summary>
        /// Whether Save And Activate Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool SaveAndActivateShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Save And Activate Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanSaveAndActivate
        {
            // True if there are changes to save or the selection can be activated; Save treats a
            // clean record as a success, so activating alone still works.
            get { return CanSave || CanActivate; }
        }


        /// <summary>
        /// Whether Save And Close Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool SaveAndCloseShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Save And Close Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public bool CanSaveAndClose
        {
            get { return CanSave; }
        }


        /// <summary>
        /// Whether Cancel Button should be VISIBLE in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CancelShouldBeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Whether Cancel Button should be ENABLED in Tool strip and Toolbar menu
        /// </summary>
        public virtual bool CanCancel
        {
            get { return true; }
        }


        /// <summary>
        /// Open Button Clicked Event
        /// </summary>
        protected virtual bool Open()
        {
            return false;
        }

        /// <summary>
        /// Create New Button Clicked Event
        /// </summary>
        protected virtual bool CreateNew()
        {
            return false;
        }

        /// <summary>
        /// Save Button Clicked Event
        /// </summary>
        protected bool Save()
        {
            // A clean record counts as saved, so Save and Close or Save and Activate can proceed
            // without changes.
            if (!IsDirty)
            {
                return true; //no changes saved is ok
            }

            // Passes DeadKey as the next key, unlike ResolveDirtyRecord, which passes the list's
            // current selection.
            return SaveChange(DeadKey);
        }

        /// <summary>
        /// Save As Button Clicked Event
        /// </summary>
        protected virtual bool SaveAs()
        {
            return false;
        }

        /// <summary>
        /// Delete Button Clicked Event
        /// </summary>
        protected virtual bool Delete()
        {
            return false;
        }

        /// <summary>
        /// Activate Button Clicked Event
        /// </summary>
        protected virtual bool ActivatePropertiesEntity()
        {
            return false;
        }

        /// <summary>
        /// Deactivate Button Clicked Event
        /// </summary>
        protected virtual bool DeactivatePropertiesEntity()
        {
            return false;
        }

        /// <summary>
        /// Save And Activate Button Clicked Event
        /// </summary>
        protected virtual bool SaveAndActivate()
        {
            if (Save())
            {
                // The result of ActivatePropertiesEntity is not checked; once Save succeeds the
                // form closes with canceled false.
                ActivatePropertiesEntity();
                canceled = false;
                // Close runs OnClosing, which prompts again only if IsDirty still reports changes
                // after the save.
                Close();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Save And Close Button Clicked Event
        /// </summary>
        protected void SaveAndClose()
        {
            if (Save())
            {
                canceled = false;
                // Reached only after a successful Save; a failed save leaves the form open and
                // canceled unchanged.
                Close();
            }
        }

        /// <summary>
        /// Cancel/Close Button Clicked Event
        /// </summary>
        protected void Cancel()
        {
            canceled = true;
            // Close still runs OnClosing, so dirty changes prompt the user; a failed save there
            // keeps the form open even though canceled is now true.
            Close();
        }

        public bool IsCancelled()
        {
            // Meant to be read after the form closes; only a successful save-and-close or
            // save-and-activate path makes it false.
            return canceled;
        }

        /// <summary>
        /// Handles the Current Properties
        /// </summary>
        public virtual IPropertiesEntity CurrentPropertiesEntity
        {
            // The editor wins over the list when both exist; the setter writes to the same control
            // and does nothing when neither exists.
            get
            {
                if (PropertiesEntityProperties != null)
                {
                    return PropertiesEntityProperties.PropertiesEntity;
                }
                else if (SelectExistingPropertiesEntity != null)
                {
                    return SelectExistingPropertiesEntity.PropertiesEntity;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (PropertiesEntityProperties != null)
                {
                    PropertiesEntityProperties.PropertiesEntity = value;
                }
                else if (SelectExistingPropertiesEntity != null)
                {
                    SelectExistingPropertiesEntity.PropertiesEntity = value;
                }
            }
        }

        /// <summary>
        /// Label Text Name of PropertiesType
        /// </summary>
        public string PropertiesTypeLabel
        {
            get
            {
                if (CurrentPropertiesEntity != null)
                {
                    return CurrentPropertiesEntity.PropertyTypeLabel;
                }
                else
                {
                    // With no current entity, a new entity of PropertiesType is built only to read
                    // its label; the factory returning null yields an empty string.
                    IPropertiesEntity entity = PropertiesFactory.CreatePropertiesEntity(PropertiesType);
                    if (entity != null)
                    {
                        return entity.PropertyTypeLabel;
                    }

                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the id of the currently selected Properties
        /// </summary>
        public int CurrentlySelectedKey
        {
            get
            {
                // When a list exists its key is used even if the editor holds a different entity.
                if (SelectExistingPropertiesEntity != null)
                {
                    return SelectExistingPropertiesEntity.CurrentlySelectedKey;
                }
                else if (PropertiesEntityProperties != null
                    && PropertiesEntityProperties.PropertiesEntity != null
                    && PropertiesEntityProperties.PropertiesEntity.RowCount > 0
                    && PropertiesEntityProperties.PropertiesEntity.RowState() != DataRowState.Added)
                {
                    // Without a list, the editor's Id counts only when the entity has rows and its
                    // RowState() is not Added, so a new unsaved record reports DeadKey.
                    return PropertiesEntityProperties.PropertiesEntity.Id;
                }
                else
                {
                    return DeadKey;
                }
            }
        }

        /// <summary>
        /// Set the Save And Active link text
        /// </summary>
        public string SaveAndActivateText
        {
            set { linkSaveAndActivate.Text = value; }
        }

        /// <summary>
        /// Default Constructor
        /// 
        /// NEEDED FOR VISUAL STUDIO
        /// </summary>
        public FormManageProperties()
        {
            // Used by the designer: no controller, data directory or entities are stored, so
            // LoadForm cannot bind anything.
            InitializeComponent();
            // The bar manager is registered and translated only at run time, not in the designer.
            if (!Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign())
            {
                Alvavik.WinUIHybrid.ApplicationFramework.ControlSettingManagement.RegisterBarManager(barManagerMenu);
                Alvavik.WinUIHybrid.Controllers.TranslateForm.TranslateBarManager(barManagerMenu);
            }
        }

        /// <summary>
        /// Constuctor to use in Production
        /// </summary>
        /// <param name="entities">Entities used to determine which tables are used</param>
        /// <param name="dataDirectoryInfo">Source of Database Data</param>
        public FormManageProperties(IActivationController activationController, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, int initialPropertyId)
        {
            InitializeComponent();

            // The arguments are stored only at run time, so a form built inside the designer keeps
            // the null fields.
            if (!Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign())
            {
                Alvavik.WinUIHybrid.ApplicationFramework.ControlSettingManagement.RegisterBarManager(barManagerMenu);
                Alvavik.WinUIHybrid.Controllers.TranslateForm.TranslateBarManager(barManagerMenu);

                this.activationController = activationController;
                this.dataDirectoryInfo = dataDirectoryInfo;
                this.entities = entities;
                this.initialKey = initialPropertyId;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Application.Idle is static and holds a reference to this form; without this removal
            // UpdateLinks would keep firing against disposed controls. Removing a handler that was
            // never added does nothing.
            Application.Idle -= UpdateLinks;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The editor is loaded before the list is bound because binding ends in a sync that writes
        /// the loaded record into the editor. Visibility is set before hooking Idle because
        /// UpdateLinks only touches visible items.
        /// </summary>
        public void LoadForm()
        {
            if (PropertiesEntityProperties != null)
            {
                PropertiesEntityProperties.LoadControls(dataDirectoryInfo, entities);
            }

            RefreshPropertiesEntityList();

            InitializeControlSettings();
            Application.Idle += UpdateLinks;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // A declined or failed save cancels the close; when CanKnowIfDirty is false the form
            // closes without asking.
            if (CanKnowIfDirty && IsDirty)
            {
                if (!ResolveDirtyRecord())
                {
                    e.Cancel = true;
                    return;
                }
            }

            base.OnClosing(e);
        }

        protected override void RestoreSettings()
        {
            base.RestoreSettings();
            if (SelectExistingPropertiesEntity != null)
            {
                // Restores the list's show-summary check box and scope radio group under this
                // form's Name, then marks the list's user settings as restored.
                PropertiesEntityController.RestoreFormSettings(this.Name, SelectExistingPropertiesEntity.CheckEditShowSummary, SelectExistingPropertiesEntity.RadioGroupScope);
                SelectExistingPropertiesEntity.UserSettingsRestored = true;
            }
        }

        protected override void SaveSettings()
        {
            if (SelectExistingPropertiesEntity != null)
            {
                // The list's two settings are saved under the form's Name before the base class
                // saves its own.
                PropertiesEntityController.SaveFormSettings(this.Name, SelectExistingPropertiesEntity.CheckEditShowSummary, SelectExistingPropertiesEntity.RadioGroupScope);
            }
            base.SaveSettings();

        }

        /// <summary>
        /// Determines whether can differ from One Property to Another
        /// </summary>
        public virtual bool CanKnowIfDirty
        {
            // Returning false switches off the unsaved-changes prompt both on closing and when the
            // list selection changes.
            get { return true; }
        }

        /// <summary>
        /// determines whether current record is visibly different from what's in database
        /// </summary>
        public virtual bool IsDirty
        {
            get
            {
                //Makes sure all values have been entered in
                // this is so that if user clicks template without moving off text box that the last validation event fires
                // and updates the control
                if (PropertiesEntityProperties != null)
                {
                    // Commits a value still being typed so it counts as a change; the editor must
                    // be a UserControl for this cast.
                    DevExpressHelperCode.ValidateCurrentField((UserControl)PropertiesEntityProperties);
                    if (PropertiesEntityProperties.IsDirty)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Save Changes before Chaning the Current Record
        /// </summary>
        /// <returns>true if the changes were saved</returns>
        protected virtual bool SaveChange(int nextKeyToUse)
        {
            // The base version saves nothing and returns false, so without an override a dirty
            // form cannot save and Save and Close never closes.
            return false;
        }

        /// <summary>
        /// Cancel Changes before Chaning the Current Record
        /// </summary>
        /// <returns>true if the changes were cancelled</returns>
        protected virtual bool CancelChange()
        {
            // The base version discards nothing; ResolveDirtyRecord ignores its result either way.
            return false;
        }

        /// <summary>
        /// Ask if want to save changes if they exist
        /// </summary>
        /// <returns>returns false if saving the changes failed</returns>
        protected bool ResolveDirtyRecord()
        {
            // Yes calls SaveChange with the list's selected key, or DeadKey when there is no list;
            // any other answer calls CancelChange. Example: Yes with a save that returns false
            // gives false, and OnClosing keeps the form open.
            if (DialogResult.Yes == QuickForms.DangerSure("Do you want to save the changes to the current [" + PropertiesTypeLabel + "]?"))
            {
                if (!SaveChange((SelectExistingPropertiesEntity == null) ? DeadKey : SelectExistingPropertiesEntity.CurrentlySelectedKey))
                {
                    return false; // do not reset dirty flag
                }
            }
            else
            {
                CancelChange();
            }

            return true; //reset dirty flag
        }

        /// <summary>
        /// Refresh the PropertiesEntity List
        /// </summary>
        protected void RefreshPropertiesEntityList()
        {
            if (SelectExistingPropertiesEntity != null)
            {
                // The keys are set before BindControl so the list can use them while binding.
                SelectExistingPropertiesEntity.InitialKey = this.initialKey;
                SelectExistingPropertiesEntity.NextKeyToUse = this.ListSavedKey;
                // Requires the production constructor, since entities and dataDirectoryInfo are
                // dereferenced here.
                SelectExistingPropertiesEntity.BindControl(this.activationController, entities.MasterEntity.MappingName, dataDirectoryInfo, PropertiesType);
                // Removing the handler before adding it keeps repeated refreshes from attaching it
                // twice and firing the sync twice per selection change.
                SelectExistingPropertiesEntity.SelectedPropertiesEntityChanged -= new EventHandler(SelectExistingPropertiesEntity_SelectedPropertiesEntityChanged);
                SelectExistingPropertiesEntity.SelectedPropertiesEntityChanged += new EventHandler(SelectExistingPropertiesEntity_SelectedPropertiesEntityChanged);

                // Loads the record the list chose while binding into the editor.
                SychrinizePropertiesWithList();
            }
        }

        void SelectExistingPropertiesEntity_SelectedPropertiesEntityChanged(object sender, EventArgs e)
        {
            SychrinizePropertiesWithList();
        }

        /// <summary>
        /// Sychronize the Properties with the CurrentlySelectedKey of the List
        /// </summary>
        protected void SychrinizePropertiesWithList()
        {
            // The guard stops re-entry while a record is being resolved or loaded; this method
            // reads the list's key, so it needs SelectExistingPropertiesEntity, which both callers
            // here have.
            if (PropertiesEntityProperties == null || synchronizing)
            {
                return;
            }

            // The finally clears the flag on early returns and exceptions, so later selection
            // changes still sync.
            synchronizing = true;
            try
            {
                if (CanKnowIfDirty && this.IsDirty)
                {
                    // Whatever the user answers, the method goes on to load the newly selected
                    // record.
                    ResolveDirtyRecord();
                }

                // A new entity is built on every sync rather than reusing the current one.
                IPropertiesEntity propertiesEntity = PropertiesFactory.CreatePropertiesEntity(PropertiesType);
                if (propertiesEntity == null)
                {
                    QuickForms.NormalMessage("propertiesEntity could not be created.  Contact Alvavik");
                    return;
                }

                ((BusinessEntity)propertiesEntity).ConnectionString = dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntityTableName];
                // When the key matches no row, RowCount is 0: the editor turns read-only and
                // CurrentPropertiesEntity is cleared to null.
                propertiesEntity.LoadByPrimaryKey(SelectExistingPropertiesEntity.CurrentlySelectedKey);
                PropertiesEntityProperties.BaseProperties.ReadOnly = (propertiesEntity.RowCount == 0);

                if (propertiesEntity.RowCount > 0)
                {
                    CurrentPropertiesEntity = propertiesEntity;
                }
                else
                {
                    CurrentPropertiesEntity = null;
                }
            }
            finally
            {
                synchronizing = false;
            }

        }


        /// <summary>
        /// Visibility is fixed once here; UpdateLinks later uses it to decide which items to
        /// refresh.
        /// </summary>
        private void InitializeControlSettings()
        {
            barButtonOpenExisting.Visibility = this.OpenShouldBeVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonCreateNew.Visibility = this.CreateNewShouldBeVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonSave.Visibility = this.SaveShouldBeVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonSaveAs.Visibility = this.SaveAsShouldBeVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonDelete.Visibility = this.DeleteShouldBeVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemActivate.Visibility = this.ActivateShouldBeVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemDeactivate.Visibility = this.DeactivateShouldBeVisible ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The Activate link has its own visibility switch separate from the toolbar button;
            // Save and Activate, Save and Close and Cancel exist only as links.
            linkActivate.Visible = this.ActivateLinkShouldBeVisible;
            linkSaveAndActivate.Visible = this.SaveAndActivateShouldBeVisible;
            linkSaveAndClose.Visible = this.SaveAndCloseShouldBeVisible;
            linkCancel.Visible = this.CancelShouldBeVisible;
        }

        /// <summary>
        /// Update the Can VALUES for the Various Buttons - ON EVERY IDLE EVENT
        /// </summary>
        void UpdateLinks(object sender, EventArgs e)
        {
            // Runs on every Application.Idle, so each Can getter, including CanSave with its field
            // validation, is evaluated many times; hidden items are skipped.
            if (BarItemVisibility.Always == barButtonOpenExisting.Visibility)
            {
                barButtonOpenExisting.Enabled = CanOpen;
            }
            if (BarItemVisibility.Always == barButtonCreateNew.Visibility)
            {
                barButtonCreateNew.Enabled = CanCreateNew;
            }
            if (BarItemVisibility.Always == barButtonSave.Visibility)
            {
                barButtonSave.Enabled = CanSave;
            }
            if (BarItemVisibility.Always == barButtonSaveAs.Visibility)
            {
                barButtonSaveAs.Enabled = CanSaveAs;
            }
            if (BarItemVisibility.Always == barButtonDelete.Visibility)
            {
                barButtonDelete.Enabled = CanDelete;
            }
            if (BarItemVisibility.Always == barButtonItemActivate.Visibility)
            {
                barButtonItemActivate.Enabled = CanActivate;
            }
            if (BarItemVisibility.Always == barButtonItemDeactivate.Visibility)
            {
                barButtonItemDeactivate.Enabled = CanDeactivate;
            }

            if (linkActivate.Visible)
            {
                linkActivate.Enabled = CanActivate;
            }
            if (linkSaveAndActivate.Visible)
            {
                linkSaveAndActivate.Enabled = CanSaveAndActivate;
            }
            if (linkSaveAndClose.Visible)
            {
                linkSaveAndClose.Enabled = CanSaveAndClose;
            }
            if (linkCancel.Visible)
            {
                linkCancel.Enabled = CanCancel;
            }
        }

        /// <summary>
        /// Builds a main menu with File and Tools submenus, a toolbar with the same record buttons,
        /// and a bottom panel holding the four links; the Active check item is registered but
        /// linked to no bar or submenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormManageProperties));
            this.barManagerMenu = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonOpenExisting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActivate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeactivate = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barCheckItemActive = new DevExpress.XtraBars.BarCheckItem();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.linkSaveAndActivate = new System.Windows.Forms.LinkLabel();
            this.linkSaveAndClose = new System.Windows.Forms.LinkLabel();
            this.linkCancel = new System.Windows.Forms.LinkLabel();
            this.linkActivate = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Size = new System.Drawing.Size(568, 47);
            // 
            // barManagerMenu
            // 
            this.barManagerMenu.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManagerMenu.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("File", new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f")),
            new DevExpress.XtraBars.BarManagerCategory("Tools", new System.Guid("5fdf24fd-2777-4b4f-8cc6-8f8f8eb6a6e9")),
            new DevExpress.XtraBars.BarManagerCategory("Help", new System.Guid("09ed8506-94e0-4ac3-aa89-a6ad9e5d8865"))});
            this.barManagerMenu.DockControls.Add(this.barDockControl1);
            this.barManagerMenu.DockControls.Add(this.barDockControl2);
            this.barManagerMenu.DockControls.Add(this.barDockControl3);
            this.barManagerMenu.DockControls.Add(this.barDockControl4);
            this.barManagerMenu.Form = this;
            this.barManagerMenu.Images = this.imageList1;
            this.barManagerMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonOpenExisting,
            this.barButtonCreateNew,
            this.barButtonSave,
            this.barButtonSaveAs,
            this.barSubItemFile,
            this.barSubItemTools,
            this.barButtonDelete,
            this.barCheckItemActive,
            this.barButtonItemActivate,
            this.barButtonItemDeactivate});
            this.barManagerMenu.MainMenu = this.bar1;
            this.barManagerMenu.MaxItemId = 13;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTools)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // barSubItemFile
            // 
            this.barSubItemFile.Caption = "File";
            this.barSubItemFile.Id = 5;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpenExisting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActivate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeactivate)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barButtonOpenExisting
            // 
            this.barButtonOpenExisting.Caption = "&Open";
            this.barButtonOpenExisting.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barButtonOpenExisting.Id = 0;
            this.barButtonOpenExisting.ImageIndex = 0;
            this.barButtonOpenExisting.Name = "barButtonOpenExisting";
            this.barButtonOpenExisting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpenExisting_ItemClick);
            // 
            // barButtonCreateNew
            // 
            this.barButtonCreateNew.Caption = "&Create New";
            this.barButtonCreateNew.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barButtonCreateNew.Id = 1;
            this.barButtonCreateNew.ImageIndex = 3;
            this.barButtonCreateNew.Name = "barButtonCreateNew";
            this.barButtonCreateNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateNew_ItemClick);
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "&Save";
            this.barButtonSave.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barButtonSave.Id = 2;
            this.barButtonSave.ImageIndex = 1;
            this.barButtonSave.Name = "barButtonSave";
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonSaveAs
            // 
            this.barButtonSaveAs.Caption = "Save &As";
            this.barButtonSaveAs.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barButtonSaveAs.Id = 3;
            this.barButtonSaveAs.ImageIndex = 1;
            this.barButtonSaveAs.Name = "barButtonSaveAs";
            this.barButtonSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveAs_ItemClick);
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "&Delete";
            this.barButtonDelete.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barButtonDelete.Id = 7;
            this.barButtonDelete.ImageIndex = 5;
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barButtonItemActivate
            // 
            this.barButtonItemActivate.Caption = "Ac&tivate";
            this.barButtonItemActivate.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barButtonItemActivate.Id = 11;
            this.barButtonItemActivate.Name = "barButtonItemActivate";
            this.barButtonItemActivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActivate_ItemClick);
            // 
            // barButtonItemDeactivate
            // 
            this.barButtonItemDeactivate.Caption = "D&eactivate";
            this.barButtonItemDeactivate.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barButtonItemDeactivate.Id = 12;
            this.barButtonItemDeactivate.Name = "barButtonItemDeactivate";
            this.barButtonItemDeactivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeactivate_ItemClick);
            // 
            // barSubItemTools
            // 
            this.barSubItemTools.Caption = "Tools";
            this.barSubItemTools.Id = 6;
            this.barSubItemTools.Name = "barSubItemTools";
            // 
            // bar2
            // 
            this.bar2.Appearance.Options.UseImage = true;
            this.bar2.Appearance.Options.UseTextOptions = true;
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonOpenExisting, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonCreateNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonSaveAs, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActivate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeactivate)});
            this.bar2.Text = "Custom 2";
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // barCheckItemActive
            // 
            this.barCheckItemActive.Caption = "Acti&ve";
            this.barCheckItemActive.CategoryGuid = new System.Guid("b0e53f71-c981-4611-96ca-dd031537c08f");
            this.barCheckItemActive.Id = 9;
            this.barCheckItemActive.ImageIndex = 4;
            this.barCheckItemActive.ImageIndexDisabled = 3;
            this.barCheckItemActive.Name = "barCheckItemActive";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel3.Controls.Add(this.linkSaveAndActivate);
            this.panel3.Controls.Add(this.linkSaveAndClose);
            this.panel3.Controls.Add(this.linkCancel);
            this.panel3.Controls.Add(this.linkActivate);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 412);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(568, 33);
            this.panel3.TabIndex = 9;
            // 
            // linkSaveAndActivate
            // 
            this.linkSaveAndActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkSaveAndActivate.AutoSize = true;
            this.linkSaveAndActivate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSaveAndActivate.Location = new System.Drawing.Point(288, 8);
            this.linkSaveAndActivate.Name = "linkSaveAndActivate";
            this.linkSaveAndActivate.Size = new System.Drawing.Size(107, 16);
            this.linkSaveAndActivate.TabIndex = 9;
            this.linkSaveAndActivate.TabStop = true;
            this.linkSaveAndActivate.Text = "Save and Activate";
            this.linkSaveAndActivate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveAndActivate_LinkClicked);
            // 
            // linkSaveAndClose
            // 
            this.linkSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkSaveAndClose.AutoSize = true;
            this.linkSaveAndClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSaveAndClose.Location = new System.Drawing.Point(408, 8);
            this.linkSaveAndClose.Name = "linkSaveAndClose";
            this.linkSaveAndClose.Size = new System.Drawing.Size(92, 16);
            this.linkSaveAndClose.TabIndex = 8;
            this.linkSaveAndClose.TabStop = true;
            this.linkSaveAndClose.Text = "Save and Close";
            this.linkSaveAndClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveAndClose_LinkClicked);
            // 
            // linkCancel
            // 
            this.linkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkCancel.AutoSize = true;
            this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCancel.Location = new System.Drawing.Point(520, 8);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(42, 16);
            this.linkCancel.TabIndex = 7;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel";
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // linkActivate
            // 
            this.linkActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkActivate.AutoSize = true;
            this.linkActivate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkActivate.Location = new System.Drawing.Point(224, 8);
            this.linkActivate.Name = "linkActivate";
            this.linkActivate.Size = new System.Drawing.Size(50, 16);
            this.linkActivate.TabIndex = 6;
            this.linkActivate.TabStop = true;
            this.linkActivate.Text = "Activate";
            this.linkActivate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkActivate_LinkClicked);
            // 
            // FormManageProperties
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(568, 445);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "FormManageProperties";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region ControlEventsandMore
        /// <summary>
        /// Menu and link handlers call the actions and discard their results; whether each item can
        /// be clicked comes only from UpdateLinks.
        /// </summary>
        private void barButtonOpenExisting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Open();
        }

        private void barButtonCreateNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateNew();
        }

        private void barButtonSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving from the toolbar keeps the form open, unlike the Save and Close link.
            Save();
        }

        private void barButtonSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveAs();
        }

        private void barButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete();
        }

        private void barButtonItemActivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActivatePropertiesEntity();
        }

        private void barButtonItemDeactivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeactivatePropertiesEntity();
        }

        private void linkActivate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The Activate link and the Activate toolbar button both call
            // ActivatePropertiesEntity, with no save first.
            ActivatePropertiesEntity();
        }

        private void linkSaveAndActivate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SaveAndActivate();
        }

        private void linkSaveAndClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SaveAndClose();
        }

        private void linkCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Goes through Cancel, so unsaved changes still get the save prompt before the form
            // closes.
            Cancel();
        }

        #endregion

    }
}
