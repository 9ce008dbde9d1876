/*
 * Lets the user pick a folder and remembers the last choice per user and per caller key. The
 * choice is stored in per-user settings under "Global" and "Paths", named customKey followed by
 * "InitialFolder", so customKey "Export" uses "ExportInitialFolder". ChooseFolder reads that value
 * to seed the dialog and writes the new selection back when rememberSettings is true.
 */
using System;
using System.Text;

using System.Windows.Forms;

using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.SystemFramework;



namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    class FolderTools
    {
        public static string GetInitialFolder(string customKey)
        {
            string initialDirectory = Alvavik.BusinessHybrid.Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Paths", customKey + "InitialFolder");
            // With nothing stored yet, the user's Personal folder is used.
            if (RedString.Empty(initialDirectory))
            {
                initialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            return initialDirectory;
        }

        public static void SetInitialFolder(string initialFolder, string customKey)
        {
            // Empty paths are not stored, so this method never clears a remembered folder.
            if (!RedString.Empty(initialFolder))
            {
                Alvavik.BusinessHybrid.Settings.Set(
                    RedSecurity.CurrentIdentity.Name,
                    "Global",
                    "Paths",
                    customKey + "InitialFolder",
                    initialFolder);
            }
        }

        /// <summary>
        /// Returns null when the dialog is cancelled or throws; errors are shown in an output
        /// window, not rethrown.
        /// </summary>
        public static string ChooseFolder(string customKey, bool rememberSettings)
        {
            string selectedPath = null;

            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();

            if (rememberSettings)
            {
                dlgFolder.SelectedPath = GetInitialFolder(customKey);
            }

            try
            {
                //show the filedialog box
                if (DialogResult.OK == dlgFolder.ShowDialog())
                {
                   
                    selectedPath = dlgFolder.SelectedPath;

                    if (rememberSettings)
                    {
                        //save the last selected path
                        SetInitialFolder(selectedPath, customKey);
                    }
                }
            }
            catch (Exception err)
            {
                QuickForms.ShowOutput("[" + err.Message + "]");
            }
            finally
            {
                // Disposing in finally releases the dialog on every path.
                dlgFolder.Dispose();
            }
            return selectedPath;
        }
    }
}
