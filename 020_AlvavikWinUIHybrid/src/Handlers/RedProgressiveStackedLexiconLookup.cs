/*
 * Builds the stacked lexicon lookup: when the base class asks for its stacked control, this titles
 * the popup and supplies a new lexicon authority.
 */
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedProgressiveStackedLexiconLookup : RedProgressiveStackedFileLookupBase
    {
        public RedProgressiveStackedLexiconLookup(IControlInformation info)
            : base(info)
        {
        }

        protected override StackedEditBase CreateStackedControl()
        {
            PopupForm.Text = this.info.FieldMetadata.FieldLabel + " - Stacked Lexicon Lookup";

            return new ProgressiveStackedLexiconAuthority();
        }
    }
}
