/*
 * Keeps a static list of module forms so all of them can be shut down in one call. CloseAllForms
 * sets AppClosing, then brings forward, shows and closes each listed form that is neither null nor
 * disposed, and finally closes help.
 */
using System.Windows.Forms;
using System.Collections;

using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.ApplicationFramework {
    public class GlobalFormRegistration {
        public static bool AppClosing = false;

        static ArrayList formsList = new ArrayList();

        public static void RegisterForm(ModuleFormWithMenu form)
        {
            formsList.Add(form);
        }

        public static void UnRegisterForm(ModuleFormWithMenu form)
        {
            formsList.Remove(form);
        }

        public static void CloseAllForms()
        {
            // Set first so that code running while each form closes already sees the shutdown.
            AppClosing = true;
            foreach (ModuleFormWithMenu form in formsList)
            {
                if (form != null)
                {
                    if (form.IsDisposed == false)
                    {
                        form.BringToFront();
                        form.Show();
                        form.Close();
                    }
                }
            }

            Alvavik.WinUIHybrid.ApplicationFramework.HelpManager cleanup = new Alvavik.WinUIHybrid.ApplicationFramework.HelpManager();
            cleanup.CloseHelp();
        }
    }
}
