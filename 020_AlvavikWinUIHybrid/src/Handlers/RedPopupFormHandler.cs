/*
 * Builds a DevExpress PopupContainerEdit whose own dropdown is cancelled and replaced by the base
 * class's modal popup form. CreateControl or CreateRepository creates the editor or item and
 * configures it through SetRepositoryProperties. Double-click, Zoom and any other dropdown request
 * reach Properties_QueryPopUp, which calls ShowPopup. The subclass supplies the glyph index for
 * the first button and can fill in the KeyUp and KeyPress hooks.
 */
using System.Windows.Forms;
using DevExpress.Utils;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;
using Alvavik.CommonHybrid;
using DevExpress.XtraEditors;
using Alvavik.WinUIControls;
using System.Drawing;

namespace Alvavik.WinUIHybrid.Handlers
{
    public abstract class RedPopupFormHandler : RedPopupFormBaseHandler
    {
        #region Constructor

        public RedPopupFormHandler(IControlInformation info)
            : base(info)
        {
            // Handlers of this kind default to opening the popup below the control instead of
            // restoring a saved layout.
            PopupFormType = EPopupFormTypes.QuickStyle;
        }

        #endregion

        #region Setting and Creating stuff

        public override void SetProperties()
        {
            base.SetProperties();
        }

        #endregion

        /// <summary>
        /// Assigned as the editor's PopupControl; it stays unused as a dropdown because
        /// Properties_QueryPopUp cancels every dropdown request it receives.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        /// <summary>
        /// Ensures that KeyUp and KeyPress are hooked only once per handler, even when repository
        /// properties are set repeatedly.
        /// </summary>
        bool keyUpSet;

        #region properties abstract
        /// <summary>
        /// Index into the shared small glyph list that gives the image for the first editor button.
        /// </summary>
        protected abstract int ImageIndex { get;}
    
        #endregion

        #region properties protected
        /// <summary>
        /// Casts the handled control directly, so a control of another type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual PopupContainerEdit popupContainerEdit
        {
            get
            {
                return (PopupContainerEdit)this.controlHandled;
            }
        }
     
        #endregion 
        #region overridden RedEditBaseHandler methods
        public override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepository()
        {
            // Builds a repository item without creating a control and configures it through
            // SetRepositoryProperties.
            RepositoryItemRedPopupContainerEdit reposItem = new RepositoryItemRedPopupContainerEdit();
            RepositoryHandled = reposItem;
            SetRepositoryProperties(reposItem);

            return RepositoryHandled;
        }

        /// <summary>
        /// The editor must exist before its Properties become repositoryHandled, and
        /// popupContainerControl1 is created first so that SetRepositoryProperties can assign it as
        /// PopupControl.
        /// </summary>
        public override System.Windows.Forms.Control CreateControl()
        {
            this.ControlHandled = new RedPopupContainerEdit();
            repositoryHandled = popupContainerEdit.Properties;
            popupContainerControl1 = new PopupContainerControl();
            
            // stet the repository properties AFTER we have the properties..
            SetRepositoryProperties(popupContainerEdit.Properties);

            return controlHandled;
        }

        /// <summary>
        /// Kept so that QueryPopUp is subscribed only on the first item configured by this handler.
        /// </summary>
        private CancelEventHandler queryPopupEventHandler;

        /// <summary>
        /// Makes the text read-only, opens on double-click and turns the first button into a glyph;
        /// the close-up key combines the Back, Space and Control flags. The handler guards are per
        /// handler, so events are attached only to the first item configured.
        /// </summary>
        public override void SetRepositoryProperties(RepositoryItem item)
        {
            RepositoryItemPopupContainerEdit reposItem = item as RepositoryItemPopupContainerEdit;
            reposItem.CloseOnOuterMouseClick = false;
            reposItem.PopupControl = popupContainerControl1;
            reposItem.ReadOnly = true;
            reposItem.TextEditStyle = TextEditStyles.Standard;
            reposItem.ShowDropDown = ShowDropDown.DoubleClick;
            reposItem.Enabled = true;
            reposItem.CloseUpKey = new KeyShortcut(Keys.Back | Keys.Space | Keys.Control);
            reposItem.Buttons[0].Kind = ButtonPredefines.Glyph;
            reposItem.Buttons[0].Image = MainGlyphLists.Glyphs.SmallImages.Images[this.ImageIndex];

            if (queryPopupEventHandler == null)
            {
                queryPopupEventHandler = new CancelEventHandler(Properties_QueryPopUp);
                reposItem.QueryPopUp += queryPopupEventHandler;
            }

            if (!keyUpSet)
            {
                reposItem.KeyUp += new KeyEventHandler(Properties_KeyUp);
                reposItem.KeyPress += new KeyPressEventHandler(reposItem_KeyPress); 
                keyUpSet = true;
            }
            SetReadOnly();
        }

        

