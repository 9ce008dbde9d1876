namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Marks a list module of a collection table (objects, library, exhibits, loans ...); system
    /// objects name it by its full name as the interface a module implements.
    /// </summary>
    public interface ICollectionListModule
    {
    }
}
