/*
 * Shows the park tied to a project record. Once the data controls are bound, the user control
 * watches the project number editor. On each edit it takes the first four characters as an
 * acronym. A new acronym triggers a park lookup, and the result fills the read-only REGDSP holder;
 * when nothing is found, the holder is cleared.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Microsoft.ApplicationBlocks.ExceptionManagement;
    using Alvavik.BusinessHybrid;
    using Alvavik.SystemFramework;
    using Alvavik.WinUIHybrid.Forms;
    using Alvavik.WinUIHybrid.Handlers;

    public partial class SummaryViewProjfile : SummaryViewProjfileBase
    {
        private DevExpress.XtraEditors.TextEdit projectNumberMainControl;
        public DevExpress.XtraEditors.TextEdit ProjectNumberMainControl
        {
            get { return projectNumberMainControl; }
            set
            {
                if (projectNumberMainControl == value) return;
                projectNumberMainControl = value;
                if (projectNumberMainControl != null)
                {
                    // If MainControl is not a TextEdit, the cast yields null and no handler is
                    // attached.
                    this.projectNumberMainControl.EditValueChanged += new EventHandler(projectNumberMainControl_EditValueChanged);
                }
            }
        }
        [DefaultValue("")]
        [Browsable(false)]
        public string CurrnetAcronym
        {
            get { return currnetAcronym; }
            set
            {
                // An unchanged acronym returns early, so the same park is not looked up again.
                if (currnetAcronym == value) return;
                currnetAcronym = value;
                UpdateParkDisplay();
            }
        }
        public string currnetAcronym = string.Empty;
        public SummaryViewProjfile()
        {
            this.InitializeComponent();

        }

        public override void OnBindDataControlsFinished(System.EventArgs ea)
        {
            base.OnBindDataControlsFinished(ea);
            // The editor is fetched here because it is read from the holder only after binding has
            // finished.
            ProjectNumberMainControl = this.redControlHolder2.MainControl as DevExpress.XtraEditors.TextEdit;
        }
        void projectNumberMainControl_EditValueChanged(object sender, EventArgs e)
        {
            // For example, "ABCD123" gives "ABCD", while "AB" or a null value gives an empty
            // acronym, which clears the display.
            if (ProjectNumberMainControl.EditValue != null && ProjectNumberMainControl.EditValue.ToString().Length >= 4)
                CurrnetAcronym = ProjectNumberMainControl.EditValue.ToString().Substring(0, 4);
            else CurrnetAcronym = string.Empty;
        }
       void UpdateParkDisplay()
        {
            if (CurrnetAcronym != string.Empty && CurrnetAcronym.Length == 4)
            {
                try
                {
                    ParkLookupData parkLookupData = new ParkLookupData();
                    if (parkLookupData.LoadByParkAcronym(CurrnetAcronym))
                    {
                        if (redControlHolder4.MainControl != null)
                        {
                            redControlHolder4.MainControl.Text = parkLookupData.s_Tbl_desc.Trim();
                            // The second stacked entry of the park's memo field is appended on its
                            // own line when it is not empty.
                            string userOne = RedString.GetStackedEntry(parkLookupData.s_Tbl_mem.Trim(), 2);
                            if (userOne != string.Empty)
                                redControlHolder4.MainControl.Text += System.Environment.NewLine + userOne;
                            // Returning here skips the clearing step at the end of the method.
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup is published and shown to the user, then execution falls
                    // through to clear the display.
                    ExceptionManager.Publish(ex);
                    QuickForms.ErrorMessage("Could not connect to park lookup data.  " + System.Environment.NewLine + "[" + ex.Message + "]");
                }
            }
            if (redControlHolder4.MainControl != null)
                redControlHolder4.MainControl.Text = string.Empty;
        }
    }
}
