/*
 * Provides the base for field handlers that edit a control's value in a modal popup form.
 * PopupForm builds the form lazily and forwards its Closed event as PopupClosed. MainFormControl
 * lazily asks the subclass for the editing control and hooks its FinalValueSet event. ShowPopup
 * raises BeforePopupShown, positions the form, applies the read-only state, lets the subclass fill
 * the form through InitForm, shows it modally and raises AfterPopupShown. It then disposes and
 * clears the form, so each showing starts with a fresh form and a fresh editing control.
 */
using System;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Drawing;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Properties;
using DevExpress.XtraGrid.Columns;

namespace Alvavik.WinUIHybrid.Handlers
{
	public abstract class RedPopupFormBaseHandler : RedTextEditBaseHandler
	{
        /// <summary>
        /// Chooses placement in ShowPopup: QuickStyle puts the popup just below the control, and
        /// any other value lets the form restore its saved location and size.
        /// </summary>
        private EPopupFormTypes popupFormType;
        /// <summary>
        /// Backing field for PopupForm; when it is null, the next read of PopupForm builds a new
        /// form.
        /// </summary>
        private FormEditPopupForm popupForm;
        /// <summary>
        /// Holds the popup container editor that was opened most recently; ShowPopup sets it when
        /// the handled control is one.
        /// </summary>
        protected DevExpress.XtraEditors.PopupContainerEdit lastEditControlZoomed;

        /// <summary>
        /// Supplies the editing control placed inside the popup form; it is called when
        /// MainFormControl is read while the current form has no control yet.
        /// </summary>
        protected abstract PopupFormControl CreateMainPopupControl();  
      
		/// <summary>
		/// Prepares the popup contents for the given control; ShowPopup calls it between its two
		/// SetReadOnly calls, just before the form is shown.
		/// </summary>
		protected abstract void InitForm(Control control);

        #region Properties

        public EPopupFormTypes PopupFormType
        {
            get
            {
                return popupFormType;
            }
            set
            {
                if (popupFormType == value)
                {
                    return;
                }

                popupFormType = value;
            }
        }

        public FormEditPopupForm PopupForm
        {
            get
            {
                // A null field, as ShowPopup leaves it, or a form in the middle of disposal leads
                // to a new form, which gets its own Closed subscription.
                if (popupForm == null || popupForm.Disposing)
                {
                    popupForm = CreatePopupForm();
                    popupForm.Closed += new EventHandler(popupForm_Closed);
                }

                return popupForm;
            }
            set
            {
                if (popupForm == value)
                {
                    return;
                }
                // Assigning a different form disposes the current one first, unless it is already
                // being disposed.
                if (popupForm != null && ! popupForm.Disposing)
                    popupForm.Dispose();

                popupForm = value;
            }
        }

        protected PopupFormControl MainFormControl
        {
            get
            {
                // The editing control lives on the form, so each new form also gets a new control
                // from CreateMainPopupControl, with the FinalValueSet handler attached to it.
                if (PopupForm.MainPopupFormControl == null)
                {
                    PopupForm.MainPopupFormControl = CreateMainPopupControl();
                    PopupForm.MainPopupFormControl.FinalValueSet += new EventHandler(mainFormControl_FinalValueSet);
                }

                return PopupForm.MainPopupFormControl;
            }
            set
            {
                if (PopupForm.MainPopupFormControl == value)
                {
                    return;
                }

                PopupForm.MainPopupFormControl = value;
            }
        }

        #endregion

        #region events

        public event EventHandler BeforePopupShown;
        public event EventHandler AfterPopupShown;
        public event EventHandler PopupClosed;
       
        #endregion

        #region event virtual on

        public virtual void OnBeforePopupShown(EventArgs ea)
        {
            if (BeforePopupShown != null)
            {
                BeforePopupShown(this, ea);
            }
        }

        public virtual void OnAfterPopupShown(EventArgs ea)
        {
            if (AfterPopupShown != null)
            {
                AfterPopupShown(this, ea);
            }
        }

        public virtual void OnPopupClosed(EventArgs ea)
        {
            if (PopupClosed != null)
            {
                PopupClosed(this, ea);
            }
        }

        #endregion

        #region private

        /// <summary>
        /// Re-raises the popup form's Closed event as this handler's PopupClosed event.
        /// </summary>
        private void popupForm_Closed(object sender, EventArgs e)
        {
            OnPopupClosed(EventArgs.Empty);
        }

        #endregion

        #region Virtual functions

        /// <summary>
        /// Override this to customise the form, for example its caption; PopupForm calls it
        /// whenever it needs a new form.
        /// </summary>
        protected virtual FormEditPopupForm CreatePopupForm()
        {
            return new FormEditPopupForm();
        }

        #endregion

        #region base override functions

        /// <summary>
        /// Re-applies the read-only state to the popup's editing control and to the editor whenever
        /// ReadOnly changes.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs ea)
        {
            SetReadOnly();
        }

        /// <summary>
        /// Disposes an existing popup form before the base handler is disposed.
        /// </summary>
        public override void Dispose()
        {
            if (popupForm != null && !popupForm.Disposing)
            {
                popupForm.Dispose();
                popupForm = null;
            }

            base.Dispose();
        }

        #endregion

