/*
 * Keeps a Hashtable of module entries; CreateModuleList fills "Collecitons" and "Archives", both
 * from the "Collecitons" app setting.
 */
using System.Collections;
using System.Configuration;

namespace WinUIHybrid
{
    public class NavigationTreeManager
    {
        protected Hashtable modules;

        public NavigationTreeManager()
        {
            modules = new Hashtable();
        }

        protected void CreateModuleList()
        {
            modules["Collecitons"] = ConfigurationManager.AppSettings["Collecitons"];
            modules["Archives"] = ConfigurationManager.AppSettings["Collecitons"];
        }
    }
}
