/*
 * Tag-set list limited to the current user's sets: viewScope is set to CurrentUserOnly, so the
 * inherited load queries only the signed-in identity's sets.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using Alvavik.BusinessHybrid;

    public class MyGlobalTagSetsOptionInfo : GlobalTagSetsOptionInfo
    {
        public MyGlobalTagSetsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) : base(name, moduleInfo, parentInfo, imageIndex)
        {
            this.viewScope = RecordSetViewScope.CurrentUserOnly;
        }
    }
}
