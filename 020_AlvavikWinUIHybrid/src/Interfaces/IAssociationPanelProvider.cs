using Alvavik.WinUIHybrid.AssociatedRecords;

namespace Alvavik.WinUIHybrid.Interfaces
{
    /// <summary>
    /// Interface for forms that maintain an association panel instance.
    /// </summary>
    public interface IAssociationPanelProvider
    {
        /// <summary>
        /// The association panel the form owns.
        /// </summary>
        AssociationPanel AssociationPanel
        {
            get;
        }
    }
}
