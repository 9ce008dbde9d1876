/*
 * Dialog that lists existing quick entry formats for one table through an embedded selection
 * control and returns the chosen key. The two-argument constructor stores the table name and data
 * directory and then binds the control. With the parameterless constructor, a caller has to set
 * TableName and DataDirectoryInfo and call LoadForm itself. Double-clicking an entry acts like
 * pressing OK. The control's show-summary and scope choices are saved and restored under the
 * form's Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.ApplicationBlocks.ExceptionManagement;


using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;

using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controllers;


namespace Alvavik.WinUIHybrid.Forms {
	/// <summary>
	/// Allows the user to select an existing item or cancel out of the operation.
	/// </summary>
	public class FormSelectExistingQuickEntryFormat : FormOkCancel {

        /// <summary>
        /// Backing field of DataDirectoryInfo; it is public as well, so the field and the property
        /// reach the same value.
        /// </summary>
        public DataDirectoryInfo dataDirectoryInfo = null;
        public string TableName;
        private Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity selectExistingPropertiesEntity1;
		private System.ComponentModel.IContainer components = null;

        public DataDirectoryInfo DataDirectoryInfo {
            get { return this.dataDirectoryInfo; }
            set { this.dataDirectoryInfo = value; }
        }

        /// <summary>
        /// Reads the control's current key, which the designer starts at -1 before any entry is
        /// selected.
        /// </summary>
        public int SelectedKey {
            get { return this.selectExistingPropertiesEntity1.CurrentlySelectedKey; }
        }

        #region Construction and Destruction
        public FormSelectExistingQuickEntryFormat() {
			InitializeComponent();
		}

        public FormSelectExistingQuickEntryFormat(string tableName, DataDirectoryInfo dataDirectory) {
            InitializeComponent();  
            this.TableName = tableName;
            this.dataDirectoryInfo = dataDirectory;
            LoadForm();
        }
        #endregion

        /// <summary>
        /// Binds with no activation controller and the report-list properties type, reading
        /// TableName and dataDirectoryInfo, so both must be set first. Each call subscribes the
        /// double-click handler again.
        /// </summary>
        public void LoadForm() {
            this.selectExistingPropertiesEntity1.BindControl((Alvavik.WinUIHybrid.Interfaces.IActivationController)null, this.TableName, this.dataDirectoryInfo,
                    PropertiesTypes.ReportLists);
            this.selectExistingPropertiesEntity1.PropertiesEntityDoubleClicked +=
				  new EventHandler(this.selectExistingPropertiesEntity1_DoubleClicked);
        }

        protected override void RestoreSettings() {
            base.RestoreSettings();
            Alvavik.WinUIHybrid.Controllers.PropertiesEntityController.RestoreFormSettings(this.Name, 
                this.selectExistingPropertiesEntity1.CheckEditShowSummary, 
                this.selectExistingPropertiesEntity1.RadioGroupScope);
           // Set only after the stored values have been applied to the control's checkbox and
           // scope group.
           this.selectExistingPropertiesEntity1.UserSettingsRestored = true;
        }

        protected override void SaveSettings() {
            Alvavik.WinUIHybrid.Controllers.PropertiesEntityController.SaveFormSettings(this.Name, 
                this.selectExistingPropertiesEntity1.CheckEditShowSummary, 
                this.selectExistingPropertiesEntity1.RadioGroupScope);
           base.SaveSettings();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Designer generated code
        private void InitializeComponent() {
            this.selectExistingPropertiesEntity1 = new Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(352, 47);
            // 
            // selectExistingPropertiesEntity1
            // 
            this.selectExistingPropertiesEntity1.CurrentlySelectedKey = -1;
            this.selectExistingPropertiesEntity1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectExistingPropertiesEntity1.Location = new System.Drawing.Point(0, 47);
            this.selectExistingPropertiesEntity1.Name = "selectExistingPropertiesEntity1";
            this.selectExistingPropertiesEntity1.PropertiesEntity = null;
            this.selectExistingPropertiesEntity1.PropertiesEntityBinding = null;
            this.selectExistingPropertiesEntity1.PropertiesType = Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.EntityListGroup;
            this.selectExistingPropertiesEntity1.Size = new System.Drawing.Size(352, 378);
            this.selectExistingPropertiesEntity1.TabIndex = 4;
            // 
            // Appearance
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(352, 453);
            this.Controls.Add(this.selectExistingPropertiesEntity1);
            this.HeaderCaption = "Select a quick entry format from the list.";
            this.LinkOKVisible = true;
            this.Name = "FormSelectExistingQuickEntryFormat";
            this.Text = "Select a quick entry format";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.selectExistingPropertiesEntity1, 0);
            this.ResumeLayout(false);

		}
		#endregion

        private void selectExistingPropertiesEntity1_DoubleClicked(object sender, EventArgs e) {
            this.ok();
        }
    }
}
