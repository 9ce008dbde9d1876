/*
 * Shows a login dialog that fills in remembered or Windows credentials, shows trial and license
 * status, and signs the user in through RedSecurity. The constructor sets the background image and
 * calls UpdateControlsForTrialVersion, which caches trialVersionInfo and licenseInfo for
 * enableDisableButton and OK_Click to read later. When RememberUserNames is on, the constructor
 * also reads a saved user name and encrypted password from the current user's registry key. Login
 * goes through OK_Click (button or Enter key) or PerformAutoLogin, and both reach PerformLogin.
 * PerformLogin saves or clears the registry values and can switch the thread culture from a
 * "language:" user group. Two fixed user names pass the expired-trial block.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Resources;
using System.Threading;
using System.Globalization;
using System.Management;

using DevExpress.XtraEditors;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;

using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Login form used by Alvavik applications
	/// </summary>
	public class LoginForm : XtraForm
	{

		/// <summary>
		/// Registry path under HKEY_CURRENT_USER holding the remembered user name and encrypted
		/// password; read in the constructor, written or cleared in PerformLogin.
		/// </summary>
		private const string c_RegistryKey = @"Software\Alvavik";

		private System.ComponentModel.IContainer components;
		private RedLabel redLabel1;
		private CheckEdit cbRemember;
		private RedLabel redLabel2;
		private CheckEdit cbAutoLogin;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private SimpleButton simpleButtonCancel;
		private TextEdit textUserName;
		private TextEdit textPassword;
		private StyleController styleController1;
		private Alvavik.WinUIHybrid.Controls.RedLabel redLabel3;
		private Alvavik.WinUIHybrid.Controls.RedLabel redLabel4;
		private Alvavik.WinUIHybrid.Controls.RedLabel redLabel5;
		private LinkLabel linkLabelActivate;

		/// <summary>
		/// Set by UpdateControlsForTrialVersion, which the constructor calls before any handler can
		/// read it.
		/// </summary>
		private TrialVersionSettings trialVersionInfo;
		private LicenseSettings licenseInfo;

		/// <summary>
		/// Cleared by UpdateControlsForTrialVersion for any trial, and for a license that has
		/// expired or has 30 or fewer days left; under Windows login a false value blanks the
		/// prefilled user name.
		/// </summary>
		public bool AutoLoginOK = true;

		/// <summary>
		/// This returns whether we autologin, which means
		/// a. no need to login
		/// b. move to the next appropriate form
		/// </summary>
		public bool AutoLogin
		{
			// The checkbox is hidden by the constructor, so this reflects its designer default
			// unless code changes it.
			get { return cbAutoLogin.Checked; }
		}

		/// <summary>
		/// This returns and sets the contents of the textUserName value
		/// </summary>
		public string UserName
		{
			get { return	this.textUserName.Text;}

			set {this.textUserName.EditValue = value;}
		}

		/// <summary>
		/// This returns and sets the contents of the textPassword value
		/// </summary>
		public string Password
		{
			// Reads EditValue, which the designer initialises to an empty string and the
			// constructor may replace with a decrypted password.
			get { return	this.textPassword.EditValue.ToString();}

			set {this.textPassword.EditValue = value;}
		}
	
		/// <summary>
		/// LoginForm constructor
		/// </summary>
		public LoginForm()
		{
				InitializeComponent();

				if (SystemOptions.Instance.UseWindowsLogin)
				{
					// Windows login prefills the name as DOMAIN\name from the current process
					// account.
					this.textUserName.Text = Environment.UserDomainName + @"\" + Environment.UserName;
					this.AutoLoginOK = true;
			}

				Alvavik.WinUIHybrid.ApplicationFramework.PasswordChar.PasswordCharFix(ref this.textPassword);

			
				this.redLabel3.Text = "Version " + SystemOptions.AlvavikVersion.ToString(3);
				this.redLabel4.Text = "©" + SystemOptions.Instance.CopyrightYear + " Re:discovery Software Inc.";


				string fullPath = Path.GetDirectoryName(Application.ExecutablePath);

				// The working directory becomes the executable's folder so the relative bitmap
				// file names below resolve there.
				Directory.SetCurrentDirectory(fullPath);

				if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
				{
					this.BackgroundImage = Image.FromFile("QUABEVIKLoginImage.bmp");
				}
				else if (SystemOptions.Instance.IsElementsVersion)
				{
					this.BackgroundImage = Image.FromFile("LoginImageElements.bmp");
				}
				else
				{
					this.BackgroundImage = Image.FromFile("LoginImage.bmp");
				}

				// Must run before the UseWindowsLogin check below, because it is what can clear
				// AutoLoginOK after it was set to true.
				this.UpdateControlsForTrialVersion();

				if (SystemOptions.Instance.UseWindowsLogin)
				{
					if (AutoLoginOK == false)
					{
						this.textUserName.Text = "";
					}
				}

				// temporarily make the autologin disappear
				bool showAutoLogin = false;
				// showAutoLogin is fixed at false, so the registry is read only when
				// RememberUserNames is on; otherwise the Remember checkbox is hidden.
				this.cbAutoLogin.Visible = showAutoLogin;


				string userName = null;
				string password = null;

				if (showAutoLogin || SystemOptions.Instance.RememberUserNames)
				{
					try
					{
						// CreateSubKey opens the key or creates it if absent, so a first run gets
						// an empty key whose values come back null.
						RegistryKey settingsKey = Registry.CurrentUser.CreateSubKey(c_RegistryKey);

						// if registry exists
						if (settingsKey != null)
						{
							// get username
							userName = (string) settingsKey.GetValue("UserName");
							// get encrypted password
							password = RedCryptography.Decrypt((string)settingsKey.GetValue("Password"));
							
							// close registry
							settingsKey.Close();
						}
					}
					catch (Exception e)
					{
						// A registry or decryption failure is shown and the fields stay unfilled.
						QuickForms.ErrorMessage("[" + e.Message + "]");
					}
				}
				else
				{
					cbRemember.Visible = false;
				}

				// if user name and password exist
				if (userName != null && password != null)
				{
					// prepulate fields
					textUserName.EditValue = userName;
					// Fields are filled and Remember is ticked only when both the name and the
					// decrypted password are non-null.
					textPassword.EditValue = password;
					// check the remember check box
					cbRemember.Checked = true;
				}

				TranslateForm.TranslateControls(this);

				textUserName.Focus();
		}

		private void UpdateControlsForTrialVersion()
		{
			this.trialVersionInfo = SystemOptions.Instance.TrialVersionInfo;
			this.licenseInfo = SystemOptions.Instance.LicenseInfo;

			// Cleared first so that an empty label afterwards means no warning applies.
			redLabel5.Text = "";

			if (this.trialVersionInfo.IsTrialVersion)
			{
				AutoLoginOK = false;

				if (this.trialVersionInfo.TrialPeriodExpired)
				{
					redLabel5.Text =  "Your trial has expired.";
				}
				else
				{
					// E.g. 12 remaining days shows "Your trial expires in 12 days."
					redLabel5.Text =  "Your trial expires in " + trialVersionInfo.TrialDaysRemaining + " days.";
				}
			}
			else if (licenseInfo.LicenseApplies)
			{
				if (licenseInfo.LicensePeriodExpired)
				{
					AutoLoginOK = false;
					
					redLabel5.Text =  "Your license has expired.";
				}
				else if (licenseInfo.LicenseDaysRemaining <= 30)
				{
					AutoLoginOK = false;
					
					redLabel5.Text =  "Your license expires in " + licenseInfo.LicenseDaysRemaining + " days.";
				}

			}

			// The Activate link appears only when one of the warnings above was written.
			this.linkLabelActivate.Visible = RedString.Empty(redLabel5.Text) == false;

			enableDisableButton();

		}

		/// <summary>
		/// Re-enables OK, then disables it only for an expired trial; an expired license is not
		/// checked here, and the two names below keep it enabled.
		/// </summary>
		private void enableDisableButton() 
		{
			this.simpleButtonOK.Enabled = true;


			// ToUpper makes the name comparison case-insensitive.
			if (this.textUserName.Text.ToUpper() == "RSIRED" || this.textUserName.Text.ToUpper() == "RSISYS")
			{
				return;
			}

			if (trialVersionInfo.IsTrialVersion && trialVersionInfo.TrialPeriodExpired)
			{
				this.simpleButtonOK.Enabled = false;
			}


		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			// components holds the style controller; the child controls are disposed through
			// base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
			this.cbRemember = new DevExpress.XtraEditors.CheckEdit();
			this.cbAutoLogin = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.textUserName = new DevExpress.XtraEditors.TextEdit();
			this.textPassword = new DevExpress.XtraEditors.TextEdit();
			this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
			this.linkLabelActivate = new System.Windows.Forms.LinkLabel();
			this.redLabel5 = new Alvavik.WinUIHybrid.Controls.RedLabel();
			this.redLabel4 = new Alvavik.WinUIHybrid.Controls.RedLabel();
			this.redLabel3 = new Alvavik.WinUIHybrid.Controls.RedLabel();
			this.redLabel2 = new Alvavik.WinUIHybrid.Controls.RedLabel();
			this.redLabel1 = new Alvavik.WinUIHybrid.Controls.RedLabel();
			((System.ComponentModel.ISupportInitialize)(this.cbRemember.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoLogin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textUserName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			this.SuspendLayout();
			// 
			// cbRemember
			// 
			this.cbRemember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbRemember.Location = new System.Drawing.Point(18, 352);
			this.cbRemember.Name = "cbRemember";
			this.cbRemember.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbRemember.Properties.Appearance.ForeColor = System.Drawing.Color.White;
			this.cbRemember.Properties.Appearance.Options.UseBackColor = true;
			this.cbRemember.Properties.Appearance.Options.UseFont = true;
			this.cbRemember.Properties.Appearance.Options.UseForeColor = true;
			this.cbRemember.Properties.Caption = "Remember Password";
			this.cbRemember.Properties.LookAndFeel.SkinName = "Money Twins";
			this.cbRemember.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbRemember.Size = new System.Drawing.Size(200, 19);
			this.cbRemember.TabIndex = 4;
			// 
			// cbAutoLogin
			// 
			this.cbAutoLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbAutoLogin.Location = new System.Drawing.Point(18, 369);
			this.cbAutoLogin.Name = "cbAutoLogin";
			this.cbAutoLogin.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbAutoLogin.Properties.Appearance.ForeColor = System.Drawing.Color.White;
			this.cbAutoLogin.Properties.Appearance.Options.UseBackColor = true;
			this.cbAutoLogin.Properties.Appearance.Options.UseFont = true;
			this.cbAutoLogin.Properties.Appearance.Options.UseForeColor = true;
			this.cbAutoLogin.Properties.Caption = "Auto login in debug mode";
			this.cbAutoLogin.Properties.LookAndFeel.SkinName = "Money Twins";
			this.cbAutoLogin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbAutoLogin.Size = new System.Drawing.Size(200, 19);
			this.cbAutoLogin.TabIndex = 5;
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.Location = new System.Drawing.Point(130, 188);
			this.simpleButtonOK.LookAndFeel.SkinName = "Money Twins";
			this.simpleButtonOK.LookAndFeel.UseDefaultLookAndFeel = false;
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(69, 23);
			this.simpleButtonOK.TabIndex = 2;
			this.simpleButtonOK.Text = "Login";
			this.simpleButtonOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Location = new System.Drawing.Point(212, 188);
			this.simpleButtonCancel.LookAndFeel.SkinName = "Money Twins";
			this.simpleButtonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(69, 23);
			this.simpleButtonCancel.TabIndex = 3;
			this.simpleButtonCancel.Text = "Cancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// textUserName
			// 
			this.textUserName.EditValue = "";
			this.textUserName.Location = new System.Drawing.Point(127, 111);
			this.textUserName.Name = "textUserName";
			this.textUserName.Properties.LookAndFeel.SkinName = "Money Twins";
			this.textUserName.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.textUserName.Size = new System.Drawing.Size(160, 20);
			this.textUserName.TabIndex = 0;
			this.textUserName.EditValueChanged += new System.EventHandler(this.textUserName_EditValueChanged);
			this.textUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textUserName_KeyDown);
			// 
			// textPassword
			// 
			this.textPassword.EditValue = "";
			this.textPassword.Location = new System.Drawing.Point(127, 159);
			this.textPassword.Name = "textPassword";
			this.textPassword.Properties.LookAndFeel.SkinName = "Money Twins";
			this.textPassword.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.textPassword.Properties.PasswordChar = '*';
			this.textPassword.Size = new System.Drawing.Size(160, 20);
			this.textPassword.TabIndex = 1;
			this.textPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textPassword_KeyDown);
			// 
			// linkLabelActivate
			// 
			this.linkLabelActivate.AutoSize = true;
			this.linkLabelActivate.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelActivate.Location = new System.Drawing.Point(269, 246);
			this.linkLabelActivate.Name = "linkLabelActivate";
			this.linkLabelActivate.Size = new System.Drawing.Size(47, 13);
			this.linkLabelActivate.TabIndex = 24;
			this.linkLabelActivate.TabStop = true;
			this.linkLabelActivate.Text = "Activate";
			this.linkLabelActivate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelActivate_LinkClicked);
			// 
			// redLabel5
			// 
			this.redLabel5.AutoSize = true;
			this.redLabel5.BackColor = System.Drawing.Color.Transparent;
			this.redLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabel5.ForeColor = System.Drawing.Color.White;
			this.redLabel5.Location = new System.Drawing.Point(20, 246);
			this.redLabel5.Name = "redLabel5";
			this.redLabel5.Size = new System.Drawing.Size(249, 13);
			this.redLabel5.TabIndex = 23;
			this.redLabel5.Text = "Your trial version expires in 90 days.";
			// 
			// redLabel4
			// 
			this.redLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.redLabel4.AutoSize = true;
			this.redLabel4.BackColor = System.Drawing.Color.Transparent;
			this.redLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabel4.ForeColor = System.Drawing.Color.White;
			this.redLabel4.Location = new System.Drawing.Point(218, 422);
			this.redLabel4.Name = "redLabel4";
			this.redLabel4.Size = new System.Drawing.Size(229, 13);
			this.redLabel4.TabIndex = 22;
			this.redLabel4.Text = "©2005 Re:discovery Software Inc.";
			// 
			// redLabel3
			// 
			this.redLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.redLabel3.AutoSize = true;
			this.redLabel3.BackColor = System.Drawing.Color.Transparent;
			this.redLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabel3.ForeColor = System.Drawing.Color.White;
			this.redLabel3.Location = new System.Drawing.Point(20, 422);
			this.redLabel3.Name = "redLabel3";
			this.redLabel3.Size = new System.Drawing.Size(80, 13);
			this.redLabel3.TabIndex = 21;
			this.redLabel3.Text = "Version 8.0";
			// 
			// redLabel2
			// 
			this.redLabel2.AutoSize = true;
			this.redLabel2.BackColor = System.Drawing.Color.Transparent;
			this.redLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabel2.ForeColor = System.Drawing.Color.White;
			this.redLabel2.Location = new System.Drawing.Point(127, 140);
			this.redLabel2.Name = "redLabel2";
			this.redLabel2.Size = new System.Drawing.Size(189, 13);
			this.redLabel2.TabIndex = 14;
			this.redLabel2.Text = "Please enter your Password";
			// 
			// redLabel1
			// 
			this.redLabel1.AutoSize = true;
			this.redLabel1.BackColor = System.Drawing.Color.Transparent;
			this.redLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabel1.ForeColor = System.Drawing.Color.White;
			this.redLabel1.Location = new System.Drawing.Point(127, 88);
			this.redLabel1.Name = "redLabel1";
			this.redLabel1.Size = new System.Drawing.Size(176, 13);
			this.redLabel1.TabIndex = 12;
			this.redLabel1.Text = "Please enter your User ID";
			// 
			// LoginForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
			this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
			this.ClientSize = new System.Drawing.Size(448, 448);
			this.ControlBox = false;
			this.Controls.Add(this.linkLabelActivate);
			this.Controls.Add(this.redLabel5);
			this.Controls.Add(this.redLabel4);
			this.Controls.Add(this.redLabel3);
			this.Controls.Add(this.textPassword);
			this.Controls.Add(this.textUserName);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.cbAutoLogin);
			this.Controls.Add(this.redLabel2);
			this.Controls.Add(this.redLabel1);
			this.Controls.Add(this.cbRemember);
			this.MaximumSize = new System.Drawing.Size(464, 487);
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Login";
			this.Load += new System.EventHandler(this.LoginForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.cbRemember.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textUserName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Attempts to log the user in r.e. auto login
		/// </summary>
		/// <returns>true if the user logged in ok or no login is required</returns>
		public bool PerformAutoLogin()
		{
			// Attempts a login with the current field values when auto login is ticked or Windows
			// login is on.
			if (AutoLogin || SystemOptions.Instance.UseWindowsLogin)
			{
				try
				{
					if (PerformLogin())
					{
						return true;
					}
					else
					{
						// Under Windows login a failed attempt is silent, so the caller can simply
						// show the form.
						if (!SystemOptions.Instance.UseWindowsLogin)
						{
							QuickForms.ErrorMessage("Automatic login failed.");
						}
					}
				}
				catch (RedLicenseViolationException e)
				{
					// License violations passed up by PerformLogin end here and the method returns
					// false.
					QuickForms.NormalMessage("[" + e.Message + "]  Automatic login failed.");
				}
			}

			return false;
		}

		/// <summary>
		/// This attempts to log the user in according to the inputted user name and password
		/// and returns the user to the calling procedure or true/false on success/failure
		/// </summary>
		private bool PerformLogin()
		{
			// Starts false so a login that throws before assignment counts as a failure.
			bool loggedIn = false;

			try
			{
				loggedIn = RedSecurity.Login(UserName, Password);

				// old trial version only
				if( RedSecurity.CurrentUser != null &&
					RedString.GetOccurs(((_Users) RedSecurity.CurrentUser).
					s_UserFullName, "*") == 4 )
				{
					// Users whose full name contains exactly four asterisks carry an expiry date;
					// the default of yesterday makes an unparsable date count as expired.
					DateTime dateExpiration = DateTime.Now.AddDays(-1);

					try
					{
						// Skips the first asterisk and the character after it, then cuts at the
						// next asterisk; e.g. "a* x*" yields "x", which fails to convert and so
						// counts as expired.
						string dateString = ((_Users) RedSecurity.CurrentUser).s_UserFullName.
						  Substring(((_Users) RedSecurity.CurrentUser).s_UserFullName.IndexOf("*")+2);

						dateString = dateString.Substring(0, dateString.IndexOf("*"));

						dateExpiration = Convert.ToDateTime(dateString);
					}
					catch
					{}

					if(dateExpiration < DateTime.Now)
					{
						QuickForms.NormalMessage("Thank you for trying Proficio!  " +
							"Although your trial period is finished, " +
							"please contact your Alvavik Software " +
							"representative if you would like to extend your trial period.");

						// Expired users are logged out and the form is closed.
						RedSecurity.Logout();

						this.Close();
					}
					else
					{
						TimeSpan daysUntil = dateExpiration - DateTime.Now;

						// Ceiling rounds partial days up, so 2.1 days left shows as 3.
						double daysLeft = Math.Ceiling(daysUntil.TotalDays);

						QuickForms.NormalMessage("Thank you for trying Proficio!  " +
							"Your trial period will expire on " +
							dateExpiration.ToShortDateString()  + " in " +
							daysLeft + " day(s).");

						// SalesEmails is a semicolon-separated list, and each entry gets one
						// notification sent to and from itself.
						string salesEmails = System.Configuration.ConfigurationManager.AppSettings["SalesEmails"];

						if(salesEmails != null && salesEmails != String.Empty)
						{
							string[] emails = salesEmails.Split(';');

							foreach(string email in emails)
							{
								RedEmail.SendEmailInter(email, email, 
									SystemOptions.Instance.InstitutionName + "Trial version login notification",
									"The user " + ((_Users) RedSecurity.CurrentUser).s_UserFullName +
									"/" + ((_Users) RedSecurity.CurrentUser).s_UserName + " logged in at " + DateTime.Now + " - " +
									daysLeft + " days remaining.", false, "");
							}
						}
					}

				}
			}
			catch (RedLicenseViolationException ex)
			{
				// License violations propagate to PerformAutoLogin or OK_Click; every other
				// exception is shown and reported as a failed login.
				throw ex;
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("[" + e.Message + "]");

				return false;
			}

				try
				{
					// Runs after every attempt that did not throw. A successful login with
					// Remember ticked stores the name and encrypted password, and any other
					// outcome deletes both values. Passing false to DeleteValue means values that
					// are already absent raise no error.
					RegistryKey settingsKey = Registry.CurrentUser.CreateSubKey(c_RegistryKey);

					if (loggedIn && cbRemember.Checked)
					{
						// remember user name
						settingsKey.SetValue("UserName", textUserName.Text);
						// remember password
						settingsKey.SetValue("Password", RedCryptography.Encrypt(this.textPassword.EditValue.ToString()));
					}
					else
					{
						settingsKey.DeleteValue("UserName", false);
						settingsKey.DeleteValue("Password", false);
					}

					settingsKey.Close();
				}
				catch (Exception e)
				{
					QuickForms.NormalMessage("[" + e.Message + "]");
				}

			if (RedSecurity.CurrentPrincipal != null)
			{
				// The trailing space ensures the search for the end of the language entry below
				// finds a space even when that entry comes last.
				string userGroups = RedSecurity.GetUserGroups(((System.Security.Principal.GenericPrincipal) RedSecurity.CurrentPrincipal).Identity.Name, "global") + " ";

				int pos = userGroups.ToLower().IndexOf("language:");

				if(pos > -1)
				{
					int pos2 = userGroups.IndexOf(" ", pos);

					// 9 is the length of "language:"; e.g. "admin language:French " yields
					// "French". The search ignores case, but the value keeps its own case.
					userGroups = userGroups.Substring(pos + 9, pos2 - pos - 9);
								
					SystemOptions.Instance.UserOverrideLanguage = userGroups;

					string _languageCode = Alvavik.BusinessHybrid.Language.Language.GetLanguageCode(userGroups); 
					// Both the formatting culture and the UI culture of this thread switch to the
					// group's language code.
					Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(_languageCode);
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_languageCode);
				}
			}

			return loggedIn;
		}

		public static void TurnAutoLoginoff()
		{

		}
		
		/// <summary>
		/// This is called when the btnOK is clicked and handles
		/// processing that event - namely loggin in and saving
		/// user preferences
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.OK_Click();
		}

		private void OK_Click()
		{
			try
			{
				// The two names compared here skip the expired-trial check.
				if (this.textUserName.Text.ToUpper() != "RSIRED" && this.textUserName.Text.ToUpper() != "RSISYS")
				{
					if (this.trialVersionInfo.IsTrialVersion && this.trialVersionInfo.TrialPeriodExpired)
					{
						string item = SystemOptions.Instance.TrialVersionInfo.TrialPeriodExpired ? "trial" : "license";

						QuickForms.NormalMessage("Your [" + item + "] has expired. Please contact Alvavik Software for assistance.");

						return;
					}
				}

				// An empty password is rejected before any login call; a blank user name is not
				// checked here.
				if(Password == String.Empty)
				{
					QuickForms.NormalMessage("Please enter a Password.");
				}
				else if(PerformLogin())
				{
					// DialogResult OK tells a ShowDialog caller that login succeeded;
					// btnCancel_Click closes without setting it.
					this.DialogResult = DialogResult.OK;

					this.Close();
				}
				else
				{
					QuickForms.NormalMessage("Your User ID and/or Password are incorrect.  Please try again");
				}
			}
			catch (RedLicenseViolationException e)
			{
				QuickForms.NormalMessage("[" + e.Message + "]");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{ 
			this.Close();
		}

		private void txtPassword_Enter(object sender, EventArgs e)
		{
			this.textPassword.SelectAll();
	}

		private void cbRemember_CheckedChanged(object sender, EventArgs e)
		{
			// Unticking Remember also unticks auto login, and auto login stays enabled only while
			// Remember is ticked.
			if (cbRemember.Checked == false)
			{
				cbAutoLogin.Checked = false;
			}

			cbAutoLogin.Enabled = cbRemember.Checked;
		}

		private void LoginForm_Load(object sender, EventArgs e)
		{

		}

		private void textUserName_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void textUserName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter in the user name box logs in if a password is present, otherwise it moves
				// focus to the password box.
				if (this.textPassword.Text.Length > 0)
				{
					this.OK_Click();
				}
				else
				{
					this.textPassword.Focus();
}

				return;
			}

			// Recomputed on every other key from the text before this key lands, which is why
			// okButton also looks at the key pressed.
			this.simpleButtonOK.Enabled = this.okButton(e);
		}

		private bool okButton(KeyEventArgs e)
		{
			// KeyDown fires before the text updates, so the key supplies the last letter of an
			// exempt name.
			if (this.textUserName.Text.ToUpper() == "RSIRE" && e.KeyCode == Keys.D)
			{
				return true;
			}

			if (this.textUserName.Text.ToUpper() == "RSISY" && e.KeyCode == Keys.S)
			{
				return true;
			}

			// Reads SystemOptions directly rather than the cached fields, and unlike
			// enableDisableButton it also disables OK for an expired license.
			if (SystemOptions.Instance.TrialVersionInfo.TrialPeriodExpired)
			{
				return false;
			}

			if (SystemOptions.Instance.LicenseInfo.LicensePeriodExpired)
			{
				return false;
			}


			return true;
		}

		private void textPassword_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.OK_Click();
			}
		}

		private void linkLabelActivate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormActivateProductKey form = new FormActivateProductKey();

			form.ShowDialog(this);

			// Re-reads trial and license state after activation so the warning, the link and the
			// OK button follow the new key.
			this.UpdateControlsForTrialVersion();
		}

	}

}
