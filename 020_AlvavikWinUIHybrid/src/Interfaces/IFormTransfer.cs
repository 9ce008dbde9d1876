using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Interfaces
{
    /// <summary>
    /// Aids in transfer communication between the transfer source form and the transfer itself.
    /// </summary>
    public interface IFormTransfer
    {
        /// <summary>
        /// Caption for the transfer destination.
        /// </summary>
        string DestinationCaption
        {
            get;
        }

        /// <summary>
        /// Which items are sent and how duplicates at the destination are handled.
        /// </summary>
        SourceSelection SourceSelection
        {
            get;
            set;
        }

        DuplicateRecordAction DuplicateRecordAction
        {
            get;
            set;
        }
    }
}