        #region protected
        public DevExpress.XtraEditors.PopupContainerEdit LastEditControlZoomed
        {
            get
            {
                return lastEditControlZoomed;
            }
            set
            {
                if (lastEditControlZoomed == value)
                {
                    return;
                }

                lastEditControlZoomed = value;
            }
        }

        /// <summary>
        /// Reading PopupForm and MainFormControl here creates the form and its editing control if
        /// they don't exist yet, so calling this method has that side effect.
        /// </summary>
        protected virtual void SetReadOnly()
        {
            if (PopupForm != null)
            {
                // if we're read only, disable updates
                if (ReadOnly)
                {
                    MainFormControl.AllowEdits = false;
                    MainFormControl.DisableUpdates();
                }
                else
                {
                    MainFormControl.AllowEdits = true;
                    MainFormControl.EnableUpdates();
                }

                // if the control that is involved is an editor, set the state accordingly..
                if (controlHandled is BaseEdit)
                {
                    (controlHandled as BaseEdit).Properties.ReadOnly = ReadOnly;
                }
            }
        }

      
        #endregion

        #region Constructor
        public RedPopupFormBaseHandler(IControlInformation info)
            : base(info)
		{
           
		}

        #endregion

        #region public abstract functions

        /// <summary>
        /// focus the table related to the control 
        /// so when the zoom form opens, the appropriate row is already active and available for editting..
        /// </summary>
        public virtual void FocusBeforePopup()
        {
        }
        /// <summary>
        /// Runs the whole modal edit cycle and returns at once if no control is handled; the call
        /// blocks in ShowDialog until the popup closes.
        /// </summary>
        public virtual void ShowPopup()
        {
            if (ControlHandled == null)
                return;

            OnBeforePopupShown(EventArgs.Empty);
            // Reading MainFormControl forces its lazy creation, so the form holds its editing
            // control before it is positioned and initialised.
            PopupForm.MainPopupFormControl = MainFormControl;

            Form parentForm = this.ControlHandled.FindForm();
          
            if (this.PopupFormType == EPopupFormTypes.QuickStyle)
            {
                PopupForm.Location = CalcLocation(ControlHandled, PopupForm.Size);
            }
            else
            {
                PopupForm.RestoreLocation = true;
                PopupForm.RestoreSize = true;
                PopupForm.RestoreSize = true;
                PopupForm.RestoreState = false;
            }
            // Read-only state is applied here and again after InitForm, so the edit state matches
            // ReadOnly once InitForm has run.
            SetReadOnly();

            if (ControlHandled is DevExpress.XtraEditors.PopupContainerEdit)
                this.lastEditControlZoomed = (DevExpress.XtraEditors.PopupContainerEdit)ControlHandled;

            this.InitForm(ControlHandled);

            SetReadOnly();

            // The popup is owned by the parent form only while the dialog is open; the ownership
            // is removed once ShowDialog returns.
            if (parentForm != null)
                parentForm.AddOwnedForm(PopupForm);

            // The form can't shrink below the editing control's minimum size plus 10 pixels each
            // way; for example, 300x200 becomes 310x210.
            PopupForm.MinimumSize = MainFormControl.MinimumSize + new Size(10, 10);

            // Execution waits here until the popup closes, for example through
            // mainFormControl_FinalValueSet.
            PopupForm.ShowDialog(parentForm);
            OnAfterPopupShown(EventArgs.Empty);

            if (parentForm != null)
            {
                parentForm.RemoveOwnedForm(PopupForm);
                // set focus back to parent
                parentForm.Focus();
            }
            // Disposing and clearing the form here makes the next ShowPopup build a new form and a
            // new editing control.
            PopupForm.Dispose();
            PopupForm = null;
        }

        /// <summary>
        /// Works in screen coordinates: p is the control's top-left corner and p2 its bottom-left,
        /// and ControlUtils.CalcLocation picks the final point from both and the popup size. For
        /// example, a control at (100, 50) that is 20 high gives p2 = (100, 70).
        /// </summary>
        protected virtual Point CalcLocation(Control editControl, Size size)
        {
            Point p = editControl.PointToScreen(Point.Empty);
            Point p2 = new Point(p.X, p.Y + editControl.Height);
            Point pop = ControlUtils.CalcLocation(p2, p, size);
            return pop;
        }

        /// <summary>
        /// Writes the final value into the handled editor only when edits are allowed and the
        /// editor currently holds a string or DBNull. The popup closes only when the control's
        /// FinalValueSetBehavior is CloseAndSetFocusOfParent.
        /// </summary>
        protected virtual void mainFormControl_FinalValueSet(object sender, EventArgs e)
        {
            if (ControlHandled is DevExpress.XtraEditors.BaseEdit)
            {
                DevExpress.XtraEditors.BaseEdit dxControl = ControlHandled as DevExpress.XtraEditors.BaseEdit;
                if (MainFormControl.AllowEdits)
                {
                    if ((dxControl.EditValue is string) || (dxControl.EditValue == DBNull.Value))
                    {
                        dxControl.EditValue = MainFormControl.FinalValue;
                    }

                }
            }

            if (MainFormControl.FinalValueSetBehavior == EFinalValueSetBehaviors.CloseAndSetFocusOfParent)
            {
                // Focus moves to the owner before the popup closes, so the parent window gets
                // input back.
                if (this.PopupForm.Owner != null)
                    this.PopupForm.Owner.Focus();
                this.PopupForm.Close();
            }
        }



        #endregion
    }
}
