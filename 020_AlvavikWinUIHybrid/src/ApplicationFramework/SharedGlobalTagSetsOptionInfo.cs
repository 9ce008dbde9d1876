/*
 * Tag-set list limited to shared sets: viewScope is set to SharedOnly after the base constructor,
 * so AddChildTreeNodes runs the shared-only query.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using Alvavik.BusinessHybrid;

    public class SharedGlobalTagSetsOptionInfo : GlobalTagSetsOptionInfo
    {
        public SharedGlobalTagSetsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) : base(name, moduleInfo, parentInfo, imageIndex)
        {
            this.viewScope = RecordSetViewScope.SharedOnly;
        }
    }
}
