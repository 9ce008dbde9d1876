/*
 * Shows a dialog that collects installation settings and checks them before installing. The caller
 * runs LoadFormControls with the target directory and an express flag. That call fills in defaults
 * and, in express mode, hides the server, login and storage fields. The Install link runs
 * EditFields, which stops at the first failed check with a message box. Only if every check passes
 * is OkToInstall set true and the form closed. Afterwards the caller reads the entries through the
 * public properties, and the folder pickers run on separate STA threads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Security.Principal;
using System.Threading;

namespace CustomActionServerComponentsStart
{
    public class InstallationParameters : Form
    {
        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private Label label1;
        private PictureEdit pictureEdit1;
        private Label labelSQLServer;
        private TextEdit SQLServer;
        private TextEdit WorkstationRef;
        private Label label3;
        private TextEdit SQLSuffix;
        private Label labelSQLLogin;
        private TextEdit SQLPassword;
        private Label labelSQLPassword;
        private TextEdit InstitutionName;
        private Label label7;
        private TextEdit SQLLogin;
        private Label labelSQLSuffix;
        private TextEdit ProductKeyEntry;
        private Label label9;
        private LinkLabel WorkstationRefBrowse;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private Label label10;
        private TextEdit SQLAdminLogin;
        private TextEdit SQLAdminPassword;
        private Label label4;
        private Label label5;
        private TextEdit SQLServerPath;
        private Label label2;
        private LinkLabel SQLServerPathBrowse;
        private TextEdit SQLLocation;
        private Label labelSQLLocation;

        public string ServerName => SQLServer.Text;

        public string Login => SQLLogin.Text;

        public string Password => SQLPassword.Text;

        public string AdminLogin => SQLAdminLogin.Text;

        public string AdminPassword => SQLAdminPassword.Text;

        public string WorkStationDir => WorkstationRef.Text;

        /// <summary>
        /// The getter removes every underscore and then trims, so " ab_12 " comes back as "ab12".
        /// Setting a value also hides the suffix box and its label, so a preset value cannot be
        /// edited in the dialog.
        /// </summary>
        public string CustomerID
        {
            get => SQLSuffix.Text.Replace("_", "").Trim();
            set
            {
                SQLSuffix.Text = value;
                SQLSuffix.Visible = false;
                labelSQLSuffix.Visible = false;
            }
        }

        /// <summary>
        /// Setting a key hides the key box, its label and the blank-for-trial hint.
        /// </summary>
        public string ProductKeyCode
        {
            get => ProductKeyEntry.Text;
            set
            {
                ProductKeyEntry.Text = value;
                ProductKeyEntry.Visible = false;
                label9.Visible = false;
                label10.Visible = false;
            }
        }

        /// <summary>
        /// When false, LoadFormControls hides the trial hint and EditFields rejects an empty key.
        /// It must be set before LoadFormControls for the hint to be hidden.
        /// </summary>
        public bool AllowBlankProductKey = true;

        /// <summary>
        /// Setting a name hides the name box and its label.
        /// </summary>
        public string CustomerName
        {
            get => InstitutionName.Text;
            set
            {
                InstitutionName.Text = value;
                InstitutionName.Visible = false;
                label7.Visible = false;
            }
        }

        /// <summary>
        /// Built from TargetInstallDirectory, not from the SQLLocation box, so edits in that box do
        /// not change it. Before LoadFormControls runs it is just "Data", because Path.Combine with
        /// an empty first part returns the second part.
        /// </summary>
        public string SQLLocationDir => System.IO.Path.Combine(TargetInstallDirectory, "Data");

        public string SQLServerPathDir => SQLServerPath.Text;

        public InstallationParameters()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the target directory after LoadFormControls strips its trailing backslashes.
        /// </summary>
        private string TargetInstallDirectory = "";

        /// <summary>
        /// The express flag is "yes" in any letter case; any other value keeps every field visible.
        /// </summary>
        public void LoadFormControls(string TargetDirectory, string SQLVersion)
        {
            // Removes all trailing backslashes, so "C:\App\\" becomes "C:\App".
            while (TargetDirectory.EndsWith("\\"))
            {
                TargetDirectory = TargetDirectory.Substring(0, TargetDirectory.Length - 1);
            }

            TargetInstallDirectory = TargetDirectory;
            SQLServerPath.Text = "";
            if (!AllowBlankProductKey)
                label10.Visible = false;

            // Supplies this machine's name for the UNC path and the default server name.
            Microsoft.VisualBasic.Devices.Computer thisMachine = new Microsoft.VisualBasic.Devices.Computer();
            WorkstationRef.Text = TargetDirectory.Trim();
            // If "program" appears in any case, the path from that point on is moved under a share
            // on this machine. For example, C:\Program Files\X on machine PC1 becomes
            // \\PC1\Program Files\X. Otherwise the local path is kept.
            int intLoc = WorkstationRef.Text.ToLower().IndexOf("program");
            if (intLoc > -1)
                WorkstationRef.Text = @"\\" + thisMachine.Name + "\\" + WorkstationRef.Text.Substring(intLoc);

            // Trim can expose a trailing backslash that the first loop did not see, such as in
            // "C:\X\ ".
            while (WorkstationRef.Text.EndsWith("\\"))
                WorkstationRef.Text = WorkstationRef.Text.Substring(0, WorkstationRef.Text.Length - 1);

            // The default server is this machine's name followed by a fixed instance name.
            SQLServer.Text = thisMachine.Name + "\\Proficio";

            SQLLocation.Text = TargetDirectory;

            while (SQLLocation.Text.EndsWith("\\"))
                SQLLocation.Text = SQLLocation.Text.Substring(0, SQLLocation.Text.Length - 1);

            // Gives the same value SQLLocationDir returns, unless the user later edits the box.
            SQLLocation.Text = SQLLocation.Text + "\\Data";

            // In express mode the hidden fields keep their defaults, and isExpress makes
            // EditFields skip the connection test.
            if (SQLVersion.ToLower().Equals("yes"))
            {
                isExpress = true;
                SQLServer.Visible = false;
                labelSQLServer.Visible = false;
                SQLLocation.Visible = false;
                labelSQLLocation.Visible = false;
                SQLServerPathBrowse.Visible = false;
                SQLLogin.Visible = false;
                SQLAdminLogin.Visible = false;
                SQLAdminPassword.Visible = false;
                labelSQLLogin.Visible = false;
                SQLPassword.Visible = false;
                labelSQLPassword.Visible = false;
                SQLSuffix.Visible = false;
                labelSQLSuffix.Visible = false;
                SQLServerPath.Visible = false;
                label2.Visible = false;
                label4.Visible = false;
                label5.Visible = false;
            }

        }

        /// <summary>
        /// Closes the form only when every check passes; otherwise the dialog stays open with the
        /// fields as entered.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!EditFields())
                return;

            OkToInstall = true;
            Close();
        }

        /// <summary>
        /// Checks run in a fixed order and return false at the first failure. The method also
        /// rewrites two fields: it strips a leading \\ from the server name and trims the suffix.
        /// </summary>
        private bool EditFields()
        {

            // For example, "\\PC1\X" becomes "PC1\X", the form the connection expects.
            if (SQLServer.Text.StartsWith(@"\\"))
            {
                SQLServer.Text = SQLServer.Text.Substring(2);
            }

            if (!isExpress)
            {
                try
                {
                    // A bad server, login or password makes Connect throw. Any exception here is
                    // reported as a failed connection.
                    Microsoft.SqlServer.Management.Common.ServerConnection srvConn = new Microsoft.SqlServer.Management.Common.ServerConnection(SQLServer.Text, SQLLogin.Text, SQLPassword.Text);
                    srvConn.Connect();
                    srvConn.Cancel();
                }
                catch (Exception Exc)
                {
                    MessageBox.Show("Unable to connect to the SQL Server with your specified server, login and password.  Please re-enter.");
                    return false;
                }
            }

            // An empty server path is allowed. A non-empty one must exist on the SQL Server,
            // checked with the same credentials.
            if (SQLServerPath.Text != string.Empty)
            {
                Alvavik.WinUIHybrid.Controls.BrowseSQLDirectory objvalidate = new Alvavik.WinUIHybrid.Controls.BrowseSQLDirectory();
                if (!objvalidate.IsDirectoryValid(SQLServer.Text, SQLLogin.Text, SQLPassword.Text, SQLServerPath.Text))
                {
                    MessageBox.Show("The directory: " + SQLServerPath.Text + " doesn't exist on the SQL Server.");
                    return false;
                }
            }

            if (!AllowBlankProductKey && ProductKeyEntry.Text.Equals(string.Empty))
            {
                MessageBox.Show("Please enter a Product Key.");
                return false;
            }

            // A key is valid if building a ProductKey from it does not throw; the object built is
            // not kept.
            if (!ProductKeyEntry.Text.Equals(string.Empty))
            {
                try
                {
                    Alvavik.BusinessHybrid.ProductKey productkey = new Alvavik.BusinessHybrid.ProductKey(ProductKeyEntry.Text);
                }
                catch (Exception Exc)
                {
                    MessageBox.Show("Product Key is invalid.  Please re-enter.");
                    return false;
                }
            }

            // The suffix must be 1 to 10 letters or digits. For example, "Site_01" fails on its
            // underscore. This check runs even in express mode, where the suffix box is hidden.
            SQLSuffix.Text = SQLSuffix.Text.Trim();

            if (SQLSuffix.Text.Equals(string.Empty))
            {
                MessageBox.Show("Please enter the Proficio SQL Name Suffix.");
                return false;
            }

            if (SQLSuffix.Text.Length > 10)
            {
                MessageBox.Show("Please enter only up to 10 characters in the Proficio SQL Name Suffix.");
                return false;
            }

            for (int intindex = 0; intindex < SQLSuffix.Text.Length; intindex++)
            {
                if (!char.IsLetterOrDigit(SQLSuffix.Text, intindex))
                {
                    MessageBox.Show("The Proficio SQL Name Suffix must contain only letters and numbers.");
                    return false;
                }
            }

            // Both paths are checked from this machine, so the UNC workstation path must be
            // reachable from here.
            if (!System.IO.Directory.Exists(WorkstationRef.Text))
            {
                MessageBox.Show("Workstation reference " + WorkstationRef.Text.Trim() + " directory dosn't exist.  Please re-enter.");
                return false;
            }

            if (!System.IO.Directory.Exists(SQLLocation.Text))
            {
                MessageBox.Show("SQL Server Data Location " + SQLLocation.Text.Trim() + " directory dosn't exist.  Please re-enter.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Leaves OkToInstall false so the caller can tell the dialog was cancelled.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OkToInstall = false;
            Close();
        }

        /// <summary>
        /// FolderBrowserDialog needs an STA thread. The handler returns at once and does not wait
        /// for the picker.
        /// </summary>
        private void WorkstationRefBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Thread trd = new Thread(new ThreadStart(GetDirectory));
            trd.SetApartmentState(ApartmentState.STA);
            trd.Start();
        }

        [STAThread]
        private void GetDirectory()
        {
            FolderBrowserDialog directorydialog = new FolderBrowserDialog();

            // The picker opens at the current path only if that path exists locally.
            if (System.IO.Directory.Exists(WorkstationRef.Text))
                directorydialog.SelectedPath = WorkstationRef.Text;

            if (DialogResult.OK == directorydialog.ShowDialog())
                WorkstationRef.Text = directorydialog.SelectedPath;
        }

        /// <summary>
        /// Needs a server name and at least one login box filled. The connection test and the
        /// browser use only the regular login and password.
        /// </summary>
        private void SQLServerPathBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SQLServer.Text.Equals(string.Empty))
            {
                MessageBox.Show("Please enter a SQL Server Name.");
                return;
            }
            else if (SQLLogin.Text.Equals(string.Empty) && SQLAdminLogin.Text.Equals(string.Empty))
            {
                MessageBox.Show("Please provide SQL login information.");
                return;
            }
            else
            {
                try
                {
                    Microsoft.SqlServer.Management.Common.ServerConnection srvConn = new Microsoft.SqlServer.Management.Common.ServerConnection(SQLServer.Text, SQLLogin.Text, SQLPassword.Text);
                    srvConn.Connect();
                    srvConn.Cancel();

                }
                catch (Exception Exc)
                {
                    MessageBox.Show("Unable to connect to the SQL Server with your specified server, login and password.  Please re-enter.");
                    return;
                }

                // The server folder browser runs on its own STA thread once the connection test
                // succeeds.
                Thread trd = new Thread(new ThreadStart(GetDirectory1));
                trd.SetApartmentState(ApartmentState.STA);
                trd.Start();
            }
        }

        [STAThread]
        private void GetDirectory1()
        {
            // The folder browser gets the server and credentials before loadUserControl is called.
            // Its selectedDirectory goes into SQLServerPath after the dialog closes.
            Alvavik.WinUIHybrid.Forms.FormBrowseSQLFolder objSQLFolderBrwoser = new Alvavik.WinUIHybrid.Forms.FormBrowseSQLFolder();
            objSQLFolderBrwoser.SQLServer = SQLServer.Text;
            objSQLFolderBrwoser.Login = SQLLogin.Text;
            objSQLFolderBrwoser.Password = SQLPassword.Text;
            objSQLFolderBrwoser.loadUserControl();
            objSQLFolderBrwoser.ShowDialog();
            SQLServerPath.Text = objSQLFolderBrwoser.selectedDirectory;
        }

        [STAThread]
        private void GetDirectory2()
        {
            // Starts from My Computer and opens at the workstation path if that path exists. The
            // chosen folder goes into SQLLocation, not WorkstationRef.
            FolderBrowserDialog directorydialog = new FolderBrowserDialog();
            directorydialog.RootFolder = Environment.SpecialFolder.MyComputer;
            if (System.IO.Directory.Exists(WorkstationRef.Text))
                directorydialog.SelectedPath = WorkstationRef.Text;

            if (DialogResult.OK == directorydialog.ShowDialog())
                SQLLocation.Text = directorydialog.SelectedPath;
        }

        /// <summary>
        /// Starts GetDirectory1, the server-side folder browser, not the local picker in
        /// GetDirectory2.
        /// </summary>
        private void SQLLocationBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Thread trd = new Thread(new ThreadStart(GetDirectory1));
            trd.SetApartmentState(ApartmentState.STA);
            trd.Start();
        }

        /// <summary>
        /// Only LoadFormControls sets this, when the express flag is "yes".
        /// </summary>
        private bool isExpress = false;
        private void labelSQLLogin_Click(object sender, EventArgs e)
        {

        }

        private void SQLLogin_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void SQLLocation_Enter(object sender, EventArgs e)
        {

        }

        private void SQLLocation_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the local picker that fills SQLLocation. This link starts out hidden.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Thread trd = new Thread(new ThreadStart(GetDirectory2));
            trd.SetApartmentState(ApartmentState.STA);
            trd.Start();
        }

        /// <summary>
        /// Disposes the container's components before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several controls start hidden here: WorkstationRefBrowse, SQLLocation, its label and
        /// linkLabel3.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationParameters));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelSQLServer = new System.Windows.Forms.Label();
            this.SQLServer = new DevExpress.XtraEditors.TextEdit();
            this.WorkstationRef = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.SQLSuffix = new DevExpress.XtraEditors.TextEdit();
            this.labelSQLLogin = new System.Windows.Forms.Label();
            this.SQLPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelSQLPassword = new System.Windows.Forms.Label();
            this.InstitutionName = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.SQLLogin = new DevExpress.XtraEditors.TextEdit();
            this.labelSQLSuffix = new System.Windows.Forms.Label();
            this.ProductKeyEntry = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.WorkstationRefBrowse = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.SQLAdminLogin = new DevExpress.XtraEditors.TextEdit();
            this.SQLAdminPassword = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SQLServerPath = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.SQLServerPathBrowse = new System.Windows.Forms.LinkLabel();
            this.SQLLocation = new DevExpress.XtraEditors.TextEdit();
            this.labelSQLLocation = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkstationRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLSuffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstitutionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductKeyEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLAdminLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLAdminPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLServerPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(1, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(854, 100);
            this.panelControl1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(424, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "Brightfield Proficio SQL Server Installation";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureEdit1.Location = new System.Drawing.Point(2, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(850, 96);
            this.pictureEdit1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Location = new System.Drawing.Point(0, 102);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(854, 326);
            this.panelControl2.TabIndex = 1;
            // 
            // labelSQLServer
            // 
            this.labelSQLServer.AutoSize = true;
            this.labelSQLServer.Location = new System.Drawing.Point(253, 213);
            this.labelSQLServer.Name = "labelSQLServer";
            this.labelSQLServer.Size = new System.Drawing.Size(96, 13);
            this.labelSQLServer.TabIndex = 1;
            this.labelSQLServer.Text = "SQL Server Name:";
            // 
            // SQLServer
            // 
            this.SQLServer.EditValue = "Proficio";
            this.SQLServer.Location = new System.Drawing.Point(360, 209);
            this.SQLServer.Name = "SQLServer";
            this.SQLServer.Size = new System.Drawing.Size(147, 20);
            this.SQLServer.TabIndex = 4;
            // 
            // WorkstationRef
            // 
            this.WorkstationRef.EditValue = "\\\\UNC\\Program Files\\Brightfield Software Inc\\Brightfield Proficio SQL";
            this.WorkstationRef.Location = new System.Drawing.Point(360, 143);
            this.WorkstationRef.Name = "WorkstationRef";
            this.WorkstationRef.Size = new System.Drawing.Size(426, 20);
            this.WorkstationRef.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(74, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(271, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "How will Workstations reference this server installation?:";
            // 
            // SQLSuffix
            // 
            this.SQLSuffix.EditValue = "Master";
            this.SQLSuffix.Location = new System.Drawing.Point(360, 242);
            this.SQLSuffix.Name = "SQLSuffix";
            this.SQLSuffix.Size = new System.Drawing.Size(147, 20);
            this.SQLSuffix.TabIndex = 5;
            // 
            // labelSQLLogin
            // 
            this.labelSQLLogin.AutoSize = true;
            this.labelSQLLogin.Location = new System.Drawing.Point(237, 279);
            this.labelSQLLogin.Name = "labelSQLLogin";
            this.labelSQLLogin.Size = new System.Drawing.Size(112, 13);
            this.labelSQLLogin.TabIndex = 7;
            this.labelSQLLogin.Text = "Proficio SQL Login ID:";
            this.labelSQLLogin.Click += new System.EventHandler(this.labelSQLLogin_Click);
            // 
            // SQLPassword
            // 
            this.SQLPassword.EditValue = "<SQL_PASSWORD>";
            this.SQLPassword.Location = new System.Drawing.Point(360, 308);
            this.SQLPassword.Name = "SQLPassword";
            this.SQLPassword.Properties.PasswordChar = '*';
            this.SQLPassword.Size = new System.Drawing.Size(147, 20);
            this.SQLPassword.TabIndex = 7;
            // 
            // labelSQLPassword
            // 
            this.labelSQLPassword.AutoSize = true;
            this.labelSQLPassword.Location = new System.Drawing.Point(200, 313);
            this.labelSQLPassword.Name = "labelSQLPassword";
            this.labelSQLPassword.Size = new System.Drawing.Size(147, 13);
            this.labelSQLPassword.TabIndex = 9;
            this.labelSQLPassword.Text = "Proficio SQL Login Password:";
            // 
            // InstitutionName
            // 
            this.InstitutionName.Location = new System.Drawing.Point(360, 110);
            this.InstitutionName.Name = "InstitutionName";
            this.InstitutionName.Size = new System.Drawing.Size(372, 20);
            this.InstitutionName.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Your Institution Name:";
            // 
            // SQLLogin
            // 
            this.SQLLogin.EditValue = "RED";
            this.SQLLogin.Location = new System.Drawing.Point(360, 275);
            this.SQLLogin.Name = "SQLLogin";
            this.SQLLogin.Size = new System.Drawing.Size(147, 20);
            this.SQLLogin.TabIndex = 6;
            this.SQLLogin.EditValueChanged += new System.EventHandler(this.SQLLogin_EditValueChanged);
            // 
            // labelSQLSuffix
            // 
            this.labelSQLSuffix.AutoSize = true;
            this.labelSQLSuffix.Location = new System.Drawing.Point(220, 246);
            this.labelSQLSuffix.Name = "labelSQLSuffix";
            this.labelSQLSuffix.Size = new System.Drawing.Size(129, 13);
            this.labelSQLSuffix.TabIndex = 13;
            this.labelSQLSuffix.Text = "Proficio SQL Name Suffix:";
            // 
            // ProductKeyEntry
            // 
            this.ProductKeyEntry.Location = new System.Drawing.Point(360, 176);
            this.ProductKeyEntry.Name = "ProductKeyEntry";
            this.ProductKeyEntry.Size = new System.Drawing.Size(147, 20);
            this.ProductKeyEntry.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(281, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Product Key:";
            // 
            // WorkstationRefBrowse
            // 
            this.WorkstationRefBrowse.AutoSize = true;
            this.WorkstationRefBrowse.Location = new System.Drawing.Point(800, 147);
            this.WorkstationRefBrowse.Name = "WorkstationRefBrowse";
            this.WorkstationRefBrowse.Size = new System.Drawing.Size(42, 13);
            this.WorkstationRefBrowse.TabIndex = 2;
            this.WorkstationRefBrowse.TabStop = true;
            this.WorkstationRefBrowse.Text = "Browse";
            this.WorkstationRefBrowse.Visible = false;
            this.WorkstationRefBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WorkstationRefBrowse_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(549, 465);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(34, 13);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Install";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(597, 465);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(40, 13);
            this.linkLabel2.TabIndex = 15;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Cancel";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(502, 179);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "(Leave blank for a trial version)";
            // 
            // SQLAdminLogin
            // 
            this.SQLAdminLogin.EditValue = "";
            this.SQLAdminLogin.Location = new System.Drawing.Point(362, 341);
            this.SQLAdminLogin.Name = "SQLAdminLogin";
            this.SQLAdminLogin.Size = new System.Drawing.Size(147, 20);
            this.SQLAdminLogin.TabIndex = 8;
            // 
            // SQLAdminPassword
            // 
            this.SQLAdminPassword.EditValue = "";
            this.SQLAdminPassword.Location = new System.Drawing.Point(362, 374);
            this.SQLAdminPassword.Name = "SQLAdminPassword";
            this.SQLAdminPassword.Properties.PasswordChar = '*';
            this.SQLAdminPassword.Size = new System.Drawing.Size(147, 20);
            this.SQLAdminPassword.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 381);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(225, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Proficio SQL Admin Login Password (optional):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(158, 344);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(190, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Proficio SQL Admin Login ID (optional):";
            // 
            // SQLServerPath
            // 
            this.SQLServerPath.EditValue = "";
            this.SQLServerPath.Location = new System.Drawing.Point(361, 409);
            this.SQLServerPath.Name = "SQLServerPath";
            this.SQLServerPath.Size = new System.Drawing.Size(425, 20);
            this.SQLServerPath.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 412);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(348, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "On the SQL Server computer where do you want the databases stored?:";
            // 
            // SQLServerPathBrowse
            // 
            this.SQLServerPathBrowse.AutoSize = true;
            this.SQLServerPathBrowse.Location = new System.Drawing.Point(800, 416);
            this.SQLServerPathBrowse.Name = "SQLServerPathBrowse";
            this.SQLServerPathBrowse.Size = new System.Drawing.Size(42, 13);
            this.SQLServerPathBrowse.TabIndex = 13;
            this.SQLServerPathBrowse.TabStop = true;
            this.SQLServerPathBrowse.Text = "Browse";
            this.SQLServerPathBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SQLServerPathBrowse_LinkClicked);
            // 
            // SQLLocation
            // 
            this.SQLLocation.EditValue = "";
            this.SQLLocation.Location = new System.Drawing.Point(360, 438);
            this.SQLLocation.Name = "SQLLocation";
            this.SQLLocation.Size = new System.Drawing.Size(426, 20);
            this.SQLLocation.TabIndex = 10;
            this.SQLLocation.Visible = false;
            // 
            // labelSQLLocation
            // 
            this.labelSQLLocation.AutoSize = true;
            this.labelSQLLocation.Location = new System.Drawing.Point(46, 441);
            this.labelSQLLocation.Name = "labelSQLLocation";
            this.labelSQLLocation.Size = new System.Drawing.Size(303, 13);
            this.labelSQLLocation.TabIndex = 22;
            this.labelSQLLocation.Text = "Where do you want to install your Proficio SQL database files?:";
            this.labelSQLLocation.Visible = false;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(800, 441);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(42, 13);
            this.linkLabel3.TabIndex = 11;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Browse";
            this.linkLabel3.Visible = false;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // InstallationParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(854, 494);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.SQLServerPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SQLServerPathBrowse);
            this.Controls.Add(this.SQLLocation);
            this.Controls.Add(this.labelSQLLocation);
            this.Controls.Add(this.SQLAdminLogin);
            this.Controls.Add(this.SQLAdminPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.WorkstationRefBrowse);
            this.Controls.Add(this.ProductKeyEntry);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.SQLLogin);
            this.Controls.Add(this.labelSQLSuffix);
            this.Controls.Add(this.InstitutionName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.SQLPassword);
            this.Controls.Add(this.labelSQLPassword);
            this.Controls.Add(this.SQLSuffix);
            this.Controls.Add(this.labelSQLLogin);
            this.Controls.Add(this.WorkstationRef);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SQLServer);
            this.Controls.Add(this.labelSQLServer);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InstallationParameters";
            this.Text = "Brightfield Proficio SQL Server Installation";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkstationRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLSuffix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstitutionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductKeyEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLAdminLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLAdminPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLServerPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLLocation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// False by default. It is set true only by the Install link after EditFields passes.
        /// </summary>
        public bool OkToInstall;
        private LinkLabel linkLabel3;
    }
}
