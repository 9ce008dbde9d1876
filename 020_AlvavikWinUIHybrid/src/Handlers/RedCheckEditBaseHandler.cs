/*
 * Abstract handler for check-box editors that keeps its own read-only flag. Changes to the flag
 * are pushed into the handled CheckEdit control and the repository item, whichever of them exist,
 * and then into the base handler. CreateControl returns null here, so control creation is left to
 * derived handlers.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public abstract class RedCheckEditBaseHandler : RedControlHandler
    {
        private bool readOnly;

        public RedCheckEditBaseHandler(IControlInformation info)
            : base(info)
        {
        }

        /// <summary>
        /// Unlike other handlers, this method returns null instead of creating an instance of the control handled.
        /// </summary>
        public override Control CreateControl()
        {
            return null;
        }

        public override void SetRepositoryProperties(RepositoryItem item)
        {
            item.ReadOnly = this.ReadOnly;
        }

        public override bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                // Returning early on an unchanged value means the control, the repository item and
                // the base are only touched on a real change.
                if (this.readOnly == value)
                    return;

                this.readOnly = value;

                // controlHandled must be a CheckEdit when it is set, because it is cast directly.
                if (this.controlHandled != null)
                {
                    ((CheckEdit)this.controlHandled).Properties.ReadOnly = this.readOnly;
                }
                if (repositoryHandled != null)
                {
                    this.repositoryHandled.ReadOnly = this.readOnly;
                }

                // The base handler is updated last, after both editors already show the new state.
                base.ReadOnly = value;
            }
        }
    }
}
