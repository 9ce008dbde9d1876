/*
 * Starts the system administration program by initializing system options and customization once,
 * then logging the user in through a login form, trying automatic login before showing the dialog.
 * It exits silently if no authenticated identity results, exits with a message if the principal
 * lacks the required "Users" rights, and otherwise opens the administration form modally.
 */
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using System.Security.Principal;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;

namespace SystemAdministrationModule
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", "WinUIHybridExe.exe.config");
            if (!SystemOptions.Initialized)
            {
                SystemOptions.Initialize();
                Customization.Initialize();
            }
            LoginForm lg = new LoginForm();
            if (lg.AutoLogin)
            {
                lg.PerformAutoLogin();
            }
            // The dialog appears only when auto-login is off or did not authenticate; the cast
            // assumes the identity is a GenericIdentity.
            if (RedSecurity.CurrentIdentity == null || ((GenericIdentity)RedSecurity.CurrentIdentity).IsAuthenticated == false)
            {
                lg.ShowDialog();
            }
            // Rechecked because closing the dialog without logging in leaves no authenticated
            // user.
            if (RedSecurity.CurrentIdentity == null || ((GenericIdentity)RedSecurity.CurrentIdentity).IsAuthenticated == false)
            {
                return;
            }
            if (!RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.ZeroSet
                , "Users"))
            {
                QuickForms.NormalMessage("You must have System Administrator rights in Proficio" + Environment.NewLine +
                    "to use the System Administrator Module");
                return;
            }
            FormSystemAdministration melnedor = new FormSystemAdministration(true);
            // Any exception from the form is swallowed, so the program simply ends.
            try
            {
                melnedor.ShowDialog();
            }
            catch
            {
            }
        }
    }
}
