/*
 * Install and uninstall steps for a server configuration that restores SQL Server databases from
 * backups. Go unzips thumbnails, full images and data, restores each .bak found in DataDir as a
 * database of the same name, then adds security and updates the image settings table before
 * calling Finish. Each restore writes an empty name.uninstall marker beside its backup. Uninstall
 * rebuilds its database list from those markers, so it can run in a later session after the
 * in-memory list is gone. AttachDatabases fills the shared databases list and SetSecurity reads
 * it, so SetSecurity must run after AttachDatabases.
 */
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;

namespace Alvavik.DeploymentInstallTools
{
    public class ServerConfigInstallProcessQUABEVIKFieldTest : ServerInstallProcessBase
    {
    	private System.Collections.Specialized.StringCollection databases;
    	private System.Collections.Specialized.StringCollection backupFiles;

        public ServerConfigInstallProcessQUABEVIKFieldTest() 
        {
            databases = new StringCollection();
            backupFiles = new StringCollection();
        }

        /// <summary>
        /// Each .bak stem is appended to databases, which is not cleared here; for example,
        /// Collections.bak yields database Collections, restored from DataDir\Collections.bak. The
        /// marker is created only after RestoreDatabase returns, so if a restore throws, that
        /// database gets no marker and the loop stops there.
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
        /// Detach failures are swallowed per database, so the remaining databases are still
        /// attempted and uninstall goes on to deleting files.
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
        /// For each marker, the data, log and backup files are removed if present, and the marker
        /// is removed last. One try covers all four deletes, so a failing delete skips the rest for
        /// that database, leaves its marker for a later uninstall to find, and moves on to the next
        /// database.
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

        public override void Go()
        {
            // Go runs six steps before Finish, which matches this count.
            numberOfTasks = 6;
            UnzipThumbnails();
            UnzipFullImages();
			UnzipData();

 
            AttachDatabases();
            SetSecurity();
            UpdateImageSettingsTable();
 
            Finish();
        }

        public override void Uninstall()
        {
            numberOfTasks = 6;
            DeleteThumbnails();
            DeleteFullImages();
			DetachDatabases();
            DeleteDatabases();
			Finish();
        }

        /// <summary>
        /// Passes the whole database list and its first entry to the inherited overload. If
        /// AttachDatabases found no backups, databases[0] throws ArgumentOutOfRangeException.
        /// </summary>
        public override void SetSecurity()
        {
            NewTask("Adding security for default admin user Red");
            SetSecurity(this.databases, this.databases[0], false);
        }
    }
}
