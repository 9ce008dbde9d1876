/*
 * Asks for alternate Windows credentials when the current user cannot unzip a backup to
 * serverPath. Submit checks the entered logon by impersonating and then immediately reverting, and
 * the dialog closes with OK only if that succeeds. The caller can then read Logon and Password,
 * where Logon returns the raw text with any domain prefix.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormServerPermissions : RedFormBase
	{
		private const string ERROR_MESSAGE = "User {0} does not have sufficient permissions to unzip the backup file to {1}. You must provide sufficient credentials or abort restoration.";

		public FormServerPermissions( string serverPath )
		{
			this.InitializeComponent();
			ApplicationFramework.PasswordChar.PasswordCharFix( ref _password );
			// Placeholder {0} receives the current Windows identity name and {1} receives
			// serverPath.
			this._errorMessageLabel.Text = string.Format( ERROR_MESSAGE, WindowsIdentity.GetCurrent().Name, serverPath );
		}

		public string Logon
		{
			get { return _logon.Text; }
		}

		public string Password
		{
			get { return _password.Text; }
		}

		private void OnSubmitClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			string user = _logon.Text;
			string domain = "";
			if( _logon.Text.IndexOf( "\\" ) > -1 )
			{
				domain = _logon.Text.Substring( 0, _logon.Text.IndexOf( "\\" ) );
				user = _logon.Text.Substring( _logon.Text.IndexOf( "\\" ) + 1 );
			}
			try
			{
				RedImpersonation imp = new RedImpersonation( user, domain, _password.Text );
				imp.RedUnImpersonation();
			}
			catch
			{
				// Any exception counts as a failed logon, and the dialog stays open for another
				// try.
				QuickForms.ErrorMessage( "Logon failed, provide correct credentials" );
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void OnCancelClick( object sender, LinkLabelLinkClickedEventArgs e )
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

	}
}
