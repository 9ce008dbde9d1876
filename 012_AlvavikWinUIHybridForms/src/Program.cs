// Program.cs : Defines the entry point for the application.

using System;
using System.Windows.Forms;
using System.Security.Principal;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Forms
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Points configuration reads at the named file, so it comes first, before anything
            // reads settings.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", "WinUIHybridExe.exe.config");
            Application.EnableVisualStyles();
            // Windows Forms requires this before any window is created, which is why it precedes
            // the login form.
            Application.SetCompatibleTextRenderingDefault(false);

            SystemOptions.Initialize();
            Customization.Initialize();
            // Set after Initialize, which must already have made Instance available.
            SystemOptions.Instance.isMobile = true;

			LoginForm loginForm = new LoginForm();

			// Silent login runs only when one of these modes is on and the form reports it can
			// succeed.
			if (loginForm.AutoLogin || SystemOptions.Instance.UseWindowsLogin)
			{
				if (loginForm.AutoLoginOK)
				{
					loginForm.PerformAutoLogin();
				}
			}

			// The dialog appears only if silent login did not leave an authenticated identity.
			if (RedSecurity.CurrentIdentity == null || !((GenericIdentity)RedSecurity.CurrentIdentity).IsAuthenticated)
			{
                loginForm.ShowDialog();
            }

			// Still unauthenticated, for example after the dialog is cancelled, means the program
			// ends here.
			if (RedSecurity.CurrentIdentity == null || !((GenericIdentity)RedSecurity.CurrentIdentity).IsAuthenticated)
			{
				return;
			}

            SystemMetadata.LoadCollectionDirectories();
            SystemMetadata.LoadArchivesDirectories();
            try
            {
                MobileMenu menu = new MobileMenu();
                menu.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure in the menu is shown, then Main returns and the application ends.
                MessageBox.Show("Fail" + ex.Message);
            }
       }
    }
}
