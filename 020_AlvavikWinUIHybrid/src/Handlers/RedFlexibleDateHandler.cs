/*
 * Drives a popup-backed editor for flexible dates. The base popup handler supplies the edit
 * control; this class chooses FormFlexibleDate as the form and RedFlexDate as its content, and
 * InitForm feeds the current text into RedFlexDate. The text box stays directly editable, so users
 * can type a date instead of using the popup. In select, add, edit and copy modes a Validating
 * handler checks the typed text with FlexDate and, for the USA, UK and Irish formats, offers to
 * keep focus until the text is corrected. ShowPopup will not open the form for text that FlexDate
 * parses to a beginning year of 9999.
 */
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedFlexibleDateHandler : RedPopupFormHandler
    {
        /// <summary>
        /// Called by the base handler to build the window the popup is shown in; InitForm later
        /// fills its RedFlexDate content.
        /// </summary>
        protected override FormEditPopupForm CreatePopupForm()
        {
            return new FormFlexibleDate();
        }
        public RedFlexibleDateHandler(IControlInformation info)
            : base(info)
        {
        }
        /// <summary>
        /// InitForm casts MainFormControl to RedFlexDate, so the control returned here must stay
        /// that type.
        /// </summary>
        protected override PopupFormControl CreateMainPopupControl()
        {
            return new RedFlexDate();
        }

        protected override int ImageIndex
        {
            get { return 82; }
        }

        protected override void mainFormControl_FinalValueSet(object sender, System.EventArgs e)
        {
            base.mainFormControl_FinalValueSet(sender, e);
        }
        
        /// <summary>
        /// Sets information from the Meta database and the configuration files into the repository item.
        /// Completes the registration of the repository item event handlers
        /// </summary>
        /// <param name="item"></param>
        public override void SetRepositoryProperties(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            

            // Base settings run first and the two casts then override them so the text can be
            // typed and changed directly; the item must be a RepositoryItemPopupContainerEdit or
            // the cast throws.
            base.SetRepositoryProperties(item);
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)item).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)item).ReadOnly = false;
            // The handler's ReadOnly flag is applied afterwards to repositoryHandled, so a
            // read-only field still ends up read-only there.
            this.repositoryHandled.ReadOnly = ReadOnly;
            // Only these four access modes get validation and the leave hook; in any other mode
            // the typed text goes unchecked.
            switch (info.DataAccessMode)
            {
                case Alvavik.CommonHybrid.EDataAccessMode.SelectMode:
                case Alvavik.CommonHybrid.EDataAccessMode.Add:
                case Alvavik.CommonHybrid.EDataAccessMode.Edit:
                case Alvavik.CommonHybrid.EDataAccessMode.Copy:
                    this.popupContainerEdit.Validating += new System.ComponentModel.CancelEventHandler(this.popupContainerEdit_Validating);
                    this.popupContainerEdit.Leave += new EventHandler(this.OnLeave);

                    break;
            }
        }
        public override void ShowPopup()
        {
            // The text is parsed before the popup opens so that values the popup form cannot show
            // are stopped here; text that ParseFlex turns into BeginningYear 9999 produces a
            // message, and the popup never opens.
            FlexDate fd = new FlexDate();
            fd.ParseFlex(popupContainerEdit.EditValue.ToString());
            if (fd.BeginningYear == 9999)
            {
                QuickForms.NormalMessage("This date format can't be properly interpreted on the formatted screen. Please correct directly in the main screen.");
            }
            else
                base.ShowPopup();

        }

        /// <summary>
        /// Subscribed in editable modes but has no body, so leaving the field adds nothing beyond
        /// validation.
        /// </summary>
        void OnLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Additional validation added extensively now, will check for invald date formats and inform you of valid ones before switching to the next field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popupContainerEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text is accepted without any check; otherwise the value is rejected when its
            // simple sort string equals one of the two strings compared below or DateEditChecks
            // returns false.
            string dateValue = (popupContainerEdit.EditValue).ToString();
	    string dateCheck = FlexDate.ReturnSimpleDateSortString(dateValue);
            if (dateValue != "")
            {
                if (dateCheck == "99990000" || dateCheck == "00000000" || !FlexDate.DateEditChecks(dateValue))
                {
                    // The prompt depends on the system date format: USA and UK show the same list,
                    // Irish lists year-first numeric forms, and any other format shows nothing, so
                    // the value is kept.
                    if (SystemOptions.DateFormat == EDateFormat.USA)
                    {
                        if (QuickForms.Sure("You have entered a non-standard flex date format.  Please use one of the following formats in this field:" + Environment.NewLine + 
                            "February 2, 1840" + Environment.NewLine + 
                            "Feb. 2, 1840" + Environment.NewLine + 
                            "2/2/1840" + Environment.NewLine + 
                            "February 1840" + Environment.NewLine + 
                            "Feb. 1840" + Environment.NewLine + 
                            "2/1840" + Environment.NewLine + 
                            "1830-1840" + Environment.NewLine + 
                            "1840" + Environment.NewLine + 
                            "1840/XX/XX" + Environment.NewLine + 
                            "1840/02/XX" + Environment.NewLine + 
                            "1840/XX/02" + Environment.NewLine + 
                            "Do you want to correct this now?") == DialogResult.Yes)
                        {
                            // Cancelling the Validating event keeps focus in the field so the user
                            // can correct it; answering No lets the value stand as typed.
                            e.Cancel = true;
                            return;
                        }
                    }

                    else if (SystemOptions.DateFormat == EDateFormat.UK)
                    {
                        if (QuickForms.Sure("You have entered a non-standard flex date format.  Please use one of the following formats in this field:" + Environment.NewLine + 
                            "February 2, 1840" + Environment.NewLine + 
                            "Feb. 2, 1840" + Environment.NewLine + 
                            "2/2/1840" + Environment.NewLine + 
                            "February 1840" + Environment.NewLine + 
                            "Feb. 1840" + Environment.NewLine + 
                            "2/1840" + Environment.NewLine + 
                            "1830-1840" + Environment.NewLine + 
                            "1840" + Environment.NewLine + 
                            "1840/XX/XX" + Environment.NewLine + 
                            "1840/02/XX" + Environment.NewLine + 
                            "1840/XX/02" + Environment.NewLine + 
                            "Do you want to correct this now?") == DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (SystemOptions.DateFormat == EDateFormat.Irish)
                    {
                            if (QuickForms.Sure("You have entered a non-standard flex date format.  Please use one of the following formats in this field:" + Environment.NewLine + 
                                "February 2, 1840" + Environment.NewLine + 
                                "Feb. 2, 1840" + Environment.NewLine + 
                                "1840/2/2" + Environment.NewLine + 
                                "February 1840" + Environment.NewLine + 
                                "Feb. 1840" + Environment.NewLine + 
                                "1840/2" + Environment.NewLine + 
                                "1830-1840" + Environment.NewLine + 
                                "1840" + Environment.NewLine + 
                                "1840/XX/XX" + Environment.NewLine + 
                                "1840/02/XX" + Environment.NewLine + 
                                "1840/XX/02" + Environment.NewLine + 
                                "Do you want to correct this now?") == DialogResult.Yes)
                            {
                                e.Cancel = true;
                                return;
                            }
                    }
                }
            }
        }
	
        /// <summary>
        /// Takes the Edit Value of the control and sets a "FlexDateSet" event in the RedFlexData control, passing the entered flex data value.
        /// </summary>
        /// <param name="control"></param>
        protected override void InitForm(Control control)
        {
            DevExpress.XtraEditors.PopupContainerEdit tmpEdit = control as DevExpress.XtraEditors.PopupContainerEdit;
            // A null edit value on the passed control is replaced with an empty string. The
            // handler's own popupContainerEdit value is then read with ToString and sent to
            // RedFlexDate.FlexDateSet, together with the field information and the ReadOnly flag.
            if (tmpEdit.EditValue == null)
                tmpEdit.EditValue = "";
            ((RedFlexDate)MainFormControl).FlexDateSet(info, popupContainerEdit.EditValue.ToString(), ReadOnly);
        }
        #region TableModule Functions
        public override void reposItem_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            base.reposItem_KeyPress(sender, e);
        }
        #endregion
        #region Rudimentary Call to the Popup form KeyUp event... not used, and doesn't do what I want anyway...
        /// <summary>
        /// The override has an empty body and does not call the base, so key-up events get no
        /// base-class handling for this editor.
        /// </summary>
        public override void Properties_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion
    }

}
