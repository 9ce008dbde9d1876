// Written for this build from its caller (PublicSearchInstall.Install): the dialog that asks
// where the Proficio server is installed. Install builds the site's Web.config from the desktop
// program's config under <ServerDirectory>\bin and goes on only when OKToInstall is true.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CustomActionPublicSearch
{
	public class InstallParameters : Form
	{
		private Label labelServerDirectory;
		private TextBox textBoxServerDirectory;
		private LinkLabel linkLabelBrowse;
		private Button buttonInstall;
		private Button buttonCancel;

		/// <summary>
		/// False unless Install was pressed on an existing folder; Cancel and the close box leave
		/// it false.
		/// </summary>
		public bool OKToInstall = false;

		public string ServerDirectory
		{
			get { return textBoxServerDirectory.Text.Trim(); }
		}

		public InstallParameters()
		{
			InitializeComponent();
		}

		private void buttonInstall_Click(object sender, EventArgs e)
		{
			if (!Directory.Exists(ServerDirectory))
			{
				MessageBox.Show("Proficio server directory " + ServerDirectory + " doesn't exist.  Please re-enter.");
				return;
			}
			OKToInstall = true;
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			OKToInstall = false;
			Close();
		}

		private void linkLabelBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FolderBrowserDialog directoryDialog = new FolderBrowserDialog();
			if (Directory.Exists(ServerDirectory))
			{
				directoryDialog.SelectedPath = ServerDirectory;
			}
			if (directoryDialog.ShowDialog() == DialogResult.OK)
			{
				textBoxServerDirectory.Text = directoryDialog.SelectedPath;
			}
		}

		private void InitializeComponent()
		{
			this.labelServerDirectory = new Label();
			this.textBoxServerDirectory = new TextBox();
			this.linkLabelBrowse = new LinkLabel();
			this.buttonInstall = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();

			this.labelServerDirectory.Text = "Where is the Proficio server installed?";
			this.labelServerDirectory.Location = new Point(12, 15);
			this.labelServerDirectory.Size = new Size(420, 20);

			this.textBoxServerDirectory.Location = new Point(12, 40);
			this.textBoxServerDirectory.Size = new Size(370, 20);
			this.textBoxServerDirectory.Name = "textBoxServerDirectory";

			this.linkLabelBrowse.Text = "Browse";
			this.linkLabelBrowse.Location = new Point(390, 43);
			this.linkLabelBrowse.Size = new Size(50, 20);
			this.linkLabelBrowse.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelBrowse_LinkClicked);

			this.buttonInstall.Text = "Install";
			this.buttonInstall.Location = new Point(276, 80);
			this.buttonInstall.Name = "buttonInstall";
			this.buttonInstall.Click += new EventHandler(this.buttonInstall_Click);

			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Location = new Point(357, 80);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);

			this.AcceptButton = this.buttonInstall;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(444, 116);
			this.Controls.AddRange(new Control[] { labelServerDirectory, textBoxServerDirectory, linkLabelBrowse, buttonInstall, buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "InstallParameters";
			this.Text = "Alvavik Proficio Public Search Installation";
			this.ResumeLayout(false);
		}
	}
}
