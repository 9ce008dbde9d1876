using System;

namespace Alvavik.WinUIHybrid.Interfaces
{
    /// <summary>
    /// Provides the ability to select a term from a concordance.
    /// </summary>
    public interface IConcordanceSelectorControl
    {
        /// <summary>
        /// Raised when the user picks a term.
        /// </summary>
        event EventHandler TermSelected;
    }
}
