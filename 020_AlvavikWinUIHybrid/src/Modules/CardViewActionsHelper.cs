/*
 * Exposes a DevExpress CardView through the generic grid-view actions helper. It adds only a typed
 * accessor and inherits every action from the base, where each is off.
 */
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Base;

namespace Alvavik.WinUIHybrid.Modules
{
    public class CardViewActionsHelper : GridViewActionsHelperBase
    {
        public CardViewActionsHelper(CardView view) : base(view)
        {
        }

        public CardView CardView
        {
            get { return this.View as CardView; }
        }
    }
}
