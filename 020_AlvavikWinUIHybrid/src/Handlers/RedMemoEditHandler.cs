/*
 * Provides a memo editor that can be zoomed into a larger popup. CreateControl builds a MemoEdit
 * and configures its repository item. Zoom validates the editor before opening the popup, and
 * InitForm fills the popup's ZoomedMemoControl with a heading and the current text. When the
 * editor sits inside a SummaryViewBase, the heading is prefixed with the caption summary of that
 * view's first master record.
 */
using System;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedMemoEditHandler : RedPopupFormBaseHandler
    {
        #region Constructor
        public RedMemoEditHandler(IControlInformation info) : base(info) { }
        #endregion

        #region ControlBase Override Properties / Methods
        public override void SetProperties()
        {
            base.SetProperties();
        }

        public override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepository()
        {
            return new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        }

        /// <summary>
        /// Sets information from the Meta database into the repository item.and registers event handlers
        /// </summary>
        /// <param name="item"></param>
        public override void SetRepositoryProperties(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            item.ReadOnly = this.ReadOnly;
            item.KeyPress += new KeyPressEventHandler(item_KeyPress);
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTmp = item as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit;

            try
            {

                // Mask settings apply only to text-edit items whose metadata uses the traditional
                // mask version; for any other item repTmp is null or the condition fails, and the
                // item keeps its default masking.
                if (repTmp != null && info.FieldMetadata != null && info.FieldMetadata.MaskVersion == BusinessHybrid.MaskVersions.Traditional)
                {
                    repTmp.Mask.MaskType = WinUIHybrid.ApplicationFramework.MaskTypeConvertor.Convert(info.FieldMetadata.MaskType);
                    repTmp.Mask.EditMask = info.FieldMetadata.FieldMask;
                    repTmp.Mask.PlaceHolder = ' ';
                    repTmp.Mask.UseMaskAsDisplayFormat = true;
                }

            }
            catch (Exception err)
            {
                // Any failure while applying the mask is published and not rethrown, so the editor
                // is still set up, only without a mask.
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(err);
            }
        }

        /// <summary>
        /// DoValidate runs before the popup so that the text just typed is part of EditValue when
        /// InitForm reads it.
        /// </summary>
        public override void Zoom()
        {
            ((MemoEdit)ControlHandled).DoValidate();
            ShowPopup();
        }
        

        /// <summary>
        /// If an element of the repository item requires some initialization, this is the place.
        /// e.g. radio button groups
        /// </summary>
        /// <param name="control"></param>
        protected override void InitForm(Control control)
        {
            PopupForm.Text = info.FieldMetadata.FieldLabel + " - Memo";
            PopupForm.Name = "Memo";
            string captionSummary = "";
            BusinessHybrid.FindObject fo = new BusinessHybrid.FindObject();

            Type type = typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase);

            // Walks up the control's parents looking for a SummaryViewBase; when none is found,
            // the heading is just the field label followed by a colon.
            Control cParent = fo.FindParent(this.ControlHandled, type);
            if (cParent != null)
            {

                BusinessHybrid.Entities.EntitiesInfo eiTemp = ((Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase)cParent).Entities;
                // Uses the first row of the master entity's default view, so that view needs at
                // least one row; a caption summary of A and a label of Notes give the heading "A -
                // Notes:".
                captionSummary = eiTemp.GetCaptionSummary(eiTemp.MasterEntity.DefaultView[0].Row) + " - ";
            }

            ((Alvavik.WinUIHybrid.Controls.ZoomedMemoControl)MainFormControl).HeadingInformation = captionSummary + info.FieldMetadata.FieldLabel + ":";
            ((Alvavik.WinUIHybrid.Controls.ZoomedMemoControl)MainFormControl).StartValue = (((MemoEdit)ControlHandled).EditValue).ToString();

        }

        protected override Alvavik.WinUIHybrid.Controls.PopupFormControl CreateMainPopupControl()
        {
            return new Alvavik.WinUIHybrid.Controls.ZoomedMemoControl();
        }

        public override Control CreateControl()
        {
            ControlHandled = new MemoEdit();
            // The MemoEdit's own Properties become the repository item, so SetRepositoryProperties
            // configures the returned control directly.
            RepositoryHandled = ((MemoEdit)ControlHandled).Properties;
            SetRepositoryProperties(RepositoryHandled);
            return controlHandled;

        }
        #endregion
        void item_KeyUp(object sender, KeyEventArgs e)
        {

        }
        void item_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
