/*
 * Connects a popup-container editor to an ArcheologySelectPopup for picking archeology record
 * numbers, and adds a second "Record Link" button that opens the chosen record.
 * SetRepositoryProperties adds that button and its event handlers. The handlers then switch the
 * link button on or off as the value changes, and open the matching module when it is clicked.
 * InitForm seeds the popup's search from the editor's current value before the popup is shown.
 */
using DevExpress.XtraEditors.Repository;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Handlers
{
	public class RedArcheologySelectorPopupFormHandler : RedPopupFormHandler
	{
		/// <summary>
		/// Yields null unless MainFormControl is an ArcheologySelectPopup, as created by
		/// CreateMainPopupControl; InitFormLocal calls it without a null check.
		/// </summary>
		protected ArcheologySelectPopup archeologySelectPopup
		{
			get
			{
				if (MainFormControl is ArcheologySelectPopup)
				{
					return (ArcheologySelectPopup)MainFormControl;
				}

				return null;
			}
			set
			{
				MainFormControl = value;
			}

		}

		public StandardLookupsIconTool lookupIconTool;

		public override bool CanBrowseAuthorityTable => false;

		public override void BrowseAuthorityTable()
		{
		}

		public RedArcheologySelectorPopupFormHandler(IControlInformation info)
			: base(info)
		{
		}

		/// <summary>
		/// The icon tool is created on the first read and reused after that.
		/// </summary>
		protected override int ImageIndex
		{
			get
			{
				if (lookupIconTool == null)
				{
					lookupIconTool = new StandardLookupsIconTool("archives");
				}

				return lookupIconTool.ImageIndex;
			}
		}

		protected override FormEditPopupForm CreatePopupForm()
		{

			FormEditPopupForm formEditPopupForm = base.CreatePopupForm();

			formEditPopupForm.Size = new Size(760, 400);
			formEditPopupForm.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Archeology Record Selector");


			return formEditPopupForm;
		}

		public override void SetRepositoryProperties(RepositoryItem item)
		{
			base.SetRepositoryProperties(item);

			RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit = item as RepositoryItemPopupContainerEdit;
			if (repositoryItemPopupContainerEdit != null)
			{
				// add Record button if not there
				if (repositoryItemPopupContainerEdit.Buttons.Count == 1)
				{
					EditorButton button = new EditorButton();
					button.Kind = ButtonPredefines.Glyph;
					button.ToolTip = "Record Link";
					button.Image = MainGlyphLists.Glyphs.SmallImages.Images[7];
					repositoryItemPopupContainerEdit.Buttons.Add(button);
					repositoryItemPopupContainerEdit.ButtonClick += new ButtonPressedEventHandler(popupContainerEdit_ButtonClick);
					repositoryItemPopupContainerEdit.Enter += new EventHandler(popupContainerEdit_Enter);
					repositoryItemPopupContainerEdit.EditValueChanged += new EventHandler(popupContainerEdit_EditValueChanged);
					repositoryItemPopupContainerEdit.Buttons[1].Enabled = false;
				}

				// Only the popup button follows ReadOnly; the link button stays tied to whether
				// there is a value.
				repositoryItemPopupContainerEdit.Buttons[0].Enabled = !ReadOnly;

				// Kept so that SetReadOnly can update the popup button later.
				repositoryHandled = repositoryItemPopupContainerEdit;
			}
		}

		protected override void SetReadOnly()
		{
			base.SetReadOnly();

			if (repositoryHandled != null)
			{
				RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit = repositoryHandled as RepositoryItemPopupContainerEdit;
				repositoryItemPopupContainerEdit.Buttons[0].Enabled = !ReadOnly;
			}
		}


		protected override void InitForm(Control control)
		{
			PopupContainerEdit popupContainerEdit = control as PopupContainerEdit;
			base.InitForm(popupContainerEdit);

			InitFormLocal(popupContainerEdit);
		}

		public void InitFormLocal(PopupContainerEdit popupContainerEdit)
		{
			// A pending SearchValue is kept, or seeded from the editor value, and then cleared
			// once the popup is initialized, so it is used only once. For example, EditValue "A1"
			// with an empty SearchValue sets it to "A1", passes "A1" to Initialize, then resets it
			// to "".
			string mySearch = "";
			if (popupContainerEdit.EditValue != null)
			{
				mySearch = popupContainerEdit.EditValue.ToString();
				if (SearchValue.Length == 0)
				{
					SearchValue = mySearch;
				}
			}

			archeologySelectPopup.Initialize(info, mySearch);

			SearchValue = "";
		}

		protected override PopupFormControl CreateMainPopupControl()
		{
			return new ArcheologySelectPopup();
		}

		private void popupContainerEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			PopupContainerEdit popupContainerEdit = sender as PopupContainerEdit;
			// The link button is recognized by its tooltip text, which must match the text set in
			// SetRepositoryProperties.
			if (e.Button.ToolTip == "Record Link" && popupContainerEdit.EditValue != null)
			{
				LinkToRecord(popupContainerEdit.EditValue.ToString());
			}
		}

        protected virtual void LinkToRecord(string selectedValue)
		{
			ArcheologyNumbers archeologyNumbers = new ArcheologyNumbers(selectedValue);

			ModuleNames moduleName;

			// The level parsed from the number picks the target module; Unknown and any level not
			// listed fall back to ARCH.
			switch(archeologyNumbers.GetLevel())
			{
				case ArcheologyLevels.Context:
					moduleName=ModuleNames.CTX;
					break;
				case ArcheologyLevels.Find:
					moduleName=ModuleNames.FIND;
					break;
				
				case ArcheologyLevels.Group:
					moduleName=ModuleNames.GRP;						
					break;
				case ArcheologyLevels.Site:
					moduleName=ModuleNames.SITE;
					break;

				case ArcheologyLevels.Unknown:
				default:
					moduleName=ModuleNames.ARCH;
					break;
				
			}

			// The record is opened in view mode, in the current data directory.
			FieldRecordLinker.LinkToRecordByReadablePrimaryKeyArray(archeologyNumbers.ReadablePrimaryKeyArray, info.DataDirectoryInfo.Name, moduleName.ToString(), EDataAccessMode.View, null);
		}

		private void  popupContainerEdit_Enter(object sender, EventArgs e)
		{
			  ControlHandled = sender as PopupContainerEdit;
		}

		private void  popupContainerEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Whitespace-only values count as empty, so the link button stays disabled for them.
			if (popupContainerEdit.EditValue == null ||
				popupContainerEdit.EditValue.ToString().Trim() == string.Empty)
			{
				popupContainerEdit.Properties.Buttons[1].Enabled = false;
			}
			else
			{
				popupContainerEdit.Properties.Buttons[1].Enabled = true;
			}
		}

		public override void Properties_KeyUp(object sender, KeyEventArgs e)
		{
			// F12 and F5 both open the popup; Delete clears the value only when editable, which
			// also disables the link button through EditValueChanged.
			if (e.KeyCode == Keys.F12 || e.KeyCode == Keys.F5)
			{
				popupContainerEdit.ShowPopup();
			}
			else if (e.KeyCode == Keys.Delete && !ReadOnly)
			{
				e.Handled = true;
				popupContainerEdit.EditValue = "";
			}
			else
			{
				e.Handled = false;
			}
		}
	}
}
