/*
 * Builds a DevExpress TextEdit and configures its repository item: read-only state, a click
 * handler, and, for fields whose metadata uses the VFP mask version, an edit mask taken from that
 * metadata. The repository comes either from CreateRepository as a standalone item or from
 * CreateControl as the new control's own Properties, and both feed SetRepositoryProperties.
 * SetProperties applies it again to whichever item repositoryHandled currently holds.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using RB = Alvavik.BusinessHybrid;
using ME = Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager;
using AD = Alvavik.WinUIHybrid.ApplicationFramework;
using RC = Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Interfaces;


namespace Alvavik.WinUIHybrid.Handlers
{
    /// <summary>
    /// TextEdit control handler
    /// </summary>
	public class RedTextEditHandler : RedTextEditBaseHandler
	{
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">FieldMetadata</param>
		public RedTextEditHandler(IControlInformation info) : base(info) {}

        /// <summary>
        /// Sets the control properties
        /// </summary>
        public override void SetProperties()
        {
            base.SetProperties();

            // Runs after the base setup and relies on repositoryHandled having been set by
            // CreateRepository or CreateControl.
            SetRepositoryProperties(repositoryHandled);
        }

        /// <summary>
        /// Creates the control repository
        /// </summary>
        /// <returns>control repository</returns>
        public override RepositoryItem CreateRepository()
        {
            // Stores the new item in repositoryHandled and returns that same instance, so later
            // SetProperties calls configure it.
            return repositoryHandled = new RepositoryItemTextEdit();
        }

        /// <summary>
        /// Sets the control repository properties
        /// </summary>
        /// <param name="item">control repository</param>
        public override void SetRepositoryProperties(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            item.ReadOnly = this.ReadOnly;
            RepositoryItemTextEdit typedItem = item as RepositoryItemTextEdit;
            typedItem.Click += new EventHandler(typedItem_Click);
            try
            {
                if (typedItem != null && info.FieldMetadata != null && info.FieldMetadata.MaskVersion == RB.MaskVersions.VFP)
                {
                    typedItem.Mask.MaskType = WinUIHybrid.ApplicationFramework.MaskTypeConvertor.Convert(this.info.FieldMetadata.MaskType);
                    typedItem.Mask.EditMask = this.info.FieldMetadata.FieldMask;
                    // Blank mask positions show as spaces, which lets the click handler treat an
                    // untouched field as empty after trimming.
                    typedItem.Mask.PlaceHolder = ' ';
                    typedItem.Mask.UseMaskAsDisplayFormat = true;

                    //Some extra support for calc edits
                    if (item is DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)
                    {
                        string editMask = typedItem.Mask.EditMask.ToUpper();
                        // Masks containing a standard numeric format letter keep their own
                        // precision; otherwise precision is the count of characters after the dot,
                        // e.g. "99999.99" gives 8 - 5 - 1 = 2, and a mask with no dot gives 0.
                        if (!(editMask.Contains("C") || editMask.Contains("D") || editMask.Contains("F")
                            || editMask.Contains("G") || editMask.Contains("N") || editMask.Contains("P")))
                        {
                            int pos = editMask.IndexOf(".");
                            ((RepositoryItemCalcEdit)item).Precision = pos == -1 ? 0 : editMask.Length - pos - 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while applying the mask are published and not rethrown, so ReadOnly and
                // the click handler set above stay in place.
                ME.Publish(ex);
            }
        }

        void typedItem_Click(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)controlHandled;
            // When only placeholder spaces are present, the caret goes to the start instead of
            // wherever the click landed.
            if (textEdit.Text.Trim() == string.Empty)
            {
                textEdit.SelectionStart = 0;
                textEdit.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Creates the control
        /// </summary>
        /// <returns>control</returns>
        public override Control CreateControl()
        {
            ControlHandled = new TextEdit();

            // Uses the control's own Properties as the repository so the mask settings apply to
            // this control.
            repositoryHandled = ((TextEdit)controlHandled).Properties;

            SetRepositoryProperties(repositoryHandled);

            return controlHandled;
        }
	}
}
