/*
 * Acts as an installer custom action that collects settings for the server database components,
 * loads them into a FormInstallationStatusSQLServerComponents form and runs that form's install or
 * uninstall process. Install first tries an unattended path that reads keys such as TD, SD, SS,
 * ID, PS, WD, CI, PK, CN and DB from Context.Parameters. If any exception occurs there,
 * BringUpForm is set and the same values are gathered from the modal InstallationParameters dialog
 * instead. getProductKey decodes a key file and also fills the customer override fields, so it
 * must run before those fields are read. Install writes InstallLog.txt in the target directory
 * before starting, and Uninstall reads that file back.
 */
using System;
using System.IO;
using System.Collections;
using System.Configuration.Install;
using System.Windows.Forms;

using Alvavik.DeploymentInstallTools;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid;

namespace CustomActionServerComponentsStart
{

	[System.ComponentModel.RunInstaller(true)]
	public class ServerComponentsStart : System.Configuration.Install.Installer
	{
		#region fields
		private System.ComponentModel.Container components;
		/// <summary>
		/// Set only when the unattended parameter block throws; it switches Install to the
		/// interactive dialog.
		/// </summary>
		private bool BringUpForm = false;
		/// <summary>
		/// Cleared when the dialog is cancelled or its product key is rejected; this decides
		/// between writing the log and installing, or throwing.
		/// </summary>
		private bool okToInstall = true;

		/// <summary>
		/// Empty until getProductKey reads the second and third lines of a key file into these
		/// fields.
		/// </summary>
		private string OverrideCustomerID = "";
		private string OverrideCustomerName = "";

		/// <summary>
		/// Key substituted on the unattended path when no key is supplied or when ProductKey
		/// rejects the supplied one.
		/// </summary>
		private string TrialProductKeyICMS = "EMXEFEFTTKHTEN";
		private string TrialProductKey = "EMXEWEFTTW7TEN";
		#endregion
		public ServerComponentsStart()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region install
		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install (stateSaver);
			
			FormInstallationStatusSQLServerComponents formInstall = 
				new FormInstallationStatusSQLServerComponents();

			formInstall.TargetDir = this.Context.Parameters["TD"]; 
			formInstall.SourceDir = this.Context.Parameters["SD"];

			// A SQLExpress folder beside the source directory turns on the bundled SQL Express
			// install; the "yes" string below records this for both paths and for
			// LoadFormControls.
			string sqlServerDir = NoFinalSlash(formInstall.SourceDir)+"\\..\\SQLExpress";
			string InstallSQLServerExpress = "";

			// Internal installation only
			string customConfigFile = NoFinalSlash(formInstall.SourceDir)+"\\..\\..\\ProficioInstallationFiles\\app.config";
			// A config file in the installation-files folder replaces the installed executable's
			// config outright.
			if(System.IO.File.Exists(customConfigFile))
			{
				// This is default initial installation. We are overriding any changes to the path of the
				// config file for convenience - this is installation not configuration
                string configDestination = NoFinalSlash(formInstall.TargetDir)+"\\bin\\WinUIHybridExe.exe.config";

                System.IO.File.Delete(configDestination);	
				System.IO.File.Copy(customConfigFile, configDestination);
			}

			if(System.IO.Directory.Exists(sqlServerDir))
			{
				formInstall.SQLExpressInstall = true;
				formInstall.Login = "RED";
				formInstall.Password = "PLACEHOLDER_PASSWORD";
				InstallSQLServerExpress ="yes";
			}

