/*
 * Takes a DevExpress Bar to merge in or unmerge.
 */
using DevExpress.XtraBars;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IMergeWithBarManager
    {
        void Merge(Bar bar);
        void UnMerge(Bar bar);
    }
}
