/*
 * Installs and removes the server side of a SQL Server based product, and registers ODBC data
 * sources. Go runs a fixed sequence of steps. It writes connection.config, restores the databases
 * shipped in a zip, grants SQL rights, rewrites system-option rows through connectionString, and
 * then unzips or copies the client pieces. AttachDatabases fills the shared databases list, and
 * SetSecurity reads it, so the restore must come first. DetachDatabases and DeleteDatabases
 * rebuild that list from *.uninstall marker files instead. SQLServerDSNManager is independent: it
 * turns DSN names into null-separated attribute strings for the ODBC installer call.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIControls;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

using System.Security.AccessControl;
using System.Xml.XPath;
using ICSharpCode.SharpZipLib.Zip;

namespace Alvavik.DeploymentInstallTools
{
	/// <summary>
	/// Summary description for DeploymentInstallToolsQUABEVIK.
	/// </summary>
	#region SQLServerComponentsQUABEVIK
	public class SQLServerComponentsQUABEVIK : ServerInstallProcessBase
	{


		#region Initializers

		/// <summary>
		/// Both collections are created here, so every later method can Add or Clear them without a
		/// null check.
		/// </summary>
		public SQLServerComponentsQUABEVIK()
		{
			databases = new StringCollection();
			backupFiles = new StringCollection();
		}

		#endregion

		#region business methods

		/// <summary>
		/// Extracts Data\InitialDatabases.zip from SourceDir into TargetDir\Data and grants a SQL
		/// service account full control of SQLLocation and TargetDir. It then restores each .zip
		/// found in TargetDir\Data as a database. An unzip or restore failure shows a message and
		/// rethrows, so Go stops before SetSecurity. A failure while granting permissions is
		/// swallowed and the restore still runs.
		/// </summary>
		public override void AttachDatabases()
		{
			NewTask("Attaching Databases.(This may take a few minutes, please be patient.)");

			//first unzip the databases to the target directory
			try
			{
				FastZip myZip;

				FastZipEvents _events = null;
				_events = new FastZipEvents();
				_events.ProcessDirectory += ProcessDirectory;
				// The directory and file callbacks are wired in before FastZip is built, so
				// extraction progress reaches ProcessDirectory and ProcessFile.
				_events.ProcessFile = (ICSharpCode.SharpZipLib.Core.ProcessFileHandler)(new ICSharpCode.SharpZipLib.Core.ProcessFileHandler(ProcessFile));
				myZip = new FastZip(_events);
				myZip.CreateEmptyDirectories = true;
				myZip.ExtractZip(Path.Combine(SourceDir,"Data\\InitialDatabases.zip"),Path.Combine(TargetDir,"Data"),"");

				try
				{
					string temp = ServerName;

					// Builds the account suffix from the server name. "MYPC" has no backslash, so
					// it becomes "MYPC\MSSQLSERVER" and then "MYPC$MSSQLSERVER". A named instance
					// "MYPC\SQLEXPRESS" becomes "MYPC$SQLEXPRESS". The full account is
					// "SQLServer2005MSSQLUser$" followed by that suffix.
					if(temp.IndexOf(@"\") == -1)
					{						
						temp = temp + @"\MSSQLSERVER";
					}

					temp = temp.Replace(@"\","$");

					FileIO.AddDirectorySecurity(SQLLocation,"SQLServer2005MSSQLUser$" + temp, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow );
					FileIO.AddDirectorySecurity(TargetDir,"SQLServer2005MSSQLUser$" + temp, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow );
				}
				catch(Exception e)
				{}
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Fatal Installation Error...unable to unzip your SQL installation databases .  Installation will not continue..." + Environment.NewLine + "[" + e.Message + "]");
				// Rethrowing stops the install here, because Go has no catch of its own around
				// this call.
				throw e;
			}
			
			try
			{
				string[] dbfiles;
				// Every .zip now in TargetDir\Data counts as a database, and its file name without
				// extension becomes the entry in databases. The names are appended to whatever the
				// list already holds.
				dbfiles = Directory.GetFiles(Path.Combine(TargetDir,"Data"),"*.zip");
				
				foreach(string temp in dbfiles)
				{
					databases.Add(Path.GetFileNameWithoutExtension(temp));
				}

				foreach(string temp in databases)
				{
					NewSubTask("Restoring " + temp);
					string restoreDb = temp;
					// Renames by substring. With CustomerID "QUABEVIK", "Model_Proficio_X"
					// restores as "QUABEVIK_X", and "AlvavikVisualToDotNet" becomes
					// "UpgradesQUABEVIK". Only the first replacement trims CustomerID.
					restoreDb = restoreDb.Replace("Model_Proficio",CustomerID.Trim());
					restoreDb = restoreDb.Replace("AlvavikVisualToDotNet", "Upgrades" +CustomerID);

					// The database is restored under the renamed name, but the backup path still
					// uses the original zip name in TargetDir\Data.
					RestoreDatabase(
						restoreDb ,
						SQLServerDirectory,
						Path.Combine(Path.Combine(TargetDir,"Data"),temp + ".zip"));
				}
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Fatal Installation Error...unable to install your SQL installation databases .  Installation will not continue..." + Environment.NewLine + "[" + e.Message + "]");
				throw e;
			}
		}

		/// <summary>
		/// Detaches each database that has a *.uninstall marker in DataDir. If DataDir cannot be
		/// listed, the method returns quietly. Each detach failure is ignored, so one bad database
		/// does not stop the others.
		/// </summary>
		public void DetachDatabases()
		{
			NewTask("Detaching Databases.(This may take a few minutes, please be patient.)");
		
			string[] dbfiles;

			try
			{
				dbfiles = Directory.GetFiles(DataDir, "*.uninstall");
			}
			catch
			{
				return;
			}

			// Cleared first, so the list holds only names taken from the markers and nothing left
			// from AttachDatabases.
			databases.Clear();


			foreach(string temp in dbfiles)
			{
				databases.Add(Path.GetFileNameWithoutExtension(temp));
			}

			foreach(string temp in databases)
			{
				NewSubTask("Detaching " + temp);
				try
				{
					DetachDatabase(temp);
				}
				catch
				{
				}
			}
		}


		/// <summary>
		/// Deletes the data, log, backup and marker files for each database that has a *.uninstall
		/// marker in DataDir. For a name "X" it tries X_Data.MDF, X.MDF, X_Log.LDF, X.zip and
		/// X.uninstall. Errors for one database are ignored. The final recursive delete of DataDir
		/// is outside any try, so its exception reaches the caller.
		/// </summary>
		public void DeleteDatabases()
		{
			NewTask("Deleting Databases.(This may take a few minutes, please be patient.)");

			databases.Clear();

			string[] dbfiles;

			try
			{
				dbfiles = Directory.GetFiles(DataDir,  "*.uninstall");
			}
			catch
			{
				return;
			}
		
			foreach(string temp in dbfiles)
			{
				databases.Add(Path.GetFileNameWithoutExtension(temp));
			}

			foreach(string temp in databases)
			{
				try
				{
					NewSubTask("Deleting " + temp + " data file");
					if(File.Exists(Path.Combine(DataDir,temp + "_Data.MDF")))
					 File.Delete(Path.Combine(DataDir,temp + "_Data.MDF"));

					if(File.Exists(Path.Combine(DataDir,temp + ".MDF")))
						File.Delete(Path.Combine(DataDir,temp + ".MDF"));

					NewSubTask("Deleting " + temp + " log file");
					if(File.Exists(Path.Combine(DataDir,temp + "_Log.LDF")))
					 File.Delete(Path.Combine(DataDir,temp + "_Log.LDF"));

					NewSubTask("Deleting " + temp + " backup file");
					if(File.Exists(Path.Combine(DataDir,temp + ".zip")))
						File.Delete(Path.Combine(DataDir,temp + ".zip"));

					if(File.Exists(Path.Combine(DataDir,temp + ".uninstall")))
						File.Delete(Path.Combine(DataDir,temp + ".uninstall"));
				}
				catch
				{
				}
			}

			//attempt to cleanup directory and it's subitems after uninstall
			Directory.Delete(DataDir,true);
		}

		/// <summary>
		/// Removes six fixed subfolders of TargetDir. They all share one try, so the first failure
		/// skips the folders after it without any message.
		/// </summary>
		private void DeleteOtherDirectories()
		{

			try 
			{
				if( Directory.Exists(Path.Combine(TargetDir,"FullImages")))
				{
					Directory.Delete(Path.Combine(TargetDir,"FullImages"),true);
				}

				if( Directory.Exists(Path.Combine(TargetDir,"ThumbNails")))
				{
					Directory.Delete(Path.Combine(TargetDir,"ThumbNails"),true);
				}

				if( Directory.Exists(Path.Combine(TargetDir,"Upgrade")))
				{
					Directory.Delete(Path.Combine(TargetDir,"Upgrade"),true);
				}

				if( Directory.Exists(Path.Combine(TargetDir,"Sweep")))
				{
					Directory.Delete(Path.Combine(TargetDir,"Sweep"),true);
				}

				if( Directory.Exists(Path.Combine(TargetDir,"Updater")))
				{
					Directory.Delete(Path.Combine(TargetDir,"Updater"),true);
				}

				if( Directory.Exists(Path.Combine(TargetDir,"WorkstationInstall")))
				{
					Directory.Delete(Path.Combine(TargetDir,"WorkstationInstall"),true);
				}
			} 
			catch {}

		}



		/// <summary>
		/// Extracts Images\TestImages.zip into TargetDir\TestImages. There is no try here, so an
		/// extraction error reaches the caller.
		/// </summary>
		public void UnzipTestImages()
		{
			NewTask("Unzipping Example Images");

			FastZipEvents _events = null;
			_events = new FastZipEvents();
			_events.ProcessDirectory += ProcessDirectory;
			_events.ProcessFile = (ICSharpCode.SharpZipLib.Core.ProcessFileHandler)(new ICSharpCode.SharpZipLib.Core.ProcessFileHandler(ProcessFile));
			FastZip myZip = new FastZip(_events);
			myZip.CreateEmptyDirectories = true;
			myZip.ExtractZip(Path.Combine(SourceDir,"Images\\TestImages.zip"),Path.Combine(TargetDir,"TestImages"),"");

		}
		
		
		#endregion

		#region Overrides

		/// <summary>
		/// Builds the connection string from the trimmed ServerName and CustomerID. For example,
		/// "SRV" and "QUABEVIK" give Database=AlvavikQUABEVIK_DBF. The steps then run in a fixed
		/// order. Among the steps shown here, only AttachDatabases and SetSecurity let an exception
		/// escape and end the run. The others show a warning and continue.
		/// </summary>
		public override void Go()
		{
			comp = new Microsoft.VisualBasic.Devices.Computer();

			connectionString = @"Server=" + ServerName.Trim() + @";Database=Alvavik" + CustomerID + @"_DBF;Uid=" + login + @";Pwd=" + password + @";";
			
			//do database installs
			numberOfTasks = 20;

			// Runs first, so connection.config exists before later steps, such as
			// CopyComponetsToSQL, copy or read it.
			WriteConnectionConfig();
			//set-up product key...
			TranslateProductKey();
			//attach sql databases
			AttachDatabases();
			
			// Must follow AttachDatabases, because it looks up the default database in the list
			// that the restore filled.
			SetSecurity();
			//update system options
			UpdateSystemOptions();
			//check installed options
			SetInstalledOptions();
			//copy public search zip
			CopyPublicSearchZip();
			//set Query Express and SetAlvavik access to what it needs
			UpdateSQLAccess(workstationDir);
			//copy config so that we'll have some default values for login info.
			CopyConfigToUpdater();
			//set SetAlvavikAccess ConnectionString and access to allow AD Login
			UpdateRedSetAccess();
			//unzip bin directory
			UnzipBin();
			//unzip required dll's for updater
			this.UnzipUpdaterBin();

			//unzip required dll's for redacess
			this.UnzipRedAccessBin();
			//unzip reports
			UnzipReports();
			//copy query express to Erp client directory
			CopyQueryExpress();
			//copy AlvavikWorkstation
			CopyWorkStation();
			//unzip images
			UnzipImages();
			// Reached only if no earlier step threw.
			Finish();
		}

		#endregion

		/// <summary>
		/// Mirrors TargetDir's folders and connection.config under SQLLocation. The presence of
		/// SQLLocation\bin acts as the "already done" marker, so nothing is copied once it exists.
		/// File.Copy is called without overwrite, so an existing connection.config there would
		/// throw.
		/// </summary>
		public void CopyComponetsToSQL()
		{
			NewTask("Copying Server Componets to SQL Server directory");
			string binDir = SQLLocation + @"\bin";
			if(!Directory.Exists(binDir))
			{
				//copy server bin
				FileIO.CopyFolder(TargetDir+ @"\bin",SQLLocation + @"\bin",false);
				//copy dictionaries
				FileIO.CopyFolder(TargetDir+ @"\Dictionaries",SQLLocation + @"\Dictionaries",false);
				//copy docs
				FileIO.CopyFolder(TargetDir+ @"\Docs",SQLLocation + @"\Docs",false);
				//copy Query Express
				FileIO.CopyFolder(TargetDir+ @"\QueryExpress",SQLLocation + @"\QueryExpress",false);
				//copy SetRedisocveryAccess
				FileIO.CopyFolder(TargetDir+ @"\SetAlvavikAccess",SQLLocation + @"\SetAlvavikAccess",false);
				//copy Sweep
				FileIO.CopyFolder(TargetDir+ @"\Sweep",SQLLocation + @"\Sweep",false);
				//copy Updater
				FileIO.CopyFolder(TargetDir+ @"\Updater",SQLLocation + @"\Updater",false);
				//copy Upgrade
				FileIO.CopyFolder(TargetDir+ @"\Upgrade",SQLLocation + @"\Upgrade",false);
				//Copy Visual Alvavik
				FileIO.CopyFolder(TargetDir+ @"\VisualAlvavik",SQLLocation + @"\VisualAlvavik",false);
				//copy Erp client
				FileIO.CopyFolder(TargetDir+ @"\WorkstationInstall",SQLLocation + @"\WorkstationInstall",false);
				//copy connection info
				File.Copy(TargetDir + @"\connection.config",SQLLocation + @"\connection.config");
			}
		}

		/// <summary>
		/// Extracts RequiredDLLs.zip into TargetDir\SetAlvavikAccess. It looks in SourceDir first
		/// and falls back to the ProficioInstallationFiles folder two levels above it. Any failure
		/// becomes a warning, and the install continues.
		/// </summary>
		public void UnzipRedAccessBin()
		{
			NewTask("Unzipping SetAlvavikAccess Bin Addins");

			try
			{
				FastZipEvents _events = null;

				_events = new FastZipEvents();
				_events.ProcessDirectory += ProcessDirectory;
				_events.ProcessFile = (ICSharpCode.SharpZipLib.Core.ProcessFileHandler)(new ICSharpCode.SharpZipLib.Core.ProcessFileHandler(ProcessFile));
				FastZip myZip = new FastZip(_events);
				myZip.CreateEmptyDirectories = true;

				String temppath = Path.Combine(SourceDir,"RequiredDLLs.zip");

				if(File.Exists(temppath))
				{
					myZip.ExtractZip(temppath,Path.Combine(TargetDir,"SetAlvavikAccess"),"");
				}
				else
				{
					myZip.ExtractZip(Path.Combine(SourceDir,@"..\\..\\ProficioInstallationFiles\\RequiredDLLs.zip"),Path.Combine(TargetDir,"SetAlvavikAccess"),"");
				}
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to unzip SetAlvavikAccess Bin components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}
		
		/// <summary>
		/// Same archive and fallback as UnzipRedAccessBin, but the target is TargetDir\Updater\Bin,
		/// and any failure is likewise only a warning.
		/// </summary>
		public void UnzipUpdaterBin()
		{
			NewTask("Unzipping SetAlvavikAccess Bin Addins");

			try
			{
				FastZipEvents _events = null;

				_events = new FastZipEvents();
				_events.ProcessDirectory += ProcessDirectory;
				_events.ProcessFile = (ICSharpCode.SharpZipLib.Core.ProcessFileHandler)(new ICSharpCode.SharpZipLib.Core.ProcessFileHandler(ProcessFile));
				FastZip myZip = new FastZip(_events);
				myZip.CreateEmptyDirectories = true;

				String temppath =Path.Combine(SourceDir,"RequiredDLLs.zip");

				if(File.Exists(temppath))
				{
					myZip.ExtractZip(temppath,Path.Combine(TargetDir,"Updater\\Bin"),"");
				}
				else
				{
					myZip.ExtractZip(Path.Combine(SourceDir,@"..\\..\\ProficioInstallationFiles\\RequiredDLLs.zip"),Path.Combine(TargetDir,"Updater\\Bin"),"");
				}
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to unzip Updater Bin components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}

		/// <summary>
		/// Copies the bin WinUIHybridExe.exe.config over updater\bin\ProficioUpdater.exe.config. A
		/// missing source shows one message. File.Copy still runs and throws, and the catch then
		/// shows the warning as well.
		/// </summary>
		private void CopyConfigToUpdater()
		{
			NewTask("Copying Config for Updater");			
			try
			{
				string source = TargetDir + @"\bin\WinUIHybridExe.exe.config";
				string target = TargetDir + @"\updater\bin\ProficioUpdater.exe.config";

				if(!File.Exists(source))
				{
					QuickForms.NormalMessage("Can't find [" + source + "]");
				}

				File.Copy(source,target,true);
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to create Updater configuration.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}

		/// <summary>
		/// Loads every system-option row through connectionString and walks DefaultView,
		/// overwriting Data and usually Category for each known Setting. Each change is saved
		/// immediately. Afterwards it appends CassiniOption, AlvavikAdminConnection and
		/// DatabaseFilesPathForServer rows when the loop did not handle them. The variable current
		/// keeps the last setting reached, so the warning names the row being processed when the
		/// error occurred.
		/// </summary>
		private void UpdateSystemOptions()
		{
			Microsoft.VisualBasic.Devices.Computer _comp = new Microsoft.VisualBasic.Devices.Computer();

			this.NewTask("Updating system options");

			NewTask("System Options");
			string current = "";
			try
			{
				SystemOptionsData _systemOptionsData = new SystemOptionsData();

				// Records which database these options live in, matching the name used in
				// connectionString.
				this.currentDatabase = "Alvavik" + CustomerID +"_DBF";
				_systemOptionsData.ConnectionString = connectionString;

				NewTask("Setting System Options");
				bool setCassiniOption = false;
				bool setSysAdmin = false;
				bool setServerDatabasePath = false;

				_systemOptionsData.LoadAll();
				for(int i=0;i<_systemOptionsData.DefaultView.Count;i++)
				{
					string setting = _systemOptionsData.DefaultView[i]["Setting"].ToString();
					current = setting;
					switch (setting)
					{
						case "FullImageInternalPath":
							_systemOptionsData.DefaultView[i]["Data"] = fullImageDir;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "ThumbnailImagePath":
							_systemOptionsData.DefaultView[i]["Data"] = thumbnailDir;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "ServerRootPath":
							_systemOptionsData.DefaultView[i]["Data"] = workstationDir;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "ServerRootPathForServer":
							_systemOptionsData.DefaultView[i]["Data"] = TargetDir;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "DatabaseFilesPathForServer":
							if (this.SQLExpressInstall)
							{
								// This continue belongs to the for loop, not the switch: on SQL
								// Express installs this row is left untouched and
								// setServerDatabasePath stays false.
								continue;
							}
							if(this.RemoveDatabaseFilesPathForServer)
							{
								_systemOptionsData.DefaultView[i].Delete();
								_systemOptionsData.Save();
								_systemOptionsData.DefaultView[i]["Category"] = "System";
								_systemOptionsData.Save();
								setServerDatabasePath = true;
							}
							else
							{
								_systemOptionsData.DefaultView[i]["Data"] = SQLServerDirectory;
								_systemOptionsData.DefaultView[i]["Category"] = "System";
								_systemOptionsData.Save();
								setServerDatabasePath = true;
							}
							break;
						case "CopyrightYear":
							_systemOptionsData.DefaultView[i]["Data"] = DateTime.Now.Year.ToString();
							_systemOptionsData.Save();
							break;
						case "SystemCode":
							_systemOptionsData.DefaultView[i]["Data"] = _comp.Name;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "SQLLogin":
							_systemOptionsData.DefaultView[i]["Data"] = login;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "SQLPassword":
							// Stored encrypted with EncryptDecrypt.EncryptString, the same scheme
							// WriteConnectionConfig uses for connection.config.
							_systemOptionsData.DefaultView[i]["Data"] = EncryptDecrypt.EncryptString(password);
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "SQLAuthentication":
							// Stores the useNTAuthentication bool value itself in Data.
							_systemOptionsData.DefaultView[i]["Data"] = useNTAuthentication;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "WorkstationSynchRequestTime":
							_systemOptionsData.DefaultView[i].Delete();
							_systemOptionsData.Save();
							break;
						case "AlvavikAppUser":
							_systemOptionsData.DefaultView[i].Delete();
							_systemOptionsData.Save();
							break;
						case "SQLServer":
							_systemOptionsData.DefaultView[i]["Data"] = serverName;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "InstitutionName":
							_systemOptionsData.DefaultView[i]["Data"] = CustomerName;
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "InstitutionImage":
							_systemOptionsData.DefaultView[i]["Data"] = workstationDir + @"\bin\user.bmp";
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "MaxConcurrentUsers":
							// Without a translated product key this row keeps its current value.
							if(productKey == null)
								break;
							_systemOptionsData.DefaultView[i]["Data"] = productKey.MaxConcurrentUsers.ToString();
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "CustomizationType":
							if(productKey == null)
								break;
							_systemOptionsData.DefaultView[i]["Data"] = productKey.CustomizationTypeEnum.ToString();
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "AccessionNumberHandling":
							// Only CustomerID "QUABEVIK" exactly gets "Unformatted". Every other
							// ID, including one with extra spaces, gets "Tripartite".
							if(CustomerID == "QUABEVIK")
							{
								_systemOptionsData.DefaultView[i]["Data"] = "Unformatted";							
							}
							else
							{
								_systemOptionsData.DefaultView[i]["Data"] = "Tripartite";
							}
							_systemOptionsData.DefaultView[i]["Category"] = "System";
							_systemOptionsData.Save();
							break;
						case "CassiniOption":
							// An existing row is set to "Use IIS", while a row created below when
							// none exists gets "Don't Use Cassini".
							_systemOptionsData.DefaultView[i]["Data"] = "Use IIS";
							_systemOptionsData.Save();
							setCassiniOption = true;
							break;
					}
				}
				if(!setCassiniOption)
				{
					DataRow newRow = _systemOptionsData.DefaultView.Table.NewRow();
					newRow["Category"] = "System";
					newRow["Setting"] = "CassiniOption";
					newRow["DataType"] = 0;
					newRow["Data"] = "Don't Use Cassini";
					_systemOptionsData.DefaultView.Table.Rows.Add(newRow);
					_systemOptionsData.Save();
				}

				// The loop never sets setSysAdmin, so this row is added whenever adminLogin is
				// non-empty. Its Data comes from getAdminConfigData.
				if(!setSysAdmin && adminLogin != null && adminLogin != String.Empty)
				{
					DataRow newRow = _systemOptionsData.DefaultView.Table.NewRow();
					newRow["Category"] = "System";
					newRow["Setting"] = "AlvavikAdminConnection";
					newRow["DataType"] = 0;
					newRow["Data"] = getAdminConfigData();
					_systemOptionsData.DefaultView.Table.Rows.Add(newRow);
					_systemOptionsData.Save();
				}


				// The path row is added only when no existing row was handled, the install is not
				// SQL Express, and removal was not requested.
				if(!setServerDatabasePath && !this.SQLExpressInstall && !this.RemoveDatabaseFilesPathForServer)
				{
					DataRow newRow = _systemOptionsData.DefaultView.Table.NewRow();
					newRow["Category"] = "System";
					newRow["Setting"] = "DatabaseFilesPathForServer";
					newRow["DataType"] = 0;
					newRow["Data"] = SQLServerDirectory;
					_systemOptionsData.DefaultView.Table.Rows.Add(newRow);
					_systemOptionsData.Save();
				}
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to set Alvavik System Options.  Continuing with the installation..." + Environment.NewLine + "[" + current + "]" + "[" + e.Message + "]");
			}
		}

		/// <summary>
		/// Returns "" for a null or blank adminLogin. Otherwise it encrypts
		/// "server;login;password", for example "SRV;sa;pw", into one string. If encryption throws,
		/// it also returns "".
		/// </summary>
		private string getAdminConfigData()
		{
			if(adminLogin == null || adminLogin.Trim() == string.Empty)
				return "";

			string data;
			try
			{
				data = Alvavik.SystemFramework.EncryptDecrypt.EncryptString(
					this.serverName + 
					";" +
					adminLogin +
					";"+
					adminPassword);
			}
			catch(Exception e)
			{
				data = "";
			}

			return data;
		}

		
		#region Overrides

		/// <summary>
		/// Points dataDir at SQLLocation and sets five tasks. It then removes reports, the extra
		/// TargetDir folders and Query Express. Databases are not detached or deleted here.
		/// </summary>
		public override void Uninstall()
		{
			dataDir = SQLLocation;

			numberOfTasks = 5;
			
			DeleteReports();
			DeleteOtherDirectories();
			RemoveQueryExpress();
			Finish();

		}

		#endregion


		#region helper methods

		/// <summary>
		/// This method sets the login and password variables from the connection.Config file in the server directory.
		/// </summary>
		private void GetLoginAndPassword()
		{
			StreamReader configFile;
			// Assumes the four-line S/L/P/T layout that WriteConnectionConfig produces.
			configFile = new StreamReader(Path.Combine(TargetDir,@"connection.config"));
			string input;
			// Reads exactly four lines. The first character picks the field, and Substring(2)
			// drops the key and "=", so "P=abc" gives type "P" and data "abc". With fewer than
			// four lines, ReadLine returns null, the Substring call throws, and the reader is left
			// open.
			for(int i =0; i<4;i++)
			{
				input = configFile.ReadLine();
				string type = input.Substring(0,1).ToUpper();
				string data = input.Substring(2).Trim();

				switch (type)
				{
					case "S":
						serverName = data;
						break;
					case "L":
						login = data;
						break;
					case "P":
						password = EncryptDecrypt.DecryptString(data);
						break;
					case "T":
						// Any value containing "true" in any case, such as "TRUE", turns NT
						// authentication on.
						if(data.ToLower().IndexOf("true") > -1)
							useNTAuthentication = true;
						else
							useNTAuthentication = false;
						break;
				}
			}
			// Reached only when all four lines parsed; an exception above skips this Close.
			configFile.Close();
		}


		/// <summary>
		/// Picks the first database name containing "dbf" in any case as the default. It then
		/// passes the whole list, that name and the SQL Express flag to the base SetSecurity
		/// overload. If no name matches, i ends equal to Count, and databases[i] throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override void SetSecurity()
		{
			NewTask("Setting SQL security");

			//Find alvavik default db
			int i = 0;
			foreach(string temp in databases)
			{
				if(temp.ToLower().IndexOf("dbf") > -1 )
				{
					break;					
				}
				i++;
			}

			NewTask("Adding security for default admin user " + login);

			if(this.SQLExpressInstall)
			{
				SetSecurity(databases,databases[i],true);
			}
			else
			{
				SetSecurity(databases,databases[i],false);
			}
		}



		/// <summary>
		/// Creates a file containing the SQL access information
		/// </summary>
		private void WriteConnectionConfig()
		{
			// Writes four lines to TargetDir\connection.config, replacing any existing file:
			// S=server, L=login, P=encrypted password and T=TRUE or FALSE. GetLoginAndPassword
			// reads them back in exactly this layout. Any error becomes a warning.
			NewTask("Creating SQL access configuration file");
			try
			{
				StreamWriter _configFile = new StreamWriter(TargetDir + "\\connection.config");
			
				string outputLine = "";
			
				//set servername
				outputLine = "S=" + serverName + Environment.NewLine;
				_configFile.Write(outputLine);

				//set login
				outputLine = "L=" + login + Environment.NewLine;
				_configFile.Write(outputLine);
			
				//set password
				outputLine = "P=" + EncryptDecrypt.EncryptString(password) + Environment.NewLine;
				_configFile.Write(outputLine);

				//set NT Auth
				if(useNTAuthentication)
				{
					outputLine = "T=TRUE" + Environment.NewLine;
				}
				else
				{
					outputLine = "T=FALSE" + Environment.NewLine;
				}
				_configFile.Write(outputLine);

				_configFile.Close();
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to set SQL connection information.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}





		
		#endregion

		#region Variables

		/// <summary>
		/// Shared list of database names. AttachDatabases fills it from the restored zips,
		/// SetSecurity reads it, and the detach and delete methods refill it from marker files.
		/// </summary>
		StringCollection databases;
		StringCollection backupFiles;

		#endregion
	}

	#endregion



	/// <summary>
	/// Manages ODBC data sources by calling SQLConfigDataSource from ODBCCP32.dll with a request
	/// code, a driver name and a null-separated attribute list. Each method returns the API's
	/// success flag.
	/// </summary>
	public class SQLServerDSNManager 
	{
		#region const operation definitions
		/// <summary>
		/// Request codes passed to SQLConfigDataSource: user-DSN add, configure and remove are 1 to
		/// 3, and system-DSN add, configure and remove are 4 to 6.
		/// </summary>
		private const int ODBC_ADD_DSN=1;
		private const int ODBC_CONFIG_DSN=2;
		private const int ODBC_REMOVE_DSN=3;
		private const int ODBC_ADD_SYS_DSN=4;
		private const int ODBC_CONFIG_SYS_DSN=5;
		private const int ODBC_REMOVE_SYS_DSN=6;
		#endregion

		#region const attribut names
		private const string ServerAttrib="Server=";
		private const string DSNAttrib="DSN=";
		private const string DatabaseAttrib="Database=";
		#endregion ;

		#region dll import
		/// <summary>
		/// A zero parent handle is passed on every call, so no window is given as owner for the
		/// call.
		/// </summary>
		[DllImport("ODBCCP32.dll")]
		private static extern bool SQLConfigDataSource(IntPtr parent, 
			int request , string driver ,string attributes);
		#endregion

		#region var
		/// <summary>
		/// The driver name is kept with a trailing null character.
		/// </summary>
		private string m_DSNType= "SQL Server"+'\0' ;
		#endregion

		#region public properties
		public string DSNType
		{
			get{return m_DSNType;}
			// The stored value carries the added null, so setting plain "SQL Server" again still
			// differs and is stored as "SQL Server\0". A value that already ends in a null gets a
			// second one.
			set{ if( m_DSNType==value) return ; 
					 m_DSNType = value +'\0';}
		}
		#endregion 

		#region protected methods
		/// <summary>
		/// Joins key=value pairs, each ended by a null character. For example, "Sales", "SalesDb"
		/// and "SRV" give "DSN=Sales\0Server=SRV\0Database=SalesDb\0". Derived classes can override
		/// this to add attributes.
		/// </summary>
		protected virtual string CreateAttribString(string dsnName, string defaultDatabase, string server)
		{
			return DSNAttrib+dsnName+'\0'
				+ServerAttrib+server+'\0'
				+DatabaseAttrib+defaultDatabase+'\0';
		}


		#endregion 

		public SQLServerDSNManager()
		{
		}

		/// <summary>
		/// This method registers the new user DSN data
		/// </summary>
		/// <returns></returns>
		public bool AddUserDSN(string DSName, string defaultDatabase, string server)
		{
			// Adds a user-level DSN for the current DSNType driver.
			return SQLConfigDataSource(IntPtr.Zero,ODBC_ADD_DSN,DSNType,CreateAttribString(DSName,defaultDatabase,server));
		}

		/// <summary>
		/// This method edits the DSN data if it already exists
		/// </summary>
		/// <returns></returns>
		public bool EditUserDSN(string DSName, string defaultDatabase, string server)
		{
			return SQLConfigDataSource(IntPtr.Zero, ODBC_CONFIG_DSN, DSNType, CreateAttribString(DSName,defaultDatabase, server));
		}

		public bool RemoveUserDSN(string DSName)
		{
			// Removal needs only the DSN name, so the attribute string holds just "DSN=name" and
			// its null.
			return SQLConfigDataSource(IntPtr.Zero, ODBC_REMOVE_DSN, DSNType, DSNAttrib+DSName+'\0');
		}

		public bool AddSystemDSN(string DSName, string defaultDatabase, string server)
		{
			// Same attributes as AddUserDSN, but request code 4 registers a system-level DSN.
			return SQLConfigDataSource(IntPtr.Zero, ODBC_ADD_SYS_DSN, DSNType, CreateAttribString(DSName,defaultDatabase,server));
		}
		
		public bool EditSystemDSN(string DSName, string defaultDatabase, string server)
		{
			return SQLConfigDataSource(IntPtr.Zero, ODBC_CONFIG_SYS_DSN, DSNType, CreateAttribString(DSName,defaultDatabase,server));
		}

		public bool RemoveSystemDSN(string DSName)
		{
			return SQLConfigDataSource(IntPtr.Zero, ODBC_REMOVE_SYS_DSN, DSNType, DSNAttrib+DSName+'\0');
		}
	}
}
