/*
 * Shows and edits whether the two generic tables are enabled and what they are named, working
 * directly on the shared SystemOptions singleton. On load, the name boxes are data-bound to the
 * singleton's name properties. The enable rows are then shown or hidden by customization type and
 * user rights, and the combo boxes are set from the stored flags. Afterwards, each combo change
 * writes its flag back and enables or disables the matching name box. Name edits show an
 * error-provider warning when left blank.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class GenabOptions : XtraUserControl
    {
        public GenabOptions()
        {
            InitializeComponent();
        }

        private void GenabOptions_Load(object sender, EventArgs e)
        {
            // Binding reads the runtime singletons, so it is skipped when the control is hosted in
            // the designer.
            if (ApplicationFramework.DesignerCheck.InDesign()) return;
            BindData();
        }

        protected void BindData()
        {
            // The binding carries edits from the text box into the singleton property, so no
            // explicit save code is needed here.
            textEditGenaName.DataBindings.Add("EditValue", BusinessHybrid.SystemOptions.Instance, "GenaTableName");
            
            textEditGenbName.DataBindings.Add("EditValue", BusinessHybrid.SystemOptions.Instance, "GenbTableName");

            labelGenaEnable.Visible = BusinessHybrid.Customization.Instance.CustomizationType == BusinessHybrid.CustomizationType.Geneman;
            comboBoxEditGena.Visible = BusinessHybrid.Customization.Instance.CustomizationType == BusinessHybrid.CustomizationType.Geneman;

            // Without global edit rights, the Genb rows and the Gena enable row are hidden and the
            // flags are never loaded into the combos; the Gena name row stays visible.
            if (!Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(
                "Global", Alvavik.BusinessHybrid.Security.ESecurityRights.Edit, null))
            {
                labelGenbEnable.Visible = false;
                labelGenbName.Visible = false;
                comboBoxEdit1.Visible = false;
                textEditGenbName.Visible = false;

                labelGenaEnable.Visible = false;
                comboBoxEditGena.Visible = false;

                return;
            }
            
            // Index 1 is "Yes" and index 0 is "No"; a disabled table also disables its name box.
            comboBoxEdit1.SelectedIndex = BusinessHybrid.SystemOptions.Instance.GenbTableEnabled ? 1 : 0;
            if (!BusinessHybrid.SystemOptions.Instance.GenbTableEnabled)
                textEditGenbName.Enabled = false;

            // The Gena enable combo applies only under Geneman customization; otherwise it is left
            // unset and the Gena name box stays enabled.
            if (BusinessHybrid.Customization.Instance.CustomizationType != BusinessHybrid.CustomizationType.Geneman) return;

            comboBoxEditGena.SelectedIndex = BusinessHybrid.SystemOptions.Instance.GenaTableEnabled ? 1 : 0;
            if (!BusinessHybrid.SystemOptions.Instance.GenaTableEnabled)
                textEditGenaName.Enabled = false;
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every index but 0 counts as enabled.
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                BusinessHybrid.SystemOptions.Instance.GenbTableEnabled = false;
                textEditGenbName.Enabled = false;
            }
            else
            {
                BusinessHybrid.SystemOptions.Instance.GenbTableEnabled = true;
                textEditGenbName.Enabled = true;
            }
        }

        private void textEditGenaName_EditValueChanged(object sender, EventArgs e)
        {
            // A blank name only shows a warning; it does not block the edit.
            if (textEditGenaName.EditValue.ToString().Length < 1)
                errorProvider1.SetError(textEditGenaName, @"A name should be entered");
            else
                errorProvider1.SetError(textEditGenaName, "");
        }

        private void textEditGenbName_EditValueChanged(object sender, EventArgs e)
        {
            // The Genb name is required only while the Genb combo shows "Yes" (index 1); changing
            // the combo later does not re-run this check.
            if (textEditGenbName.EditValue.ToString().Length < 1 && comboBoxEdit1.SelectedIndex==1)
                errorProvider1.SetError(textEditGenbName, @"A name should be entered");
            else
                errorProvider1.SetError(textEditGenbName, "");
        }

        private void comboBoxEditGena_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditGena.SelectedIndex == 0)
            {
                BusinessHybrid.SystemOptions.Instance.GenaTableEnabled = false;
                textEditGenaName.Enabled = false;
            }
            else
            {
                BusinessHybrid.SystemOptions.Instance.GenaTableEnabled = true;
                textEditGenaName.Enabled = true;
            }
        }
    }
}
