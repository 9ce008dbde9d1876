using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using Alvavik.WinUIHybrid.CustomEditors;

namespace Alvavik.WinUIHybrid.Handlers
{
    /// <summary>
    /// Handles an association with a custom editor for the wizard data tablet.
    /// </summary>
    public abstract class RedPopupContainerEditBaseHandler : RedTextEditBaseHandler
    {
        /// <summary>
        /// The encapsulated PopupContainerEdit control.
        /// </summary>
        public DevExpress.XtraEditors.PopupContainerEdit MyPopupContainerEdit
        {
            get { return ControlHandled as DevExpress.XtraEditors.PopupContainerEdit; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="info">The control information associated with this handler.</param>
        public RedPopupContainerEditBaseHandler(IControlInformation info)
            :base(info) 
        {
        }
        /// <summary>
        /// Creates a repository item.
        /// </summary>
        /// <returns>A popupcontainer edit repository item.</returns>
        public override RepositoryItem CreateRepository()
        {
            RepositoryHandled = new RepositoryItemRedPopupContainerEdit();
            SetRepositoryProperties(RepositoryHandled);
            return RepositoryHandled;
        }
        /// <summary>
        /// Creates a control.
        /// </summary>
        /// <returns>A popupcontainer edit.</returns>
        public override System.Windows.Forms.Control CreateControl()
        {
            ControlHandled = new RedPopupContainerEdit();
            // For a standalone control, its own Properties object takes the place of a new
            // repository. Settings then apply directly to the control being returned.
            RepositoryHandled = MyPopupContainerEdit.Properties;
            SetRepositoryProperties(RepositoryHandled);
            return ControlHandled;
        }

    }
}
