/*
 * Describes a style entry in the module options tree: it passes its constructor arguments to the
 * base unchanged and reports that it is not loaded dynamically.
 */
using DevExpress.XtraBars;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class ModuleStyleInfo : ModuleOptionInfoBase
    {
        public override bool ShouldLoadDynamically
        {
            get	{return false;}
        }
        /// <summary>Constructor</summary>
        public ModuleStyleInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex)
            : base(name, moduleInfo, parentInfo, imageIndex)
        {
        }
    }
}
