/*
 * Command-line entry point that runs backup, restore, or a per-table save or load through one
 * BackupRestore object, choosing the operation from the first argument. Words after the command
 * set flags on that object before the operation is called. When the first argument is null or
 * empty, it instead looks up a scheduled task row for this machine's name. It parses that row's
 * semicolon-separated settings into the same object, runs a dated backup to the configured
 * location, and writes the returned text to a file.
 */
using System;

namespace ProficioBackupRestore
{
    class Program
    {
        static void Main(string[] args)
        {
            // This one instance holds every option flag set below and also performs the chosen
            // operation, so all flags are set on it before the operation call.
            Alvavik.WinUIHybrid.ApplicationFramework.BackupRestore br = new Alvavik.WinUIHybrid.ApplicationFramework.BackupRestore();
            Alvavik.BusinessHybrid.SystemOptions.Initialize();
            Alvavik.BusinessHybrid.Customization.Initialize();
   
            string result = "";

            if ( args[0] != null && args[0] != string.Empty )
            {
                // The command is lowercased, so "Backup" and "BACKUP" both match; an unrecognised
                // command matches no case and the program ends without doing anything.
                string cmd = args[0].ToLower();
                switch (cmd)
                {
                    case "backup":
                        // The second and third arguments are checked the same way, so "noimages"
                        // and "cloud" may come in either order; any other word is ignored.
                        if (args.Length > 1 && args[1] != null)
                        {
                            if (args[1].ToLower() == "noimages")
                                br.includeImages = false;
                            if (args[1].ToLower() == "cloud")
                                br.backupToAWS = true;
                        }

                        if (args.Length > 2 && args[2] != null)
                        {
                            if (args[2].ToLower() == "noimages")
                                br.includeImages = false;
                            if (args[2].ToLower() == "cloud")
                                br.backupToAWS = true;

                        }
                        result = br.Backup();
                    break;
                    case "restore":
                        // Only a second argument of "cloud" changes the restore; any other value
                        // is ignored.
                        if (args.Length > 1 && args[1] != null)
                            if (args[1].ToLower() == "cloud")
                                br.backupToAWS = true;
                        br.Restore();
                    break;
                    case "savetable":
                        // Both table arguments are needed; with fewer than three arguments the
                        // command is skipped without a message.
                        if (args.Length > 2 && args[1] != null && args[2] != null)
                            br.SaveTable(args[1],args[2]);
                    break;
                    case "loadtable":
                        if (args.Length > 2 && args[1] != null && args[2] != null)
                        {
                            string filter = "";
                            // An optional fourth argument becomes the filter; without it an empty
                            // filter is passed.
                            if (args.Length > 3)
                                filter = args[3];
                            br.LoadTable(args[1], args[2], filter);
                        }
                    break;
                }

            }
            else
            {
                //lets run a backup based on the Task Scheduler
                Alvavik.BusinessHybrid.AdministrationTasks at = new Alvavik.BusinessHybrid.AdministrationTasks();
                at.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                //get this computers name
                Microsoft.VisualBasic.Devices.Computer comp = new Microsoft.VisualBasic.Devices.Computer();
                string computerName = comp.Name;
                //find what tasks are scheduled for this computer
                at.Where.ComputerName.Value = computerName;
                // A row must match both this computer's name and the task name exactly, since the
                // two conditions are joined with And.
                at.Where.ComputerName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                at.Where.TaskName.Value = args[0];
                at.Where.TaskName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                at.Where.TaskName.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                at.Query.Load();
     
                //if none found, just quit
                if (at.DefaultView.Count > 0)
                {
                    //use the first entry defined for this computer
                    string[] settings = at.DefaultView[0]["Settings"].ToString().Split(';');
                    string backupLocation = "";
                    // Each setting is matched by a case-insensitive name prefix, and a later
                    // duplicate overwrites the value from an earlier one.
                    foreach (string setting in settings)
                    {
                        // The value is everything after the first '='; with no '=' IndexOf gives
                        // -1, so the whole setting, name included, is taken.
                        if ( setting.ToLower().StartsWith("backuplocation") )
                            backupLocation = setting.Substring(setting.IndexOf("=") + 1);

                        // Any "yes" anywhere in the setting turns images on, so
                        // "IncludeImages=Yes" gives true and "IncludeImages=No" gives false.
                        if (setting.ToLower().StartsWith("includeimages") )
                            if ( setting.ToLower().IndexOf("yes") > -1 )
                                br.includeImages = true;
                            else
                                br.includeImages = false;

                        if (setting.ToLower().StartsWith("deleteold"))
                            if (setting.ToLower().IndexOf("yes") > -1)
                                br.DeleteOld = true;
                            else
                                br.DeleteOld = false;

                        if (setting.ToLower().StartsWith("notifyemail"))
                            br.notifyEmail = setting.Substring(setting.IndexOf("=") + 1);

                        if (setting.ToLower().StartsWith("numbertosave"))
                        {
                            string tempNum = setting.Substring(setting.IndexOf("=") + 1);
                            // A value that is not a whole number, such as "NumberToSave=abc",
                            // leaves num at -1, and that -1 is still assigned; "NumberToSave=5"
                            // gives 5.
                            int num = -1;
                            try
                            {
                                num = Convert.ToInt32(tempNum);
                            }
                            catch
                            {}
                            br.NumberToSave = num;
                        }
                    }
                    

                    // If no backuplocation setting was present, an empty location is passed.
                    result = br.Backup("date", backupLocation);
                    // The text returned by the backup overwrites ProficioBackup.txt in the current
                    // working directory.
                    System.IO.File.WriteAllText("ProficioBackup.txt", result);
                }
            }
            
        }
    }
}
