/*
 * Extends the authority-table lookup so that a value holding several codes joined by " --" is
 * edited in a modal stacked-entries form instead of the normal drop-down. QueryPopUp cancels the
 * ordinary popup unless a button or key handler has just set OkToShowPopup, so every route to the
 * list first checks the value for " --". The stacked form is seeded with the current edit value
 * and placed under the editor, and its final value is written back once the dialog closes.
 * SetProperties reaches LookUpEdit directly, so it needs the control to exist first.
 */
using System;


using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;


namespace Alvavik.WinUIHybrid.Handlers
{
	public class RedAuthorityTableHandlerStacked : RedAuthorityTableHandler
	{
		public RedAuthorityTableHandlerStacked(IControlInformation info) : base(info)
		{
		}

		FormStackedEntries stacked;
		
		/// <summary>
		/// One-shot permission read by LookUpEdit_QueryPopUp: it is set just before ShowPopup and
		/// cleared by the first query, so any other popup request is cancelled.
		/// </summary>
		bool OkToShowPopup = false;
		/// <summary>
		/// Toggled on each F5 key-up, so one press opens the list and the next press only resets
		/// the flag, because the base handler makes F5 the close-up key.
		/// </summary>
		bool IsPopUpShown = false;
		

		void LookUpEdit_Popup(object sender, EventArgs e)
		{
			// A value such as "A -- B" is stacked, so the single-value popup is closed and the
			// stacked form is shown instead.
			if (this.LookUpEdit.EditValue.ToString().IndexOf(" --") > -1)
			{
				this.LookUpEdit.ClosePopup();
				ShowStackedForm();
			}
		}

		public override void SetProperties()
		{
			base.SetProperties();

			// Stacked forms need to capture this event
			this.LookUpEdit.Popup += new EventHandler(LookUpEdit_Popup);
			this.LookUpEdit.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			this.LookUpEdit.Properties.Buttons[0].Image = MainGlyphLists.Glyphs.SmallImages.Images[(int)EIcons.Bindings];

			this.LookUpEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(LookUpEdit_QueryPopUp);
			this.LookUpEdit.Properties.ButtonPressed += new ButtonPressedEventHandler(Properties_ButtonPressed);
		}

		void Properties_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			LookUpEdit editor = sender as LookUpEdit;
			if (editor.EditValue.ToString().IndexOf(" --") > -1)
			{
				ShowStackedForm();
			}
			else
				OkToShowPopup = true;

			// For a stacked value no permission was set, so QueryPopUp cancels this popup request.
			editor.ShowPopup();
		}

		void LookUpEdit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (OkToShowPopup)
			{
				OkToShowPopup = false;
				return;
			}

			e.Cancel = true;
		}

		protected override void LoadData()
		{
			base.LoadData();
		}


		public override void lookUpEditRepository_KeyUp(object sender, KeyEventArgs e)
		{
			base.lookUpEditRepository_KeyUp(sender, e);
			if (e.KeyCode == Keys.F12)
			{
				LookUpEdit.CancelPopup();
				ShowStackedForm();
			}

				// Normal drop down:
			if (e.KeyCode == Keys.F5)
			{
				if (IsPopUpShown == true)
				{
					IsPopUpShown = false;
					return;
				}

				IsPopUpShown = true;

				if (this.LookUpEdit.EditValue.ToString().IndexOf(" --") == -1)
				{
					OkToShowPopup = true;
					LookUpEdit.ShowPopup();
				}
				else
					ShowStackedForm();
			}

		}

		private void ShowStackedForm()
		{
			this.stacked = new FormStackedEntries();

			// Places the form directly beneath the editor in screen coordinates, using the form's
			// default size.
			this.stacked.Location = CalcLocation(ControlHandled, this.stacked.Size);
			stacked.Text = this.info.FieldMetadata.FieldLabel + " - Stacked Authority Lookup";

			Alvavik.WinUIHybrid.Controls.StackedAuthority handler = 
				new Alvavik.WinUIHybrid.Controls.StackedAuthority();
			
			// When the handler is read-only, the stacked form only lets the user view the entries.
			handler.AllowEdits = !ReadOnly;

			// Assign the stacker handler to the FormStackedEntries
			this.stacked.StackedAuthorityControl = handler;

			// Attach our delegates
			stacked.StackedAuthorityControl.FinalValueSet += new EventHandler(StackedAuthorityControl_FinalValueSet);

			this.stacked.BarButton_BrowseAuthorityTable.ItemShortcut = null;

			// Set the field to be remembered
			stacked.StackedAuthorityControl.StackedEditSet(info, this.LookUpEdit.EditValue.ToString(), "");
			stacked.StackedAuthorityControl.ShowPopupNow = true;
			// Show the form
			stacked.ShowDialog();

			// Pass the value down after the form is closed.
			this.LookUpEdit.EditValue = handler.FinalValue;
		}

		void StackedAuthorityControl_FinalValueSet(object sender, EventArgs e)
		{
			this.stacked.Close();
		}

		/// <summary>
		/// Takes the editor's top-left corner on screen, proposes the point just below it, and lets
		/// DevExpress ControlUtils.CalcLocation adjust that point for the given size.
		/// </summary>
		protected virtual System.Drawing.Point CalcLocation(Control editControl, System.Drawing.Size size)
		{
			System.Drawing.Point editLocationInScreen = editControl.PointToScreen(System.Drawing.Point.Empty);
			System.Drawing.Point menuLocation = new System.Drawing.Point(editLocationInScreen.X,
				editLocationInScreen.Y + editControl.Height);
			System.Drawing.Point corrected = 
				DevExpress.Utils.ControlUtils.CalcLocation(menuLocation, editLocationInScreen, size);
			return corrected;
		}

		protected void MakeSureValueGetsSet()
		{
			Control handledControl = stacked.StackedAuthorityControl.MainHandler.ControlHandled;
		}

		public override void Zoom()
		{
			// Only show this if we have an editvalue
			if (this.LookUpEdit.EditValue != null)
				ShowStackedForm();

			// Focus returns to the editor whether or not the stacked form was shown.
			this.ControlHandled.Focus();
		}
	}
}
