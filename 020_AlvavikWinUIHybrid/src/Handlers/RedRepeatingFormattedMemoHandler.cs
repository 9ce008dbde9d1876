/*
 * Edits a repeating formatted memo field through a popup form that opens on Zoom or when a letter
 * or digit is typed into the editor. InitForm loads a RepeatingFormattedMemoPopupControl with the
 * field's formatted-memo metadata, its current text and the data access mode. The metadata comes
 * from the field itself or from a FieldMetadataManager's default. After each close, the popup
 * control is disposed and cleared.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Handlers
{
	public class RedRepeatingFormattedMemoHandler : RedPopupFormHandler
	{
		/// <summary>
		/// Keeps the KeyPress handler from being attached more than once.
		/// </summary>
		private KeyPressEventHandler keyPressEvent = null;
		protected override int ImageIndex
		{
			get { return 72; }
		}
		public RedRepeatingFormattedMemoHandler(IControlInformation info)
			: base(info)
		{
         PopupFormType = EPopupFormTypes.Standard;
		}

		public override bool CanBrowseAuthorityTable
		{
			get { return false; }
		}

		public override void SetRepositoryProperties(RepositoryItem item)
		{
			// Uses the base class's repeating-memo variant instead of the standard
			// SetRepositoryProperties.
			base.SetRepositoryPropertiesRepeatingFormattedMemo(item);
			if (keyPressEvent == null)
			{
				keyPressEvent = new KeyPressEventHandler(repositoryHandled_KeyPress);
				repositoryHandled.KeyPress += keyPressEvent;
			}
		}

		protected override Alvavik.WinUIHybrid.Controls.PopupFormControl CreateMainPopupControl()
		{
			return new Alvavik.WinUIHybrid.Controls.RepeatingFormattedMemoPopupControl();
		}

		protected override void InitForm(Control control)
		{
			PopupForm.Text = info.FieldMetadata.FieldLabel + " - Repeating Formatted Memo";
			PopupForm.Name = "RepeatingMemo";
			// A null value becomes an empty string so the ToString call below has a value to
			// convert.
			if (popupContainerEdit.EditValue == null) { popupContainerEdit.EditValue = ""; }
			IFormattedMemoMetadataHolder mdHolder = null;
			if (info.FieldMetadata is IFormattedMemoMetadataHolder) { mdHolder = (IFormattedMemoMetadataHolder)info.FieldMetadata; }
			if (mdHolder == null && info.FieldMetadata is FieldMetadataManager && ((FieldMetadataManager)info.FieldMetadata).DefaultFieldMetadata != null) { mdHolder = ((FieldMetadataManager)info.FieldMetadata).DefaultFieldMetadata; }
			if (mdHolder != null)
			{
				((RepeatingFormattedMemoPopupControl)MainFormControl).LoadControl(info.DataDirectoryInfo, mdHolder.FormattedMemoMetadata, popupContainerEdit.EditValue.ToString(), Info.DataAccessMode);
			}
		}

		public override void OnPopupClosed(EventArgs ea)
		{
			base.OnPopupClosed(ea); 
			// A control that is already being disposed is left alone; otherwise it is disposed and
			// MainFormControl is set to null.
			if (!MainFormControl.Disposing)
			{
				MainFormControl.Dispose();
				MainFormControl = null;
			}
		}

		public override void Zoom()
		{
			ShowPopup();
		}

		private void repositoryHandled_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Letters and digits open the popup and are not typed. In EscExitsAppend mode, a '!'
			// sets the editor text to '!'.
			if (Char.IsLetterOrDigit(e.KeyChar))
			{
				e.Handled = true;
				ShowPopup();
			}
			else if (Info.DataAccessMode == EDataAccessMode.EscExitsAppend && e.KeyChar == '!')
			{
				ControlHandled.Text = "!";
				e.Handled = true;
			}
		}
	}
}
