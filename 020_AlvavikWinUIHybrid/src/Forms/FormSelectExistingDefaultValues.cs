/*
 * A Windows Forms dialog that lists the saved default-values records for one table and lets the
 * user open, create, delete, activate or deactivate them. Each action is delegated to the
 * DefaultValuesController, and the selection comes from the embedded
 * SelectExistingPropertiesEntity list control. The base FormManageProperties reads the visibility
 * and capability overrides to decide which buttons are shown and enabled. A successful open or
 * create clears canceled and closes the dialog. A failed one, or a successful activate or
 * deactivate, rebinds the list so it reflects the controller's current state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormSelectExistingDefaultValues : FormManageProperties
	{
		// REQUIRED FIELDS - DO THESE FIRST
		public override PropertiesTypes PropertiesType { get { return PropertiesTypes.DefaultValues; } }
		public override SelectExistingPropertiesEntity SelectExistingPropertiesEntity { get { return selectExistingPropertiesEntity1; } }
		public override IPropertiesEntityProperties PropertiesEntityProperties { get { return null; } }
		public DefaultValuesController DefaultValuesController { get { return defaultValuesController; } }
		/// <summary>
		/// Read live from the list control, whose designer setup starts it at -1 before any row is
		/// chosen.
		/// </summary>
		public int SelectedDefaultValuesKey { get { return selectExistingPropertiesEntity1.CurrentlySelectedKey; } }
		public string SelectedDefaultsName { get { return selectExistingPropertiesEntity1.CurrentlySelectedName; } }
		// Properties
		public override bool OpenShouldBeVisible { get { return true; } }
		public override bool CreateNewShouldBeVisible { get { return true; } }
		public override bool CanCreateNew { get { return true; } }
		public override bool SaveShouldBeVisible { get { return false; } }
		public override bool SaveAsShouldBeVisible { get { return false; } }
		public override bool CanSaveAs { get { return true; } }
		public override bool DeleteShouldBeVisible { get { return true; } }
		public override bool ActivateShouldBeVisible { get { return true; } }
		public override bool ActivateLinkShouldBeVisible { get { return false; } }
		public override bool DeactivateShouldBeVisible { get { return true; } }
		public override bool SaveAndActivateShouldBeVisible { get { return false; } }
		public override bool SaveAndCloseShouldBeVisible { get { return false; } }
		public override bool CancelShouldBeVisible { get { return true; } }
		public override bool CanCancel { get { return true; } }
		// Methods for actions ============================================
		protected override bool Open()
		{
			// Open still returns true on failure; the list is just rebound so the user can pick
			// again.
			if (DefaultValuesController.OpenDefaultValues(SelectedDefaultValuesKey))
			{
				this.canceled = false;
				this.Close();
				return true;
			}
			else
			{
				selectExistingPropertiesEntity1.BindControl(DefaultValuesController, TableName, dataDirectoryInfo, PropertiesTypes.DefaultValues);
				return true;
			}
		}
		/// <summary>
		/// Base rights alone are not enough: the list control must also hold a loaded entity, so
		/// nothing can be deleted when no record is selected.
		/// </summary>
		public bool ReallyCanDelete
		{
			get
			{
				return (CanDelete && (selectExistingPropertiesEntity1.PropertiesEntity != null));
			}
		}
		protected override bool Delete()
		{
			if ( ! ReallyCanDelete)
			{
				QuickForms.NormalMessage("You do not have the necessary rights to delete the selected Defaults.");
				return false;
			}

			// Because && short-circuits, DeleteCurrentRecord runs only after a Yes answer. '\x022'
			// is a double quote, so the name Q1 gives the message: Are you sure you want to delete
			// Defaults - "[Q1]?" with the question mark inside the quotes.
			if ((DialogResult.Yes == QuickForms.Sure("Are you sure you want to delete Defaults - " + '\x022' + "[" + SelectedDefaultsName +  "]?" + '\x022'))
				&& (selectExistingPropertiesEntity1.DeleteCurrentRecord()))
			{
				// The saved list key is reset to -1, the same no-selection value the control
				// starts with, before the list is rebuilt without the deleted record.
				ListSavedKey = -1;
				RefreshPropertiesEntityList();
				return true;
			}
			return false;
		}
		protected override bool CreateNew()
		{
			// Unsaved edits are resolved before a new record is created, but only when the base
			// form can tell whether the record is dirty.
			if (CanKnowIfDirty && IsDirty)
			{
				ResolveDirtyRecord();
			}
			if (DefaultValuesController.CreateNewDefaultValues())
			{
				this.canceled = false;
				this.Close();
				return true;
			}
			else
			{
				selectExistingPropertiesEntity1.BindControl(DefaultValuesController, TableName, dataDirectoryInfo, PropertiesTypes.DefaultValues);
				return true;
			}
		}
		protected override bool ActivatePropertiesEntity()
		{
			// A failed activation leaves the list unbound and unchanged; a successful one rebinds
			// it so the new active state shows.
			if (DefaultValuesController.Activate(SelectedDefaultValuesKey, SelectedDefaultsName))
			{
				selectExistingPropertiesEntity1.BindControl(DefaultValuesController, TableName, dataDirectoryInfo, PropertiesTypes.DefaultValues);
				return true;
			}
			else
			{
				return false;
			}
		}
		protected override bool DeactivatePropertiesEntity()
		{
			// The list is rebound only when deactivation succeeds, and the controller's result is
			// passed back unchanged.
			bool result = DefaultValuesController.Deactivate();
			if (result)
			{
				selectExistingPropertiesEntity1.BindControl(DefaultValuesController, TableName, dataDirectoryInfo, PropertiesTypes.DefaultValues);
			}
			return result;
		}


		#region Constructors

		// ============================================= Constructors
		/// <summary>
		/// This constructor is used only by the Visual Studio GUI
		/// </summary>
		public FormSelectExistingDefaultValues()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}
		/// <summary>
		/// Use this constructor!!
		/// </summary>
		public FormSelectExistingDefaultValues(DefaultValuesController defaultValuesController, TableModuleInfo tableModuleInfo, DataDirectoryInfo dataDirectory, EntitiesInfo entities) 
			: base(defaultValuesController, dataDirectory, entities, defaultValuesController.ActiveId)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// Order matters here: the base receives the controller's ActiveId first, then the
			// fields are set and LoadForm runs. The title is built last from translated text, the
			// data directory caption and the module caption, replacing the designer's placeholder
			// title.
			CancelOrCloseText = "Close";
			this.defaultValuesController = defaultValuesController;
			TableName = tableModuleInfo.MasterEntityTableName;
			moduleCaption = tableModuleInfo.Caption;
			LoadForm();
			Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Defaults Management") + " - " + dataDirectoryInfo.Caption + " - " + moduleCaption;
		}

		#endregion Constructors


		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, never from a
			// finalizer.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.selectExistingPropertiesEntity1 = new Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(0, 46);
			this.panel1.Size = new System.Drawing.Size(560, 47);
			// 
			// defaultStyleController
			// 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// selectExistingPropertiesEntity1
			// 
			this.selectExistingPropertiesEntity1.CurrentlySelectedKey = -1;
			this.selectExistingPropertiesEntity1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectExistingPropertiesEntity1.Location = new System.Drawing.Point(0, 93);
			this.selectExistingPropertiesEntity1.Name = "selectExistingPropertiesEntity1";
			this.selectExistingPropertiesEntity1.PropertiesEntity = null;
			this.selectExistingPropertiesEntity1.PropertiesEntityBinding = null;
			this.selectExistingPropertiesEntity1.PropertiesType = Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.None;
			this.selectExistingPropertiesEntity1.Size = new System.Drawing.Size(560, 364);
			this.selectExistingPropertiesEntity1.TabIndex = 8;
			this.selectExistingPropertiesEntity1.PropertiesEntityDoubleClicked += new System.EventHandler(this.selectExistingPropertiesEntity1_PropertiesEntityDoubleClicked);
			// 
			// FormSelectExistingDefaultValues
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(560, 485);
			this.Controls.Add(this.selectExistingPropertiesEntity1);
			this.HeaderCaption = "Manage your Defaults and Carry Over Settings";
			this.Name = "FormSelectExistingDefaultValues";
			this.Text = "Defaults Management - Directory - Table";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.selectExistingPropertiesEntity1, 0);
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// This is the controller passed to the working constructor; the designer-only constructor
		/// leaves it null.
		/// </summary>
		protected DefaultValuesController defaultValuesController;
		/// <summary>
		/// Set from the table module's master entity table name and passed on every rebind of the
		/// list.
		/// </summary>
		public string TableName;
		private Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity selectExistingPropertiesEntity1;
		protected string moduleCaption;



		/// <summary>
		/// A double-click in the list runs the same path as the Open action, and its return value
		/// is ignored.
		/// </summary>
		private void selectExistingPropertiesEntity1_PropertiesEntityDoubleClicked(object sender, System.EventArgs e) { Open(); }
	}
}
