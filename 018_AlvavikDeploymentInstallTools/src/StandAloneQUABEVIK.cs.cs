/*
 * Installs and removes a standalone server setup. Go runs a fixed sequence: it writes
 * connection.config, extracts and restores the template SQL databases, grants the SQL Server
 * service group rights, and writes paths and credentials into the customer database's system
 * options. It then unpacks the binaries, reports and updater files. The databases collection is
 * shared state: AttachDatabases fills it from the extracted .bak names and SetSecurity reads its
 * first entry, so attaching must come first. Each restored database leaves a .uninstall marker in
 * the data folder, and Uninstall rebuilds the list from those markers to detach and delete the
 * files. Most steps show a warning and carry on, but extraction and restore failures in
 * AttachDatabases are rethrown and end the run.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Diagnostics;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Alvavik.SystemFramework;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;

namespace Alvavik.DeploymentInstallTools
{
    public class StandAloneQUABEVIK : ServerInstallProcessBase
	{
		/// <summary>
		/// Base names of the databases handled by the current operation. During install it is
		/// filled from .bak files; during removal it is cleared and refilled from .uninstall
		/// markers.
		/// </summary>
		StringCollection databases;
		StringCollection backupFiles;
        /// <summary>
        /// SQL Server instance folder. The template databases are extracted to its Data subfolder,
        /// and DataDir takes this value during attach; if it is left null, Path.Combine in
        /// AttachDatabases throws and the install stops.
        /// </summary>
        public string SQLLocation;
        Computer comp;

		public StandAloneQUABEVIK()
		{
			databases = new StringCollection();
			backupFiles = new StringCollection();
		}
		/// <summary>
		/// Attach Databases to SQL Server Data directory
		/// </summary>
		public override void AttachDatabases() 
		{
			NewTask("Attaching Databases.(This may take a few minutes, please be patient.)");
            try 
            {
                FastZipEvents events = null;
                events = new FastZipEvents();
                events.ProcessDirectory += ProcessDirectory;
                events.ProcessFile = new ICSharpCode.SharpZipLib.Core.ProcessFileHandler(ProcessFile);
                // SharpZipLib extraction sends directory and file events to the progress handlers,
                // and the empty filter passed below extracts every entry.
                FastZip zip = new FastZip(events);
                zip.CreateEmptyDirectories = true;
                zip.ExtractZip(Path.Combine(SourceDir, "Data\\InitialDatabases.zip"), Path.Combine(SQLLocation, "Data"), "");
                // Grants full control on the data folder and the install folder to the SQL Server
                // 2005 per-instance group. The group name is built from the server name with each
                // backslash turned into a dollar sign, so "PC01\SQLEXPRESS" gives
                // "SQLServer2005MSSQLUser$PC01$SQLEXPRESS".
                Alvavik.SystemFramework.FileIO.AddDirectorySecurity(Path.Combine(SQLLocation, "Data"), "SQLServer2005MSSQLUser$" + serverName.Replace("\\", "$"), FileSystemRights.FullControl, AccessControlType.Allow);
                Alvavik.SystemFramework.FileIO.AddDirectorySecurity(TargetDir, "SQLServer2005MSSQLUser$" + serverName.Replace("\\", "$"), FileSystemRights.FullControl, AccessControlType.Allow);
            }
            catch (Exception ex)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Fatal Installation Error...unable to unzip your SQL installation databases .  Installation will not continue..." + Environment.NewLine + "[" + ex.Message + "]");
                // Rethrown after the message, so Go stops before any later step runs against
                // databases that were never extracted.
                throw ex;
            }

            try
            {
                // Backups are looked up directly under SQLLocation, and DataDir keeps this value
                // for the restore and marker paths that follow.
                DataDir = SQLLocation;

                // For each database, attach and save name
                string[] backups = Directory.GetFiles(DataDir, "*.bak");
                // Each backup's file name without extension becomes one entry, so
                // "Model_Proficio_DBF.bak" adds "Model_Proficio_DBF".
                foreach (string db in backups)
                {
                    databases.Add(Path.GetFileNameWithoutExtension(db));
                }

                foreach (string db in databases)
                {
                    NewSubTask("Restoring " + db);
                   // The restored name swaps the template prefix for the customer ID. For example,
                   // with ID "QUABEVIK", "Model_Proficio_DBF" becomes "QUABEVIK_DBF". The
                   // .uninstall marker below still uses the unrenamed file name.
                   string databaseName = db.Replace("Model_Proficio", this.CustomerID.Trim());
                    // A second rename maps the conversion template to an upgrade database: with ID
                    // "QUABEVIK", "AlvavikVisualToDotNet_DBF" becomes "UpgradesQUABEVIK_DBF".
                    // Unlike the first replacement, the ID is not trimmed here.
                    databaseName = databaseName.Replace("AlvavikVisualToDotNet", "Upgrades" + this.CustomerID);
                    // Passes the new name, DataDir and the full path of the original .bak file to
                    // the restore.
                    RestoreDatabase(databaseName, DataDir, Path.Combine(DataDir, db + ".bak"));
                    //Create a file that will be used to uninstall the database later
                    File.Create(Path.Combine(DataDir, db + ".uninstall"));
                }
            }
            catch (Exception ex)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Fatal Installation Error...unable to install your SQL installation databases .  Installation will not continue..." + Environment.NewLine + "[" + ex.Message + "]");
                // As with extraction, a restore failure is shown and then ends the installation.
                throw ex;
            }		
			
		}
		/// <summary>
		/// Detach Alvavik databases
		/// </summary>
		public  void DetachDatabases()
		{
			// The list is rebuilt from .uninstall markers rather than from names gathered during
			// install, so this works in a separate uninstall session; each marker's name without
			// extension is detached.
			NewTask("Detaching Databases.(This may take a few minutes, please be patient.)");

			// Get list of database name by finding any *.uninstall files
			string[] dbs = Directory.GetFiles(DataDir, "*.uninstall");
			databases.Clear();
			foreach( string f in dbs)
			{
				databases.Add(Path.GetFileNameWithoutExtension( f ) );
			}
			foreach( string d in databases)
			{
				NewSubTask("Detaching " + d);
                // Errors are swallowed so that one database failing to detach does not stop the
                // rest from being tried.
                try
                {
                    DetachDatabase(d);
                }
                catch (Exception)
                {
                }
			}
		}

		private  void InstallSQLServer()
		{ 
			try
			{
				// Runs SQL Express setup with the template settings file, quoting the settings
				// path so that spaces in it survive.
				Process proc = Process.Start(Path.Combine(SourceDir, "SqlExpress\\setup.exe"),
				" /qb /settings \"" +
				Path.Combine(SourceDir, "SqlExpress\\template.ini") + "\"");
				// Polls once a second up to 1200 times, so setup gets at most about 20 minutes;
				// the loop ends early as soon as the process exits.
				for (int i=0; i<20*60; i++) 
				{ // 20 minute
					if (proc.HasExited)
					{
						break;
					}
					Thread.Sleep( 1000 );
				}
				if (! proc.HasExited ) 
				{
					// A setup still running after the wait is killed and reported as a timeout.
					proc.Kill();
					throw new Exception("SQL Server Express install did not finish in a reasonable time.");
				}
			}
			catch (Exception ex)
			{
				// Every failure, including the timeout above, is rewrapped with the inner message
				// in brackets.
				throw new Exception("SQL Server Express did not install properly" + Environment.NewLine + "[" + ex.Message + "]"); 
			}
		
		}
		private  void UninstallSQLServer()
		{ 
			try
			{
				// Same wait, kill and rewrap pattern as InstallSQLServer, driven by the uninstall
				// settings file.
				Process proc = Process.Start(Path.Combine(SourceDir, "SqlExpress\\setup.exe"),
					" /qb /settings \"" +
					Path.Combine(SourceDir, "SqlExpress\\uninistall.ini") + "\"");
				for (int i=0; i<20*60; i++) 
				{ // 20 minute
					if (proc.HasExited)
					{
						break;
					}
					Thread.Sleep( 1000 );
				}
				if (! proc.HasExited ) 
				{
					proc.Kill();
					throw new Exception("SQL Server Express uninstall did not finish in a reasonable time.");
				}
			}
			catch (Exception ex)
			{
				throw new Exception("SQL Server Express did not uninstall properly" + Environment.NewLine + "[" + ex.Message + "]");  
			}
		
		}

		/// <summary>
		/// Detach Alvavik databases and delete database files.
		/// </summary>
		public void DeleteDatabases()
		{
			NewTask("Deleting Databases.(This may take a few minutes, please be patient.)");

			// Get list of all databases.
			databases.Clear();
			// Get list of database name by *.uninstall files found
			string[] dbs = Directory.GetFiles(DataDir, "*.uninstall");
			// Names again come from .uninstall markers, so for each database the marker is removed
			// only after its data, log and backup files.
			foreach( string f in dbs)
			{
				databases.Add(Path.GetFileNameWithoutExtension( f ) );
			}

			// Delete the data files and log file
			// and the .bak file
			foreach( string d in databases)
			{
				// Any IO error for one database is swallowed, and the loop moves on to the next.
				try
				{
					// Data file
					NewSubTask("Deleting " + d + " data file");
					// Both the "_Data.MDF" and plain ".MDF" names are tried; a file that is not
					// there is skipped.
					if( File.Exists(Path.Combine(DataDir, d + "_Data.MDF")))
                        File.Delete(Path.Combine(DataDir, d + "_Data.MDF"));
					NewSubTask("Deleting " + d + " data file");
					if( File.Exists(Path.Combine(DataDir, d + ".MDF")))
						File.Delete(Path.Combine(DataDir, d + ".MDF"));

					//Log file
					NewSubTask("Deleting " + d + " log file");
					if( File.Exists(Path.Combine(DataDir, d + "_Log.LDF")))
						File.Delete(Path.Combine(DataDir, d + "_Log.LDF"));
					
					// Backup file
					NewSubTask("Deleting "+ d + " backup file");
					if( File.Exists(Path.Combine(DataDir, d + ".bak")))
						File.Delete(Path.Combine(DataDir, d + ".bak"));

					// Deletet the .uninstall file
					if( File.Exists(Path.Combine(DataDir, d + ".uninstall")))
						File.Delete(Path.Combine(DataDir, d + ".uninstall"));
				}
				catch
				{
                }
			}
			// Delete Reports
			NewTask("Deleting Reports");
			// Delete database directory and contents
			if( Directory.Exists(DataDir))
				Directory.Delete(DataDir, true);
			// Delete connection.config
			if(File.Exists(Path.Combine(TargetDir, "connection.config")))
				File.Delete(Path.Combine(TargetDir, "connection.config"));
		}



		/// <summary>
		/// Simulate a .Zip file by copying a directory from the cd to the target
		/// directory
		/// </summary>
		public void UnzipTestImages()
		{
			// Extracts TestImages.zip from the source Images folder into TargetDir\TestImages.
			// There is no try/catch, so an extraction error reaches the caller.
			NewTask("Unzipping Example Images");
			// Get directory names
			FastZipEvents events = null;
			events = new FastZipEvents();
			events.ProcessDirectory += ProcessDirectory;
			events.ProcessFile = new ICSharpCode.SharpZipLib.Core.ProcessFileHandler( ProcessFile );
			FastZip zip = new FastZip( events );
			zip.CreateEmptyDirectories = true;

			zip.ExtractZip(Path.Combine(SourceDir, "Images\\TestImages.zip"), Path.Combine(TargetDir, "TestImages"), ""); // Empty indicates no wildcard filter to match files to extract
		}

		public override void Go() 
		{
			numberOfTasks = 11;
            comp = new Computer();
            // Qualifies the instance name with the local machine name, so "SQLEXPRESS" on machine
            // "PC01" becomes "PC01\SQLEXPRESS". This happens before the connection file is written
            // and the databases are attached.
            this.ServerName = comp.Name + "\\" + this.ServerName;
            WriteConnectionConfig();
			TranslateProductKey();
			// Must come before SetSecurity, which reads the first database name collected here.
			AttachDatabases();
			SetSecurity();
			UpdateSystemOptions();
			SetInstalledOptions();
			UnzipBin();
			TranslateProductKey(); // Redo in case there was a QE upgrade
			SetInstalledOptions(); // Redo if any QE upgrades
			UnzipReports();
			CopyQueryExpress();
			CopyWorkStation();
			UpdateSQLAccess(TargetDir);
			CopyConfigToUpdater();
			UnzipUpdaterBin();
			RegisterDLLs();
			Finish();
		}

		public void UnzipUpdaterBin() 
		{
			// Unzip dll files
			NewTask("Unzipping Updater Bin Addins");
			try 
			{
				FastZipEvents events = null;
				events = new FastZipEvents();
				events.ProcessDirectory += ProcessDirectory;
				events.ProcessFile = new ICSharpCode.SharpZipLib.Core.ProcessFileHandler( ProcessFile );
				FastZip zip = new FastZip( events );
				zip.CreateEmptyDirectories = true;
				// Change this to reflect the directory to where this data is held in the cd image
				zip.ExtractZip( Path.Combine(SourceDir, "..\\" + "\\" + "..\\" + "\\" + "ProficioInstallationFiles\\" + "\\" + "RequiredDLLs.zip"), Path.Combine(TargetDir, "Updater\\Bin"), "");

			}
			catch (Exception ex)
			{
				// A failure here only warns; the install continues without these files.
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to unzip Updater Bin components.  Continuing with the installation..." + Environment.NewLine + "[" + ex.Message + "]");
			}

		}
		private void CopyConfigToUpdater()
		{
			// Copy the configuration file for the installer
			NewTask("Copying Config for Updater");
			try 
			{
				// The source is the main application config in the installed bin folder. The
				// target is the updater's config, which is replaced if it already exists.
				string subKey = TargetDir + "\\bin\\WinUIHybridExe.exe.config";
				string updaterSubKey = TargetDir + "\\updater\\bin\\ProficioUpdater.exe.config";
				// A missing source only shows a message; File.Copy still runs and throws, and the
				// catch below then shows the warning.
				if( !File.Exists( subKey	) )
				{
					Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Can't find [" + subKey + "]");
				}
				File.Copy(subKey, updaterSubKey, true); // true = overwrite
			}
			catch (Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to create Updater configuration.  Continuing with the installation..."  + Environment.NewLine + "[" + ex.Message + "]");
			}
		}

		

		/// <summary>
		/// Walks every row of the system options table. For each setting it recognises, it
		/// overwrites Data and sets Category to "System"; all other rows are left unchanged.
		/// </summary>
		private void UpdateSystemOptions()
		{
			Computer comp = new Computer();

			NewTask("System Options");
			// currentSetting lives outside the try so the warning can name the setting that was
			// being processed when the error occurred.
			string currentSetting="";
			try
			{
				SystemOptionsData systemOptions = new SystemOptionsData();
				// The options are read from and written to the customer database, named "Alvavik"
				// + CustomerID + "_DBF".
				this.currentDatabase =  "Alvavik"+this.CustomerID+"_DBF";
				systemOptions.ConnectionString = this.connectionString;
				NewTask("Setting System Options");
				systemOptions.LoadAll();
				// Save is called after each matched row, so settings saved before a failure stay
				// written.
				for(int i=0; i<systemOptions.DefaultView.Count; i++)
				{
					currentSetting = systemOptions.DefaultView[i]["Setting"].ToString();
					switch(currentSetting)
					{
							
						case "FullImageInternalPath":
							systemOptions.DefaultView[i]["Data"] = fullImageDir;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "ThumbnailImagePath":
							systemOptions.DefaultView[i]["Data"] = thumbnailDir;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "ServerRootPath":
							systemOptions.DefaultView[i]["Data"] = workstationDir;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "ServerRootPathForServer":
							systemOptions.DefaultView[i]["Data"] = TargetDir;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "PendingUpgradeId":
							// The upgrade flag is set to "1" only for this customer ID; for any
							// other ID the row keeps its data.
							if(this.CustomerID == "QUABEVIK")
							{
								systemOptions.DefaultView[i]["Data"] = "1";
								systemOptions.DefaultView[i]["Category"] = "System";
								systemOptions.Save();
							}
							break;
						case "SystemCode":
							// Records the local machine name.
							systemOptions.DefaultView[i]["Data"] = comp.Name;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "SQLLogin":
							systemOptions.DefaultView[i]["Data"] = login;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "SQLPassword":
							// Stored encrypted with the same EncryptDecrypt helper used for
							// connection.config.
							systemOptions.DefaultView[i]["Data"] = EncryptDecrypt.EncryptString(password);
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "SQLAuthentication":
							systemOptions.DefaultView[i]["Data"] = useNTAuthentication;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "SQLServer":
							systemOptions.DefaultView[i]["Data"] = serverName;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "InstitutionName":
							systemOptions.DefaultView[i]["Data"] = CustomerName;
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "InstitutionImage":
							systemOptions.DefaultView[i]["Data"] = workstationDir + @"\bin\user.bmp";
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
						case "MaxConcurrentUsers":
							// The licence-derived values are written only when productKey is set;
							// with a null key these rows keep their existing data.
							if( productKey != null)
							{
								systemOptions.DefaultView[i]["Data"] = productKey.MaxConcurrentUsers.ToString();
								systemOptions.DefaultView[i]["Category"] = "System";
								systemOptions.Save();
							}
							break;
							case "CustomizationType":
							if( productKey != null)
							{

								systemOptions.DefaultView[i]["Data"] = productKey.CustomizationTypeEnum.ToString();
								systemOptions.DefaultView[i]["Category"] = "System";
								systemOptions.Save();
							}
							break;
						case "AccessionNumberHandling":
							// Fixed value written on every install.
							systemOptions.DefaultView[i]["Data"] = @"Tripartite";
							systemOptions.DefaultView[i]["Category"] = "System";
							systemOptions.Save();
							break;
					}
				}
			}
			catch ( Exception ex )
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to set Alvavik System Options.  Continuing with the installation..." + Environment.NewLine + "[" + currentSetting + "][" + ex.Message + "]");
			}
		}

		public override void Uninstall()
		{

			// Ask if deleting databases, if not, then return
			bool doDBDelete = false;
			numberOfTasks = 6;
			// TargetDir\Data is the folder searched for .uninstall markers and later deleted as a
			// whole.
			dataDir = Path.Combine(TargetDir, "Data");

			// Ask if database should be removed
			if(	QuickForms.Sure("Do you want to permanently delete your Alvavik SQL databases?" ) == DialogResult.Yes)
				doDBDelete = true;

			if( doDBDelete)
			{
				// Detaching and deleting use sa credentials and the "Version8" instance on the
				// local machine, for example "PC01\Version8".
				saLogin = "sa";  
				saPassword = "<SA_PASSWORD>"; // required to perform attach/detach
                Computer comp = new Computer();
                this.serverName = comp.Name + "\\Version8";
				DetachDatabases();
				DeleteDatabases();
			}

			// Reports, QueryExpress, public search, workstation and bin removal run whether or not
			// the databases were deleted.
			DeleteReports();
			RemoveQueryExpress();
			DeletePublicSearch();
			DeleteWorkstationInstall();
			RemoveBin();
			Finish();

		}


		/// <summary>
		/// Set the new database security
		/// </summary>
		public override void SetSecurity()
		{
			NewTask( "Adding security for default admin user " + login );	
		    // Passes the whole list plus its first entry. An empty list, as when no .bak files
		    // were found, makes databases[0] throw ArgumentOutOfRangeException.
		    this.SetSecurity(databases, databases[0], true);
		}

		private void WriteConnectionConfig() 
		{
			try 
			{
                // Creates or overwrites connection.config as four KEY=value lines (S, L, P, T).
                // WorkstationQUABEVIK.UpdateSystemOptions reads these back by their first letter.
                StreamWriter sw = new StreamWriter(TargetDir + @"\connection.config");
				string data="";
                data = "S=" + this.serverName + Environment.NewLine;
				sw.Write(data);
				data = "L=" + this.login + Environment.NewLine;
				sw.Write(data);
				// The password is written encrypted, and the workstation side decrypts it with
				// DecryptString.
				data = "P=" +  EncryptDecrypt.EncryptString(password) + Environment.NewLine;
				sw.Write(data);
				if ( this.useNTAuthentication )
				{
					data = "T=TRUE" + Environment.NewLine;
				}
				else 
				{
					data = "T=FALSE" + Environment.NewLine;
				}
				data = "T=FALSE" + Environment.NewLine; // No longer used, set to false
				sw.Write(data);

				sw.Close();
			}
			catch (Exception ex)
			{
				// A failure only warns, so later steps run even without a connection file.
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to update your SQL connection information.  Continuing with the installation..." + Environment.NewLine + "[" + ex.Message + "]");
			}
		}

	}
}
