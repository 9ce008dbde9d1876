/*
 * Installs a web application as a setup custom action: Install asks for credentials and a server
 * directory, then builds web.config and connectionr2.config in the target folder and logs the
 * install in a database table. Commit then registers the site's application in IIS under a
 * dedicated application pool, and Uninstall removes that application and pool. All three read the
 * target folder, virtual directory and site from the installer context, so those parameters must
 * be passed to each step. The field line is shared scratch text across Install's read loops, and
 * configDir is filled while copying the server config and used later to find connectionr2.config.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Security.AccessControl;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Data;

using Microsoft.Web.Administration;
using Microsoft.VisualBasic.Devices;

namespace CustomActionPublicSearch
{
    #region PublicSearchInstall

    /// <summary>
    /// RunInstaller(true) makes installer tools and setup custom actions pick this class up and
    /// call Install, Commit and Uninstall on it.
    /// </summary>
    [RunInstaller(true)]
    public class PublicSearchInstall : System.Configuration.Install.Installer
    {
        #region protected variables

        /// <summary>
        /// Server folder chosen in the InstallParameters dialog; its bin folder must hold the
        /// source config that web.config is built from.
        /// </summary>
        private string ServerDirectory;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Default target folder, kept only when Install gets a null stateSaver, because the
        /// context parameters are read just in that case.
        /// </summary>
        private string TargetDir = "c:\\inetpub\\wwwroot\\AlvavikProficioPublicSearch";
        /// <summary>
        /// Folder taken from the ServerRootPath value of the server config, lowercased and
        /// unquoted; connectionr2.config is copied from here.
        /// </summary>
        private string configDir = "";
        /// <summary>
        /// Written into web.config as a version key and, with dots turned into dashes, into the log
        /// row's zip file name.
        /// </summary>
        private string softwareVersion = "Version8.10";
        /// <summary>
        /// Shared buffer for the current line in every read loop of Install.
        /// </summary>
        private string line = "";
        /// <summary>
        /// False when the InstallParameters dialog was not confirmed; Install then throws and the
        /// installation stops.
        /// </summary>
        private bool okToInstall = true;
        /// <summary>
        /// Virtual directory name; IIS application paths are formed as "/" plus this value.
        /// </summary>
        private string TargetVirtualDirectory = "";
        /// <summary>
        /// Site path whose last segment is read as a 1-based position in the IIS sites collection.
        /// </summary>
        private string TargetWebSite = "";

        #endregion protected variables


        #region Constructor

        public PublicSearchInstall()
        {
            InitializeComponent();
        }

        #endregion Constructor


        #region Commit

        /// <summary>
        /// Runs after Install has written the target folder, so UpdateIIS can read user.config from
        /// it when it exists.
        /// </summary>
        public override void Commit(IDictionary savedState)
        {
            if (savedState != null)
            {
                base.Commit(savedState);
            }
            // TD, targetvdir and targetsite are re-read here because the field values set during
            // Install are not relied on in this step.
            TargetDir = this.Context.Parameters["TD"];
            TargetVirtualDirectory = Context.Parameters["targetvdir"];
            TargetWebSite = Context.Parameters["targetsite"];
            UpdateIIS();
        } //end commit

        #endregion Commit


        #region Uninstall

        /// <summary>
        /// Reads the same three context parameters as Commit so RemoveFromIIS finds the same site,
        /// application and pool.
        /// </summary>
        public override void Uninstall(IDictionary savedState)
        {
            if (savedState != null)
            {
                base.Uninstall(savedState);
            }
            TargetDir = this.Context.Parameters["TD"];
            TargetVirtualDirectory = Context.Parameters["targetvdir"];
            TargetWebSite = Context.Parameters["targetsite"];
            RemoveFromIIS();
        } // end uninstall

        #endregion Uninstall


        #region Install

        /// <summary>
        /// Asks for credentials, grants file rights, builds web.config and connectionr2.config,
        /// then registers with ASP.NET and writes a log row.
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            if (stateSaver != null)
            {
                base.Install(stateSaver);
                TargetDir = this.Context.Parameters["TD"];
                TargetVirtualDirectory = Context.Parameters["targetvdir"];
                TargetWebSite = Context.Parameters["targetsite"];
            } //end if stateSaver

            // The password dialog works on User.config in the target folder; UpdateIIS later
            // decodes the domain, user and password from that file.
            string userConfigFile = NoFinalSlash(TargetDir) + "\\User.config";
            WebServicesPassword.UpdateWebServicePassword updatePassword = new WebServicesPassword.UpdateWebServicePassword(userConfigFile, "Public Search User Access", "Update Public Search User Access");
            updatePassword.ShowDialog();
            try
            {
                string SystemRootPath = Environment.GetEnvironmentVariable("SystemRoot");
                string ASPNetFolder = "";

                // A "Program Files (x86)" folder is taken as a sign of a 64-bit system, which
                // selects Framework64 instead of Framework.
                if (Directory.Exists("c:\\Program Files (x86)\\"))
                {
                    ASPNetFolder = Path.Combine(SystemRootPath, @"Microsoft.NET\Framework64\v4.0.30319\Temporary ASP.NET Files");
                } //end if x64 is present
                else
                {
                    ASPNetFolder = Path.Combine(SystemRootPath, @"Microsoft.NET\Framework\v4.0.30319\Temporary ASP.NET Files");
                }
                // Gives the login entered in the dialog Modify rights on the ASP.NET temporary
                // files folder; any failure here is ignored so installation continues.
                Alvavik.SystemFramework.FileIO.AddDirectorySecurity(ASPNetFolder, updatePassword.LoginNameClearText, FileSystemRights.Modify, AccessControlType.Allow);
            }
            catch
            {
                //ignor
            }
            // Second dialog supplies the server folder and whether to go on; a refusal makes the
            // else branch below throw.
            InstallParameters installProperties = new InstallParameters();
            installProperties.ShowDialog();

            this.ServerDirectory = installProperties.ServerDirectory;
            this.okToInstall = installProperties.OKToInstall;

            #region configuration file

            if (this.okToInstall)
            {
                ServerDirectory = this.NoFinalSlash(ServerDirectory);
                // Source config that the new web.config is copied from, e.g. a server folder of
                // "C:\Srv\" becomes "C:\Srv\bin\WinUIHybridExe.exe.config".
                string configFile = ServerDirectory + @"\bin\WinUIHybridExe.exe.config";
                string targetConfigFile = TargetDir + @"\web.config";

                // Without the source config there is nothing to build web.config from, so the
                // installation is stopped.
                if (!File.Exists(configFile))
                {
                    throw new Exception("Cancelling Re:discovery Proficio SQL Components installation");
                }

                // All kept lines are collected first and written only after the source is closed.
                ArrayList targetFileLines = new ArrayList();
                StreamReader reader1 = new StreamReader(configFile);

                // True while inside a comment that opened on an earlier line; those lines are
                // dropped until one holds "-->".
                bool copyingComment = false;

                while (!reader1.EndOfStream)
                {
                    this.line = reader1.ReadLine();

                    string tempLine = this.line;
                    int commentStart = this.line.IndexOf("<!--");
                    int commentEnd = this.line.IndexOf("-->");

                    if (copyingComment)
                    {
                        // Text after "-->" is kept, e.g. "x --> <add/>" becomes " <add/>   "; the
                        // padding keeps Substring in range when "-->" ends the line.
                        if (commentEnd > -1)
                        {
                            //restart copying file
                            this.line += "   ";
                            this.line = this.line.Substring(commentEnd + 3);
                            copyingComment = false;
                        }
                        else
                        {
                            //ignor line and read next line
                            continue;
                        }
                    }
                    else
                    {
                        // Removes comments on one line, e.g. "x<!--y-->z" has start 1 and end 6,
                        // giving "x" plus "z   " = "xz   ".
                        while (commentStart > -1)
                        {
                            if (commentEnd > -1)
                            {
                                //delete the comment
                                this.line += "   ";
                                this.line = this.line.Substring(0, tempLine.IndexOf("<!--")) + this.line.Substring(commentEnd + 3);
                                copyingComment = false;
                            }
                            else
                            {
                                //only the comment start is present. drop that last portion and stop copying
                                this.line = this.line.Substring(0, tempLine.IndexOf("<!--"));
                                copyingComment = true;
                            }

                            commentStart = this.line.IndexOf("<!--");
                            commentEnd = this.line.IndexOf("-->");

                        }
                    }

                    // Takes the server folder from the ServerRootPath value, then replaces that
                    // entry so it points at the target folder.
                    if (this.line.ToLower().IndexOf("serverrootpath") > -1)
                    {
                        // Example: value="C:\Srv\"/> is cut after the first "=", up to the first
                        // "/", and unquoted, giving c:\srv\ in lowercase.
                        configDir = this.line.ToLower().Substring(this.line.ToLower().IndexOf("serverrootpath"));
                        configDir = configDir.Substring(configDir.IndexOf("=") + 1);
                        configDir = configDir.Substring(0, configDir.IndexOf("/"));
                        configDir = configDir.Replace(@"""", "");
                        // The replacement holds a newline, so this one list entry writes both the
                        // ServerRootPath key and the version key.
                        this.line = "        <add key=\"ServerRootPath\" value=\"" + this.TargetDir + "\"/>";
                        this.line += System.Environment.NewLine + "\t\t<add key=\"AlvavikProficioPublicSearch\" value=\"" + this.softwareVersion + "\"/>";
                    }

                    targetFileLines.Add(this.line);

                } //end while !reader1.EndOfStream

                reader1.Close();

                //recreate the targetFile
                if (File.Exists(targetConfigFile))
                {
                    File.Delete(targetConfigFile);
                }
                StreamWriter writer1 = new StreamWriter(targetConfigFile);

                foreach (string line in targetFileLines)
                {
                    writer1.WriteLine(line);
                }
                writer1.Close();

                // Any existing connectionr2.config is removed first, because File.Copy without
                // overwrite fails when the target exists.
                if (File.Exists(Path.Combine(TargetDir, "connectionr2.config")))
                {
                    File.Delete(Path.Combine(TargetDir, "connectionr2.config"));
                }
                string _connConfigPath = Path.Combine(configDir, "connectionr2.config");
                File.Copy(_connConfigPath, Path.Combine(TargetDir, "connectionr2.config"));

                #region change the about version

                // Second pass over the new web.config: refreshes the version key and inserts a
                // system.webServer modules block; any error here is ignored.
                try
                {
                    ArrayList webConfigLines = new ArrayList();
                    StreamReader reader = new StreamReader(Path.Combine(TargetDir, "web.config"));
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        if (line.ToLower().IndexOf("\"alvavikproficiopublicsearch\"") > -1)
                        {
                            line = "\t\t<add key=\"AlvavikProficioPublicSearch\" value=\"" + this.softwareVersion + "\"/>";
                        }
                        // The modules block is added just before the closing configuration tag, so
                        // it lands inside the root element.
                        if (line.ToLower().IndexOf("</configuration>") > -1)
                        {
                            //createModules
                            string newSectionString = "    <system.webServer>";
                            webConfigLines.Add(newSectionString);

                            newSectionString = "        <modules>";
                            webConfigLines.Add(newSectionString);

                            newSectionString = "            <add name=\"ASPxHttpHandlerModule\" type=\"DevExpress.Web.ASPxClasses.ASPxHttpHandlerModule, DevExpress.Web.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" />";
                            webConfigLines.Add(newSectionString);

                            newSectionString = "        </modules>";
                            webConfigLines.Add(newSectionString);

                            //close the system.webServer
                            newSectionString = "    </system.webServer>";
                            webConfigLines.Add(newSectionString);
                        }
                        webConfigLines.Add(line);
                    }
                    reader.Close();

                    string targetWebConfigFile = Path.Combine(TargetDir, "web.config");
                    if (File.Exists(targetWebConfigFile))
                    {
                        File.Delete(targetWebConfigFile);
                    }
                    StreamWriter writer = new StreamWriter(targetWebConfigFile);
                    foreach (string line in webConfigLines)
                    {
                        writer.WriteLine(line);
                    }
                    writer.Close();
                }
                catch
                {

                }

                #endregion change the about version
            } // end if okToInstall
            else
            {
                // Throwing from Install makes the installer framework stop the installation.
                throw new Exception("Cancelling Re:discovery Proficio SQL Components installation");
            } // end if !okToInstall

            #endregion configuration file

            #region DMLog insertCommand

            #region Read web.config file

            // Everything from here to the log row shares one catch, so a failure only shows a
            // warning and leaves the installation in place.
            try
            {
                line = "";
                string databaseName = "";
                StreamReader webConfigFile = new StreamReader(NoFinalSlash(TargetDir) + "\\web.config");
                while (!webConfigFile.EndOfStream)
                {
                    line = webConfigFile.ReadLine();
                    // Example: <add key="DatabaseRootName" value="prof"/> is cut after each of the
                    // first two "=" signs to "prof"/>, cleaned to prof, and becomes profdbf.
                    if (line.ToLower().IndexOf("databaserootname") > -1)
                    {
                        databaseName = line.Substring(line.IndexOf("=") + 1);
                        databaseName = databaseName.Substring(databaseName.IndexOf("=") + 1);
                        databaseName = databaseName.Replace("\"", "");
                        databaseName = databaseName.Replace("/", "").Replace(">", "").Trim() + "dbf";
                        break;
                    }
                }
                webConfigFile.Close();
                #endregion Read web.config file

                #region Read connectionr2.config file
                string servername = "";
                string cusername = "";
                string cpassword = "";

                webConfigFile = new StreamReader(NoFinalSlash(TargetDir) + "\\connectionr2.config");
                while (!webConfigFile.EndOfStream)
                {
                    line = webConfigFile.ReadLine();
                    // Each line is keyed by its first letter, s for server, l for login and p for
                    // password, and its value starts at the third character.
                    switch (line.Substring(0, 1).ToLower())
                    {
                        case "s":
                            servername = line.Substring(2);
                            break;
                        case "l":
                            cusername = line.Substring(2);
                            break;
                        case "p":
                            string thisPassword = line.Substring(2);
                            // The stored password is decrypted before it goes into the connection
                            // string.
                            cpassword = Alvavik.SystemFramework.EncryptDecrypt.DecryptString(thisPassword);
                            break;
                    }
                }
                webConfigFile.Close();
                #endregion
                try
                {
                    // Runs aspnet_regiis from the current runtime folder first; the site-specific
                    // registration follows.
                    RunCommand();

                    //register ASP.NET script maps for the application
                    string SystemRootPath = Environment.GetEnvironmentVariable("SystemRoot");
                    // Example: with site "/LM/W3SVC/1" and virtual directory "Search" the
                    // arguments are "-s /LM/W3SVC/1/ROOT/Search".
                    string arguments = String.Format(@"-s {0}/ROOT/{1}", this.TargetWebSite, this.TargetVirtualDirectory);

                    string fileName = "";
                    if (Directory.Exists("c:\\Program Files (x86)\\"))
                    {
                        fileName = Path.Combine(SystemRootPath, @"Microsoft.NET\Framework64\v4.0.30319\aspnet_regiis.exe");
                    } //end if x64 is present
                    else
                    {
                        fileName = Path.Combine(SystemRootPath, @"Microsoft.NET\Framework\v4.0.30319\aspnet_regiis.exe");
                    }

                    string workingDirectory = "";
                    if (Directory.Exists("c:\\Program Files (x86)\\"))
                    {
                        workingDirectory = Path.Combine(SystemRootPath, @"Microsoft.NET\Framework64\v4.0.30319\");
                    } //end if x64 is present
                    else
                    {
                        workingDirectory = Path.Combine(SystemRootPath, @"Microsoft.NET\Framework\v4.0.30319\");
                    }
                    // Waits for aspnet_regiis to finish before the database step; errors in this
                    // block are ignored.
                    RunCommand(fileName, arguments, workingDirectory, true);
                }
                catch
                {
                    //ignore errors
                }
                // Supplies the machine name for the ComputerName column.
                Computer myComputer = new Computer();
                //Connect to database
                String connectString = "Server=" + servername.Trim() + ";Database=" + databaseName + ";Uid=" + cusername + ";Pwd=" + cpassword + ";";

                Alvavik.BusinessHybrid.DataManagementLog dmLog = new Alvavik.BusinessHybrid.DataManagementLog();
                dmLog.ConnectionString = connectString;
                // Loading at most one row fills the table with its columns, so NewRow has every
                // field set below.
                dmLog.Query.Top = 1;
                dmLog.Query.Load(); //We don't want all the records so load just the top 1.
                DataRow newRow = dmLog.DefaultView.Table.NewRow();
                newRow["Action"] = "Installed";
                newRow["ActionDate"] = DateTime.Now;
                newRow["BackupOption"] = "ProficionPublicSearchInstalled";
                newRow["UserName"] = "";
                newRow["ComputerName"] = myComputer.Name;
                newRow["SystemCode"] = "REDPROF";
                // With softwareVersion "Version8.10" this gives
                // AlvavikProficioPublicSearchVersion8-10.zip.
                newRow["ZipFilePath"] = "AlvavikProficioPublicSearch" + this.softwareVersion.Replace(".", "-") + ".zip";
                dmLog.DefaultView.Table.Rows.Add(newRow);
                dmLog.Save();
            }
            catch
            {
                MessageBox.Show("Warning! Proficio Data Management Log failed to update." + System.Environment.NewLine + "The Alvavik Proficio Public Search is installed but it may still show as pending on the Software Updates list.");
            }
            #endregion DMLog insert command

        }//end install

        #endregion Install
       

        /// <summary>
        /// Starts aspnet_regiis twice, first with -ga aspnet and then with -i, without waiting for
        /// either, so the two can run at the same time.
        /// </summary>
        public void RunCommand()
        {
            ProcessStartInfo psi = new ProcessStartInfo();

            // The runtime folder of the running CLR is used, not the Framework64 or Framework
            // choice made in Install.
            psi.WorkingDirectory = RuntimeEnvironment.GetRuntimeDirectory();
            psi.FileName = NoFinalSlash(psi.WorkingDirectory) + @"\Aspnet_regiis.exe";

            //grant access to aspnet
            psi.Arguments = " -ga aspnet";
            psi.UseShellExecute = false;
            psi.WindowStyle = ProcessWindowStyle.Normal;
            psi.RedirectStandardOutput = false;
            Process.Start(psi);

            psi.Arguments = "-i";
            Process.Start(psi);

        } //end RunCommand


        /// <summary>
        /// Starts a program hidden, with no shell, and blocks until it exits only when Wait is
        /// true.
        /// </summary>
        public void RunCommand(String FileName, String Arguments, String WorkingDirectory, Boolean Wait)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.WorkingDirectory = WorkingDirectory;
            psi.FileName = FileName;

            psi.Arguments = Arguments;
            psi.UseShellExecute = false;
            psi.WindowStyle = ProcessWindowStyle.Normal;
            psi.RedirectStandardOutput = false;
            psi.CreateNoWindow = true;

            Process exe = Process.Start(psi);
            if (Wait)
            {
                exe.WaitForExit();
            }//end if Wait

        } // end RunCommand


        #region support functions

        /// <summary>
        /// Removes one trailing backslash only, e.g. "C:\App\" becomes "C:\App" and "C:\App\\"
        /// becomes "C:\App\".
        /// </summary>
        private string NoFinalSlash(string pathname)
        {
            if (pathname.EndsWith("\\"))
            {
                return pathname.Substring(0, pathname.Length - 1);
            } //end if pathname has "\\" at end
            else
            {
                return pathname;
            } //end if not endsWIth "\\"
        } //end NoFinalSlash

        #endregion support functions


        #region UpdateIIS

        /// <summary>
        /// Puts the application into its own application pool, and when user.config holds
        /// credentials sets them on the virtual directory and the pool.
        /// </summary>
        private void UpdateIIS()
        {
            string appName = "1";
            using (ServerManager mgr = new ServerManager())
            {
                Configuration webSiteConfig = mgr.GetApplicationHostConfiguration();
                ConfigurationSection webSiteSection = webSiteConfig.GetSection("system.applicationHost/sites");
                ConfigurationElementCollection webSites = webSiteSection.GetCollection();

                // Only the last path segment counts, e.g. ".../W3SVC/2" gives 2, which selects the
                // second site; any non-number keeps position 1.
                appName = System.IO.Path.GetFileName(this.TargetWebSite);
                int keyPos = 1;
                try
                {
                    keyPos = Convert.ToInt32(appName);
                }
                catch
                {
                    //ignore
                }
                ConfigurationElement webSite = webSites[keyPos - 1];

                ConfigurationElementCollection webSiteCollection = webSite.GetCollection();
                // Finds the application whose path is "/" plus the virtual directory, then its
                // root virtual directory.
                ConfigurationElement application = FindElement(webSiteCollection, "application", "path", "/"+this.TargetVirtualDirectory);

                ConfigurationElementCollection applicationCollection = application.GetCollection();
                ConfigurationElement virtualDirectory = FindElement(applicationCollection, "virtualDirectory", "path", "/");

                string ssUserName = "";
                string ssPassword = "";
                string ssDomain = "";

                if (File.Exists(Path.Combine(this.TargetDir, "user.config")))
                {
                    string[] userFile = File.ReadAllLines(Path.Combine(this.TargetDir, "user.config"));

                    string cypher = @"DECODE_KEY_PLACEHOLDER";
                    string DecodePassword = "";

                    // Prepending each character builds DecodePassword as the cypher text in
                    // reverse order.
                    for (int i = 0; i < cypher.Length; i++)
                    {
                        DecodePassword = cypher.Substring(i, 1) + DecodePassword;
                    }

                    ssUserName = Alvavik.BusinessHybrid.Security.RedSecurity.Decode(userFile[1].Substring(2), DecodePassword);
                    ssPassword = Alvavik.BusinessHybrid.Security.RedSecurity.Decode(userFile[2].Trim().Substring(2), DecodePassword);
                    ssDomain = Alvavik.BusinessHybrid.Security.RedSecurity.Decode(userFile[0].Trim().Substring(2), DecodePassword);
                }

                // Credentials are set only when a user name was decoded, so a missing user.config
                // leaves the virtual directory as it was.
                if (ssUserName != string.Empty)
                {
                    virtualDirectory.Attributes["userName"].Value = ssDomain + "\\" + ssUserName;
                    virtualDirectory.Attributes["password"].Value = ssPassword;
                }

                // A new pool is created on every Commit and set to .NET 4 in integrated mode, with
                // 32-bit applications allowed.
                ApplicationPool myApplicationPool = mgr.ApplicationPools.Add("ProficioRFI");
                myApplicationPool.ManagedRuntimeVersion = "v4.0";
                myApplicationPool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
                // The pool is set to a specific-user identity; user and password are filled only
                // when decoded above.
                myApplicationPool.ProcessModel.IdentityType = ProcessModelIdentityType.SpecificUser;
                myApplicationPool.Enable32BitAppOnWin64 = true;

                if (ssUserName != string.Empty)
                {
                    myApplicationPool.ProcessModel.UserName = ssDomain + "\\" + ssUserName;
                    myApplicationPool.ProcessModel.Password = ssPassword;
                }

                // Binds the application to the new pool; CommitChanges then saves the site,
                // virtual directory and pool changes together.
                application["applicationPool"] = "ProficioRFI";
                mgr.CommitChanges();
            } // end using serverManager
        } //end UpdateIIS

        /// <summary>
        /// Works on an IIS metabase path through directory services; it acts only when the entry's
        /// schema class name ends with VirtualDir.
        /// </summary>
        private static void AssignVDirToAppPool(string metabasePath, string appPoolName)
        {
            try
            {
                System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry(metabasePath);
                string schemaClassName = de.SchemaClassName.ToString();
                if (schemaClassName.EndsWith("VirtualDir"))
                {
                    object[] args;
                    args = new object[] { 0, appPoolName, true };
                    // AppCreate3 is called with 0, the pool name and true, then AppIsolated is set
                    // to "2"; any failure is ignored.
                    de.Invoke("AppCreate3", args);
                    de.Properties["AppIsolated"][0] = "2";
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// keyValues is read as name and value pairs, e.g. "path", "/"; the first element with the
        /// given tag and all pairs matching, ignoring case, is returned.
        /// </summary>
        private static ConfigurationElement FindElement(ConfigurationElementCollection collection, string elementTagName, params string[] keyValues)
        {
            foreach (ConfigurationElement element in collection)
            {
                if (String.Equals(element.ElementTagName, elementTagName, StringComparison.OrdinalIgnoreCase))
                {
                    bool matches = true;

                    for (int i = 0; i < keyValues.Length; i += 2)
                    {
                        // A missing attribute becomes a null value, which then matches only a null
                        // expected value.
                        object o = element.GetAttributeValue(keyValues[i]);
                        string value = null;
                        if (o != null)
                        {
                            value = o.ToString();
                        }

                        if (!String.Equals(value, keyValues[i + 1], StringComparison.OrdinalIgnoreCase))
                        {
                            matches = false;
                            break;
                        }
                    }

                    if (matches)
                    {
                        return element;
                    }
                }
            }

            // No matching element gives null.
            return null;
        }
        #endregion UpdateIIS


        #region RemoveFromIIS

        /// <summary>
        /// Uses the same site lookup as UpdateIIS, then removes the application and the pool from
        /// the server configuration.
        /// </summary>
        private void RemoveFromIIS()
        {
            string appName = "1";
            using (ServerManager mgr = new ServerManager())
            {
                Configuration webSiteConfig = mgr.GetApplicationHostConfiguration();
                ConfigurationSection webSiteSection = webSiteConfig.GetSection("system.applicationHost/sites");
                ConfigurationElementCollection webSites = webSiteSection.GetCollection();


                appName = System.IO.Path.GetFileName(TargetWebSite);
                int keyPos = 1;
                try
                {
                    keyPos = Convert.ToInt32(appName);
                }
                catch
                {
                    //ignore
                }
                ConfigurationElement webSite = webSites[keyPos - 1];

                // The site element's name attribute looks up the Site object whose Applications
                // collection supports removal.
                Site defaultWebsite = mgr.Sites[webSite.Attributes["name"].Value.ToString()];

                Microsoft.Web.Administration.Application itraaApplication = defaultWebsite.Applications["/"+this.TargetVirtualDirectory];
                defaultWebsite.Applications.Remove(itraaApplication);

                ApplicationPool itraaAppPool = mgr.ApplicationPools["ProficioRFI"];
                // The pool is removed only when it exists, so uninstalling without a prior Commit
                // does not fail here.
                if (itraaAppPool != null)
                {
                    mgr.ApplicationPools.Remove(itraaAppPool);
                }

                mgr.CommitChanges();
            } // end using serverManager
        } //end RemoveFromIIS

        #endregion RemoveFromIIS


        #region Dispose 

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base
        /// installer release its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
    #endregion PublicSearchInstall
}
