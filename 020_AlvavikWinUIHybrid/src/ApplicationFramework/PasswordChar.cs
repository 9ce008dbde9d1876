/*
 * Decides whether a password TextEdit keeps its masking character, letting the "UsePasswordChar"
 * app setting override SystemOptions.UsePasswordChar in either direction.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using DevExpress.XtraEditors;
    using System.Configuration;
    using System.Drawing;
    using Alvavik.BusinessHybrid;

    public class PasswordChar
    {
        public static void PasswordCharFix(ref TextEdit textPassword)
        {
            // With the system option on, masking is removed only when the setting exists and
            // equals "no" in any letter case; a missing setting keeps the mask.
            if (SystemOptions.Instance.UsePasswordChar)
            {
                if (ConfigurationManager.AppSettings["UsePasswordChar"] == null)
                {
                    return;
                }
                if (ConfigurationManager.AppSettings["UsePasswordChar"].ToLower() == "no")
                {
                    textPassword.BackColor = Color.White;
                    textPassword.ForeColor = Color.White;
                    // A PasswordChar of '\0' turns masking off in the editor.
                    textPassword.Properties.PasswordChar = '\0';
                }
            }
            else if ((ConfigurationManager.AppSettings["UsePasswordChar"] == null) || (ConfigurationManager.AppSettings["UsePasswordChar"].ToLower() != "yes"))
            {
                textPassword.BackColor = Color.White;
                textPassword.ForeColor = Color.White;
                textPassword.Properties.PasswordChar = '\0';
            }
        }
    }
}
