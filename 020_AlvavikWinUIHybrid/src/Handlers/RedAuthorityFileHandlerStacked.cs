/*
 * Lets an authority lookup editor handle stacked values, meaning values that contain " --", in a
 * modal dialog instead of only the drop-down. Button presses, F5, F12 and Zoom all lead to
 * ShowStackedForm. That method builds a StackedFileAuthority control, places the dialog below the
 * editor, blocks until the dialog closes, and then writes the control's final value back into the
 * editor. The stacked field holds the current dialog, which the FinalValueSet handler closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Alvavik.WinUIHybrid;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.Utils;
using Alvavik.WinUIHybrid.ApplicationFramework;
using System.Drawing;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;


namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedAuthorityFileHandlerStacked : RedAuthorityFileHandler
    {
        /// <summary>
        /// Replaced on every ShowStackedForm call, so the FinalValueSet handler always closes the
        /// most recent dialog.
        /// </summary>
        Alvavik.WinUIHybrid.Forms.FormStackedEntries stacked;
        public RedAuthorityFileHandlerStacked(IControlInformation info)
            : base(info)
        { }

        public override void SetProperties()
        {
            base.SetProperties();

            // Runs after the base setup. Each call to SetProperties adds one more subscription to
            // both events.
            this.LookUpEdit.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(Properties_QueryPopUp);
            this.LookUpEdit.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Properties_ButtonPressed);

        }

        /// <summary>
        /// A value such as "A -- B" first opens the stacked dialog. The drop-down is shown
        /// afterwards in either case, including when the value is null.
        /// </summary>
        void Properties_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LookUpEdit les = sender as LookUpEdit;
            if (les != null)
            {
                if (les.EditValue != null && les.EditValue.ToString().IndexOf(" --") > -1)
                    ShowStackedForm();

                les.ShowPopup();
            }
        }

        public override bool CanBrowseAuthorityTable
        {
            get
            {
                return base.CanBrowseAuthorityTable;
            }
        }


        void Properties_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// F5 toggles IsPopUpShown. A press that finds it false sets it and opens either the
        /// drop-down or the stacked dialog. The next press only clears it and returns. F12 opens
        /// the dialog regardless of the flag.
        /// </summary>
        public override void lookUpEditRepository_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            base.lookUpEditRepository_KeyUp(sender, e);
            if (e.KeyCode == Keys.F5)
            {
                if (IsPopUpShown)
                {
                    IsPopUpShown = false;
                    return;
                }
                else
                {
                    IsPopUpShown = true;
                }
                // A null value or one without " --" goes to the plain drop-down.
                if (LookUpEdit.EditValue == null || LookUpEdit.EditValue.ToString().IndexOf(" --") == -1)
                    LookUpEdit.ShowPopup();
                else
                {
                    ShowStackedForm();
                }
            }

            if (e.KeyCode == Keys.F12)
                ShowStackedForm();
        }

        public override void Zoom()
        {
            ShowStackedForm();
        }

        /// <summary>
        /// A new dialog and control are built on every call, so no state carries over from earlier
        /// dialogs.
        /// </summary>
        private void ShowStackedForm()
        {
            stacked = new FormStackedEntries();
            stacked.Location = this.CalcLocation(this.ControlHandled, stacked.Size);

            if (this.info == null)
                stacked.Text = info.FieldMetadata.FieldLabel + " - Stacked " + redStandardLookups.SelectedModule.ToString() + " Authority Lookup";
            else
                stacked.Text = this.info.FieldMetadata.FieldLabel + " - Stacked " + ModuleInfoCollection.GetModuleCaption(this.info.DataDirectoryInfo, redStandardLookups.SelectedModule.ToString()) + " Authority Lookup";

            StackedFileAuthority sfa = new StackedFileAuthority();
            // A read-only handler yields a control that does not allow edits.
            sfa.AllowEdits = !this.ReadOnly;
            stacked.StackedAuthorityControl = sfa;
            // Closing the dialog here is what ends the ShowDialog call below.
            stacked.StackedAuthorityControl.FinalValueSet += new EventHandler(StackedAuthorityControl_FinalValueSet);
            stacked.StackedAuthorityControl.StackedEditSet(this.info, LookUpEdit.EditValue.ToString(), "");


            // The browse option follows CanBrowseAuthorityTable each time the dialog opens.
            stacked.StackedAuthorityControl.ShowPopupNow = true;
            if (this.CanBrowseAuthorityTable)
                sfa.EnableBrowseAuthority();
            else
                sfa.DisableBrowseAuthority();

            // ShowDialog blocks, so FinalValue is copied into the editor only after the dialog is
            // closed by any means.
            stacked.ShowDialog();
            this.LookUpEdit.EditValue = sfa.FinalValue;
        }

        void StackedAuthorityControl_FinalValueSet(object sender, EventArgs e)
        {
            stacked.Close();
        }

        /// <summary>
        /// Converts the editor's top-left corner to screen coordinates and builds a second point
        /// directly below it. For an editor at screen (100,200) with height 20, that point is
        /// (100,220). Both points and the dialog size go to ControlUtils.CalcLocation.
        /// </summary>
        protected virtual Point CalcLocation(Control editControl, Size size)
        {
            Point p1 = editControl.PointToScreen(Point.Empty);
            Point p2 = new Point(p1.X, p1.Y + editControl.Height);
            Point p3 = ControlUtils.CalcLocation(p2, p1, size);
            return p3;
        }




        void authorityFileHandler_ControlHandledChanged(object sender, EventArgs e)
        {
        }

        void authorityFileHandler_PopupClosed(object sender, EventArgs e)
        {
            MakeSureValueGetsSet();
        }

        protected void MakeSureValueGetsSet()
        {
            RepositoryItemLookUpEditRedAuthority ri = this.stacked.StackedAuthorityControl.MainHandler.ControlHandled;
        }

        public override void repositoryItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            base.repositoryItem_ButtonClick(sender, e);
            LookUpEdit les = sender as LookUpEdit;
            // The "Record Link" button, and any button pressed while the editor has no value, get
            // only the base handling. Other buttons open the stacked dialog for stacked values and
            // then show the drop-down.
            if (!object.Equals(e.Button.ToolTip, "Record Link") && les.EditValue != null)
            {
                if (les.EditValue.ToString().IndexOf(" --") > -1)
                    ShowStackedForm();

                ((LookUpEdit)sender).ShowPopup();
            }
        }

        /// <summary>
        /// Starts false, so the first F5 press opens a lookup.
        /// </summary>
        private bool IsPopUpShown;
    }
}
