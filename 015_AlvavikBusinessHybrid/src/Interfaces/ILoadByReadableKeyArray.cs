/*
 * Loads a record by an array of readable key values, returning success.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface ILoadByReadableKeyArray
    {
        bool LoadByReadableKeyArray(object[] keys);
    }
}
