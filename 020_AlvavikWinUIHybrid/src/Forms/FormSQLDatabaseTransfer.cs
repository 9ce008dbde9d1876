/*
 * Lets a user connect to a SQL Server with a server name, login and password, then back up a
 * database to a zip file, rename a database, or restore a zip file into a new database at a chosen
 * data directory on the server. Connecting builds a DatabaseTransfer from the three text boxes,
 * fills both database lists from it and sets a connected flag. Editing any of the three boxes
 * clears that flag, so backup, rename and restore refuse to run until the user connects again. The
 * shared transfer object and the hidden connection-string label both come from the last connect,
 * and rename reads that label for its own connection. The status bar reports each step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid.DatabaseTransfer;

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormSQLDatabaseTransfer : Form
    {
        /// <summary>
        /// Built by the latest buildDatabaseList call. Backup and the name-existence checks in
        /// restore and rename read it, so they depend on a connect having run first.
        /// </summary>
        private DatabaseTransfer _sqlTransfer;
        /// <summary>
        /// Set true only after buildDatabaseList returns without throwing; the three credential
        /// TextChanged handlers reset it to false.
        /// </summary>
        private bool connected = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBackup;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRestore;
        private System.Windows.Forms.Button _connectButton;
        private System.Windows.Forms.TextBox _password;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _username;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _server;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox _databaseList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox _newPath;
        private System.Windows.Forms.TextBox _newName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.Label _connectionString;
        private System.Windows.Forms.LinkLabel linkSQLPath;
        private System.Windows.Forms.LinkLabel linkBackup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linkRestore;
        private System.Windows.Forms.LinkLabel linkClose;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TextBox textRenameNewName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ListBox listDatabase2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.TextBox textZipFile;

        public FormSQLDatabaseTransfer()
        {
            InitializeComponent();
        }

        private void OnRestoreClick(object sender, EventArgs e)
        {

        }

        private void OnSelectPathButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the current credentials to the folder browser and copies its selected directory
        /// into the restore path box. Unlike linkSQLPath_LinkClicked, it does not call
        /// loadUserControl before showing the dialog.
        /// </summary>
        private void _pathSelectorButton_Click(object sender, EventArgs e)
        {

            FormBrowseSQLFolder formBrowseSQLFolder = new FormBrowseSQLFolder();
            formBrowseSQLFolder.Login = _username.Text;
            formBrowseSQLFolder.Password = _password.Text;
            formBrowseSQLFolder.SQLServer = _server.Text;

            formBrowseSQLFolder.ShowDialog();

            // selectedDirectory is read after the modal dialog closes, whichever way it was
            // closed.
            _newPath.Text = formBrowseSQLFolder.selectedDirectory;
        }

        private void _connectButton_Click(object sender, EventArgs e)
        {
            try
            {
                statusBar1.Text = "Connecting...";
                // If building the transfer object or listing the databases throws, the catch
                // returns before the flag is set, so a failed attempt never marks the form as
                // connected.
                buildDatabaseList();
                
            }
            catch (Exception xcpt)
            {
                QuickForms.NormalMessage("Unable to connect..." + xcpt.Message);
                statusBar1.Text = "Unable to connect...";
                return;
            }

            statusBar1.Text = "Connected";
            connected = true;

        }

        /// <summary>
        /// Replaces _sqlTransfer with a new instance made from the three text boxes and copies its
        /// connection string into the hidden label. It then refills the Backup list and the Rename
        /// list with the same names, clearing both first so that repeated calls do not duplicate
        /// entries.
        /// </summary>
        private void buildDatabaseList()
        {
            _sqlTransfer = new DatabaseTransfer(_server.Text, _username.Text, _password.Text);
            // The label is invisible and only stores this string for Rename, which hands it to
            // AdministrateDatabaseSQL.
            _connectionString.Text = _sqlTransfer.ConnectionString;
            _databaseList.Items.Clear();
            listDatabase2.Items.Clear();
            foreach (string db in _sqlTransfer.ServerDatabase)
            {
                _databaseList.Items.Add(db);
                listDatabase2.Items.Add(db);
            }
        }

        private void buttonBackup_Click(object sender, EventArgs e)
        {               
            SaveFileDialog saver = new SaveFileDialog();
            saver.AddExtension = true;
            saver.DefaultExt = "zip";
            
            if (saver.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _sqlTransfer.SerializeDatabase( _databaseList.SelectedItem.ToString(), new FileInfo(saver.FileName));
                }
                catch
                {
                    QuickForms.NormalMessage("Backup failed.");
                }
            }
        }

        /// <summary>
        /// Passes the current credentials to the folder browser and calls loadUserControl before
        /// showing it. The chosen directory becomes the data location for the restore.
        /// </summary>
        private void linkSQLPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormBrowseSQLFolder formBrowseSQLFolder = new FormBrowseSQLFolder();
            formBrowseSQLFolder.Login = _username.Text;
            formBrowseSQLFolder.Password = _password.Text;
            formBrowseSQLFolder.SQLServer = _server.Text;
            formBrowseSQLFolder.loadUserControl();
            formBrowseSQLFolder.ShowDialog();

            _newPath.Text = formBrowseSQLFolder.selectedDirectory;
        }

        private void linkBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The selection is checked before the connection, so with nothing selected the user
            // sees the select-database message even when not connected.
            if (_databaseList.SelectedItem == string.Empty || _databaseList.SelectedItem == null)
            {
                QuickForms.NormalMessage("Please select a database from the list.");
                return;
            }
            
            if (!connected)
            {
                QuickForms.NormalMessage("Please connect to a SQL Server.");
                return;
            }

            // With AddExtension and DefaultExt set, a typed name without an extension gets one, so
            // "nightly" is saved as "nightly.zip".
            SaveFileDialog saver = new SaveFileDialog();
            saver.AddExtension = true;
            saver.DefaultExt = "zip";

            if (saver.ShowDialog() == DialogResult.OK)
            {
                statusBar1.Text = "Creating the backup...Depending on the database size this make take several minutes";
                
                try
                {
                    // Runs synchronously on the UI thread, so the form does not respond until it
                    // returns. Any exception becomes a generic failure message and returns before
                    // the success message is shown.
                    _sqlTransfer.SerializeDatabase(_databaseList.SelectedItem.ToString(), new FileInfo(saver.FileName));
                }
                catch
                {
                    QuickForms.NormalMessage("Backup failed.");
                    statusBar1.Text = "Backup failed";
                    return;
                }
                QuickForms.NormalMessage("Backup file created.");
                statusBar1.Text = "Backup file created.";
            }
        }

        private void linkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Disposes the form directly, with no confirmation.
            Dispose();
        }

        private void linkRestore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Checks run in a fixed order: connection, new name, data path, zip path, then that
            // the zip file exists on disk. The first failing check shows its message and stops the
            // restore.
            if (!connected)
            {
                QuickForms.NormalMessage("Please connect to a SQL Server.");
                return;
            }

            if (_newName.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please enter a new database name.");
                return;
            }

            if (_newPath.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please enter a new SQL Server data location.");
                return;
            }

            if (textZipFile.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please select a zip file to restore.");
                return;
            }

            if (!File.Exists(textZipFile.Text))
            {
                QuickForms.NormalMessage(textZipFile.Text + " doesn't exist. Please select a zip file to restore.");
                return;
            }
            
            if (!connected)
            {
                QuickForms.NormalMessage("Please connect to a SQL Server.");
                return;
            }
            
            // Names are trimmed and compared without regard to case, so "Sales " matches an
            // existing "sales". If the user accepts, RenameExistingDatabase moves the existing
            // database aside and the loop goes on. Declining, or a rename that returns false, ends
            // the restore before anything is written.
            foreach (string db in _sqlTransfer.ServerDatabase)
            {
                if (_newName.Text.ToLower().Trim() == db.ToLower().Trim())
                {
                    if (QuickForms.Sure("The database " + _newName.Text.Trim() + " already exists.  Do you want to make a safety copy of the existing database?" + Environment.NewLine + "(The safety copy will be renamed with a date/time suffix.)") == DialogResult.Yes)
                    {
                        if (_sqlTransfer.RenameExistingDatabase(_newName.Text.Trim()))
                            continue;
                        else
                        {
                            QuickForms.NormalMessage("The rename attempt failed.  The restore function can't continue.");
                            return;
                        }
                    }
                    else
                    {
                        QuickForms.NormalMessage("Restore canceled.");
                        return;
                    }
                }

            }
            statusBar1.Text = "Restoring database " + _newName.Text.Trim() + "...Depending on the database size this make take several minutes.";

            // The restore runs on a second DatabaseTransfer built from the current text boxes, not
            // on _sqlTransfer. The name and path are trimmed before they are passed.
            DatabaseTransfer sqlTransfer2 = new DatabaseTransfer( _server.Text, _username.Text, _password.Text);
            
            
            sqlTransfer2.RestoreDatabase( new FileInfo(textZipFile.Text), _newName.Text.Trim(), _newPath.Text.Trim());
                
            // Reached only after RestoreDatabase has returned.
            statusBar1.Text = "Database " + _newName.Text.Trim()  + " is restored.";
            QuickForms.NormalMessage("Database " + _newName.Text.Trim() + " is restored.");
            
        }

        private void linkRename_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Checks for a selection, a non-empty new name, a connection, and a new name that is not
        /// already in use. It then renames the database through AdministrateDatabaseSQL, using the
        /// hidden connection string.
        /// </summary>
        private void Rename()
        {
            if (listDatabase2.SelectedItem == string.Empty || listDatabase2.SelectedItem == null)
            {
                QuickForms.NormalMessage("Please select a database from the list.");
                return;
            }
            
            if (textRenameNewName.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please enter a new database name.");
                return;
            }

            if (!connected)
            {
                QuickForms.NormalMessage("Please connect to a SQL Server.");
                return;
            }

            // Uses the same trimmed, case-insensitive comparison as restore, but here a match
            // stops the rename instead of offering a safety copy.
            foreach (string db in _sqlTransfer.ServerDatabase)
            {
                if (textRenameNewName.Text.ToLower().Trim() == db.ToLower().Trim())
                {
                    QuickForms.NormalMessage("The database " + textRenameNewName.Text.Trim() + " already exists.  Please enter a unique name.");
                    return;
                }

            }

            try
            {
                statusBar1.Text = "Renaming...";
                
                AdministrateDatabaseSQL ads = new AdministrateDatabaseSQL();
                // Taken from the hidden label that buildDatabaseList fills, so it reflects the
                // last connect, not the current text boxes.
                ads.ConnectionString = _connectionString.Text;
                ads.RenameDatabase( listDatabase2.SelectedItem.ToString().Trim(), textRenameNewName.Text.ToString().Trim());

            }
            catch (Exception xcpt)
            {
                QuickForms.NormalMessage("The rename attempt failed." + xcpt.Message);
                statusBar1.Text = "Rename failed";
                return;
            }


            // Reads listDatabase2.SelectedItem before buildDatabaseList runs, because that call
            // clears the list and drops the selection.
            statusBar1.Text = "Database " + listDatabase2.SelectedItem.ToString().Trim() + " renamed to " + textRenameNewName.Text.ToString().Trim() + ".";
            QuickForms.NormalMessage("Database " + listDatabase2.SelectedItem.ToString().Trim() + " renamed to " + textRenameNewName.Text.ToString().Trim() + ".");
            // Reconnects and refills both lists, so the renamed database appears under its new
            // name.
            buildDatabaseList();

        }

        private void _server_TextChanged(object sender, EventArgs e)
        {
            // All three credential handlers do the same thing: any edit invalidates the connection
            // until Connect is clicked again.
            connected = false;
            statusBar1.Text = "Not Connected";
        }

        private void _username_TextChanged(object sender, EventArgs e)
        {
            connected = false;
            statusBar1.Text = "Not Connected";
        }

        private void _password_TextChanged(object sender, EventArgs e)
        {
            connected = false;
            statusBar1.Text = "Not Connected";
        }



        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wired to the link on the Rename tab.
            Rename();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // CheckFileExists makes the dialog reject names that don't exist. Restore still checks
            // File.Exists itself because the path box can also be typed into.
            OpenFileDialog open = new OpenFileDialog();
            open.DefaultExt = ".zip";
            open.CheckFileExists = true;
            if (open.ShowDialog() == DialogResult.OK)
            {
                textZipFile.Text = open.FileName;
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Backup, Rename and Restore tabs, lays out the credential row and status bar,
        /// and wires the link and TextChanged handlers. The connection-string label starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBackup = new DevExpress.XtraTab.XtraTabPage();
            this.linkBackup = new System.Windows.Forms.LinkLabel();
            this._databaseList = new System.Windows.Forms.ListBox();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.textRenameNewName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.listDatabase2 = new System.Windows.Forms.ListBox();
            this.xtraTabPageRestore = new DevExpress.XtraTab.XtraTabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textZipFile = new System.Windows.Forms.TextBox();
            this.linkRestore = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.linkSQLPath = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this._newPath = new System.Windows.Forms.TextBox();
            this._newName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._connectButton = new System.Windows.Forms.Button();
            this._password = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._username = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._server = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this._connectionString = new System.Windows.Forms.Label();
            this.linkClose = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageBackup.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPageRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 70);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageBackup;
            this.xtraTabControl1.Size = new System.Drawing.Size(795, 296);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBackup,
            this.xtraTabPage1,
            this.xtraTabPageRestore});
            // 
            // xtraTabPageBackup
            // 
            this.xtraTabPageBackup.Controls.Add(this.linkBackup);
            this.xtraTabPageBackup.Controls.Add(this._databaseList);
            this.xtraTabPageBackup.Name = "xtraTabPageBackup";
            this.xtraTabPageBackup.Size = new System.Drawing.Size(788, 267);
            this.xtraTabPageBackup.Text = "Backup";
            // 
            // linkBackup
            // 
            this.linkBackup.AutoSize = true;
            this.linkBackup.Location = new System.Drawing.Point(18, 147);
            this.linkBackup.Name = "linkBackup";
            this.linkBackup.Size = new System.Drawing.Size(44, 13);
            this.linkBackup.TabIndex = 11;
            this.linkBackup.TabStop = true;
            this.linkBackup.Text = "Backup";
            this.linkBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBackup_LinkClicked);
            // 
            // _databaseList
            // 
            this._databaseList.FormattingEnabled = true;
            this._databaseList.Location = new System.Drawing.Point(17, 28);
            this._databaseList.Name = "_databaseList";
            this._databaseList.Size = new System.Drawing.Size(372, 95);
            this._databaseList.TabIndex = 9;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.textRenameNewName);
            this.xtraTabPage1.Controls.Add(this.label9);
            this.xtraTabPage1.Controls.Add(this.linkLabel1);
            this.xtraTabPage1.Controls.Add(this.listDatabase2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(788, 267);
            this.xtraTabPage1.Text = "Rename";
            // 
            // textRenameNewName
            // 
            this.textRenameNewName.Location = new System.Drawing.Point(129, 151);
            this.textRenameNewName.Name = "textRenameNewName";
            this.textRenameNewName.Size = new System.Drawing.Size(260, 20);
            this.textRenameNewName.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "New database name";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(395, 154);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(103, 13);
            this.linkLabel1.TabIndex = 21;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Rename a database";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // listDatabase2
            // 
            this.listDatabase2.FormattingEnabled = true;
            this.listDatabase2.Location = new System.Drawing.Point(10, 33);
            this.listDatabase2.Name = "listDatabase2";
            this.listDatabase2.Size = new System.Drawing.Size(372, 95);
            this.listDatabase2.TabIndex = 20;
            // 
            // xtraTabPageRestore
            // 
            this.xtraTabPageRestore.Controls.Add(this.label7);
            this.xtraTabPageRestore.Controls.Add(this.linkLabel2);
            this.xtraTabPageRestore.Controls.Add(this.textZipFile);
            this.xtraTabPageRestore.Controls.Add(this.linkRestore);
            this.xtraTabPageRestore.Controls.Add(this.label6);
            this.xtraTabPageRestore.Controls.Add(this.linkSQLPath);
            this.xtraTabPageRestore.Controls.Add(this.label5);
            this.xtraTabPageRestore.Controls.Add(this._newPath);
            this.xtraTabPageRestore.Controls.Add(this._newName);
            this.xtraTabPageRestore.Controls.Add(this.label4);
            this.xtraTabPageRestore.Name = "xtraTabPageRestore";
            this.xtraTabPageRestore.Size = new System.Drawing.Size(788, 267);
            this.xtraTabPageRestore.Text = "Restore";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(101, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Select zip file";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(587, 15);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(42, 13);
            this.linkLabel2.TabIndex = 26;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Browse";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // textZipFile
            // 
            this.textZipFile.Location = new System.Drawing.Point(178, 10);
            this.textZipFile.Name = "textZipFile";
            this.textZipFile.Size = new System.Drawing.Size(392, 20);
            this.textZipFile.TabIndex = 25;
            // 
            // linkRestore
            // 
            this.linkRestore.AutoSize = true;
            this.linkRestore.Location = new System.Drawing.Point(150, 144);
            this.linkRestore.Name = "linkRestore";
            this.linkRestore.Size = new System.Drawing.Size(44, 13);
            this.linkRestore.TabIndex = 24;
            this.linkRestore.TabStop = true;
            this.linkRestore.Text = "Restore";
            this.linkRestore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRestore_LinkClicked);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(46, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 27);
            this.label6.TabIndex = 23;
            this.label6.Text = "Save data to this location on SQL Server";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // linkSQLPath
            // 
            this.linkSQLPath.AutoSize = true;
            this.linkSQLPath.Location = new System.Drawing.Point(587, 80);
            this.linkSQLPath.Name = "linkSQLPath";
            this.linkSQLPath.Size = new System.Drawing.Size(42, 13);
            this.linkSQLPath.TabIndex = 22;
            this.linkSQLPath.TabStop = true;
            this.linkSQLPath.Text = "Browse";
            this.linkSQLPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSQLPath_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(353, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "This is the directory on the SQL Server where the database will be saved.";
            // 
            // _newPath
            // 
            this._newPath.Location = new System.Drawing.Point(178, 75);
            this._newPath.Name = "_newPath";
            this._newPath.Size = new System.Drawing.Size(392, 20);
            this._newPath.TabIndex = 20;
            // 
            // _newName
            // 
            this._newName.Location = new System.Drawing.Point(178, 40);
            this._newName.Name = "_newName";
            this._newName.Size = new System.Drawing.Size(260, 20);
            this._newName.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Restore database using this name";
            // 
            // _connectButton
            // 
            this._connectButton.Location = new System.Drawing.Point(688, 18);
            this._connectButton.Name = "_connectButton";
            this._connectButton.Size = new System.Drawing.Size(75, 23);
            this._connectButton.TabIndex = 13;
            this._connectButton.Text = "Connect";
            this._connectButton.UseVisualStyleBackColor = true;
            this._connectButton.Click += new System.EventHandler(this._connectButton_Click);
            // 
            // _password
            // 
            this._password.Location = new System.Drawing.Point(528, 18);
            this._password.Name = "_password";
            this._password.PasswordChar = '*';
            this._password.Size = new System.Drawing.Size(100, 20);
            this._password.TabIndex = 12;
            this._password.TextChanged += new System.EventHandler(this._password_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(463, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 23);
            this.label3.TabIndex = 11;
            this.label3.Text = "Password";
            // 
            // _username
            // 
            this._username.Location = new System.Drawing.Point(355, 18);
            this._username.Name = "_username";
            this._username.Size = new System.Drawing.Size(100, 20);
            this._username.TabIndex = 10;
            this._username.TextChanged += new System.EventHandler(this._username_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(259, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 23);
            this.label2.TabIndex = 9;
            this.label2.Text = "SQL Server Login";
            // 
            // _server
            // 
            this._server.Location = new System.Drawing.Point(152, 18);
            this._server.Name = "_server";
            this._server.Size = new System.Drawing.Size(100, 20);
            this._server.TabIndex = 8;
            this._server.TextChanged += new System.EventHandler(this._server_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(17, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 23);
            this.label1.TabIndex = 7;
            this.label1.Text = "SQLServerName\\Instance";
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 396);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(819, 22);
            this.statusBar1.TabIndex = 18;
            // 
            // _connectionString
            // 
            this._connectionString.AutoSize = true;
            this._connectionString.Location = new System.Drawing.Point(27, 46);
            this._connectionString.Name = "_connectionString";
            this._connectionString.Size = new System.Drawing.Size(0, 13);
            this._connectionString.TabIndex = 19;
            this._connectionString.Visible = false;
            // 
            // linkClose
            // 
            this.linkClose.AutoSize = true;
            this.linkClose.Location = new System.Drawing.Point(712, 372);
            this.linkClose.Name = "linkClose";
            this.linkClose.Size = new System.Drawing.Size(33, 13);
            this.linkClose.TabIndex = 25;
            this.linkClose.TabStop = true;
            this.linkClose.Text = "Close";
            this.linkClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClose_LinkClicked);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(180, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(619, 35);
            this.label8.TabIndex = 26;
            this.label8.Text = "For routine directory backups, click Close to return to the standard Backup window.  This advanced feature should be used at the direction of Fabrikam\'s Technical Support team.";
            // 
            // FormSQLDatabaseTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 418);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.linkClose);
            this.Controls.Add(this._connectionString);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this._connectButton);
            this.Controls.Add(this._password);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._username);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._server);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FormSQLDatabaseTransfer";
            this.Text = "Advanced Database Backup and Restore";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageBackup.ResumeLayout(false);
            this.xtraTabPageBackup.PerformLayout();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPageRestore.ResumeLayout(false);
            this.xtraTabPageRestore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
