/*
 * Sets up a workstation from an existing server install. Go copies reports and binaries, takes the
 * application config from the server folder, and reads the server's connection.config into the
 * server name, login, password and authentication fields. It then prepares the Synchronizer with
 * its own config and DLLs. The application config must reach TargetDir\bin before
 * CopyConfigToSynchronizer copies it on, so that order must hold. Each step shows a warning on
 * failure, and the run continues.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using Microsoft.Win32;
using System.Xml;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Alvavik.SystemFramework;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;

namespace Alvavik.DeploymentInstallTools
{
    public class WorkstationQUABEVIK :  ServerInstallProcessBase
	{
		StringCollection databases;
		StringCollection backupFiles;


		public WorkstationQUABEVIK()
		{
		}

		public override void Go () 
		{
			numberOfTasks = 9;
			CopyReports();
			CopyQueryExpress();
			UnzipBin();
			// Must run before CopyConfigToSynchronizer, which copies the config this step places
			// in TargetDir\bin.
			CopyConfigsToWorkstation();
			UpdateSystemOptions();
			CopyConfigToSynchronizer();
			UnzipSynchBin();
			RegisterDLLs();
			CreateShortCuts(TargetDir);
			Finish();
									
		}

		public void CreateShortCuts( string WSDirectory)
		{
		}
				private void UnzipSynchBin() 
		{
			// Unzip dll files
			NewTask("Unzipping Synchronizer Bin Addins");
			try 
			{
				FastZipEvents events = null;
				events = new FastZipEvents();
				events.ProcessDirectory += ProcessDirectory;
				events.ProcessFile = new ICSharpCode.SharpZipLib.Core.ProcessFileHandler( ProcessFile );
				FastZip zip = new FastZip( events );
				zip.CreateEmptyDirectories = true;
                // A RequiredDLLs.zip beside SourceDir is preferred; otherwise the copy two folders
                // up under ProficioInstallationFiles is used.
                string updaterDLLs = Path.Combine(SourceDir, "RequiredDLLs.zip");
                if(File.Exists(updaterDLLs))
                    zip.ExtractZip(updaterDLLs, Path.Combine(TargetDir, "Synchronizer"), "");
                else
                    zip.ExtractZip(Path.Combine(SourceDir, @"..\" + "\\" + "..\\" + "\\" + "ProficioInstallationFiles\\" + "\\" + "RequiredDLLs.zip"), Path.Combine(TargetDir, "Synchronizer"), "");

			}
			catch (Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to unzip Synchronizer Bin components.  Continuing with the installation..." + Environment.NewLine + "[" + ex.Message + "]");
			}

		}
		private void CopyConfigToSynchronizer()
		{
			// Copy the configuration file for the installer
			NewTask("Copying Config for Synchronizer");
			try 
			{
				string subKey = TargetDir + "\\bin\\WinUIHybridExe.exe.config";
				// The copied file becomes the Synchronizer's config and replaces any existing one.
				string updaterSubKey = TargetDir + "\\Synchronizer\\SynchronizeWorkstation.exe.config";
				// A missing source only shows a message; the copy that follows then fails into the
				// catch.
				if( !File.Exists( subKey	) )
				{
					Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Can't find [" + subKey + "]");
				}
				File.Copy(subKey, updaterSubKey, true); // true = overwrite
			}
			catch (Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to create Synchronizer configuration.  Continuing with the installation..."  + Environment.NewLine + "[" + ex.Message + "]");
			}
		}


		private void CopyConfigsToWorkstation()
		{
			NewTask("Copying Configuration for Workstation");
			try 
			{
				// The source is the server's installed application config, reached through
				// ServerDirectory.
				string sourceConfigFile = ServerDirectory + @"\bin\WinUIHybridExe.exe.config";
				string targetConfigFile = TargetDir + @"\bin\WinUIHybridExe.exe.config";
				if( !File.Exists( sourceConfigFile ))
				{
					QuickForms.NormalMessage("Can't find " + sourceConfigFile);
				}
				File.Copy( sourceConfigFile, targetConfigFile, true); // true=overwrite exisiting
				
			}
			catch (Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to create Workstation configuration.  Continuing with the installation..."  + Environment.NewLine + "[" + ex.Message + "]");
			}

		}
		private void UpdateSystemOptions()
		{
			
			try 
			{
				//Read the configuration file and pull out the variables and their values
				string connectionConfigFile = Path.Combine(ServerDirectory, "connection.config");

				// Reads exactly four lines, each made of one letter, an equals sign and a value;
				// for example, "L=admin" sets login to "admin".
				StreamReader sr = new StreamReader(connectionConfigFile);
                for (int i = 0; i < 4; i++)
                {
                    
					string iniLine = sr.ReadLine();


					// Get name
					string nextVariable =  iniLine.Substring(0,1).ToUpper();
					string nextSetting = iniLine.Substring(2);
                    if (nextVariable != null)
                    {
					    switch (nextVariable)
					    {
						    case "S":
							    serverName=nextSetting;
							    break;
						    case "L":
							    login=nextSetting;
							    break;
						    case "P":
							    // The stored password is encrypted, so it is decrypted before use.
							    password = EncryptDecrypt.DecryptString(nextSetting) ;
							    break;
						    case "T":
							    // Convert.ToBoolean accepts "TRUE" and "FALSE" in any case; any
							    // other text throws into the catch.
							    useNTAuthentication=Convert.ToBoolean(nextSetting);
							    break;
					    }
				    }

                }

			}
			catch ( Exception ex )
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to set Alvavik System Options.  Continuing with the installation..." + Environment.NewLine + "[" + ex.Message + "]");
			}
		}

		
		private void CopyReports()
		{
			NewTask("Copying Reports");
			try 
			{
				// Copies the VisualAlvavik reports folder from the server install into the same
				// relative folder on the workstation.
				FileIO.CopyFolder(this.ServerDirectory +  "\\VisualAlvavik", this.TargetDir +  "\\VisualAlvavik", true);
			}
			catch (Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to copy Visual Alvavik Reports from the SQL Server.  Continuing with the installation..." + Environment.NewLine + "[" + ex.Message + "]");
			}

		}
		private void UpdateSQLAccess() 
		{
			NewTask("Updating SQL connections");
			try 
			{
				XmlDocument connections = new XmlDocument();
				string subKey = TargetDir + "\\bin\\WinUIHybridExe.exe.config";
				// Loads the installed application config, rewrites every ServerRootPath entry in
				// it, and saves it back to the same path.
				connections.Load(subKey);
				ManipulateAccess(connections.DocumentElement, this.ServerDirectory);
				connections.Save(subKey);
			}
			catch (Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Warning...unable to set SQL connection information.  Continuing with the installation..."  + Environment.NewLine + "[" + ex.Message + "]");
			}
		}

		/// <summary>
		/// Visits the node and all its descendants depth-first. Any node whose key attribute is
		/// "ServerRootPath" gets its value attribute set to ServerDirectory.
		/// </summary>
		public void ManipulateAccess(XmlNode node, string serverDirectory)
		{
			// Find  key = ServerRootPath and update the value attribute with
			// new SQL server

			if(		node.Attributes != null	 &&
					node.Attributes.GetNamedItem("key") != null		&&
					node.Attributes.GetNamedItem("key").Value == "ServerRootPath"		)
			{
				// If ServerDirectory does not exist as given but does exist with one more leading
				// backslash, the property itself is updated. For example, "\srv\Alvavik" becomes
				// "\\srv\Alvavik", and later matches reuse that path.
				if(!Directory.Exists(ServerDirectory) && Directory.Exists(@"\" + ServerDirectory))
				{
					ServerDirectory = @"\" + ServerDirectory;
				}
				node.Attributes.GetNamedItem("value").Value = this.ServerDirectory;
			}

			// Now recurse through all nodes
			node=node.FirstChild; // Process first child
			while(node != null)	// Next check for NULL node
			{
				ManipulateAccess(node, serverDirectory);	// Recurse node
				node = node.NextSibling; // Process sibling
			}

		}

		public override void Uninstall()
		{
			// Removes reports, public search, QueryExpress and bin files; no databases are touched
			// on a workstation.
			numberOfTasks = 3;
			DeleteReports();
			DeletePublicSearch();
			RemoveQueryExpress();
			RemoveBin();
			Finish();
		}
		
	}
}
