// Written for this build from its caller (PublicSearchInstall.Install) and from the readers of
// the file it writes (PublicSearchInstall.UpdateIIS, QuateNor's ImpersonationClass): the dialog
// that asks for the Windows account the Public Search site runs as and saves it, encoded, to
// user.config as three lines d=domain, l=login, p=password.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Alvavik.BusinessHybrid.Security;

namespace WebServicesPassword
{
	public class UpdateWebServicePassword : Form
	{
		private string userConfigFile;
		private string loginNameClearText = "";

		private Label labelHeading;
		private Label labelDomain;
		private Label labelLogin;
		private Label labelPassword;
		private Label labelConfirm;
		private TextBox textBoxDomain;
		private TextBox textBoxLogin;
		private TextBox textBoxPassword;
		private TextBox textBoxConfirm;
		private Button buttonOK;
		private Button buttonCancel;

		/// <summary>
		/// The account saved by OK, without its domain; empty when the dialog was cancelled.
		/// </summary>
		public string LoginNameClearText
		{
			get { return loginNameClearText; }
		}

		public UpdateWebServicePassword(string userConfigFile, string title, string heading)
		{
			this.userConfigFile = userConfigFile;
			InitializeComponent();
			this.Text = title;
			labelHeading.Text = heading;
			LoadUserConfig();
		}

		/// <summary>
		/// An existing user.config fills the boxes, so an update starts from the saved account.
		/// </summary>
		private void LoadUserConfig()
		{
			if (!File.Exists(userConfigFile))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(userConfigFile))
			{
				string key = line.Trim().ToLower();
				if (key.Length < 2)
				{
					continue;
				}
				string value = getDecodedString(line.Trim().Substring(2));
				if (key.StartsWith("d="))
				{
					textBoxDomain.Text = value;
				}
				if (key.StartsWith("l="))
				{
					textBoxLogin.Text = value;
				}
				if (key.StartsWith("p="))
				{
					textBoxPassword.Text = value;
					textBoxConfirm.Text = value;
				}
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (textBoxLogin.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Please enter the login name.");
				return;
			}
			if (textBoxPassword.Text != textBoxConfirm.Text)
			{
				MessageBox.Show("The passwords do not match.  Please re-enter.");
				return;
			}

			// The order is the one UpdateIIS reads: domain, login, password.
			StreamWriter writer = new StreamWriter(userConfigFile);
			writer.WriteLine("d=" + getEncodedString(textBoxDomain.Text.Trim()));
			writer.WriteLine("l=" + getEncodedString(textBoxLogin.Text.Trim()));
			writer.WriteLine("p=" + getEncodedString(textBoxPassword.Text));
			writer.Close();

			loginNameClearText = textBoxLogin.Text.Trim();
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The key is the one UpdateIIS decodes with: the cypher string reversed.
		/// </summary>
		private static string ReversedKey()
		{
			string cypher = @"DECODE_KEY_PLACEHOLDER";
			string key = "";
			for (int i = 0; i < cypher.Length; i++)
			{
				key = cypher.Substring(i, 1) + key;
			}
			return key;
		}

		private static string getEncodedString(string clearText)
		{
			return RedSecurity.Encode(clearText, ReversedKey());
		}

		private static string getDecodedString(string encodedText)
		{
			try
			{
				return RedSecurity.Decode(encodedText, ReversedKey());
			}
			catch
			{
				return "";
			}
		}

		private void InitializeComponent()
		{
			this.labelHeading = new Label();
			this.labelDomain = new Label();
			this.labelLogin = new Label();
			this.labelPassword = new Label();
			this.labelConfirm = new Label();
			this.textBoxDomain = new TextBox();
			this.textBoxLogin = new TextBox();
			this.textBoxPassword = new TextBox();
			this.textBoxConfirm = new TextBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();

			this.labelHeading.Location = new Point(12, 12);
			this.labelHeading.Size = new Size(360, 20);
			this.labelHeading.Font = new Font(this.Font, FontStyle.Bold);
			this.labelHeading.Name = "labelHeading";

			this.labelDomain.Text = "Domain:";
			this.labelDomain.Location = new Point(12, 48);
			this.labelDomain.Size = new Size(110, 20);
			this.textBoxDomain.Location = new Point(130, 45);
			this.textBoxDomain.Size = new Size(240, 20);
			this.textBoxDomain.Name = "textBoxDomain";

			this.labelLogin.Text = "Login name:";
			this.labelLogin.Location = new Point(12, 78);
			this.labelLogin.Size = new Size(110, 20);
			this.textBoxLogin.Location = new Point(130, 75);
			this.textBoxLogin.Size = new Size(240, 20);
			this.textBoxLogin.Name = "textBoxLogin";

			this.labelPassword.Text = "Password:";
			this.labelPassword.Location = new Point(12, 108);
			this.labelPassword.Size = new Size(110, 20);
			this.textBoxPassword.Location = new Point(130, 105);
			this.textBoxPassword.Size = new Size(240, 20);
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Name = "textBoxPassword";

			this.labelConfirm.Text = "Confirm password:";
			this.labelConfirm.Location = new Point(12, 138);
			this.labelConfirm.Size = new Size(110, 20);
			this.textBoxConfirm.Location = new Point(130, 135);
			this.textBoxConfirm.Size = new Size(240, 20);
			this.textBoxConfirm.PasswordChar = '*';
			this.textBoxConfirm.Name = "textBoxConfirm";

			this.buttonOK.Text = "OK";
			this.buttonOK.Location = new Point(214, 175);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);

			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Location = new Point(295, 175);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);

			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(384, 212);
			this.Controls.AddRange(new Control[] { labelHeading, labelDomain, textBoxDomain, labelLogin, textBoxLogin,
				labelPassword, textBoxPassword, labelConfirm, textBoxConfirm, buttonOK, buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "UpdateWebServicePassword";
			this.ResumeLayout(false);
		}
	}
}
