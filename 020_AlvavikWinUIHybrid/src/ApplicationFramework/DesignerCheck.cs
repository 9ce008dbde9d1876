/*
 * Reports whether the code runs inside the devenv process, reading the process name once and
 * caching the answer in two static flags.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using System.Diagnostics;

    public class DesignerCheck
    {
        private static bool inDesign;
        private static bool initialized;

        public static bool InDesign()
        {
            if (!initialized)
            {
                inDesign = Process.GetCurrentProcess().ProcessName == "devenv";
                initialized = true;
            }
            return inDesign;
        }
    }
}
