/*
 * Adds a navigation option that opens the public search configuration form for the owning module's
 * data directory.
 */
using System.Windows.Forms;

using AMS.Profile;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class PublicSearchConfigurationOptionInfo : ModuleOptionInfoBase
    {
        public PublicSearchConfigurationOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex)
            : base(name, moduleInfo, parentInfo, imageIndex)
        {
        }

        /// <summary>
        /// The form is modal, so Execute returns only after it closes.
        /// </summary>
        public override void Execute(IModuleActivator moduleActivator)
        {
             FormPublicSearchConfiguration frm = new FormPublicSearchConfiguration(moduleInfo.DataDirectory);
            frm.ShowDialog();
        }
    }
}
