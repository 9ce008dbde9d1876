/*
 * Provides the shared steps that concrete server installers sequence in their Go and Uninstall
 * overrides: unzipping and copying payloads from SourceDir into TargetDir and the image and data
 * folders, deleting them again, editing the client config, restoring and securing SQL Server
 * databases, and writing module options from a decoded product key. Each step opens with NewTask,
 * which advances the task counter behind PercentComplete, sets CurrentTask, appends to Log and
 * raises events a progress UI can follow. Connection strings are rebuilt from serverName, the sa
 * credentials and the mutable currentDatabase, so UseDatabase changes the target of every later
 * call. TranslateProductKey has to run before SetInstalledOptions or ManipulateAccess, because
 * both read productKey. Many steps show a warning and continue, while the plain unzip and delete
 * steps let failures reach the caller.
 */
using System;
using Microsoft.VisualBasic.Devices;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.IO;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Win32;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.DeploymentInstallTools
{
	public abstract class ServerInstallProcessBase
	{
		// there are times where we build a server install that will need to have
		// free reign over the sa password...typically for demos.
		public string saLogin = "sa";
		/// <summary>
		/// Together with saLogin, these credentials build every ConnectionString. RestoreDatabase
		/// also passes them to the restore tool, and for SQL Express installs they replace the user
		/// login.
		/// </summary>
		public string saPassword = "<SA_PASSWORD>";

		/// <summary>
		/// Trimmed when placed into connection strings, but used untrimmed in the restore tool
		/// arguments and the ODBC DSN.
		/// </summary>
		protected string serverName;
		/// <summary>
		/// Separate from the ConnectionString property. SetInstalledOptions reads this field, so
		/// the caller has to fill it in before that step.
		/// </summary>
		public string connectionString;
		public Computer comp;
		public string ServerDirectory;
		/// <summary>
		/// Stays null until TranslateProductKey succeeds. SetInstalledOptions and the module keys
		/// in ManipulateAccess dereference it.
		/// </summary>
		public ProductKey productKey;
		protected string login;
		/// <summary>
		/// Either this flag or the Demo module in the product key makes SetInstalledOptions write
		/// trial settings.
		/// </summary>
		public bool trialVersion = false;

		/// <summary>
		/// Chooses the credentials RestoreDatabase puts into the connection string it hands to the
		/// restore tool.
		/// </summary>
		public bool SQLExpressInstall = false;
		public string SQLLocation;

		public bool RemoveDatabaseFilesPathForServer = false;
		public string SQLServerDirectory;

		/// <summary>
		/// The setter skips the assignment when the value is unchanged, and the other simple
		/// properties below follow the same pattern.
		/// </summary>
		public string ServerName
		{
			get
			{
				return serverName;
			}
			set
			{
				if (serverName == value) 
				{
					return;
				}
				serverName = value;
			}
		}


		public string Login
		{
			get
			{
				return login;
			}
			set
			{
				if (login == value) 
				{
					return;
				}
				login = value;
			}
		}
		protected string password;

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				if (password == value) 
				{
					return;
				}
				password = value;
			}
		}
		protected string adminLogin;

		public string AdminLogin
		{
			get
			{
				return adminLogin;
			}
			set
			{
				if (adminLogin == value) 
				{
					return;
				}
				adminLogin = value;
			}
		}
		protected string adminPassword;

		public string AdminPassword
		{
			get
			{
				return adminPassword;
			}
			set
			{
				if (adminPassword == value) 
				{
					return;
				}
				adminPassword = value;
			}
		}
		protected bool useNTAuthentication;

		public bool UseNTAuthentication
		{
			get
			{
				return useNTAuthentication;
			}
			set
			{
				if (useNTAuthentication == value) 
				{
					return;
				}
				useNTAuthentication = value;
			}
		}
		protected string fullImageDir;

		public string FullImageDir
		{
			get
			{
				return fullImageDir;
			}
			set
			{
				if (fullImageDir == value) 
				{
					return;
				}
				fullImageDir = value;
			}
		}
		protected string workstationDir;

		public string WorkstationDir
		{
			get
			{
				return workstationDir;
			}
			set
			{
				if (workstationDir == value) 
				{
					return;
				}
				workstationDir = value;
			}
		}
		protected string thumbnailDir;

		public string ThumbnailDir
		{
			get
			{
				return thumbnailDir;
			}
			set
			{
				if (thumbnailDir == value) 
				{
					return;
				}
				thumbnailDir = value;
			}
		}
		protected string dataDir;

		public string DataDir
		{
			get
			{
				return dataDir;
			}
			set
			{
				if (dataDir == value) 
				{
					return;
				}
				dataDir = value;
			}
		}


		/// <summary>
		/// Raised synchronously from NewTask and NewSubTask, so handlers run on the installing
		/// thread before the step continues.
		/// </summary>
		public event EventHandler TaskStarted;
		public event EventHandler SubTaskStarted;
		private int percentComplete;

		/// <summary>
		/// Set by the concrete installer to the total number of NewTask calls it expects, including
		/// the one made by Finish. PercentComplete divides by it.
		/// </summary>
		protected int numberOfTasks;
		protected int taskNumber;

		public string CurrentTask;
		public string SubTask;


		/// <summary>
		/// The getter computes its result from the task counters: after 3 of 12 tasks it gives
		/// (3/12)*100 = 25, and the int cast truncates, so 1 of 3 gives 33.
		/// </summary>
		public int PercentComplete
		{
			get
			{
				return (int)(((float)(taskNumber) / (float)(numberOfTasks)) * 100);
			}
			set
			{
				if (percentComplete == value) 
				{
					return;
				}
				percentComplete = value;
			}
		}


		/// <summary>
		/// Each call moves progress forward by one task, clears the previous sub-task and writes
		/// the caption to Log unindented.
		/// </summary>
		public void NewTask(string taskCaption)
		{
			taskNumber++;

			CurrentTask = taskCaption;
			SubTask = "";
			Log += taskCaption + Environment.NewLine;
			OnTaskStarted(EventArgs.Empty);
		}

		/// <summary>
		/// Sub-tasks leave the task counter alone. They only update SubTask and add a tab-indented
		/// line to Log.
		/// </summary>
		public void NewSubTask(string taskCaption)
		{
			SubTask = taskCaption;
			Log += "\t" + taskCaption + Environment.NewLine;
			OnSubTaskStarted(EventArgs.Empty);
		}

		public event EventHandler LogUpdated;

		private string log;

		/// <summary>
		/// Every assignment raises LogUpdated, including each += append. The field starts as null,
		/// so the first append leaves just the appended text.
		/// </summary>
		public string Log
		{
			get
			{
				return log;
			}
			set
			{
				log = value;
				OnLogUpdated(EventArgs.Empty);
			}
		}

		public event EventHandler InstallationFinished;

		/// <summary>
		/// Counts as one more task, so numberOfTasks has to include it for the percentage to reach
		/// 100.
		/// </summary>
		public void Finish()
		{
			NewTask("Install Finished.");
			
			OnInstallationFinished(EventArgs.Empty);
		}
		/// <summary>
		/// Concrete installers define the order in which the step methods below are called.
		/// </summary>
		public abstract void Go();
		public abstract void Uninstall();

		protected string currentDatabase = "Master";

		public string CustomerID = "";
		public string ProductKeyCode = "";
		public string CustomerName = "";
		public string SourceDir = "";
		public string TargetDir = "";

		/// <summary>
		/// Called by FastZip for every extracted entry, so each file name shows up as a sub-task
		/// and a Log line.
		/// </summary>
		protected void ProcessFile(object sender, ICSharpCode.SharpZipLib.Core.ScanEventArgs e) 
		{
			NewSubTask("Unzipping " + e.Name + "...");
		}
		protected void ProcessDirectory(object sender, ICSharpCode.SharpZipLib.Core.DirectoryEventArgs e) 
		{
		}		


		/// <summary>
		/// The three folders sit two levels above SourceDir and are copied into the
		/// WorkStationInstall subfolders under TargetDir. They share one try, so a failed copy
		/// skips the ones after it.
		/// </summary>
		public void CopyWorkStation()
		{
			NewTask("Copying Workstation Setup components");
			try 
			{
				// copy workstation setup stuff to workstation directory
				string sourceDir;
				string targetDir;
				sourceDir = Path.Combine(SourceDir, "..\\..\\ProficioWorkstation");
				FileIO.CopyFolder(sourceDir, Path.Combine(TargetDir, "WorkStationInstall\\ProficioWorkstationSetup"), true);

				sourceDir = Path.Combine(SourceDir, "..\\..\\Proficio Prerequisites");
				targetDir = Path.Combine(TargetDir, "WorkStationInstall\\Proficio Prerequisites");
				FileIO.CopyFolder(sourceDir, targetDir, true);

				sourceDir = Path.Combine(SourceDir, "..\\..\\ProficioInstallationFiles");
				targetDir = Path.Combine(TargetDir, "WorkStationInstall\\ProficioInstallationFiles");
				FileIO.CopyFolder(sourceDir, targetDir, true);
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to install Workstation setup components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
			
			// this is needed for the Setup for the WorkStation.
			string path = TargetDir + @"\WorkStationInstall\InstallLog.txt";
			// Written outside the try, so a failure here reaches the caller. The file is
			// overwritten and holds WorkstationDir followed by an empty line.
			StreamWriter writer = new StreamWriter(path);
			writer.WriteLine(WorkstationDir);
			writer.WriteLine("");
			writer.Close();
		}

		/// <summary>
		/// A failed copy only shows a warning, and the install keeps going.
		/// </summary>
		public void CopyQueryExpress()
		{
			NewTask("Copying QueryExpress");
			try 
			{
				string sourceDir;
				string targetDir;
				sourceDir = Path.Combine(SourceDir, "QueryExpress");
				targetDir = Path.Combine(TargetDir, "QueryExpress");

				FileIO.CopyFolder(sourceDir, targetDir, true);
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to install QueryExpress components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}


		public void RemoveQueryExpress()
		{
			NewTask("Removing QueryExpress");
			try 
			{
				string targetDir;
				targetDir = Path.Combine(TargetDir, "QueryExpress");
				if (Directory.Exists(targetDir)) 
				{
					// Read-only files would make Directory.Delete fail, so their attributes are
					// reset first.
					FileIO.SetAttributesForFiles(targetDir, FileAttributes.Normal, true);
					Directory.Delete(targetDir,true);
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to remove QueryExpress components.  Continuing with the uninstall..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}

		/// <summary>
		/// Removes the Upgrade and Synchronizer folders. Each is reset to normal attributes before
		/// deletion, and a missing folder is skipped.
		/// </summary>
		public void RemoveBin()
		{
			NewTask("Removing Bin Addins");
			try 
			{
				NewSubTask("Removing upgrade components");
				if (Directory.Exists(Path.Combine(TargetDir, "Upgrade"))) 
				{
					FileIO.SetAttributesForFiles(Path.Combine(TargetDir, "Upgrade"), FileAttributes.Normal, true);
					Directory.Delete(Path.Combine(TargetDir, "Upgrade"), true);
				}

				NewSubTask("Removing Synchronizer components");
				if (Directory.Exists(Path.Combine(TargetDir, "Synchronizer"))) 
				{
					FileIO.SetAttributesForFiles(Path.Combine(TargetDir, "Synchronizer"), FileAttributes.Normal, true);
					Directory.Delete(Path.Combine(TargetDir, "Synchronizer"), true);
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to remove Bin components.  Continuing with the uninstall..." + Environment.NewLine + "[" + e.Message + "]");
			}
			NewSubTask("Bin Addins Removed");
		}



		/// <summary>
		/// A key that ProductKey cannot parse gets a fatal message and is rethrown, which stops the
		/// calling sequence and leaves productKey unchanged.
		/// </summary>
		public void TranslateProductKey()
		{
			NewTask("Applying product key");
			try
			{
				productKey = new ProductKey(ProductKeyCode);
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Fatal Installation Error...Incorrect Encrypted Product Key entered");
				throw e;
			}

		}


		/// <summary>
		/// Requires connectionString and productKey. The per-module install statuses mirror the
		/// module flags in the key.
		/// </summary>
		public void SetInstalledOptions()
		{
			NewTask("Setting up installed modules");

			SystemOptions.Initialize(connectionString);
			// The whole item set is assigned from a fixed value first, and the calls below then
			// set each module's status on top of it.
			SystemOptions.Instance.InstalledItems = (MasterInstallItems)4186103;

			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Collections,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Collections) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Archives,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Archives) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Donors,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Donors) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Appraisal,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Appraisal) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			// Only Enterprise and CustomerServer keys carry a client system ID worth storing.
			if (productKey.ProductKeyType == ProductKey.Types.Enterprise || 
				productKey.ProductKeyType == ProductKey.Types.CustomerServer)
			{
				SystemOptions.Instance.ClientSystemID = productKey.ClientSystemID;
			}
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Conservation,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Conservation) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Cataloging,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Cataloging) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_MAB,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.MABFields) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Option_Maintenance,
				productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Maintenance) ? InstallStatus.Installed : InstallStatus.DidNotInstall);
			// The Elements, directory limit, circulation and license expiry settings are only
			// written for Enterprise keys. For other key types the earlier IsElementsVersion value
			// stays as it is.
			if (productKey.ProductKeyType == ProductKey.Types.Enterprise)
			{
				SystemOptions.Instance.IsElementsVersion = productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.IsElements);
				if (SystemOptions.Instance.IsElementsVersion)
				{
					SystemOptions.Instance.AllowableDirectories = productKey.MaxDirectories;
				}
				else
				{
					// A non-Elements Enterprise key stores -1 as its directory allowance, while
					// Elements keys take the limit carried in the key.
					SystemOptions.Instance.AllowableDirectories = -1;
				}
				SystemOptions.Instance.CirculationEnabled = !SystemOptions.Instance.IsElementsVersion;

				LicenseSettings lSettings = new LicenseSettings();
				lSettings.ExpirationDate = productKey.LicenseExpiration;
				SystemOptions.Instance.LicenseInfo = lSettings;
			}
			// Saved once here and again after the trial settings, so the module options persist
			// even when no trial applies.
			SystemOptions.Save();

			// now set the trial version settings if we need to.
			if (this.trialVersion || productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Demo))
			{
				TrialVersionSettings tSettings = new TrialVersionSettings();
				tSettings.InstallDate = DateTime.Today;
				// Trial length is 30 days for the Elements version and 90 days otherwise, counted
				// from today.
				tSettings.TotalTrialDays = SystemOptions.Instance.IsElementsVersion ? 30 : 90;
				SystemOptions.Instance.TrialVersionInfo = tSettings;
					
				SystemOptions.Save();
			}

			// remove bibliographic stuff if we need to
			AdministrateDatabaseSQL utilAdmin = new AdministrateDatabaseSQL();
			// For the Elements version, the SQL below clears collectionstyles on four libtyp
			// standards through the same connectionString.
			utilAdmin.ConnectionString = connectionString;
			if (SystemOptions.Instance.IsElementsVersion) 
			{
				utilAdmin.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'sn_genb'");
				utilAdmin.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'sn_gena'");
				utilAdmin.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'SN_Conservation'");
				utilAdmin.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'SN_Maintenance'");
			}


		}


		/// <summary>
		/// Has no try, so a missing archive or an extraction error reaches the caller. An empty
		/// filter extracts every entry, and CreateEmptyDirectories keeps empty folders.
		/// </summary>
		public void UnzipData()
		{
			NewTask("Unzipping Data");
			FastZipEvents events = null;
			events = new FastZipEvents();
			events.ProcessDirectory += ProcessDirectory;
			events.ProcessFile = new ProcessFileHandler(ProcessFile);
			
			FastZip fz = new FastZip(events);
			fz.CreateEmptyDirectories = true;
			fz.ExtractZip(Path.Combine(SourceDir, "Data\\Data.zip"), DataDir, "");
		}


		public void UnzipThumbnails()
		{
			NewTask("Unzipping Thumbnails");
			FastZipEvents events = null;
			events = new FastZipEvents();
			events.ProcessDirectory += ProcessDirectory;
			events.ProcessFile = new ProcessFileHandler(ProcessFile);
			
			FastZip fz = new FastZip(events);
			fz.CreateEmptyDirectories = true;
			fz.ExtractZip(Path.Combine(SourceDir, "Images\\Thumbnails.zip"), ThumbnailDir, "");
		}

		public void CassiniInstall()
		{
		}

		/// <summary>
		/// Unlike the other removals, this one does not reset attributes or catch errors.
		/// </summary>
		public void DeleteThumbnails()
		{
			NewTask("Deleting Thumbnails");
			if (Directory.Exists(ThumbnailDir))
			{
				Directory.Delete(ThumbnailDir, true);
			}
		}
		public void DeleteFullImages()
		{
			NewTask("Deleting FullImages");
			if (Directory.Exists(FullImageDir))
			{
				Directory.Delete(FullImageDir, true);
			}
		}

		public void UnzipFullImages()
		{
			NewTask("Unzipping Full Images");
			FastZipEvents events = null;
			events = new FastZipEvents();
			events.ProcessDirectory += ProcessDirectory;
			events.ProcessFile = new ProcessFileHandler(ProcessFile);
			
			FastZip fz = new FastZip(events);
			fz.CreateEmptyDirectories = true;
			fz.ExtractZip(Path.Combine(SourceDir, "Images\\FullImages.zip"), FullImageDir, "");
		}

		/// <summary>
		/// Virtual, so an installer can swap in its own report source. Failures only produce a
		/// warning.
		/// </summary>
		public virtual void UnzipReports()
		{
			NewTask("Unzipping Reports");
			try
			{
				FastZipEvents events = null;
				events = new FastZipEvents();
				events.ProcessDirectory += ProcessDirectory;
				events.ProcessFile = new ProcessFileHandler(ProcessFile);
			
				FastZip fz = new FastZip(events);
				fz.CreateEmptyDirectories = true;
				string reportZipFile = Path.Combine(SourceDir, "VisualAlvavik.zip");
				// Takes VisualAlvavik.zip from the source folder if present. Otherwise it falls
				// back to the shared installation files two levels up.
				if (File.Exists(reportZipFile))
				{
					fz.ExtractZip(reportZipFile, TargetDir + "\\VisualAlvavik", "");
				}
				else
				{
					fz.ExtractZip(Path.Combine(SourceDir, "..\\..\\ProficioInstallationFiles\\VisualAlvavik.zip"), TargetDir + "\\VisualAlvavik", "");
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to unzip Visual Alvavik Reports components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}

		/// <summary>
		/// Rewrites selected settings in the client executable's config under TargetDir\bin through
		/// ManipulateAccess, then saves the file in place.
		/// </summary>
		public void UpdateSQLAccess(string serverDir)
		{
			NewTask("Updating SQL connections");
			try
			{
				XmlDocument doc = new XmlDocument();
				string path = TargetDir + "\\bin\\WinUIHybridExe.exe.config";
				// Clears the read-only attribute so the later Save can overwrite the file.
				File.SetAttributes(path, FileAttributes.Normal);
				doc.Load(path);
				ManipulateAccess(doc.DocumentElement, serverDir);
				doc.Save(path);
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to set SQL connection information.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}


		/// <summary>
		/// Copies the client config as it currently is, so it only carries the new connection
		/// settings if UpdateSQLAccess ran before it.
		/// </summary>
		public void UpdateRedSetAccess()
		{
			NewTask("Copying Config for SetAlvavikAccess");
			try
			{
				string sourcePath = TargetDir + "\\bin\\WinUIHybridExe.exe.config";
				string destinationPath = TargetDir + "\\SetAlvavikAccess\\SetAlvavikAccess.exe.config";
				if (!File.Exists(sourcePath))
				{
                    QuickForms.NormalMessage("Can't find [" + sourcePath + "]");
				}

				// Overwrites any existing destination. If the source is missing, the message above
				// is shown and File.Copy then throws, which leads to the warning below.
				File.Copy(sourcePath, destinationPath, true);
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to create SetAlvavikAccess configuration.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}





		/// <summary>
		/// Walks the whole XML tree depth first, recursing into the first child and then across its
		/// siblings. Any element whose key attribute matches one of the five names gets its value
		/// attribute rewritten, wherever it sits in the document.
		/// </summary>
		public void ManipulateAccess(XmlNode node, string serverDirectory)
		{
			// Text and comment nodes have no attribute collection, so they are only walked
			// through.
			if (node.Attributes != null)
			{
				if (node.Attributes.GetNamedItem("key") != null)
				{
					if(node.Attributes.GetNamedItem("key").Value == "ServerRootPath") 
					{
						node.Attributes.GetNamedItem("value").Value = serverDirectory;
					}
					if(node.Attributes.GetNamedItem("key").Value == "DatabaseRootName") 
					{
						// With CustomerID "42" this gives "Alvavik42_". Its upgrade database below
						// becomes "Upgrades42".
						node.Attributes.GetNamedItem("value").Value = "Alvavik" + CustomerID + "_";
					}
					if(node.Attributes.GetNamedItem("key").Value == "UpgradeDatabaseName") 
					{
						node.Attributes.GetNamedItem("value").Value = "Upgrades" + CustomerID;
					}
					if(node.Attributes.GetNamedItem("key").Value == "CollectionsInstalled") 
					{
						if ((productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Collections)))
						{
							node.Attributes.GetNamedItem("value").Value = "Installed";
						}
						else
						{
							node.Attributes.GetNamedItem("value").Value = "NotInstalled";
						}
					}
					if(node.Attributes.GetNamedItem("key").Value == "ArchivesInstalled") 
					{
						if ((productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Archives)))
						{
							node.Attributes.GetNamedItem("value").Value = "Installed";
						}
						else
						{
							node.Attributes.GetNamedItem("value").Value = "NotInstalled";
						}
					}
				}
			}

			// The parameter is reused as the cursor over the children. Its attributes were already
			// handled above.
			node = node.FirstChild;

			while (node != null) 
			{
				ManipulateAccess(node, serverDirectory);
				node = node.NextSibling;
			}
		}		


		/// <summary>
		/// Copies every zip matching the Public Search pattern from the shared installation files
		/// folder into Upgrade\Zips\Pending. File.Copy does not overwrite, and the target folder
		/// has to exist already.
		/// </summary>
		public void CopyPublicSearchZip()
		{
			NewTask("Copying Public Search installation zipfile");
			try 
			{
				string upgradeScriptFileLocation = Path.Combine(SourceDir, @"..\..\ProficioInstallationFiles\");
				string[] zipFile = Directory.GetFiles(upgradeScriptFileLocation, "AlvavikProficioPublicSearch*.zip");
				foreach (string akaFile in zipFile)
				{
					string justFileName = Path.GetFileName(akaFile);
					File.Copy(akaFile, Path.Combine(TargetDir, @"Upgrade\Zips\Pending\" + justFileName));
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to copy Public Search components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}


		}


		/// <summary>
		/// Extracts straight into TargetDir, so paths stored in the archive decide where the
		/// add-ins land.
		/// </summary>
		public void UnzipBin()
		{
			NewTask("Unzipping Bin Addins");
			try
			{
				FastZipEvents events = null;
				events = new FastZipEvents();
				events.ProcessDirectory += ProcessDirectory;
				events.ProcessFile = new ProcessFileHandler(ProcessFile);
			
				FastZip fz = new FastZip(events);
				fz.CreateEmptyDirectories = true;
				string reportZipFile = Path.Combine(SourceDir, "AlvavikBin.zip");
				// Same fallback as for reports: the local AlvavikBin.zip first, then the shared
				// installation files folder.
				if (File.Exists(reportZipFile))
				{
					fz.ExtractZip(reportZipFile, TargetDir, "");
				}
				else
				{
					fz.ExtractZip(Path.Combine(SourceDir, @"..\\..\\ProficioInstallationFiles\\AlvavikBin.zip"), TargetDir, "");
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to unzip Bin components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}


		/// <summary>
		/// When Images.zip is missing, an empty NewTask still advances the counter, so the progress
		/// total stays the same either way.
		/// </summary>
		public void UnzipImages()
		{
			try 
			{
				string imageFile = Path.Combine(SourceDir, "Images.zip");
				if (File.Exists(imageFile)) 
				{
					NewTask("Unzipping Images");
					FastZipEvents events = null;
					events = new FastZipEvents();
					events.ProcessDirectory += ProcessDirectory;
					events.ProcessFile = new ProcessFileHandler(ProcessFile);
			
					FastZip fz = new FastZip(events);
					fz.CreateEmptyDirectories = true;
					fz.ExtractZip(Path.Combine(SourceDir, "Images.zip"), TargetDir, "");
				}
				else 
				{
					NewTask("");
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to unzip Images.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}

		/// <summary>
		/// Resets attributes before deleting the reports folder, and any failure only produces a
		/// warning.
		/// </summary>
		public void DeleteReports()
		{
			NewTask("Deleting Reports");
			try 
			{
				if (Directory.Exists(Path.Combine(TargetDir, "VisualAlvavik"))) 
				{
					FileIO.SetAttributesForFiles(Path.Combine(TargetDir, "VisualAlvavik"), FileAttributes.Normal, true);
					Directory.Delete(Path.Combine(TargetDir, "VisualAlvavik"), true);
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to delete Visual Alvavik Report components.  Continuing with the uninstall..." + Environment.NewLine + "[" + e.Message + "]");
			}

		}

		public void DeletePublicSearch()
		{
		}
		/// <summary>
		/// Deletes the fixed-name workstation install folder under TargetDir if it exists.
		/// </summary>
		public void DeleteWorkstationInstall()
		{
			NewTask("Deleting Work Station Installation Components");
			try 
			{
				if (Directory.Exists(Path.Combine(TargetDir, "Alvavik Version 8.0 Workstation Install"))) 
				{
					FileIO.SetAttributesForFiles(Path.Combine(TargetDir, "Alvavik Version 8.0 Workstation Install"), FileAttributes.Normal, true);
					Directory.Delete(Path.Combine(TargetDir, "Alvavik Version 8.0 Workstation Install"), true);
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to remove Public Search components.  Continuing with the uninstall..." + Environment.NewLine + "[" + e.Message + "]");
			}

		}


		/// <summary>
		/// Returns as soon as the process has started, without waiting. The working directory is
		/// the batch file's own folder, so relative paths inside the batch resolve there.
		/// </summary>
		public void RunBatchFile(string batchFile)
		{
			ProcessStartInfo psi = new ProcessStartInfo(batchFile);
			psi.WorkingDirectory = Path.GetDirectoryName(batchFile);
			psi.UseShellExecute = false;
			psi.WindowStyle = ProcessWindowStyle.Hidden;
			psi.RedirectStandardOutput = false;
			Process.Start(psi);
		}





		/// <summary>
		/// Uses ConnectionString, meaning the sa credentials and whatever database currentDatabase
		/// names at that moment.
		/// </summary>
		protected void AttachDatabase(string databaseName, string databaseFile, string databaseLogFile)
		{

			AdministrateDatabaseSQL util = new AdministrateDatabaseSQL();
			util.ConnectionString = this.ConnectionString;

			try 
			{
				util.AttachDatabase(databaseName, databaseFile, databaseLogFile);
			}
			catch (Exception e)
			{
				// Every failure is published before the 1801 check, so even a tolerated error gets
				// recorded.
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);

				if (e is System.Data.SqlClient.SqlException) 
				{
					System.Data.SqlClient.SqlException exSql = e as System.Data.SqlClient.SqlException;
					// SQL error 1801 is only reported as a warning sub-task and the method returns
					// normally. Every other error is rethrown.
					if (exSql.Number == 1801)
					{
						this.NewSubTask("Warning: " + exSql.Message);
						return;
					}
				}

				throw e;
			}
		}

		/// <summary>
		/// Handles errors exactly as AttachDatabase does.
		/// </summary>
		protected void DetachDatabase(string databaseName)
		{

			AdministrateDatabaseSQL util = new AdministrateDatabaseSQL();
			util.ConnectionString = this.ConnectionString;

			try 
			{
				util.DetachDatabase(databaseName);
			}
			catch (Exception e)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);

				if (e is System.Data.SqlClient.SqlException) 
				{
					System.Data.SqlClient.SqlException exSql = e as System.Data.SqlClient.SqlException;
					if (exSql.Number == 1801) // MostLikelyCause, Database exists.
					{
						this.NewSubTask("Warning: " + exSql.Message);
						return;
					}
				}

				throw e;
			}
		}


		/// <summary>
		/// Restores by running the external restore executable from TargetDir\bin and waiting for
		/// it to exit. It passes the backup file, database name, data path, server, sa credentials
		/// and a master connection string as quoted arguments.
		/// </summary>
		public void RestoreDatabase(string databaseName, string databaseDataFilePath, string backupFile)
		{
			// compute the connection string first
			string connectString = "";
			// Express installs connect with the sa credentials, and other installs use the Login
			// and Password properties.
			if (this.SQLExpressInstall == true) 
			{
				connectString = "Server=" + ServerName.Trim() + ";Database=Master;Uid=" + this.saLogin + ";Pwd=" + this.saPassword + ";";
			} 
			else 
			{
				connectString = "Server=" + ServerName.Trim() + ";Database=Master;Uid=" + this.login + ";Pwd=" + this.password + ";";
			}

			try 
			{
				string exe = TargetDir + "\\bin\\ProficioDatabaseRestore.exe";
				// Collapses doubled separators, so a TargetDir that ends in a backslash still
				// gives a single separator before bin.
				exe = exe.Replace(@"\\", @"\");
				// Each argument is quoted on its own, so spaces in paths or passwords stay within
				// a single argument.
				string args = QuoteArgument(backupFile) + " " + QuoteArgument(databaseName) + " " +
					QuoteArgument(databaseDataFilePath) + " " + QuoteArgument(serverName) + " " +
					QuoteArgument(saLogin) + " " + QuoteArgument(this.saPassword) + " " + QuoteArgument(connectString);
				this.RunCommand(exe, args, true);
			}
			catch (Exception e)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);

				if (e is System.Data.SqlClient.SqlException) 
				{
					System.Data.SqlClient.SqlException exSql = e as System.Data.SqlClient.SqlException;
					if (exSql.Number == 1801) // MostLikelyCause, Database exists.
					{
						this.NewSubTask("Warning: " + exSql.Message);
						return;
					}
				}

				throw e;
			}
		}

		/// <summary>
		/// Quotes one value for a Windows command line. Null becomes "". The value a"b becomes
		/// "a\"b", and C:\dir\ becomes "C:\dir\\".
		/// </summary>
		private static string QuoteArgument(string value)
		{
			// Doubles any backslashes in front of a quote and escapes the quote, so the callee
			// reads a literal quote character.
			string escaped = Regex.Replace(value ?? "", @"(\\*)""", @"$1$1\""");
			// Trailing backslashes are doubled so they do not escape the closing quote that gets
			// added next.
			escaped = Regex.Replace(escaped, @"(\\+)$", @"$1$1");
			return "\"" + escaped + "\"";
		}

		/// <summary>
		/// Unlike RunBatchFile, this starts the executable from the application's base directory
		/// without a window. With Wait set it blocks until the process exits.
		/// </summary>
		private void RunCommand(string FileName, string Parameters, bool Wait)
		{
			try
			{
				ProcessStartInfo psi = new ProcessStartInfo();
				psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
				psi.FileName = FileName;
				psi.Arguments = Parameters;
				psi.CreateNoWindow = true;
				psi.UseShellExecute = false;
				psi.WindowStyle = ProcessWindowStyle.Hidden;
				psi.RedirectStandardOutput = false;

				Process p = Process.Start(psi);
				if (Wait)
				{
					p.WaitForExit();
				}
			}
			catch (Exception e)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);
				throw e;
			}

		}




		/// <summary>
		/// Rebuilt on every read from the trimmed server name, currentDatabase and the sa
		/// credentials. It always uses the sa account, whatever Login holds.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return "Server=" + ServerName.Trim() + ";Database=" + currentDatabase + ";Uid=" + this.saLogin + ";Pwd=" + this.saPassword + ";";				
			}
		}


		/// <summary>
		/// When AddLogin is set, it creates the login in master first. It then maps each model
		/// database name to the customer's name and grants the login owner access there. A failure
		/// on one database is shown and the loop moves on to the next.
		/// </summary>
		public void SetSecurity(StringCollection databaseNames, string defaultUserDatabase, bool AddLogin)
		{
			try 
			{
				this.NewTask("Adding security for default admin user " + login);
				AdministrateDatabaseSQL util = new AdministrateDatabaseSQL();
				util.ConnectionString = this.ConnectionString;
				string defaultName = "";
				if (AddLogin) 
				{
					// Maps model database names to customer names. With CustomerID "42",
					// "Model_Proficio_Data" becomes "42_Data" and "AlvavikVisualToDotNet" becomes
					// "Upgrades42".
					defaultName = defaultUserDatabase.Replace("Model_Proficio", CustomerID.Trim());
					defaultName = defaultName.Replace("AlvavikVisualToDotNet", "Upgrades" + CustomerID);
					// Adds the login itself, which the per-database grants below depend on.
					util.AddDefaultRedUser("master", login, password);
				}

				// go through all of the specified databases for installation and set them up with the default user
				foreach (string currentDatabaseName in databaseNames) 
				{
					string trueRootDatabaseName = "";
					try 
					{
						trueRootDatabaseName = currentDatabaseName.Replace("Model_Proficio", CustomerID.Trim());
						trueRootDatabaseName = trueRootDatabaseName.Replace("AlvavikVisualToDotNet", "Upgrades" + CustomerID);
						// UseDatabase also sets currentDatabase, which is why the next line passes
						// it as the mapped database name.
						util.ConnectionString = UseDatabase(trueRootDatabaseName);
						util.GrantDbAccessRedOwner(currentDatabase, login, password);
					}
					catch (Exception e)
					{
						QuickForms.NormalMessage("Warning...unable to add your SQL login and security information for database " + trueRootDatabaseName + ".  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
					}
				}
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to add your SQL login and security information.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}






		/// <summary>
		/// Has no try and does not reset attributes, so a failed delete reaches the caller.
		/// </summary>
		public void DeleteTestImages()
		{
			NewTask("Deleting Example Images");
			if (Directory.Exists(Path.Combine(TargetDir, "TestImages"))) 
			{
				Directory.Delete(Path.Combine(TargetDir, "TestImages"), true);
			}
		}

		/// <summary>
		/// Extracts into a TestImages folder under TargetDir, which is the folder DeleteTestImages
		/// removes.
		/// </summary>
		public void UnzipTestImages()
		{
			NewTask("Unzipping Example Images");
			FastZipEvents events = null;
			events = new FastZipEvents();
			events.ProcessDirectory += ProcessDirectory;
			events.ProcessFile = new ProcessFileHandler(ProcessFile);
			
			FastZip fz = new FastZip(events);
			fz.CreateEmptyDirectories = true;
			fz.ExtractZip(Path.Combine(SourceDir, "Images\\TestImages.zip"), Path.Combine(TargetDir, "TestImages"), "");
		}


		/// <summary>
		/// DbfDatabaseName and serverName have to be set before this runs. The DSN it creates is
		/// the one RemoveDSN deletes by the same name.
		/// </summary>
		protected void AddDSN()
		{
			NewTask("Adding System ODBC Connection");
			SQLServerDSNManager dsnManager = new SQLServerDSNManager();
			dsnManager.AddSystemDSN("Alvavik", DbfDatabaseName, serverName);
		}


		/// <summary>
		/// RunBatchFile does not wait, so registration can still be running when the next step
		/// starts.
		/// </summary>
		public void RegisterDLLs()
		{
			NewTask("Registering Com Libraries");
			try
			{
				RunBatchFile(TargetDir + "\\bin\\RegisterDllsBin.bat");
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Warning...unable to unzip register DLL components.  Continuing with the installation..." + Environment.NewLine + "[" + e.Message + "]");
			}
		}






		protected void RemoveDSN()
		{
			NewTask("Removing System ODBC Connection");
			SQLServerDSNManager dsnManager = new SQLServerDSNManager();
			dsnManager.RemoveSystemDSN("Alvavik");
		}


		/// <summary>
		/// Empty hooks that concrete installers override with their own database list and security
		/// setup.
		/// </summary>
		public virtual void AttachDatabases()
		{}

		public virtual void SetSecurity()
		{}


		private string dbfDatabaseName = "";
		public string DbfDatabaseName
		{
			get
			{
				return dbfDatabaseName;
			}
			set
			{
				if (dbfDatabaseName == value) 
				{
					return;
				}
				dbfDatabaseName = value;
			}
		}


		/// <summary>
		/// Switches currentDatabase to the DBF database only when SystemOptions is not yet
		/// initialized, so that Initialize reads the right connection. That switch also applies to
		/// every later ConnectionString.
		/// </summary>
		protected void UpdateImageSettingsTable()
		{
			NewTask("Setting Image Options");
			if (!SystemOptions.Initialized)
			{
				UseDatabase(dbfDatabaseName);
				SystemOptions.Initialize(ConnectionString);
			}
			SystemOptions.Instance.FullImageInternalPath = fullImageDir; 
			SystemOptions.Instance.ThumbnailImagePath = ThumbnailDir;
			SystemOptions.Save();
		}

		/// <summary>
		/// Returns the connection string for the new database and changes the one every later
		/// ConnectionString read returns.
		/// </summary>
		public string UseDatabase(string newDatabase)
		{
			currentDatabase = newDatabase;
			return this.ConnectionString;
		}

		/// <summary>
		/// Always leaves currentDatabase set to master, which affects any later ConnectionString
		/// use.
		/// </summary>
		public bool TestConnection() 
		{
			AdministrateDatabaseSQL util = new AdministrateDatabaseSQL();
			UseDatabase("master");
			util.ConnectionString = this.ConnectionString;
			return util.TestConnection();
		}

		/// <summary>
		/// Passes its message to RedException unchanged.
		/// </summary>
		public class RedInstallException : RedException
		{
			public RedInstallException(string message) : base(message)
			{
			}
		}

		/// <summary>
		/// Virtual, so a subclass can intercept the notification. Listeners are only invoked when
		/// at least one is attached.
		/// </summary>
		public virtual void OnTaskStarted(EventArgs ea)
		{
			if (TaskStarted != null)
				TaskStarted(this, ea);
		}

		public virtual void OnLogUpdated(EventArgs ea)
		{
			if (LogUpdated != null)
				LogUpdated(this, ea);
		}


		public virtual void OnSubTaskStarted(EventArgs ea)
		{
			if (SubTaskStarted != null)
				SubTaskStarted(this, ea);
		}



		public virtual void OnInstallationFinished(EventArgs ea)
		{
			if (InstallationFinished != null)
				InstallationFinished(this, ea);
		}

	}

}
