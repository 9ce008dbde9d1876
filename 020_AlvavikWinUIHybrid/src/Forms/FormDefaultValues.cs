/*
 * Edits one set of default values that are filled in automatically when a record is added to a
 * table, and hosts a DefaultValuesPanel that holds the data and does the saving. The full
 * constructor stores the controller and module info, shows the module in the panel's working area,
 * then loads the panel and wires its events. The base class's toolbar commands are routed by
 * overrides either to the panel (create, save, save as, delete) or to the controller (activate,
 * deactivate). The read-only state, window title and header subcaption are recalculated at load
 * time and again when the view scope, the set's name or the selected tab changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormDefaultValues : FormManageProperties, IModuleActivator, Alvavik.WinUIHybrid.Interfaces.IRedDataForm
	{
		/// <summary>
		/// UpdateHeader shows this subcaption when the panel's tab at index 1 is selected.
		/// </summary>
		public const string DataEntrySubheading = "Enter default values to be entered automatically for each new record.  Put a check in the box for each field you want to carry over from the record on the screen before you added the new record. If there are 2 boxes, put a check in the box on the right to carry over from the hierarchical parent record.";
		/// <summary>
		/// UpdateHeader shows this subcaption when the panel's tab at index 0 is selected.
		/// </summary>
		public const string PropertiesSubheading = "Enter information for this set of Defaults.";
		/// <summary>
		/// Set by the full constructor. The tableModuleInfo cast reads it, and UpdateFormText reads
		/// its Caption.
		/// </summary>
		protected ModuleInfoBase moduleInfo = null;
		protected string tableName;
        /// <summary>
        /// Only DeactivateDefaultValues writes this field, and IsDeactivated reports it.
        /// </summary>
        protected bool deactivated = false;
		/// <summary>
		/// Taken from the panel before ShowModule runs, because ShowModule uses it as the container
		/// for the module.
		/// </summary>
		protected System.Windows.Forms.Control moduleWorkingArea;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
        private Alvavik.WinUIHybrid.Controls.DefaultValuesPanel defaultValuesPanel1;
		protected DefaultValuesController defaultValuesController = null;
        protected bool readOnly = false;
		
        public override PropertiesTypes PropertiesType
        {
            get { return PropertiesTypes.DefaultValues; }
        }
        public override Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity SelectExistingPropertiesEntity
        {
            get { return null; }
        }
        public override Alvavik.WinUIHybrid.Interfaces.IPropertiesEntityProperties PropertiesEntityProperties
        {
            get { return this.DefaultValuesPanel.DefaultValuesProperties; }
        }
        public override bool OpenShouldBeVisible
        {
            get { return false; }
        }
        public override bool CreateNewShouldBeVisible
        {
            get { return true; }
        }
        public override bool CanCreateNew
        {
            get { return true; }
        }
        public override bool SaveShouldBeVisible
        {
            get { return true; }
        }
        public override bool SaveAsShouldBeVisible
        {
            get { return true; }
        }
        public override bool CanSaveAs
        {
            get { return true; }
        }
        public override bool DeleteShouldBeVisible
        {
            get { return true; }
        }
        public override bool ActivateShouldBeVisible
        {
            get { return true; }
        }
        public override bool ActivateLinkShouldBeVisible
        {
            get { return false; }
        }
        public override bool DeactivateShouldBeVisible
        {
            get { return true; }
        }
        public override bool SaveAndActivateShouldBeVisible
        {
            get { return true; }
        }
        public override bool SaveAndCloseShouldBeVisible
        {
            get { return true; }
        }
        public override bool CancelShouldBeVisible
        {
            get { return true; }
        }
        public override bool CanCancel
        {
            get { return true; }
        }
        /// <summary>
        /// Returns true on every path, so the caller never learns the outcome of the panel call.
        /// </summary>
        protected override bool SaveAs()
        {
            DefaultValuesPanel.SaveDefaultValuesAs();
            return true;
        }
        protected override bool Delete()
        {
            return DefaultValuesPanel.DeleteDefaultValues();
        }
        /// <summary>
        /// When the base class can tell that there are unsaved edits, ResolveDirtyRecord deals with
        /// them before the panel is asked to create a new set. The method then returns true on
        /// every path.
        /// </summary>
        protected override bool CreateNew()
        {
            if (CanKnowIfDirty && IsDirty)
            {
                ResolveDirtyRecord();
            }
            DefaultValuesPanel.CreateNewDefaultValues();
            return true;
        }
        protected override bool ActivatePropertiesEntity()
        {
            return this.ActivateDefaultValues();
        }
        protected override bool DeactivatePropertiesEntity()
        {
            return this.DeactivateDefaultValues();
        }

        public DefaultValuesController DefaultValuesController
        {
            get { return this.defaultValuesController; }
        }

		/// <summary>
		/// Abstract the tableModuleInfo to the ModuleInfoBase
		/// </summary>
		protected TableModuleInfo tableModuleInfo
		{
			// Casts moduleInfo, so a module that is not a TableModuleInfo throws
			// InvalidCastException here.
			get { return (TableModuleInfo)moduleInfo; }
		}

		public Alvavik.WinUIHybrid.Controls.DefaultValuesPanel DefaultValuesPanel
		{
			get { return this.defaultValuesPanel1; }
		}
        public DefaultValues DefaultValues
        {
            get { return DefaultValuesPanel.DefaultValues; }
        }

        /// <summary>
        /// With no panel the getter gives Undefined. The setter recomputes the read-only state
        /// after the scope changes.
        /// </summary>
        public RecordSetViewScope ViewScope
        {
            get
            {
                if (DefaultValuesPanel != null)
                {
                    return this.DefaultValuesPanel.ViewScope;
                }
                return RecordSetViewScope.Undefined;
            }
            set
            {
                if (DefaultValuesPanel != null)
                {
                    this.DefaultValuesPanel.ViewScope = value;
                }
                UpdateReadOnlyStatus();
            }
        }

        /// <summary>
        /// The form is read-only only when all three conditions hold: a set is loaded, the current
        /// user's name differs from the set's Creator, and the user lacks Edit rights on the data
        /// directory. For example, user "a" viewing a set created by "b" without Edit rights gets
        /// read-only, while the creator, any user with Edit rights, or a form with no set loaded
        /// stays editable. The identity must be a GenericIdentity, or the cast throws.
        /// </summary>
        public void UpdateReadOnlyStatus()
        {
            ReadOnly = (this.DefaultValues != null
                && ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name != DefaultValues.Creator
                && !RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name,
                    ESecurityRights.Edit, null));
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            // The value is pushed into the panel, because the panel is what locks its fields.
            set
            {
                readOnly = value;
                DefaultValuesPanel.ReadOnly = readOnly;
            }
        }

		/// <summary>
		/// ValidateForm fills this in when the panel reports invalid entries. Otherwise it stays
		/// empty.
		/// </summary>
		protected string ValidateMessage = "";
		private bool shouldActivate = true;

		/// <summary>
		/// Only builds the controls and the action registration. No controller, module or data is
		/// loaded, so members that read them need the full constructor.
		/// </summary>
		public FormDefaultValues()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			RegisterActions();
		}

        /// <summary>
        /// Order matters here: InitializeComponent creates the panel, which must exist before its
        /// working area is read. moduleInfo must be assigned before ShowModule, and before
        /// LoadForm, which casts it and puts its caption in the title.
        /// </summary>
        public FormDefaultValues(DefaultValuesController defaultValuesController, string tableName,
            Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo,
            DefaultValues masterDefaultValues, DefaultValues defaultValues,
			ModuleInfoBase moduleInfo)
			: base(defaultValuesController, dataDirectoryInfo, entities, -1)
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Created fresh for each form and exposed through SystemStatus.
            this.systemStatus = new SystemStatusInfo();

			this.RegisterActions();
            this.defaultValuesController = defaultValuesController;
            this.moduleInfo = moduleInfo;
            this.moduleWorkingArea = DefaultValuesPanel.ModuleWorkingArea;
            this.ShowModule(this.moduleInfo);
            LoadForm(tableName, entities, dataDirectoryInfo, masterDefaultValues, defaultValues);
            this.LoadForm();
        }

        public void LoadForm(string tableName, Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, DefaultValues masterDefaultValues, DefaultValues defaultValues)
        {
            this.tableName = tableName;
            // The panel receives the form's entities and dataDirectoryInfo fields, not the
            // parameters with the same names.
            this.DefaultValuesPanel.LoadUserControl(this.tableName, this.entities, this.dataDirectoryInfo, this.tableModuleInfo, masterDefaultValues, defaultValues);
            this.UpdateActivityStatus();
            this.UpdateFormText();
            // The title, activity and read-only state are computed directly here. The handlers
            // attached below only keep them current after later changes.
            this.UpdateReadOnlyStatus();
            this.DefaultValuesPanel.DefaultValuesNameChanged += new EventHandler(DefaultValuesPanel_DefaultValuesNameChanged);
            this.DefaultValuesPanel.TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabControl_SelectedPageChanged);
            this.DefaultValuesPanel.DefaultValuesProperties.BaseProperties.ViewScopeChanged += new EventHandler(DefaultValuesProperties_ViewScopeChanged);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Taken from the panel. CreateNew uses it to decide whether pending edits must be resolved
        /// first.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return this.DefaultValuesPanel.IsDirty;
            }
        }

        /// <summary>
        /// nextKeyToUse is not used. Saving goes entirely through the panel.
        /// </summary>
        protected override bool SaveChange(int nextKeyToUse)
        {
            return DefaultValuesPanel.SaveDefaultValues();
        }

        private void RegisterActions()
        {
            this.ActionRegistration = new ActionRegistration(this);
        }

        protected bool ActivateDefaultValues()
        {
            // Passes the loaded set's Id and Name. The activity display is refreshed whether or
            // not activation succeeded.
            bool activate = this.DefaultValuesController.Activate(DefaultValues.Id, DefaultValues.Name);
            this.UpdateActivityStatus();
            return activate;
        }
        protected bool DeactivateDefaultValues()
        {
            // The activity display is refreshed only when the controller reports success.
            this.deactivated = this.DefaultValuesController.Deactivate();
            if (this.deactivated)
            {
                this.UpdateActivityStatus();
            }
            return this.deactivated;
        }

        public bool IsDeactivated()
        {
            return this.deactivated;
        }
        /// <summary>
        /// A loaded set with rows gives "Defaults - &lt;name&gt; - &lt;directory caption&gt; -
        /// &lt;module caption&gt;". Otherwise the title becomes "Create New Defaults -
        /// &lt;directory caption&gt; - &lt;module caption&gt;". Both prefixes are translated, and
        /// the header is refreshed afterwards.
        /// </summary>
        private void UpdateFormText()
        {
            if (this.DefaultValues != null && this.DefaultValues.RowCount > 0)
            {
                this.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Defaults") + " - " + this.DefaultValues.Name
                    + " - " + this.dataDirectoryInfo.Caption
                    + " - " + this.moduleInfo.Caption;
            }
            else
            {
                this.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Create New Defaults") + " - " + this.dataDirectoryInfo.Caption
                    + " - " + this.moduleInfo.Caption;
            }
            this.UpdateHeader();
        }

        /// <summary>
        /// Hands the controller's active and master ids to the panel, so the panel can show which
        /// set is active.
        /// </summary>
        protected void UpdateActivityStatus()
        {
            this.DefaultValuesPanel.UpdateActivityStatus(this.DefaultValuesController.ActiveId, this.DefaultValuesController.MasterId);
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDefaultValues));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.defaultValuesPanel1 = new Alvavik.WinUIHybrid.Controls.DefaultValuesPanel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(760, 58);
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// defaultValuesPanel1
			// 
			this.defaultValuesPanel1.DefaultValues = null;
			this.defaultValuesPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.defaultValuesPanel1.Location = new System.Drawing.Point(0, 58);
			this.defaultValuesPanel1.Name = "defaultValuesPanel1";
			this.defaultValuesPanel1.ReadOnly = false;
			this.defaultValuesPanel1.Size = new System.Drawing.Size(760, 435);
			this.defaultValuesPanel1.TabIndex = 10;
			this.defaultValuesPanel1.ViewScope = Alvavik.BusinessHybrid.RecordSetViewScope.User;
			// 
			// FormDefaultValues
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(760, 493);
			this.Controls.Add(this.defaultValuesPanel1);
			this.HeaderCaption = "Default Values to Use When Adding a Record";
			this.HeaderSubCaption = "Enter default values.  Put a check mark by a field to have it carry over the sele" +
				"cted record\'s value.  There is so much text that he goes on to the second line. " +
				" Testing... p";
			this.Name = "FormDefaultValues";
			this.Text = "Defaults";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.defaultValuesPanel1, 0);
			this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Keeps the window title in step when the set is renamed in the panel.
        /// </summary>
        private void DefaultValuesPanel_DefaultValuesNameChanged(object sender, EventArgs e)
        {
            this.UpdateFormText();
        }
        /// <summary>
        /// Returns false and sets ValidateMessage when the panel reports invalid entries.
        /// </summary>
        protected bool ValidateForm()
        {
            if (!this.DefaultValuesPanel.DefaultValuesAreValid)
            {
                ValidateMessage = "Default value entries are invalid.";
                return false;
            }
            return true;
        }

        #region IModuleActivator Members

        [Browsable(false)]
        public bool ShouldActivate
        {
            // Becomes false once the form is cancelled, even while shouldActivate is true.
            get { return this.shouldActivate && !this.IsCancelled(); }
        }

        /// <summary>
        /// This is the same panel area that the constructor stored in moduleWorkingArea.
        /// </summary>
        public Control DisplayContainer
        {
            get { return this.DefaultValuesPanel.ModuleWorkingArea; }
        }

        #endregion
        #region IInfoForm Members

        private ModuleInfoBase currentModuleInfo;
        private ActionRegistration actionRegistration;
        private Alvavik.WinUIHybrid.Controls.IHelpListener helpListener;
        protected SystemStatusInfo systemStatus;

        public ModuleInfoBase CurrentModuleInfo
        {
            get { return this.currentModuleInfo; }
            set { this.currentModuleInfo = value; }
        }

        public ActionRegistration ActionRegistration
        {
            get { return this.actionRegistration; }
            set { this.actionRegistration = value; }
        }

        public Alvavik.WinUIHybrid.Controls.IHelpListener HelpListener
        {
            get { return this.helpListener; }
            set { this.helpListener = value; }
        }
        public SystemStatusInfo SystemStatus
        {
            get { return this.systemStatus; }
        }

        /// <summary>
        /// Fixed at Undefined. Assignments are discarded.
        /// </summary>
        public ModifyRecordAction ModifyRecordAction
        {
            get { return ModifyRecordAction.Undefined;}
            set { }
        }


        /// <summary>
        /// A null module is skipped. Any other module is shown in Update mode inside
        /// moduleWorkingArea.
        /// </summary>
        public void ShowModule(ModuleInfoBase moduleInfo)
        {
            if (moduleInfo != null)
            {
                Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.ShowModule(moduleInfo, this.moduleWorkingArea, this, EDataAccessMode.Update);
            }
        }

        /// <summary>
        /// Always reports Update. Assignments are discarded.
        /// </summary>
        public EDataAccessMode DataAccessMode
        {
            get { return Alvavik.CommonHybrid.EDataAccessMode.Update; }
            set { }
        }

        /// <summary>
        /// Always returns -1. Assignments are discarded.
        /// </summary>
        public object CurrentPrimaryKeyValue
        {
            get { return -1; }
            set { }
        }
        string IModuleActivator.Name
        {
            get { return this.Name; }
        }

        /// <summary>
        /// Only tab indexes 0 and 1 change the subcaption. Any other index leaves the current text
        /// in place.
        /// </summary>
        protected void UpdateHeader()
        {
            switch (this.DefaultValuesPanel.TabControl.SelectedTabPageIndex)
            {

                case 0:
                    {
                        this.HeaderSubCaption = FormDefaultValues.PropertiesSubheading;
                        break;
                    }
                case 1:
                    {
                        this.HeaderSubCaption = FormDefaultValues.DataEntrySubheading;
                        break;
                    }
            }
        }

        /// <summary>
        /// A change of view scope can change who may edit, so the read-only state is recomputed.
        /// </summary>
        private void DefaultValuesProperties_ViewScopeChanged(object sender, EventArgs e)
        {
            this.UpdateReadOnlyStatus();
        }

        /// <summary>
        /// Keeps the header subcaption matched to the tab the user is viewing.
        /// </summary>
        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            this.UpdateHeader();
        }

        #endregion        
	}
}
