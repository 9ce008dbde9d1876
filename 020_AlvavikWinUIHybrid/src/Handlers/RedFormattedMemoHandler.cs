/*
 * Edits a formatted memo field through a popup form. Typing a letter or digit in the editor opens
 * the popup, and so does calling Zoom. InitForm loads the FormattedMemoPopupControl with the
 * field's formatted-memo metadata and its current text. The key-press hook is attached in
 * SetRepositoryProperties, so that method must run before typing can open the popup. Metadata is
 * taken from the field metadata itself or, failing that, from a FieldMetadataManager's default
 * metadata.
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
	public class RedFormattedMemoHandler : RedPopupFormHandler
	{
		/// <summary>
		/// Held so the KeyPress handler is subscribed only once, even when SetRepositoryProperties
		/// runs repeatedly.
		/// </summary>
		private KeyPressEventHandler keyPressEvent = null;
		protected override int ImageIndex
		{
			get { return 71; }
		}
		/// <summary>
		/// Passed to the popup control's LoadControl together with the memo text.
		/// </summary>
		protected string keyPressed = "";

		public RedFormattedMemoHandler(IControlInformation info)
			: base(info)
		{
         PopupFormType = EPopupFormTypes.Standard;
		}

		public override bool CanBrowseAuthorityTable
		{
			get { return false; }
		}

		protected override Alvavik.WinUIHybrid.Controls.PopupFormControl CreateMainPopupControl()
		{
			return new Alvavik.WinUIHybrid.Controls.FormattedMemoPopupControl();
		}

		public override void SetRepositoryProperties(RepositoryItem item)
		{
			base.SetRepositoryProperties(item);
			if (keyPressEvent == null)
			{
				keyPressEvent = new KeyPressEventHandler(repositoryHandled_KeyPress);
				repositoryHandled.KeyPress += keyPressEvent;
			}
		}

		protected override void mainFormControl_FinalValueSet(object sender, EventArgs e)
		{
			base.mainFormControl_FinalValueSet(sender, e);
		}

		protected override void InitForm(Control control)
		{
			PopupForm.Text = info.FieldMetadata.FieldLabel + " - Formatted Memo";
			PopupForm.Name = "Memo";
			// A null value becomes an empty string so the ToString call below has a value to
			// convert.
			if (popupContainerEdit.EditValue == null) { popupContainerEdit.EditValue = ""; }
			IFormattedMemoMetadataHolder mdHolder = null;
			if (info.FieldMetadata is IFormattedMemoMetadataHolder) { mdHolder = (IFormattedMemoMetadataHolder)info.FieldMetadata; }
			if (mdHolder == null && info.FieldMetadata is FieldMetadataManager && ((FieldMetadataManager)info.FieldMetadata).DefaultFieldMetadata != null) { mdHolder = ((FieldMetadataManager)info.FieldMetadata).DefaultFieldMetadata; }
			// When no metadata holder is found, the popup opens without loading the control.
			if (mdHolder != null)
			{
				((FormattedMemoPopupControl)MainFormControl).LoadControl(info.DataDirectoryInfo, mdHolder.FormattedMemoMetadata, popupContainerEdit.EditValue.ToString(), keyPressed);
			}
		}

		public override void OnPopupClosed(EventArgs ea)
		{
			base.OnPopupClosed(ea);
		}

		public override void Zoom()
		{
			ShowPopup();
		}

		private void repositoryHandled_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Letters and digits are swallowed and open the popup instead of entering the editor.
			// In EscExitsAppend mode, a '!' replaces the editor text with '!'.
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
