/*
 * Hosts an advanced filter editor control inside a properties form and routes that form's commands
 * to it. The constructor builds the control, loads it with the filter, sets the title and
 * read-only state, and then subscribes to its name, view-scope and tab events. Open, create, save,
 * save-as and delete all pass straight to the control. Activation validates the filter, records
 * that activation was requested and closes the form. The readOnly state is copied onto the
 * control, and the savedBeforeActivating flag tells activation whether a save ran just before it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormAdvancedFilter : FormManageProperties
	{
		public const string CriteriaSubheading = "Add new filter criteria by clicking on Add a New Filter Item (Not available for Built-in Filters).";
		public const string ColumnsSubheading = "Determine columns to include in the list view for this filter.";
		public const string SortOrderSubheading = "Determine the sort order to associate with this filter.";
		public const string PropertiesSubheading = "Enter properties if you want to save this filter.";

		protected bool cancel = true;
		protected string ValidateMessage = "";
		private bool savedBeforeActivating = false;

		private System.ComponentModel.IContainer components;
		protected TableModuleInfo tableModuleInfo;
		private AdvancedFilter advancedFilter1;
		public Alvavik.WinUIControls.DividerPanel panel2;

		public FormAdvancedFilter()
		{
			InitializeComponent();
		}
        
        /// <summary>
        /// InitializeComponent must run first because it creates advancedFilter1, which LoadForm
        /// uses. The inherited parameterless LoadForm runs only after the control has been loaded.
        /// </summary>
        public FormAdvancedFilter(IActivationController activationController, EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, Filter filter, TableModuleInfo tableModuleInfo)
			: base(activationController, dataDirectoryInfo, entities, -1)
		{
			InitializeComponent();

			this.tableModuleInfo = tableModuleInfo;

			LoadForm(activationController, entities, dataDirectoryInfo, filter);

			LoadForm();
		}

		public void LoadForm(IActivationController activationController, EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, Filter filter)
		{
			// The control receives this form's entities and dataDirectoryInfo fields together with
			// the given filter and table module.
			this.advancedFilter1.LoadUserControl(activationController, this.entities, this.dataDirectoryInfo, filter, tableModuleInfo);

			this.UpdateActivityStatus();

			this.UpdateFormText();

			UpdateReadOnlyStatus();

			// Handlers are attached after the control is loaded, so the title, read-only state and
			// header text all follow later changes made in the control.
			this.advancedFilter1.FilterNameChanged +=new EventHandler(advancedFilter1_FilterNameChanged);
			this.advancedFilter1.FilterProperties.BaseProperties.ViewScopeChanged += new EventHandler(FilterProperties_ViewScopeChanged);
			this.advancedFilter1.TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabControl_SelectedPageChanged);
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

		/// <summary>
		/// Because this returns false, the checks in Open and CreateNew are never true, and
		/// ResolveDirtyRecord is not reached from them.
		/// </summary>
		public override bool CanKnowIfDirty
		{
			get
			{
				return false;
			}
		}

		public override bool IsDirty
		{
			get
			{
				return true;
			}
		}

		protected override bool SaveChange(int nextKeyToUse)
		{
			// nextKeyToUse is not used. Success depends only on whether the control saves the
			// filter.
			bool success = advancedFilter1.SaveFilter();
			
			return success;
		}

		private void UpdateFormText()
		{
			// Only the "Advanced Filter" prefix is translated. For a persisted filter named "Open
			// Orders", the title is "Advanced Filter - Open Orders - " followed by the directory
			// caption, " - ", and the module caption. Otherwise the filter name part is left out.
			if (Filter != null && Filter.IsPersisted)
				Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Advanced Filter")
					+ " - " + ((_Filters)Filter.FilterData).FilterName + " - "
					+ dataDirectoryInfo.Caption + 
					" - " + tableModuleInfo.Caption;
			else
				Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Advanced Filter") + " - "
					+ dataDirectoryInfo.Caption + " - " + tableModuleInfo.Caption;
		}

		protected void UpdateActivityStatus()
		{
			// Passes the activation controller's current active id to the control, with -1 as the
			// second argument.
			advancedFilter1.UpdateActivityStatus(activationController.ActiveId, -1);
		}

		#region Controls and Logic

		#region Vars
		private System.Windows.Forms.ImageList imageList1;
		#endregion
		#region Initialize Controls
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new ResourceManager(typeof(FormAdvancedFilter));
			this.panel2 = new Alvavik.WinUIControls.DividerPanel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.advancedFilter1 = new AdvancedFilter();
			this.SuspendLayout();
			this.panel1.Size = new System.Drawing.Size(582, 47);
			this.panel2.AllowDrop = true;
			this.panel2.BackColor = System.Drawing.SystemColors.Window;
			this.panel2.BorderSide = System.Windows.Forms.Border3DSide.Bottom;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(498, 49);
			this.panel2.TabIndex = 2;
			// 
			// advancedFilter1
			// 
			this.advancedFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.advancedFilter1.Filter = null;
			this.advancedFilter1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.advancedFilter1.Location = new System.Drawing.Point(0, 47);
			this.advancedFilter1.Name = "advancedFilter1";
			this.advancedFilter1.ReadOnly = false;
			this.advancedFilter1.Size = new System.Drawing.Size(582, 460);
			this.advancedFilter1.TabIndex = 3;
			this.advancedFilter1.ViewScope = BusinessHybrid.RecordSetViewScope.Private;

			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;

			// 
			// FormAdvancedFilter
			// 

			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(582, 507);
			this.Controls.Add(this.advancedFilter1);
			this.HeaderCaption = "Filter"; 
			this.HeaderSubCaption = CriteriaSubheading;
			this.Name = "FormAdvancedFilter";
			this.Text = "Advanced Filter";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.advancedFilter1, 0);
			this.ResumeLayout(false);
		}
		#endregion

		private void advancedFilter1_FilterNameChanged(object sender, EventArgs e)
		{
			UpdateFormText();
		}

		protected bool ValidateForm()
		{
			if (!advancedFilter1.FilterIsValid)
			{
				// ActivatePropertiesEntity shows this message when validation fails.
				ValidateMessage = "At least one filter item is invalid or incomplete.";
				return false;
			}

			return true;
		}
		#endregion

		#region CRUD
		protected override bool Open()
		{
			// If ResolveDirtyRecord were reached, it would run before LoadFilter replaces the
			// control's filter.
			if (this.CanKnowIfDirty && this.IsDirty) ResolveDirtyRecord();

			this.advancedFilter1.LoadFilter();

			return true;
		}

		protected override bool SaveAs()
		{
			// Returns true whatever the control does, so a cancelled or failed save-as is not
			// reported to the caller.
			this.advancedFilter1.SaveFilterAs();
			
			return true;
		}

		protected override bool Delete()
		{
			bool success = this.advancedFilter1.DeleteFilter();		

			return success;
		}

		protected override bool CreateNew()
		{
			if (this.CanKnowIfDirty && this.IsDirty) ResolveDirtyRecord();
			this.advancedFilter1.CreateNewFilter();

			return true;
		}
		#endregion

		#region Properties
		public Filter Filter
		{
			get
			{
				return this.advancedFilter1.Filter;
			}
    	}

		public RecordSetViewScope ViewScope
		{
			get
			{
				if (this.advancedFilter1 != null)
				{
					return this.advancedFilter1.ViewScope;
				}
				else
				{
					// When the control does not exist yet, the form reports All, and the setter
					// below does nothing.
					return RecordSetViewScope.All;
				}
			}
			set
			{
				if (this.advancedFilter1 != null)
				{
					this.advancedFilter1.ViewScope = value;

					// Changing the scope can change the read-only state, so it is recomputed
					// immediately.
					UpdateReadOnlyStatus();
				}
			}
		}

		public void UpdateReadOnlyStatus()
		{
			// The form is read-only only for System scope when the current principal lacks Update
			// rights on the data directory. For example, System scope without rights gives
			// ReadOnly true and AllowUpdates false, while Private scope gives false whatever the
			// rights.
			ReadOnly = (ViewScope == RecordSetViewScope.System)
				&& !RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Update, null);

			AllowUpdates = !ReadOnly;
		}
		#endregion

		#region Control Overrides
		protected override bool SaveAndActivate()
		{
			// The flag is true only while the base save-and-activate runs. Any
			// ActivatePropertiesEntity call made during it therefore knows a save came first, and
			// the flag is cleared afterwards.
			savedBeforeActivating = true;
			bool activated = base.SaveAndActivate();
			savedBeforeActivating = false;

			return activated;
		}
		
		public override PropertiesTypes PropertiesType
		{
			get
			{
				return PropertiesTypes.Filter;
			}
		}

		public override SelectExistingPropertiesEntity SelectExistingPropertiesEntity
		{
			get
			{
				return null;
			}
		}

		public override IPropertiesEntityProperties PropertiesEntityProperties
		{
			get
			{
				return this.advancedFilter1.FilterProperties;
			}
		}

		public override bool OpenShouldBeVisible
		{
			get { return true; }
		}

		public override bool CanOpen
		{
			get { return true; }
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
			get { return false; }
		}

		public override bool ActivateLinkShouldBeVisible
		{
			get { return true; }
		}

		public override bool CanActivate
		{
			get { return true; }
		}

		public override bool DeactivateShouldBeVisible
		{
			get { return false; }
		}

		public override bool CanDeactivate
		{
			get { return true; }
		}
		
		public override bool SaveAndActivateShouldBeVisible
		{
			get { return true; }
		}

		public override bool CanSaveAndActivate
		{
			// Save-and-activate is enabled only when both saving and activating are allowed.
			get { return CanSave && CanActivate; }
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

		protected override bool ActivatePropertiesEntity()
		{
			//If it got here without save... some stuff should be undone.
			if (!savedBeforeActivating && CurrentlySelectedKey != -1)
			{
				this.PropertiesEntityProperties.PropertiesEntity = null;
			}

			if (this.ValidateForm())
			{
				//Set PropertiesEntity, in case of a primary key change on new record.
				if (this.CurrentlySelectedKey == -1)
				{
					this.advancedFilter1.SetFilterProperties();
				}

				// The form records the activation request, marks itself as not cancelled and
				// closes. Callers read the result through ShouldActivate.
				this.shouldActivate = true;

				this.canceled = false;
				this.Close();

				return true;
			}
			else
			{
				// On validation failure the message is shown, the form stays open and false is
				// returned.
				QuickForms.NormalMessage(this.ValidateMessage);

				return false;
			}
		}

		protected override bool DeactivatePropertiesEntity()
		{
			this.shouldActivate = false;

			return true;
		}

		private bool shouldActivate = false;
		[Browsable(false)]
		public bool ShouldActivate
		{
			// Activation is reported only when it was requested and the form was not cancelled.
			// DeactivatePropertiesEntity clears the request.
			get { return this.shouldActivate && !this.IsCancelled(); }
		}
		#endregion

		#region Persistence
		private void FilterProperties_ViewScopeChanged(object sender, EventArgs e)
		{
			UpdateReadOnlyStatus();
		}

		protected bool readOnly = false;
		public bool ReadOnly
		{
			get { return this.readOnly; }
			// The value is stored and also pushed to the control, so editing there follows the
			// form's read-only state.
			set
			{
				this.readOnly = value;
				this.advancedFilter1.ReadOnly = this.readOnly;
			}
		}
		#endregion

		protected void UpdateHeader()
		{
			// Tab index 0 maps to criteria, 1 to properties, 2 to columns and 3 to sort order. Any
			// other index leaves the current subcaption unchanged.
			switch (this.advancedFilter1.TabControl.SelectedTabPageIndex)
			{
				case 0:
					HeaderSubCaption = CriteriaSubheading;
					break;
				case 1:
					HeaderSubCaption = PropertiesSubheading;
					break;
				case 2:
					HeaderSubCaption = ColumnsSubheading;
					break;
				case 3:
					HeaderSubCaption = SortOrderSubheading;
					break;
			}
		}

		private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			UpdateHeader();
		}
	}
}
