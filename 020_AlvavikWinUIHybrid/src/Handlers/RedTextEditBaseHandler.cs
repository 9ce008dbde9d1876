/*
 * Supplies the text-editor behaviour shared by the derived handlers. SetProperties swaps in the
 * default edit font while keeping the control's font size, and SetRepositoryProperties copies the
 * read-only flag to a repository item. The ReadOnly override keeps its own flag and pushes each
 * change into the handled control's Properties and the current repository before passing it to the
 * base, so ReadOnlyChanged fires after both are updated. CreateControl returns null, leaving
 * control creation to subclasses.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Handlers
{
    public abstract class RedTextEditBaseHandler : RedControlHandler
    {
        /// <summary>
        /// A plain stored value that starts as an empty string; subclasses can override it.
        /// </summary>
        public virtual string SearchValue
        {
            get => searchValue;
            set => searchValue = value;
        }
        string searchValue = "";
        private bool readOnly = false;

        public RedTextEditBaseHandler(IControlInformation info) : base(info)
        {
        }


        public override void SetProperties()
        {
            // Skipped in the designer. A control at 9 pt, for example, gets the default edit font
            // at 9 pt. controlHandled must be set before this runs.
            if (!DesignerCheck.InDesign())
            {
                controlHandled.Font = new System.Drawing.Font(SystemOptions.Instance.DefaultEditFont, controlHandled.Font.Size);
            }
        }

        public override Control CreateControl()
        {
            return null;
        }

        public override void SetRepositoryProperties(RepositoryItem item)
        {
            item.ReadOnly = ReadOnly;
        }


        public override bool ReadOnly
        {
            get => readOnly;
            set
            {
                // An unchanged value returns before base.ReadOnly is reached, so no event fires.
                if (readOnly == value)
                {
                    return;
                }
                readOnly = value;
                // The control and the repository are each updated only if present, so the flag can
                // be set before either exists.
                if (controlHandled != null)
                {
                    ((BaseEdit)controlHandled).Properties.ReadOnly = readOnly;
                }
                if (repositoryHandled != null)
                {
                    repositoryHandled.ReadOnly = readOnly;
                }

                // Reached only on a real change; the base setter then raises ReadOnlyChanged.
                base.ReadOnly = value;
            }
        }
    }
}
