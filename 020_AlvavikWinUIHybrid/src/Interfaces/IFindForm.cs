/*
 * Read-only view of a find form's inputs, namely the text, the chosen pseudo-fields, and the case
 * and whole-word flags, plus a settable FindAndReplaceHitViewer state.
 */
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IFindForm
    {
        FindAndReplaceHitViewer.States HitViewerState
        {
            get;
            set;
        }

        string FindText
        {
            get;
        }

        IPseudoFieldMetadata[] SelectedPseudoFields
        {
            get;
        }

        bool MatchCase
        {
            get;
        }

        bool WholeWord
        {
            get;
        }
    }
}
