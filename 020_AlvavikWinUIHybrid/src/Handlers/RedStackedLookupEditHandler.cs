/*
 * A stacked handler that uses a StackedAuthority as its stacked control and shows glyph 92. Its
 * popup is titled with the field label followed by " - Stacked Authority Lookup". Browsing the
 * authority table is allowed.
 */
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedStackedLookupEditHandler : RedStackedHandlerBase
    {
        protected override int ImageIndex
        {
            get
            {
                return 92;
            }
        }

        public RedStackedLookupEditHandler(IControlInformation info) : base (info)
        {
        }

        public override bool CanBrowseAuthorityTable
        {
            get
            {
                return true;
            }
        }

        protected override void InitForm(System.Windows.Forms.Control control)
        {
            base.InitForm(control);

            this.PopupForm.Text = info.FieldMetadata.FieldLabel + " - Stacked Authority Lookup";
        }

        protected override StackedEditBase CreateStackedControl()
        {
            return new StackedAuthority();
        }

        public override void BrowseAuthorityTable()
        {
            // The popup form is initialised before browsing so that StackedControl is set up.
            InitForm(popupContainerEdit);
            // The inner handler is forced read-only for the browse, and then this handler's own
            // read-only state is restored.
            this.StackedControl.MainHandler.ReadOnly = true;
            this.StackedControl.MainHandler.BrowseAuthorityTable();
            this.StackedControl.MainHandler.ReadOnly = this.ReadOnly;
        }
    }
}
