/*
 * A dialog on the shared OK/Cancel form for choosing one existing view format from a
 * SelectExistingPropertiesEntity control. The four-argument constructor stores the table name, the
 * module caption, the data directory and the connection string. LoadForm then builds the title,
 * binds the control for PropertiesTypes.ViewFormat with those values and subscribes to its
 * double-click event, which confirms the dialog the same way OK does. The chosen item is read
 * through SelectedViewFormatKey. The settings overrides save and restore the control's summary
 * checkbox and scope radio group under the form's Name.
 */
#region Using directives
using System;
using Alvavik.BusinessHybrid;
using DevExpress;
using System.Drawing;

using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Interfaces;
using DevExpress.Utils;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Controls;
#endregion


namespace Alvavik.WinUIHybrid.Forms
{
    public class FormSelectExistingViewFormat : WinUIHybrid.Forms.FormOkCancel
    {
        /// <summary>
        /// Backing field for DataDirectoryInfo. It is public too, so a write through either name
        /// changes the same value.
        /// </summary>
        public BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
        public string TableName;
        protected IActivationController activationController;
        protected string moduleCaption;
        protected string connectionString;

        public BusinessHybrid.DataDirectoryInfo DataDirectoryInfo
        {
            get
            {
                return this.dataDirectoryInfo;
            }
            set
            {
                this.dataDirectoryInfo = value;
            }
        }

        /// <summary>
        /// Key of the row currently selected in the control. The designer initializes it to -1.
        /// </summary>
        public int SelectedViewFormatKey
        {
            get
            {
                return this.selectExistingPropertiesEntity1.CurrentlySelectedKey;
            }
        }
        #region Constructor

        public FormSelectExistingViewFormat()
        {   
            InitializeComponent();
        }

        /// <summary>
        /// tableModuleInfo is dereferenced for its Caption here, and LoadForm reads
        /// dataDirectory.Caption, so neither may be null.
        /// </summary>
        public FormSelectExistingViewFormat(string tableName, ApplicationFramework.TableModuleInfo tableModuleInfo, BusinessHybrid.DataDirectoryInfo dataDirectory, string ConnectionString)
            : this()
        {
            this.TableName = tableName;
            this.moduleCaption = tableModuleInfo.Caption;
            this.dataDirectoryInfo = dataDirectory;
            this.connectionString = ConnectionString;

            this.LoadForm();
        }

        #endregion

        #region Load and Initiailize Form

        /// <summary>
        /// Each call subscribes another double-click handler, so call this once per instance.
        /// </summary>
        public void LoadForm()
        {
            // For example, a directory captioned Main and a module captioned Orders give "View
            // Formats - Main - Orders" when the translation returns the text unchanged.
            this.Text = Language.TranslateMessage("View Formats") + " - " + this.dataDirectoryInfo.Caption + " - " + this.moduleCaption;

            this.selectExistingPropertiesEntity1.BindControl(this.activationController, this.TableName, this.dataDirectoryInfo, PropertiesTypes.ViewFormat, this.connectionString);
            this.selectExistingPropertiesEntity1.PropertiesEntityDoubleClicked += new EventHandler(selectExistingPropertiesEntity1_PropertiesEntityDoubleClicked);

            // Copies the title built above, so this assignment must follow it.
            this.HeaderCaption = this.Text;
            this.HeaderSubCaption = "";
        }

        #endregion

        #region Save/Restore Settings and Layout
        /// <summary>
        /// Restores the base settings first, then the control's checkbox and scope.
        /// UserSettingsRestored is set last, after those values are in place.
        /// </summary>
        protected override void RestoreSettings()
        {
            base.RestoreSettings();
            PropertiesEntityController.RestoreFormSettings(this.Name, this.selectExistingPropertiesEntity1.CheckEditShowSummary, this.selectExistingPropertiesEntity1.RadioGroupScope);            
            this.selectExistingPropertiesEntity1.UserSettingsRestored = true;
        }

        /// <summary>
        /// The reverse of RestoreSettings: the control's values are saved before the base class
        /// saves its own.
        /// </summary>
        protected override void SaveSettings()
        {
            PropertiesEntityController.SaveFormSettings(this.Name, this.selectExistingPropertiesEntity1.CheckEditShowSummary, this.selectExistingPropertiesEntity1.RadioGroupScope);
            base.SaveSettings();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// A double-click on a row confirms the dialog through the same ok() path as the OK button.
        /// </summary>
        private void selectExistingPropertiesEntity1_PropertiesEntityDoubleClicked(object sender, EventArgs e)
        {
            this.ok();    
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Size = new System.Drawing.Size(388, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(388, 47);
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
            this.selectExistingPropertiesEntity1.GridViewMultiSelect = false;
            this.selectExistingPropertiesEntity1.Location = new System.Drawing.Point(0, 47);
            this.selectExistingPropertiesEntity1.Name = "selectExistingPropertiesEntity1";
            this.selectExistingPropertiesEntity1.PropertiesEntity = null;
            this.selectExistingPropertiesEntity1.PropertiesEntityBinding = null;
            this.selectExistingPropertiesEntity1.PropertiesType = Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.DatedEvent;
            this.selectExistingPropertiesEntity1.Size = new System.Drawing.Size(388, 258);
            this.selectExistingPropertiesEntity1.TabIndex = 10;
            // 
            // FormSelectExistingViewFormat
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 333);
            this.Controls.Add(this.selectExistingPropertiesEntity1);
            this.LinkOKVisible = true;
            this.Name = "FormSelectExistingViewFormat";
            this.Text = "Select A View Format";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.selectExistingPropertiesEntity1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinUIHybrid.Controls.SelectExistingPropertiesEntity selectExistingPropertiesEntity1;
    }





}
