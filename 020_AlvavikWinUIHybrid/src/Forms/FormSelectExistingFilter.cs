/*
 * Shows an OK/Cancel dialog where the user picks a saved filter for one table. The full
 * constructor stores the activation controller, table name, module caption and data directory,
 * then calls LoadForm, which sets the title, binds the embedded selection control to filter-type
 * properties and hooks its double-click to ok(). Callers read the choice back through
 * SelectedFilterKey.
 */
using System;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;



namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormSelectExistingFilter : FormOkCancel
	{


		#region Member Data
		public DataDirectoryInfo	dataDirectoryInfo;
		public string				TableName;

		protected IActivationController		activationController;
		protected string					moduleCaption;
        #endregion

        #region Properties
        public DataDirectoryInfo DataDirectoryInfo
        {
            get { return dataDirectoryInfo; }
            set { dataDirectoryInfo = value; }
        }
        /// <summary>
        /// Read live from the embedded control; the designer starts it at -1, so -1 comes back
        /// until a row is chosen.
        /// </summary>
        public int SelectedFilterKey
        {
            get
            {
                return this.selectExistingPropertiesEntity1.CurrentlySelectedKey;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Only builds the controls: LoadForm reads dataDirectoryInfo.Caption, so that field must
        /// be set before LoadForm is called.
        /// </summary>
        public FormSelectExistingFilter()
		{
			InitializeComponent();
        }
        public FormSelectExistingFilter(IActivationController activationController, string tableName, TableModuleInfo tableModuleInfo, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectory)
        {
            InitializeComponent();

            this.activationController = activationController;
            this.TableName = tableName;
            this.moduleCaption = tableModuleInfo.Caption;
            this.dataDirectoryInfo = dataDirectory;

            LoadForm();
        }
		#endregion

		#region LoadForm
		public void LoadForm()
		{
            // Gives, for example, "Filters - Sales Data - Orders", with the first word passed
            // through translation.
            this.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Filters") + " - " + this.dataDirectoryInfo.Caption + " - " + moduleCaption;
            this.selectExistingPropertiesEntity1.BindControl(this.activationController, this.TableName, this.dataDirectoryInfo, PropertiesTypes.FilterPropertyType);
            // Each call adds another subscription to the double-click event.
            this.selectExistingPropertiesEntity1.PropertiesEntityDoubleClicked += new EventHandler(selectExistingPropertiesEntity1_PropertiesEntityDoubleClicked);
		}

		#endregion


		private void selectExistingPropertiesEntity1_PropertiesEntityDoubleClicked(object sender, EventArgs e)
		{
			// A double-click accepts the dialog the same way the OK link does.
			ok();
		}


		#region User Settings
		protected override void RestoreSettings()
		{
			base.RestoreSettings();
			Alvavik.WinUIHybrid.Controllers.PropertiesEntityController.RestoreFormSettings(this.Name, this.selectExistingPropertiesEntity1.CheckEditShowSummary, this.selectExistingPropertiesEntity1.RadioGroupScope);
			// Set only after the saved values have been applied to both controls.
			this.selectExistingPropertiesEntity1.UserSettingsRestored = true;
		}

		protected override void SaveSettings()
		{
            Alvavik.WinUIHybrid.Controllers.PropertiesEntityController.SaveFormSettings(this.Name, this.selectExistingPropertiesEntity1.CheckEditShowSummary, this.selectExistingPropertiesEntity1.RadioGroupScope);
			base.SaveSettings();
		}
		#endregion

	}
}
