/*
 * Install and uninstall steps for a field-test server with a local MSDE instance. Go unzips
 * thumbnails, full images, example images, data and reports. It then starts the rednps database
 * service, restores each .bak in DataDir as a database, sets security, updates image settings,
 * adds a DSN and registers DLLs before calling Finish. Each restore leaves an empty .uninstall
 * marker next to its backup. Uninstall reads those markers to know which databases to detach and
 * delete, so it does not depend on the in-memory list from the install run. AttachDatabases fills
 * the databases list, and SetSecurity reads its first entry.
 */
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace Alvavik.DeploymentInstallTools
{
    public class ServerInstallProcessQUABEVIKFieldTest : ServerInstallProcessBase
    {
    	private System.Collections.Specialized.StringCollection databases;
    	private System.Collections.Specialized.StringCollection backupFiles;

        public ServerInstallProcessQUABEVIKFieldTest() 
        {
            databases = new StringCollection();
            backupFiles = new StringCollection();
        }

        /// <summary>
        /// databases is appended to, not cleared, so it holds one entry per .bak stem; for example,
        /// Inventory.bak gives Inventory. A marker is written only after each restore returns, so
        /// an exception from RestoreDatabase ends the loop with markers only for the databases
        /// already restored.
        /// </summary>
        public override void AttachDatabases()
        {
            NewTask("Restoring Databases.(This may take a few minutes, please be patient.)");

            string[] theFiles = Directory.GetFiles(DataDir, "*.bak"); 
            foreach (string theFile in theFiles)
            {
            	databases.Add(Path.GetFileNameWithoutExtension(theFile));
            }

            foreach (string databaseName in databases)
            {
                NewSubTask("Restoring " + databaseName);
                RestoreDatabase(databaseName, DataDir,Path.Combine(DataDir,databaseName + ".bak"));
                File.Create(Path.Combine(DataDir,databaseName + ".uninstall"));
            }           
        }

        /// <summary>
        /// The list is rebuilt from the marker files, and the empty catch lets each detach fail
        /// without stopping the others.
        /// </summary>
        public void DetachDatabases()
        {
            NewTask("Detaching Databases.(This may take a few minutes, please be patient.)");

            string[] theFiles = Directory.GetFiles(DataDir, "*.uninstall"); 
            databases.Clear();
            foreach (string theFile in theFiles)
            {
            	databases.Add(Path.GetFileNameWithoutExtension(theFile));
            }

            foreach (string databaseName in databases)
            {
                NewSubTask("Detaching " + databaseName);
                try{DetachDatabase(databaseName);}catch{}
            }           
        }

        /// <summary>
        /// Data, log and backup files are deleted only when present, and the marker is deleted
        /// last. Because one try wraps all four deletes, a failure leaves that database's marker in
        /// place so a later uninstall tries it again, and the loop moves on to the next database.
        /// </summary>
        public void DeleteDatabases()
        {
            NewTask("Deleting Databases.(This may take a few minutes, please be patient.)");

            databases.Clear();
            string[] theFiles = Directory.GetFiles(DataDir, "*.uninstall"); 
            foreach (string theFile in theFiles)
            {
            	databases.Add(Path.GetFileNameWithoutExtension(theFile));
            }

            foreach (string databaseName in databases)
            {
            	try
            	{
            		NewSubTask("Deleting " + databaseName + " data file");         
					if(File.Exists(Path.Combine(this.DataDir,databaseName + "_Data.MDF")))
					{
						File.Delete(Path.Combine(this.DataDir,databaseName + "_Data.MDF")); 
					}
            		NewSubTask("Deleting " + databaseName + " log file");
					if(File.Exists(Path.Combine(this.DataDir,databaseName + "_Log.LDF")))
					{
						File.Delete(Path.Combine(this.DataDir,databaseName + "_Log.LDF")); 
					}
            		NewSubTask("Deleting " + databaseName + " backup file");
					if(File.Exists(Path.Combine(this.DataDir,databaseName + ".bak")))
					{
						File.Delete(Path.Combine(this.DataDir,databaseName + ".bak")); 
					}

					if(File.Exists(Path.Combine(this.DataDir,databaseName + ".uninstall")))
					{
						File.Delete(Path.Combine(this.DataDir,databaseName + ".uninstall")); 
					}

            	}
            	catch{}
            }  
        	
        }
 
        /// <summary>
        /// Extracts SourceDir\Images\TestImages.zip into TargetDir\TestImages and keeps empty
        /// folders. Directory and file events are routed to the inherited ProcessDirectory and
        /// ProcessFile handlers.
        /// </summary>
        public void UnzipTestImages()
        {
        	{ 
        		NewTask("Unzipping Example Images");         
				FastZipEvents events = null;

				events = new FastZipEvents();
				events.ProcessDirectory += this.ProcessDirectory;
				events.ProcessFile = new ProcessFileHandler(ProcessFile);

				FastZip fastZip = new FastZip(events);
				fastZip.CreateEmptyDirectories=true;

				fastZip.ExtractZip(Path.Combine(SourceDir, @"Images\TestImages.zip"), Path.Combine(this.TargetDir,@"TestImages"), "");

			}
        }

        public override void Go()
        {
            // Eleven steps run before Finish, matching this count. StartMSDE comes before
            // AttachDatabases so the database service is already running when the restores begin.
            numberOfTasks = 11;
            UnzipThumbnails();
            UnzipFullImages();
            UnzipTestImages();
			UnzipData();
            UnzipReports();
			StartMSDE();
            AttachDatabases();
            SetSecurity();
            UpdateImageSettingsTable();
            AddDSN();
            RegisterDLLs();
            Finish();
        }

        public void StartMSDE()
        {
        	NewTask("Starting Database Server...");
        	// StartService uses only the instance name; the empty setup path and the password
        	// argument are not read there. The call blocks until net start exits.
        	InstallMSDE im = new InstallMSDE("","rednps","SA_PASSWORD_PLACEHOLDER");
        	im.StartService();
        }
        

        public override void Uninstall()
        {
            numberOfTasks = 6;
            DeleteThumbnails();
            DeleteFullImages();
            DeleteTestImages();
            DeleteReports();
            RemoveDSN();
			DetachDatabases();
            DeleteDatabases();
			Finish();
        }

        /// <summary>
        /// The inherited overload receives the full list and its first entry. databases[0] throws
        /// ArgumentOutOfRangeException when no .bak files were restored.
        /// </summary>
        public override void SetSecurity()
        {
            NewTask("Adding security for default admin user Red");
            SetSecurity(this.databases, this.databases[0], false);
        }
    }
}
