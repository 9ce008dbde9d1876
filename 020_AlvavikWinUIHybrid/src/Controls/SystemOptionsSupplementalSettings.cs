/*
 * Edits two system settings. A Yes/No combo reads and writes
 * SystemOptions.Instance.TriggerCatalogNotes, and a directory style picker, filled from the
 * registered collection styles, opens a show/hide supplementals dialog for the chosen style.
 * Binding runs from the Load handler only at run time, not in the designer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Controls
{
    public class SystemOptionsSupplementalSettings : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private CollectionStylePicker _directoryStylePicker;
        private System.Windows.Forms.Label label1;
        private LinkLabel _showHideSupplementalLink;
        private System.Windows.Forms.Label label4levelloc;

        public SystemOptionsSupplementalSettings()
        {
            InitializeComponent();

            _directoryStylePicker.CollectionStyleItemList =
                ModulesRegistration.GetCollectionStyleItemList(false);

            // In the Elements version, only the catalog-notes question stays visible.
            if (SystemOptions.Instance.IsElementsVersion)
            {
                label1.Visible = false;
                _directoryStylePicker.Visible = false;
                _showHideSupplementalLink.Visible = false;
            }
        }

        private void SystemOptionsSupplementalSettings_Load(object sender, EventArgs e)
        {
            if (!Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign())
            {
                BindData();
            }
        }

        protected void BindData()
        {
            // Without read-only rights on "Global", the question label is hidden and the combo is
            // left unbound at its designer value "No".
            if (!Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(
                "Global", BusinessHybrid.Security.ESecurityRights.ReadOnly, null))
            {
                label4levelloc.Visible = false;  
                return;
            }

            // Index 1 is "Yes" and index 0 is "No", matching the item order set in
            // InitializeComponent.
            if (SystemOptions.Instance.TriggerCatalogNotes)
                comboBoxEdit1.SelectedIndex = 1;
            else
                comboBoxEdit1.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4levelloc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._directoryStylePicker = new Alvavik.WinUIHybrid.Controls.CollectionStylePicker();
            this._showHideSupplementalLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "No";
            this.comboBoxEdit1.Location = new System.Drawing.Point(338, 58);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(51, 20);
            this.comboBoxEdit1.TabIndex = 5;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // label4levelloc
            // 
            this.label4levelloc.Location = new System.Drawing.Point(26, 52);
            this.label4levelloc.Name = "label4levelloc";
            this.label4levelloc.Size = new System.Drawing.Size(306, 44);
            this.label4levelloc.TabIndex = 4;
            this.label4levelloc.Text = "Do you want a catalog record change to trigger a new Catalog Notes supplemental?";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(554, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Select the directory style for the list of supplementals to show or hide, then cli" +
                "ck the Show/Hide Supplementals link";
            // 
            // _directoryStylePicker
            // 
            this._directoryStylePicker.Caption = "";
            this._directoryStylePicker.CollectionStyleItem = null;
            this._directoryStylePicker.CollectionStyleItemList = null;
            this._directoryStylePicker.Location = new System.Drawing.Point(29, 128);
            this._directoryStylePicker.Name = "_directoryStylePicker";
            this._directoryStylePicker.Size = new System.Drawing.Size(212, 146);
            this._directoryStylePicker.TabIndex = 6;
            // 
            // _showHideSupplementalLink
            // 
            this._showHideSupplementalLink.AutoSize = true;
            this._showHideSupplementalLink.Location = new System.Drawing.Point(26, 277);
            this._showHideSupplementalLink.Name = "_showHideSupplementalLink";
            this._showHideSupplementalLink.Size = new System.Drawing.Size(130, 13);
            this._showHideSupplementalLink.TabIndex = 8;
            this._showHideSupplementalLink.TabStop = true;
            this._showHideSupplementalLink.Text = "Show/Hide Supplementals";
            this._showHideSupplementalLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnShowHideSupplementalClick);
            // 
            // SystemOptionsSupplementalSettings
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._showHideSupplementalLink);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._directoryStylePicker);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.label4levelloc);
            this.Name = "SystemOptionsSupplementalSettings";
            this.Size = new System.Drawing.Size(501, 282);
            this.Load += new System.EventHandler(this.SystemOptionsSupplementalSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex in BindData can also raise this handler, which writes back the
            // value just read.
            if (comboBoxEdit1.SelectedIndex == 0)
                SystemOptions.Instance.TriggerCatalogNotes = false;
            else
                SystemOptions.Instance.TriggerCatalogNotes = true;
        }

        private void OnShowHideSupplementalClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens until a directory style has been picked.
            if (_directoryStylePicker.CollectionStyleItem != null)
            {
                var form = new FormSupplementalVisibility(_directoryStylePicker.CollectionStyleItem);
                form.ShowDialog();
            }
        }
    }
}
