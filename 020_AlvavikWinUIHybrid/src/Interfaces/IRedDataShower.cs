/*
 * Shows data for a primary key value that is passed as object.
 */
namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IRedDataShower
    {
        void Show(object primaryKeyValue);
    }
}
