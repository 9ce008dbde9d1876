/*
 * Adapts a DevExpress ComboBoxEdit to the handler model. CreateControl builds the editor and
 * adopts its Properties as the repository, while CreateRepository builds a standalone
 * RepositoryItemComboBox. Both paths run SetRepositoryProperties, which applies the read-only flag
 * through the base classes, brings the drop-down button in line with it and hooks KeyUp. The
 * ReadOnly override disables the first button whenever editing is blocked. The key handler opens
 * the list on F5 and clears the value on Ctrl+Delete.
 */
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedComboBoxEditHandler : RedTextEditBaseHandler
    {
        public RedComboBoxEditHandler(IControlInformation info) : base (info)
        {
        }

        public override void SetProperties()
        {
            base.SetProperties();
            // The editor's own Properties is passed here, so controlHandled must already be set;
            // the base call also reads controlHandled to apply the font.
            SetRepositoryProperties(((ComboBoxEdit)controlHandled).Properties);
        }

        public override void SetRepositoryProperties(RepositoryItem item)
        {
            base.SetRepositoryProperties(item);
            // Assigning the current value still runs this class's ReadOnly setter. The base setter
            // returns early on an unchanged value, but the button block in the override runs
            // anyway, so the drop-down button matches the read-only state.
            ReadOnly = ReadOnly;
            item.KeyUp += new KeyEventHandler(item_KeyUp);
        }

        public override RepositoryItem CreateRepository()
        {
            this.repositoryHandled = new RepositoryItemComboBox();
            this.SetRepositoryProperties(repositoryHandled);
            return repositoryHandled;
        }

        public override Control CreateControl()
        {
            this.ControlHandled = new ComboBoxEdit();
            // The control's own Properties becomes RepositoryHandled before
            // SetRepositoryProperties runs, so the ReadOnly setter finds a repository whose button
            // it can toggle.
            this.RepositoryHandled = TypedControl.Properties;

            this.SetRepositoryProperties(this.RepositoryHandled);

            return this.controlHandled;
        }

        protected ComboBoxEdit TypedControl
        {
            set => ControlHandled = value;

            get => ControlHandled as ComboBoxEdit;
        }

        protected RepositoryItemComboBox TypedRepository
        {
            set
            {
                RepositoryHandled = value;
            }
            get
            {
                return RepositoryHandled as RepositoryItemComboBox;
            }
        }

        public override bool ReadOnly
        {
            get => base.ReadOnly;
            set
            {
                base.ReadOnly = value;

                // Buttons[0] is the first button of the button edit, which on a combo is its
                // drop-down arrow, so a read-only combo cannot be opened with it.
                if (this.RepositoryHandled != null)
                {
                    ((RepositoryItemButtonEdit)TypedRepository).Buttons[0].Enabled = !this.ReadOnly;
                }
            }
        }

        #region Events (For maintaining functionality.)
        private void item_KeyUp(object sender, KeyEventArgs e)
        {
            // The repository item may back several editors, so the sender becomes the editor to
            // act on; assigning a different one also raises ControlHandledChanged.
            ControlHandled = sender as DevExpress.XtraEditors.BaseEdit;
            if (e.KeyCode == Keys.F5)
            {
                TypedControl.ShowPopup();
            }
            else if (e.Control && e.KeyCode == Keys.Delete && !this.ReadOnly)
            {
                // Ctrl+Delete is ignored while read-only; otherwise the value becomes an empty
                // string rather than null.
                TypedControl.EditValue = "";
            }
        }

        #endregion
    }
}
