/*
 * A control bound by hand to a DataView for a named table, with a method that clears its bindings.
 */
using System.Data;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IManualBoundTableControl
    {
        string TableName
        {
            get;
            set;
        }
        void ClearControlBindings();
        void BindControl(DataView view);
    }
}
