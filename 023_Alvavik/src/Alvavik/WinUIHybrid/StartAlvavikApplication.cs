/*
 * Starts the desktop client. Main runs the whole startup sequence; any exception that escapes it
 * is published and shown in an output window. StartUpApplication works through a fixed series of
 * gates: it patches the config file, sets up localization and skins, and initializes options. A
 * pending updater run, a workstation sync, or a version mismatch each start another process or
 * show a message, then end startup. After culture, EULA and login, it refreshes the synchronizer
 * folder, handles any pending upgrade, and runs the main form until it closes. SystemOptions
 * values such as IgnoreUpgradeNextTime and PendingUpgradeId are read and saved across these steps
 * and across restarts.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Xml;

using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.UpgradeTools;
using Alvavik.BusinessHybrid;
using RedGeneral = Alvavik.BusinessHybrid;

using MyGeneration.dOOdads;

using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid
{
	public class StartAlvavikApplication
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for features such as clipboard and
		/// drag-and-drop, so the entry thread is marked STA.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				StartUpApplication(args);
			}
			catch(Exception e)
			{
				// Exceptions from any startup step that does not catch its own failures end up
				// here: they are published first and then shown with their full text.
				ExceptionManager.Publish(e);
				QuickForms.ShowOutput("[" + e.ToString() +"]",true);
			}
		}
		

        /// <summary>
        /// These names are the attribute and elements that UpdateConfigFileForLegacyRuntime and
        /// SetupStartupElement look for and add in the config file's startup section.
        /// </summary>
        private const string USE_LEGACY_ATTRIBUTE = "useLegacyV2RuntimeActivationPolicy";
        private const string SUPPORTED_RUNTIME_NODE = "supportedRuntime";
        private const string STARTUP_NODE = "startup";

        static void StartUpApplication(String[] args)
        {
			
            // This runs before anything else and only edits the config file on disk; the runtime
            // reads the startup section at process launch, so the edits take effect on the next
            // start.
            UpdateConfigFileForLegacyRuntime();

			DevExpress.XtraEditors.Controls.Localizer.Active = new RenlaTroExpressLocalizer();
			DevExpress.UserSkins.BonusSkins.Register();

			
			try
			{
				if(!RedGeneral.SystemOptions.Initialized)
					RedGeneral.SystemOptions.Initialize();
			}
			catch
			{
				// If options cannot be initialized, startup ends silently here, without a message
				// and without reaching Main's catch.
				return;
			}

			if(!RedGeneral.Customization.Initialized)
				RedGeneral.Customization.Initialize();
			
			
			// The system default display is used until a user is logged on; it is replaced with
			// the user's own default after login.
			ApplicationDisplayType.MakeActive(ApplicationDisplayType.SystemDefault());

            // True only when a runtime section was just written into the config file. The process
            // then restarts through LogonAsDifferent so that the new setting is read, and
            // auto-login is turned off on the way.
            if (UpdateConfigForCAS())
            {
                LogonAsDifferent();
                return;
            }

			// This prompt appears only when the server version is lower than the highest version
			// the updater holds; answering Yes hands control to the updater, which ends this
			// start.
			if(SystemOptions.ProficioServerVersion < SystemOptions.BiggestUpdaterProficioVersion
				&& QuickForms.Sure("A version or patch update was successfully deployed, but it still needs to run.  Do you want to run it now?") == System.Windows.Forms.DialogResult.Yes)
			{
				RestoreDataController.LaunchProficioUpdaterAndExit();
				return;
			}

			try
			{
				// A sync request newer than the last sync ends startup whether or not the
				// synchronizer is installed. An exception from this check is swallowed, and the
				// version check below then runs.
				if(SystemOptions.Instance.WorkstationSynchRequestTime > SystemOptions.LastWorkstationSynch)
				{
					if(System.IO.Directory.Exists(Path.Combine(SystemOptions.WorkstationRootPath,"Synchronizer")))
						LaunchSynchronizeWorkstation();
					else
						QuickForms.ErrorMessage("The workstation needs to be synchronized with the server, but the SynchronizeWorkstation application is not installed.");
					return;
				}
			}
			catch{}


			
			// Any difference between the versions, in either direction, takes the same sync path
			// as a pending sync request.
			if(SystemOptions.AlvavikVersion != SystemOptions.ProficioServerVersion)
			{
				if(System.IO.Directory.Exists(Path.Combine(SystemOptions.WorkstationRootPath,"Synchronizer")))
					LaunchSynchronizeWorkstation();
				else
					QuickForms.ErrorMessage("The workstation needs to be synchronized with the server, but the SynchronizeWorkstation application is not installed.");
				return;
			}

			

			// The culture and UI culture are both set on this thread, and this is the thread that
			// later runs the main form. Formatting and resource lookup therefore follow the
			// selected language.
			string language = SystemOptions.Instance.SelectedLanguage.ToLower();
			string languageCode = Alvavik.BusinessHybrid.Language.Language.GetLanguageCode(language);
			
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(languageCode);
			System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageCode);

			// Declining the EULA ends startup before any login.
			if(!okEULA())
			{
				return;
			}

			LoginForm logonForm = new LoginForm();
			string autoOverride = "";
			
			
			// Only the first argument is read; with no arguments autoOverride stays empty, so the
			// comparison below is false.
			if(args != null && args.Length > 0)
				autoOverride = args[0];

			// The "otheruser" argument matches in any letter case. It switches off Windows login
			// only when that setting key exists.
			if(autoOverride.ToLower() == "otheruser" && SystemOptions.Settings["UseWindowsLogin"] != null)
				SystemOptions.Settings["UseWindowsLogin"] = false;

			// Auto-login is tried only when auto-login or Windows login is on and the form reports
			// that auto-login can proceed.
			if(logonForm.AutoLogin || SystemOptions.Instance.UseWindowsLogin == true)
			{
				if(logonForm.AutoLoginOK)
					logonForm.PerformAutoLogin();
			}

			
			// The dialog is shown only when auto-login was skipped or did not produce an
			// authenticated identity.
			if(RedGeneral.Security.RedSecurity.CurrentIdentity == null
				|| !RedGeneral.Security.RedSecurity.CurrentIdentity.IsAuthenticated)
			{
				logonForm.ShowDialog();
			}

			if(RedGeneral.Security.RedSecurity.CurrentIdentity == null
				|| !RedGeneral.Security.RedSecurity.CurrentIdentity.IsAuthenticated)
			{
				// Still not authenticated means login failed or was cancelled. Clearing the
				// one-shot skip flag makes the next start check again for a pending upgrade.
				if(SystemOptions.Instance.IgnoreUpgradeNextTime)
				{
					SystemOptions.Instance.IgnoreUpgradeNextTime = false;
					SystemOptions.Save();
				}
				
				return;
			}

			ApplicationDisplayType.MakeActive(ApplicationDisplayType.GetDefaultDisplaySetting());
			ApplicationDisplayType.DefaultHasBeenSet = true;


			// This runs on every start before the update check. Its errors are swallowed, so it
			// never blocks startup.
			SyncTheSyncFolder();
				
			// ProcessUpdates starts a new copy of the program, so this process returns without
			// opening the main form.
			if(CheckForUpdates())
			{
				ProcessUpdates();
				return;
			}

			
			Autosave.ViewRecords();
			
			WinXpStyle.Manifest("WinUIHybridExe");
			

			try
			{
				// This call blocks until the main form closes; the trial thank-you form and logout
				// follow. Exceptions here are published but, unlike in Main, not shown.
				Application.Run(new MainForm());
		
				if(SystemOptions.Instance.TrialVersionInfo.IsTrialVersion)
				{
					FormTrialVersionThankYou form = new FormTrialVersionThankYou();
					form.ShowDialog();
				}
				RedGeneral.Security.RedSecurity.Logout();
			}
			catch(Exception e)
			{
				ExceptionManager.Publish(e);
			}
		}


		/// <summary>
		/// The EULA is required only while an "AskForEULAAgreement" row exists in the options
		/// table; with no row the method returns true at once. Accepting deletes and saves that
		/// row, so later starts skip the dialog. Declining leaves the row, so the dialog comes back
		/// on the next start.
		/// </summary>
		static bool okEULA()
		{
			SystemOptionsData systemOptions = new Alvavik.BusinessHybrid.SystemOptionsData();
			systemOptions.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            systemOptions.Where.Setting.Value = "AskForEULAAgreement";
            systemOptions.Where.Setting.Operator = WhereParameter.Operand.Equal;
            systemOptions.Query.Load();
            if (systemOptions.DefaultView.Count==0) return true; //EULA has not been setup

			Alvavik.WinUIHybrid.Forms.FormEULA eulaForm = new Alvavik.WinUIHybrid.Forms.FormEULA();
			eulaForm.ShowDialog();

            if (eulaForm.Accepted == true)
			{
				systemOptions.DefaultView[0].Delete();
				systemOptions.Save();
			}
			else
			{
				return false;
			}

			return eulaForm.Accepted;
		}


		/// <summary>
		/// The workstation and server copies of SynchronizeWorkstation.exe are compared by their
		/// last write times in string form. The default string carries whole seconds, so sub-second
		/// differences count as equal. On any difference, in either direction, every dll and then
		/// every exe in the server folder overwrites the workstation copy. A missing file makes the
		/// version lookup throw, and the catch swallows this and any other failure.
		/// </summary>
		static void SyncTheSyncFolder()
		{
			try
			{
				// This is inside the same try block, so if it fails the synchronizer comparison
				// and copy are skipped as well.
				ClientUpgrade.removeDevexpress9();

				string workstationSynchroncizerPath = System.IO.Path.Combine(SystemOptions.WorkstationRootPath,"Synchronizer");
				string workstationSynchronizerExePath = System.IO.Path.Combine(workstationSynchroncizerPath,"SynchronizeWorkstation.exe");
				DateTime wWriteDate = System.IO.File.GetLastWriteTime(workstationSynchronizerExePath);
				System.Diagnostics.FileVersionInfo wVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(workstationSynchronizerExePath);

				string serverSynchroncizerPath = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "Synchronizer");
				string serverSynchronizerExePath = System.IO.Path.Combine(serverSynchroncizerPath,"SynchronizeWorkstation.exe");
				System.Diagnostics.FileVersionInfo sVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(serverSynchronizerExePath);
				DateTime sWriteDate = System.IO.File.GetLastWriteTime(serverSynchronizerExePath);
					
				if(wWriteDate.ToString() != sWriteDate.ToString())
				{
					string[] filesToCopy = System.IO.Directory.GetFiles(serverSynchroncizerPath,"*.dll");
					string fileName;

					foreach(string fileToCopy in filesToCopy)
					{
						fileName = System.IO.Path.GetFileName(fileToCopy);
						System.IO.File.Copy(fileToCopy, System.IO.Path.Combine(workstationSynchroncizerPath,fileName), true);
					}

					
					filesToCopy = System.IO.Directory.GetFiles(serverSynchroncizerPath,"*.exe");
				
					foreach(string fileToCopy in filesToCopy)
					{
						fileName = System.IO.Path.GetFileName(fileToCopy);
						System.IO.File.Copy(fileToCopy, System.IO.Path.Combine(workstationSynchroncizerPath,fileName), true);
					}
				}
			}
			catch(System.Exception )
			{}
		}

		

		/// <summary>
		/// The process is started without waiting. The working directory is the synchronizer
		/// folder, and the "required" argument is passed. Callers return right after, so this
		/// client ends while the synchronizer runs.
		/// </summary>
		static void LaunchSynchronizeWorkstation()
		{
			string workstationSynchroncizerPath = System.IO.Path.Combine(SystemOptions.WorkstationRootPath,"Synchronizer");
			string workstationSynchronizerExePath = System.IO.Path.Combine(workstationSynchroncizerPath,"SynchronizeWorkstation.exe");

			ProcessStartInfo process = new ProcessStartInfo(workstationSynchronizerExePath);
			
			process.WorkingDirectory = workstationSynchroncizerPath;
			process.Arguments = "required";
			
			Process.Start(process);
		}


		/// <summary>
		/// Modules and data directories are registered before the pending upgrade row is loaded
		/// from the upgrade database by PendingUpgradeId.
		/// </summary>
		static void ProcessUpdates()
		{
			ModulesRegistration.RegisterMiscellaneous();
			ModulesRegistration.RegisterDataDirectories();

			
			Upgrades upgrade = new Upgrades();
			upgrade.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.GetUpgradeDatabaseConnection();
			upgrade.LoadByPrimaryKey(SystemOptions.Instance.PendingUpgradeId);

			// When the row is missing, the method returns without restarting or setting the skip
			// flag, so the next start raises the same pending upgrade again.
			if(upgrade.RowCount == 0)
			{
				QuickForms.ErrorMessage("Pending upgrade [" + SystemOptions.Instance.PendingUpgradeId +"] could not be found.  Please contact Alvavik Software.");
				return;
			}

			// There are three outcomes. Yes runs the upgrade tools in their own message loop. No,
			// then Yes, keeps the upgrade pending. No, then No, stores -1, which CheckForUpdates
			// treats as "none pending".
			if(QuickForms.Sure("The [" + upgrade.Name +"] has not run.  Do you want to do this now?")
				== DialogResult.No)
			{
				if(QuickForms.Sure("Should the [" + upgrade.Name +"] run later?  If you click 'No' there will not be an opportunity again.")
					== DialogResult.No)
				{
					SystemOptions.Instance.PendingUpgradeId = -1;
					SystemOptions.Save();
				}
			}
			else
			{
				Application.Run(new FormUpgradeTools(SystemOptions.Instance.PendingUpgradeId));
			}
			
			// The skip flag makes the restarted copy bypass CheckForUpdates once and open the main
			// form. The start after that checks again.
			SystemOptions.Instance.IgnoreUpgradeNextTime = true;
			SystemOptions.Save();
			Application.Exit();

			try
			{
				Process.Start(Application.ExecutablePath);
			}
			catch(System.Exception ex)
			{
				QuickForms.NormalMessage("Unable to execute [" + Application.ExecutablePath +"] because ["+ex.Message +"]");
			}
		}

		
		public static void LogonAsDifferent()
		{
			Alvavik.WinUIHybrid.Forms.LoginForm.TurnAutoLoginoff(); 
			Application.Exit();

			try
			{
				Process.Start(Application.ExecutablePath);
			}
			catch(System.Exception ex)
			{
				QuickForms.NormalMessage("Unable to execute [" + Application.ExecutablePath +"] because ["+ex.Message +"]");
			}
		}


		/// <summary>
		/// IgnoreUpgradeNextTime is a one-shot skip that is cleared and saved when used. For
		/// example, after ProcessUpdates sets it to true, the next start returns false and clears
		/// it; the start after that returns true if PendingUpgradeId is still not -1.
		/// </summary>
		static bool CheckForUpdates()
		{
			if(SystemOptions.Instance.IgnoreUpgradeNextTime)
			{
				SystemOptions.Instance.IgnoreUpgradeNextTime = false;
				SystemOptions.Save();
				return false;
			}

			return SystemOptions.Instance.PendingUpgradeId != -1;
		}

        
        /// <summary>
        /// If the config file has no runtime element, the file is rewritten as text. A runtime
        /// section enabling the legacy security policy goes in place of the first line containing
        /// the closing configuration tag, in any letter case. The method returns true only when the
        /// file was written, and false when a runtime element exists or no closing tag is found.
        /// </summary>
        private static bool UpdateConfigForCAS()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs referenced
            // by the file.
            doc.XmlResolver = null;
            doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            XmlNodeList nodes = doc.GetElementsByTagName("runtime");
            if (nodes == null || nodes.Count == 0)
            {
                string[] text = File.ReadAllLines(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                // The three extra slots hold the inserted runtime open tag, policy element and
                // close tag. For example, in a 5-line file with the closing tag at index 4,
                // indices 0 to 3 are copied and indices 4 to 7 get the four new lines.
                string[] newText = new string[text.Length + 3];
                int i = -1;
                for (i = 0; i < text.Length; i++)
                {
                    if (text[i].ToLower().IndexOf("</configuration>") > -1)
                    {
                        newText[i] = "<runtime>"; i++;
                        newText[i] = "<NetFx40_LegacySecurityPolicy enabled=\"true\"/>"; i++;
                        newText[i] = "</runtime>"; i++;
                        newText[i] = "</configuration>";
                        File.WriteAllLines(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, newText);
                        return true;
                    }
                    newText[i] = text[i];
                }
            }
            return false;
        }

        /// <summary>
        /// Manage startup section of the configuration file to ensure that it allows loading v2.0 
        /// support dlls if that support is not found. Logic will only update file once upon first 
        /// startup
        /// </summary>
        private static void UpdateConfigFileForLegacyRuntime()
        {
            // Load the config file, which can be found using the current app domain.
            XmlDocument config = new XmlDocument();
            // With no resolver, loading does not fetch external resources referenced by the file.
            config.XmlResolver = null;
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            // Track whether we update the file.
            bool shouldSave = false;

            // The outermost/root node is configuration.
            XmlElement configXml = config.DocumentElement;

            // Retrieve any startup node, which will exist if the default file content was used.
            XmlNodeList nodes = configXml.GetElementsByTagName(STARTUP_NODE);
            // GetElementsByTagName searches all descendants of the root, so the first startup
            // element found is the one edited.
            if (nodes.Count > 0)
            {
                XmlNode startupElement = nodes[0];
                shouldSave = SetupStartupElement(config, startupElement);
            }
            else
            {
                // The new element is filled first and then appended as the last child of the root;
                // SetupStartupElement still reports true, which triggers the save.
                XmlNode startupElement = config.CreateElement(STARTUP_NODE);

                shouldSave = SetupStartupElement(config, startupElement);
                
                configXml.AppendChild(startupElement);
            }

            // Save out the updated file.
            if (shouldSave)
            {
                  // The file is saved only if something was added, so once the attribute and the
                  // element both exist, later starts leave the file untouched.
                  config.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            }
        }

        /// <summary>
        /// A missing activation-policy attribute is added as "true", and a missing supportedRuntime
        /// child is added with v4.0 version and sku. Values that already exist are left as they
        /// are, even an attribute set to "false". The method returns true if either item was added.
        /// </summary>
        private static bool SetupStartupElement(XmlDocument config, XmlNode startupElement)
        {
            bool shouldSave = false;

            // Collection of attributes in the node.
            XmlAttributeCollection attributes = startupElement.Attributes;

            // Check if the UseLegacyActivationPolicy attribute exists, and add if missing.
            XmlAttribute legacyPolicyAttribute = attributes[USE_LEGACY_ATTRIBUTE];
            if (ReferenceEquals(legacyPolicyAttribute, null))
            {
                // Legacy policy attribute does not exist, so we need to add.
                legacyPolicyAttribute = config.CreateAttribute(USE_LEGACY_ATTRIBUTE);
                legacyPolicyAttribute.Value = "true";
                attributes.Append(legacyPolicyAttribute);

                shouldSave = true;
            }

            // Check for supportedRuntime child node.
            XmlNode supportedRuntimeElement = startupElement[SUPPORTED_RUNTIME_NODE];
            if (ReferenceEquals(supportedRuntimeElement, null))
            {
                // Need to add supportedRuntime node with version specified.
                supportedRuntimeElement = config.CreateElement(SUPPORTED_RUNTIME_NODE);

                XmlAttribute versionAttribute = config.CreateAttribute("version");
                versionAttribute.Value = "v4.0";
                supportedRuntimeElement.Attributes.Append(versionAttribute);

                XmlAttribute skuAttribute = config.CreateAttribute("sku");
                skuAttribute.Value = ".NETFramework,Version=v4.0";
                supportedRuntimeElement.Attributes.Append(skuAttribute);

                // Add and save.
                startupElement.AppendChild(supportedRuntimeElement);

                shouldSave = true;
            }

            return shouldSave;
        }
	}
}
