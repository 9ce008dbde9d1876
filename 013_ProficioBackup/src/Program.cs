/*
 * Entry point that runs one backup for the task named by the first command-line argument.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Microsoft.VisualBasic.Devices;

namespace ProficioBackup
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string[] args = Environment.GetCommandLineArgs();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // args[0] is the executable path, so args[1] is the task name; running with no
            // argument throws IndexOutOfRangeException here.
            BackupClass backup = new BackupClass(args[1]);
            backup.DoBackup();
        }
    }
}
