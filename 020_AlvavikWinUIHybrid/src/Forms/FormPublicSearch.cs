/*
 * Dialog that starts and stops a local public search web site for one data directory, or for all
 * directories. The constructor makes sure IIS is detected, then works out the program folder
 * (BaseLocation) and the site folder (RFILocation) from the application base directory. The link's
 * caption holds the state: while it contains "START", a click launches either the CassiniServer2
 * process or a localhost IIS page in the browser, and adds this machine's name to a shared
 * "computer" setting. Otherwise a click removes that name and asks every CassiniServer2 process to
 * close its main window. Closing the dialog with either button also runs the stop path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.IIS;
using Alvavik.BusinessHybrid.Language;



namespace Alvavik.WinUIHybrid.Forms
{
	public class FormPublicSearch : FormOkCancel
	{
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.LinkLabel PublicSearchButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit AllDirectories;
        /// <summary>
        /// Folder that holds CassiniServer2.exe, derived from the application base directory in the
        /// constructor.
        /// </summary>
        private string BaseLocation;
        /// <summary>
        /// Site folder passed to CassiniServer2 after /run.
        /// </summary>
        private string RFILocation;
		private DataDirectoryInfo dataDirectoryInfo;
		Semaphore semaphore;
        RedInternetFunctions redInternetFunctions;
        /// <summary>
        /// Used both as the executable's base name and as the process name searched for when
        /// stopping.
        /// </summary>
        private string webService = "CassiniServer2";

        /// <summary>
        /// Releases designer components, then lets the base form dispose its own controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPublicSearch));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PublicSearchButton = new System.Windows.Forms.LinkLabel();
            this.AllDirectories = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllDirectories.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 311);
            this.panel2.Size = new System.Drawing.Size(785, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(785, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.AllDirectories);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.PublicSearchButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(785, 311);
            this.panelControl1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(25, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(728, 47);
            this.label1.TabIndex = 12;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(25, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(728, 61);
            this.label3.TabIndex = 11;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // PublicSearchButton
            // 
            this.PublicSearchButton.AutoSize = true;
            this.PublicSearchButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PublicSearchButton.Location = new System.Drawing.Point(224, 162);
            this.PublicSearchButton.Name = "PublicSearchButton";
            this.PublicSearchButton.Size = new System.Drawing.Size(97, 13);
            this.PublicSearchButton.TabIndex = 8;
            this.PublicSearchButton.TabStop = true;
            this.PublicSearchButton.Text = "Start Public Search";
            this.PublicSearchButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PublicSearchButton_Click);
            // 
            // AllDirectories
            // 
            this.AllDirectories.Location = new System.Drawing.Point(350, 160);
            this.AllDirectories.Name = "AllDirectories";
            this.AllDirectories.Properties.Caption = "Start Public Search for all directories";
            this.AllDirectories.Size = new System.Drawing.Size(210, 18);
            this.AllDirectories.TabIndex = 13;
            // 
            // FormPublicSearch
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 339);
            this.Controls.Add(this.panelControl1);
            this.LinkOKVisible = true;
            this.Name = "FormPublicSearch";
            this.Text = "FormPublicSearch";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllDirectories.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Builds the dialog for the given directory, or closes it at once if no IIS version is
        /// detected.
        /// </summary>
        public FormPublicSearch(DataDirectoryInfo DataDirectoryInfo)
        {
            InitializeComponent();

            // Every version check must return false before the installation help document is shown
            // and the form closed.
            if (!InternetInformationServicesDetection.IsInstalled(InternetInformationServicesVersion.Any)
                && !InternetInformationServicesDetection.IsInstalled(InternetInformationServicesVersion.Version5_0)
                && !InternetInformationServicesDetection.IsInstalled(InternetInformationServicesVersion.Version5_1)
                && !InternetInformationServicesDetection.IsInstalled(InternetInformationServicesVersion.Version6_0)
                && !InternetInformationServicesDetection.IsInstalled(InternetInformationServicesVersion.Version7_0))
            {
                RedControlOptionsProvider.LaunchtoWindows("Installing IIS.rtf");
                this.Close();
                return;
            }



            this.Text = Language.TranslateMessage("Public Search");

            this.dataDirectoryInfo = DataDirectoryInfo;
            BaseLocation = AppDomain.CurrentDomain.BaseDirectory;

            // Case-insensitive search, e.g. base "C:\Src\WinUIHybridExe\bin\Debug\" gives
            // BaseLocation "C:\Src" and RFILocation "C:\Src\QuateNor".
            int i = BaseLocation.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
            if (i > -1)
            {
                BaseLocation = BaseLocation.Substring(0, i);
                RFILocation = BaseLocation + "\\QuateNor";
            }
            else {
                // Otherwise BaseLocation keeps its trailing folder, e.g. "C:\App\bin\" stays as is
                // and RFILocation becomes "C:\App\QuateNor"; only the exact casings "\bin\" and
                // "\Bin\" are replaced.
                RFILocation = BaseLocation.Replace("\\bin\\", "\\QuateNor");
                RFILocation = RFILocation.Replace("\\Bin\\", "\\QuateNor");
            }



            this.HeaderCaption = "Start Public Search Server";
            this.HeaderSubCaption = "To start Public Search, click the Start link below.  When finished, close your web browser window and click the Stop link. Then click Close.";
            this.OKButtonText = "";
            this.CANCELButtonText = "Close";

            // Production builds hide the all-directories option from the user.
            if (SystemOptions.Instance.CustomizationType == CustomizationType.Production)
            {
                AllDirectories.Visible = false;
            }


        }

        #region FinishPublicSearch()
        /// <summary>
        /// Stop path, which also runs when the dialog closes.
        /// </summary>
        private void FinishPublicSearch()
        {
            string computerName;
            try
            {
                // The "computer" setting is a "/"-joined list of machines that started a search.
                // Any exception in this block is ignored, so the process shutdown below still
                // runs.
                redInternetFunctions = new RedInternetFunctions("global", "global", ConnectionStringTools.DbfConnectionString);
                computerName = redInternetFunctions.GetTableParameter("user","computer").ToLower();

                Microsoft.VisualBasic.Devices.Computer thisComputer = new Microsoft.VisualBasic.Devices.Computer();
                if (computerName.IndexOf(thisComputer.Name.ToLower()) > -1)
                {
                    // Example: stored "host1/host2" on machine host2 loses "/host2" and becomes
                    // "host1". The second Replace covers a name stored without a leading slash.
                    computerName = computerName.Replace("/" + thisComputer.Name.ToLower(), "");
                    computerName = computerName.Replace(thisComputer.Name.ToLower(),"");
                    redInternetFunctions.SetTableParameter("user", "computer", computerName);
                    redInternetFunctions.SaveTableChanges();
                    
                }

            }
            catch { }


           // Runs in IIS mode too, and asks each matching process to close its main window rather
           // than killing it.
           Process[] processes = Process.GetProcessesByName(webService);
           foreach (Process p in processes)
           {
               p.CloseMainWindow();
           }

            // The click handler chooses start or stop by finding "START" in this caption, so
            // resetting it turns the link back to starting.
            PublicSearchButton.Text = Language.TranslateMessage("Start Public Search");
        }
        #endregion
        #region StartPublicSearch()
        /// <summary>
        /// GlobalPublicSearch comes from the all-directories checkbox and selects Welcome.aspx
        /// instead of the directory's home page.
        /// </summary>
        private void StartPublicSearch(bool GlobalPublicSearch)
        {

            string dirname = this.dataDirectoryInfo.Name;



            // An empty option counts as choosing Cassini; any other value opens the site through
            // IIS.
            if (SystemOptions.Instance.CassiniOption.ToLower() == "use cassini" || SystemOptions.Instance.CassiniOption == string.Empty)
            {
                //Start cassini
                ProcessStartInfo cassiniStartInfo = new ProcessStartInfo(BaseLocation + "\\" + webService + ".exe");
                cassiniStartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                string arguments = "";
                cassiniStartInfo.FileName = BaseLocation + "\\" + webService + ".exe";

                // Collapses the double separator left when BaseLocation already ends in "\", e.g.
                // "C:\App\bin\\CassiniServer2.exe".
                cassiniStartInfo.FileName = cassiniStartInfo.FileName.Replace("\\\\", "\\");
                // The directory name goes to %TEMP%\startup.parm, which is overwritten on each
                // start, instead of on the command line.
                string PathToFile = System.Environment.GetEnvironmentVariable("TEMP") +"\\startup.parm";

                StreamWriter sw = new StreamWriter(PathToFile);
                sw.WriteLine(this.dataDirectoryInfo.Name);
                sw.Close();


                // The three archive styles get ArchiveHome.aspx, and every other style gets
                // ParkHome.aspx. Both are served on port 8080.
                if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives
                    || this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.NewYorkArchives
                    || this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.LosAngelesArchives)
                {
                    if (GlobalPublicSearch)
                    {
                        arguments = "/run \"" + RFILocation + "\" Welcome.aspx 8080 ";
                    }
                    else
                    {
                        arguments = "/run \"" + RFILocation + "\" ArchiveHome.aspx 8080 ";
                    }
                    cassiniStartInfo.Arguments = arguments;
                    // This machine is recorded as active before the server process starts.
                    SetPublicSearchActive();
                    Process.Start(cassiniStartInfo);
                }
                else
                {
                    if (GlobalPublicSearch)
                    {
                        arguments = "/run \"" + RFILocation + "\" Welcome.aspx 8080 ";
                    }
                    else
                    {
                        arguments = "/run \"" + RFILocation + "\" ParkHome.aspx 8080 ";
                    }
                    cassiniStartInfo.Arguments = arguments;
                    SetPublicSearchActive();
                    Process.Start(cassiniStartInfo);
                }
            }
            else
            {
                //Start IIS
                if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives
                    || this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.NewYorkArchives
                    || this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.LosAngelesArchives)
                {
                    SetPublicSearchActive();
                    ProcessStartInfo info = new ProcessStartInfo();

                    if (GlobalPublicSearch)
                    {
                        info.FileName = "http://localhost/AlvavikProficioPublicSearch/Welcome.aspx";
                    }
                    else
                    {
                        // The directory name is appended as a raw query string, e.g.
                        // "ArchiveHome.aspx?MyDir".
                        info.FileName = "http://localhost/AlvavikProficioPublicSearch/ArchiveHome.aspx?" + dirname;
                    }
                    // Shell execution hands the URL to the default browser.
                    info.UseShellExecute = true;
                    Process.Start(info);
                }
                else
                {
                    SetPublicSearchActive();
                    ProcessStartInfo info = new ProcessStartInfo();
                    if (GlobalPublicSearch)
                    {
                        info.FileName = "http://localhost/AlvavikProficioPublicSearch/Welcome.aspx";
                    }
                    else
                    {
                        info.FileName = "http://localhost/AlvavikProficioPublicSearch/CollectionsHome.aspx?" + dirname;
                    }
                    info.UseShellExecute = true;
                    Process.Start(info);
                }

            }

            // Flips the link so the next click takes the stop path.
            PublicSearchButton.Text = Language.TranslateMessage("Stop Public Search");
        }
        /// <summary>
        /// Adds this machine to the shared "computer" setting, creating the global settings row if
        /// needed. All errors are ignored.
        /// </summary>
        private void SetPublicSearchActive()
        {
            try
            {
                RedInternetData redInternetData = new RedInternetData();
                redInternetData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

                // Looks for the row where DirectoryName, CollectionStyle and SettingType equal
                // "global", "global" and "user", joined with And.
                redInternetData.Where.DirectoryName.Value = "global";
                redInternetData.Where.DirectoryName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                redInternetData.Where.CollectionStyle.Value = "global";
                redInternetData.Where.CollectionStyle.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                redInternetData.Where.CollectionStyle.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                redInternetData.Where.SettingType.Value = "user";
                redInternetData.Where.SettingType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                redInternetData.Where.SettingType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                redInternetData.Query.Load();
                // With no such row, one is saved with empty Settings so the parameter calls below
                // have a row to read and write.
                if (redInternetData.DefaultView.Count == 0)
                {
                    redInternetData.AddNew();
                    redInternetData.CollectionStyle = "global";
                    redInternetData.DirectoryName = "global";
                    redInternetData.SettingType = "user";
                    redInternetData.Settings = "";
                    redInternetData.Save();
                }

                redInternetFunctions = new RedInternetFunctions("global", "global", ConnectionStringTools.DbfConnectionString);
                string computerName = redInternetFunctions.GetTableParameter("user", "computer").ToLower();

                Microsoft.VisualBasic.Devices.Computer thisComputer = new Microsoft.VisualBasic.Devices.Computer();
                // Appends the name only when it is missing: "" becomes "/host2", and "host1"
                // becomes "host1/host2".
                if (computerName.IndexOf(thisComputer.Name.ToLower()) == -1)
                {
                    computerName = computerName + "/" + thisComputer.Name.ToLower();
                    redInternetFunctions.SetTableParameter("user", "computer", computerName);
                    redInternetFunctions.SaveTableChanges();
                }


            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Same caption-based toggle as the LinkClicked handler below, taking plain EventArgs.
        /// </summary>
        private void PublicSearchButton_Click(object sender, System.EventArgs e)
        {
            if (PublicSearchButton.Text.ToUpper().IndexOf("START") > -1)
                StartPublicSearch(this.AllDirectories.Checked);
            else
                FinishPublicSearch();


        }
        #region OkButton_Click()
        /// <summary>
        /// OK stops the search before closing.
        /// </summary>
        protected override void ok()
        {

            FinishPublicSearch();
            this.Close();
        }
        /// <summary>
        /// Cancel, captioned "Close" in the constructor, also stops the search before closing.
        /// </summary>
        protected override void cancelForm()
        {
            FinishPublicSearch();
            this.Close();
        }
        #endregion

        /// <summary>
        /// Writes each small glyph as a GIF named icon0.gif, icon1.gif and so on into a fixed
        /// folder, which must already exist for Save to succeed.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string dir = @"c:\temp\bitmaps\";
            for (int i = 0; i < MainGlyphLists.Glyphs.SmallImages.Images.Count; i++)
            {
                System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)MainGlyphLists.Glyphs.SmallImages.Images[i];
                bitmap.Save(dir + "icon" + i.ToString() + ".gif", System.Drawing.Imaging.ImageFormat.Gif);

            }

        }
        /// <summary>
        /// Handler wired to the link's LinkClicked event. The caption, not a flag, decides between
        /// start and stop.
        /// </summary>
        private void PublicSearchButton_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (PublicSearchButton.Text.ToUpper().IndexOf("START") > -1)
                StartPublicSearch(this.AllDirectories.Checked);
            else
                FinishPublicSearch();


        }
    }
}