			try
			{
				formInstall.ServerName = this.Context.Parameters["SS"]; 

				formInstall.Login = this.Context.Parameters["ID"]; 
				formInstall.Password = this.Context.Parameters["PS"]; 
				formInstall.WorkStationDir = this.Context.Parameters["WD"]; 

				// Fix for non-UNC mapped paths
				if(formInstall.WorkStationDir.StartsWith("\\") && formInstall.WorkStationDir.Substring(1,1) != "\\")
				{
					formInstall.WorkStationDir = "\\" + formInstall.WorkStationDir;
				}

				if(InstallSQLServerExpress.ToLower() == "yes")
				{
					formInstall.SQLExpressInstall = true;
				}
				else
				{
					formInstall.SQLExpressInstall = false;
				}

				formInstall.CustomerID = this.Context.Parameters["CI"]; 
				formInstall.ProductKeyCode = this.Context.Parameters["PK"]; 
				formInstall.CustomerName = this.Context.Parameters["CN"]; 
                formInstall.TrialVersion = false;
                // A pk.txt key file takes priority over the PK parameter and is treated as a full,
                // non-trial key.
                string keyFile = NoFinalSlash(formInstall.SourceDir) + "\\..\\..\\ProficioInstallationFiles\\pk.txt";
                if (System.IO.File.Exists(keyFile))
                {
                    formInstall.ProductKeyCode = getProductKey(keyFile);
                    formInstall.TrialVersion = false;
                }
                else
                {
                    // No product key
                    if (formInstall.ProductKeyCode == string.Empty)
                    {
                        formInstall.ProductKeyCode = TrialProductKeyICMS;
                        formInstall.TrialVersion = true;
                    }

                    try
                    {
                        // Constructing ProductKey serves only as validation; if it throws, the
                        // trial key is used instead, and TrialVersion keeps its earlier value.
                        new ProductKey(formInstall.ProductKeyCode);
                    }
                    catch (System.Exception)
                    {
                        formInstall.ProductKeyCode = TrialProductKeyICMS;
                    }
                }

				formInstall.TargetDir = NoFinalSlash(formInstall.TargetDir).Trim();

				formInstall.SQLLocation = this.Context.Parameters["DB"]; 
				// An empty DB parameter puts the database files in the target directory; on this
				// path the server directory always equals that location.
				if(formInstall.SQLLocation == string.Empty)
				{
					formInstall.SQLLocation = formInstall.TargetDir; 
				}
				formInstall.SQLLocation = NoFinalSlash(formInstall.SQLLocation).Trim();

                formInstall.SQLLocation = formInstall.SQLLocation;

				formInstall.SQLServerDirectory = formInstall.SQLLocation;

				formInstall.SourceDir = NoFinalSlash(formInstall.SourceDir).Trim();
				formInstall.WorkStationDir= NoFinalSlash(formInstall.WorkStationDir).Trim();
				formInstall.FullImageDir = formInstall.WorkStationDir +"\\FullImages";
				formInstall.ThumbnailDir = formInstall.WorkStationDir +"\\Thumbnails";

				formInstall.UseNTAuthentication = false;

				
			}
			catch
			{
				// Any exception above, such as calling StartsWith on a WD parameter that was not
				// passed, leads to the interactive dialog rather than a failed install.
				BringUpForm = true;
			}

			if(BringUpForm)
			{
				InstallationParameters parameters = new InstallationParameters();

				string overrideFile = NoFinalSlash(formInstall.SourceDir) + "\\..\\..\\ProficioInstallationFiles\\proficio.txt";
				// The presence of proficio.txt allows the dialog to accept a blank product key.
				if(!System.IO.File.Exists(overrideFile))
				{
					// Regular Proficio
					parameters.AllowBlankProductKey = false;
				}
				else
				{
					// for beta only
					parameters.AllowBlankProductKey = true;
				}

				parameters.LoadFormControls(formInstall.TargetDir, InstallSQLServerExpress);

				string keyFile = NoFinalSlash(formInstall.SourceDir) + "\\..\\..\\ProficioInstallationFiles\\pk.txt";
				if(System.IO.File.Exists(keyFile))
				{
					// This call must come before the override checks below, because it is the only
					// code that fills the override fields.
					parameters.ProductKeyCode = getProductKey(keyFile);
				}

				// After getProductKey, the override fields hold the key file's extra lines, or
				// null when those lines are missing, and null also passes this test.
				if(OverrideCustomerID != string.Empty)
				{
					parameters.CustomerID = this.OverrideCustomerID;
				}
				if(OverrideCustomerName != string.Empty)
				{
					parameters.CustomerName = this.OverrideCustomerName;
				}
				// Blocks until the dialog closes; OkToInstall tells a completed dialog from a
				// cancelled one.
				parameters.ShowDialog();

				// buttonDone_Click() closes modal, but could have been canceled

				if(parameters.OkToInstall == true)
				{
					formInstall.ServerName = parameters.ServerName; 

					formInstall.Login = parameters.Login; 
					formInstall.AdminLogin = parameters.AdminLogin; 
					formInstall.AdminPassword = parameters.AdminPassword; 

					formInstall.Password = parameters.Password; 
					formInstall.WorkStationDir = parameters.WorkStationDir; 

					// Fix for non-UNC mapped paths
					if(formInstall.WorkStationDir.StartsWith("\\") && formInstall.WorkStationDir.Substring(1,1) != "\\")
					{
						formInstall.WorkStationDir = "\\" + formInstall.WorkStationDir;
					}

					if(InstallSQLServerExpress.ToLower() == "yes")
					{
						formInstall.SQLExpressInstall = true;
					}
					else
					{
						formInstall.SQLExpressInstall = false;
					}

					formInstall.CustomerID = parameters.CustomerID; 
					formInstall.ProductKeyCode = parameters.ProductKeyCode.Trim(); 
					formInstall.CustomerName = parameters.CustomerName; 
                    formInstall.TrialVersion = false;

                    // A blank key is replaced with the key decoded from the override file, if that
                    // file exists; the result is then validated like any other key.
                    if (formInstall.ProductKeyCode == String.Empty && File.Exists(overrideFile))
                    {
                        formInstall.ProductKeyCode = getProductKey(overrideFile);
                    }
                    try
                    {
                        new ProductKey(formInstall.ProductKeyCode);
                    }
                    catch (System.Exception)
                    {
                        // A rejected key stops the installation: okToInstall stays false, and
                        // Install throws below.
                        MessageBox.Show("There is a problem with the Product Key.");
                        okToInstall = false;
                    }

                    if (okToInstall)
					{
						formInstall.TargetDir = NoFinalSlash(formInstall.TargetDir).Trim();
						formInstall.SQLLocation = parameters.SQLLocationDir; 

						if(formInstall.SQLLocation == string.Empty)
						{
							formInstall.SQLLocation = formInstall.TargetDir; 
						}
						formInstall.SQLLocation = NoFinalSlash(formInstall.SQLLocation).Trim();

                        formInstall.SQLLocation = formInstall.SQLLocation;

						formInstall.SQLServerDirectory = parameters.SQLServerPathDir;

						// A blank server path falls back to the database location and sets
						// RemoveDatabaseFilesPathForServer; otherwise every trailing backslash is
						// stripped, for example "D:\Data\\" becomes "D:\Data".
						if(formInstall.SQLServerDirectory == string.Empty)
						{
							formInstall.SQLServerDirectory = formInstall.SQLLocation;
							formInstall.RemoveDatabaseFilesPathForServer = true;
						}
						else
						{
							while(formInstall.SQLServerDirectory.EndsWith("\\"))
							{
								formInstall.SQLServerDirectory = NoFinalSlash(formInstall.SQLServerDirectory).Trim();
							}
						}

						formInstall.SourceDir = NoFinalSlash(formInstall.SourceDir).Trim();
						formInstall.WorkStationDir= NoFinalSlash(formInstall.WorkStationDir).Trim();
						formInstall.FullImageDir = formInstall.WorkStationDir +"\\FullImages";
						formInstall.ThumbnailDir = formInstall.WorkStationDir +"\\Thumbnails";

						formInstall.UseNTAuthentication = false;
					}
				}
				else
				{
					okToInstall = false;
				}
			}

