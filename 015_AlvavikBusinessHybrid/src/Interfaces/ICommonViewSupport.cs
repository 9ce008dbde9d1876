/*
 * Adds the standard set of result columns to a view.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface ICommonViewSupport
    {
        void AddStandardResultColumns();
    }
}
