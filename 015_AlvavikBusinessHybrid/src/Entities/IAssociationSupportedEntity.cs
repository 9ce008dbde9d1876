/*
 * Adds and removes associations by id and exposes them as one string.
 */
namespace Alvavik.BusinessHybrid.Entities
{
    public interface IAssociationSupportedEntity
    {
        void AssociateWith(int associationId);
        string Associations { get; }
        void RemoveAssociation(int associationId);
    }
}