        /// <summary>
        /// Applies the same configuration as SetRepositoryProperties, but hides the text box and
        /// copies the normal appearance into the disabled appearance, so a disabled item looks the
        /// same.
        /// </summary>
        public virtual void SetRepositoryPropertiesRepeatingFormattedMemo(RepositoryItem item)
        {
            RepositoryItemPopupContainerEdit reposItem = item as RepositoryItemPopupContainerEdit;
            reposItem.CloseOnOuterMouseClick = false;
            reposItem.PopupControl = popupContainerControl1;
            reposItem.ReadOnly = true;
            reposItem.TextEditStyle =  TextEditStyles.HideTextEditor;
            reposItem.ShowDropDown = ShowDropDown.DoubleClick;
            reposItem.Enabled = true;
            reposItem.CloseUpKey = new KeyShortcut(Keys.Back | Keys.Space | Keys.Control);
            reposItem.Buttons[0].Kind = ButtonPredefines.Glyph;
            reposItem.Buttons[0].Image = MainGlyphLists.Glyphs.SmallImages.Images[this.ImageIndex];

            if (queryPopupEventHandler == null)
            {
                queryPopupEventHandler = new CancelEventHandler(Properties_QueryPopUp);
                reposItem.QueryPopUp += queryPopupEventHandler;
            }

            if (!keyUpSet)
            {
                reposItem.KeyUp += new KeyEventHandler(Properties_KeyUp);
                reposItem.KeyPress += new KeyPressEventHandler(reposItem_KeyPress);
                keyUpSet = true;
            }
            SetReadOnly();
            reposItem.AppearanceDisabled.Assign(reposItem.Appearance);
        }
        #endregion

        #region abstract overrides
        /// <summary>
        /// Replaces a null EditValue with an empty string before the popup opens;
        /// mainFormControl_FinalValueSet writes back only into string or DBNull values.
        /// </summary>
        protected override void InitForm(Control control)
        {
           PopupContainerEdit edit = control as PopupContainerEdit;
           if (edit.EditValue == null)
           {
               edit.EditValue = "";
           }
        }
        #endregion

        #region virtual protected
        /// <summary>
        /// Copies the final value into the editor when edits are allowed, then disposes the editing
        /// control.
        /// </summary>
        protected virtual void DisposeForm()
        {
            if (this.MainFormControl.AllowEdits)
            {
                this.popupContainerEdit.EditValue = this.MainFormControl.FinalValue;            
            }
            this.MainFormControl.Dispose();
            
        }

        #endregion
        #region event handlers for sender control

        /// <summary>
        /// Cancelling stops the DevExpress dropdown. The editor that raised the event becomes the
        /// handled control, and the modal form opens for it instead.
        /// </summary>
        private void Properties_QueryPopUp(object sender, CancelEventArgs e)
        {
            e.Cancel = true;

            SetReadOnly();
          
            PopupContainerEdit edit = sender as PopupContainerEdit;
            this.ControlHandled = edit;
            this.lastEditControlZoomed = edit;
            this.ShowPopup();
        }

        /// <summary>
        /// Asking the editor to show its popup raises QueryPopUp, which leads to the modal form.
        /// </summary>
        public override void Zoom()
        {
            base.Zoom();

            this.popupContainerEdit.ShowPopup();

        }

        /// <summary>
        /// Empty hooks that subclasses can override; SetRepositoryProperties attaches them to the
        /// repository item.
        /// </summary>
        public virtual void Properties_KeyUp(object sender, KeyEventArgs e)
        {
        }

        public virtual void reposItem_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion
    }
}