			if(okToInstall)
			{
				// Save out the SQL Server install location here - uninstall uses this file
				string installLog = formInstall.TargetDir + "\\InstallLog.txt"; 
				StreamWriter w = new StreamWriter(installLog);
				w.WriteLine(formInstall.WorkStationDir);
				w.WriteLine(formInstall.SQLLocation);
				w.Close();

				formInstall.BeginInstallProcess();
				formInstall.ShowDialog();
			}
			else
			{
				// Throwing from Install makes the installer host treat the install as failed.
				throw new Exception("Cancelling Northwind Proficio SQL Components installation");
			}
		}

		#endregion

		#region uninstall
		public override void Uninstall(System.Collections.IDictionary savedState)
		{
			base.Uninstall (savedState);

			string targetDir = this.Context.Parameters["TD"]; 

			try
			{
                FormInstallationStatusSQLServerComponents formInstall = new FormInstallationStatusSQLServerComponents();
				// Both directory properties are set from TD, because the status form uses the
				// target directory during removal.
				formInstall.TargetInstallDirectory  = targetDir; 

				// Not possible to set TargetDir in user interface but we need TargetDir which is the
				// installation target directory
				formInstall.TargetDir  = targetDir; 

				formInstall.TargetDir = NoFinalSlash(formInstall.TargetDir).Trim();

				// Only the first line of the log is read; if the log is missing, SQLLocation is
				// left at its default.
				if(System.IO.File.Exists(formInstall.TargetDir +"\\InstallLog.txt"))
				{
					StreamReader w = new StreamReader(formInstall.TargetDir +"\\InstallLog.txt");
					formInstall.SQLLocation = w.ReadLine();
					w.Close();
				}

				formInstall.BeginUninstallProcess();
				formInstall.ShowDialog();
			}
			catch(Exception ex)
			{
				// Errors are shown to the user rather than rethrown, so a failure here does not
				// stop the uninstall.
				MessageBox.Show(ex.ToString());
			}
		}
		#endregion

		#region decode
		private string getProductKey(string fileReference)
		{
			// Reads the first line of the file as the encoded key and decodes it with a key built
			// by reversing a fixed string.
			string workKey;
			string commonKey;
			string workKeyReversed;
			int i;
			string decodedValue;

			StreamReader sr = new StreamReader(fileReference);

			workKey = sr.ReadLine();
	
			commonKey = "PLACEHOLDER_COMMON_KEY";
			workKeyReversed="";
			
			// Reversal prepends each character in turn, so "abc" builds "a", then "ba", then
			// "cba".
			for(i=0;i<commonKey.Length; i++)
			{
				workKeyReversed = commonKey.Substring(i,1) + workKeyReversed;
			}

			decodedValue = RedSecurity.Decode(workKey, workKeyReversed);

			// Read optional customer information
			try
			{
				// ReadLine returns null at the end of the file, so a one-line file sets both
				// override fields to null rather than throwing.
				this.OverrideCustomerID = sr.ReadLine();
				this.OverrideCustomerName = sr.ReadLine();
			}
			catch
			{
			}

			sr.Close();

			return decodedValue;

		}
		#endregion

		#region NoFinalSlash
		private string NoFinalSlash(string pathname)
		{
			// Only one trailing backslash is removed, so "C:\App\\" becomes "C:\App\"; callers
			// that need every trailing slash removed loop over this method, and a null path
			// throws.
			if(pathname.EndsWith("\\"))
			{
				return pathname.Substring(0, pathname.Length -1);
			}
			return pathname;

		}
		#endregion
	
		#region Dispose and Initialize Components
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose call, never from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
