using System;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// This interface has been implemented on controls that provide related table selection
    /// functionality. This includes the MainTableSelectionControl and the 
    /// SortRelationshipSelectionControl.
    /// </summary>
    public interface IControlProvidingRelatedTable
    {
        /// <summary>
        /// Raised through RaiseRelatedTableNameChangedEvent when the related table changes.
        /// </summary>
        event EventHandler RelatedTableNameChanged;

        void RaiseRelatedTableNameChangedEvent();

        /// <summary>
        /// Relationship used to reach the related table.
        /// </summary>
        Relationship Relationship
        {
            get;
        }

        string RelatedTableName
        {
            get;
        }

        EntitiesInfo RelatedEntity
        {
            get;
        }
    }
}
