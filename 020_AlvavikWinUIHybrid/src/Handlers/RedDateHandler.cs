/*
 * Builds a DevExpress DateEdit with an empty starting value, or a date repository item, and keeps
 * its read-only state, mask display and drop-down button in step. SetRepositoryProperties attaches
 * one key handler to both KeyUp and KeyDown. With it, Delete clears a fully selected date and T
 * enters today's date unless the editor is read-only. ReadOnly changes go through the base
 * property and then reapply SetProperties to the live control.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Alvavik.SystemFramework;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedDateHandler : RedTextEditBaseHandler
    {
        private System.ComponentModel.IContainer components;
        private KeyEventHandler keyEventHandler = null;

        public RedDateHandler(IControlInformation info)
            : base(info)
        {
            InitializeComponent();
        }

        public override System.Windows.Forms.Control CreateControl()
        {
            this.ControlHandled = new DateEdit();
            ((DateEdit)this.controlHandled).EditValue = null;
            // The control's own Properties become the repository item, so later read-only changes
            // reach both the control and the item.
            this.repositoryHandled = ((DateEdit)this.controlHandled).Properties;
            SetRepositoryProperties(this.repositoryHandled);
            return this.controlHandled;
        }

        public override RepositoryItem CreateRepository()
        {
            // Stores the new item as repositoryHandled, but does not call SetRepositoryProperties
            // on it.
            return this.repositoryHandled = new RepositoryItemDateEdit();
        }

        public override void SetRepositoryProperties(RepositoryItem item)
        {
            item.ReadOnly = this.ReadOnly;
            // The key handler is created and attached only once, to the first item passed in;
            // later items get ReadOnly but no key handling.
            if (this.keyEventHandler == null)
            {
                this.keyEventHandler = new KeyEventHandler(item_KeyUp);
                item.KeyUp += this.keyEventHandler;
                item.KeyDown += this.keyEventHandler;
            }
        }

        public override void SetProperties()
        {
            if (this.controlHandled != null)
            {
                // The mask is used as the display format only when an edit mask is set.
                if (!RedString.Empty(((DateEdit)this.controlHandled).Properties.Mask.EditMask))
                {
                    ((DateEdit)this.controlHandled).Properties.Mask.UseMaskAsDisplayFormat = true;
                }
                ((DateEdit)this.controlHandled).Properties.ReadOnly = this.ReadOnly;
                ((DateEdit)this.controlHandled).Properties.Buttons[0].Kind = ButtonPredefines.Combo;
                ((DateEdit)this.controlHandled).Properties.Buttons[0].Image = MainGlyphLists.Glyphs.SmallImages.Images[81];
                ((DateEdit)this.controlHandled).Properties.Buttons[0].Enabled = !this.ReadOnly;
            }
        }

        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // Holds the value from before the change, so SetProperties runs only when the base
                // really changed it, for example from false to true.
                bool needsSetting = this.ReadOnly;
                base.ReadOnly = value;
                if (needsSetting != this.ReadOnly)
                {
                    this.SetProperties();
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private void item_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys from any sender that is not a DateEdit are ignored.
            DateEdit thePicker = sender as DateEdit;
            if (thePicker != null)
            {
                if (e.KeyCode == Keys.Delete && !thePicker.Properties.ReadOnly)
                {
                    // Clears the value only when the whole text is selected; a partial selection
                    // falls through to the normal Delete behaviour.
                    if (thePicker.SelectedText == thePicker.Text)
                    {
                        thePicker.EditValue = null;
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.T && !thePicker.Properties.ReadOnly)
                {
                    // Today's date is written as text in the current culture's short date format,
                    // and the editor parses it.
                    thePicker.Text = DateTime.Today.ToShortDateString();
                    e.Handled = true;
                }
            }
        }
    }
}
