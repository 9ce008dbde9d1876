using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Alvavik.SystemFramework;
using Alvavik.Client_QUABEVIK.Security;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Security
{
	/// <summary>
	/// The logged-in user of this process: Login checks the user name and password against the
	/// Users table, then the licence (trial, expiry, concurrent users), and keeps the user, its
	/// identity and its principal; Logout ends the session. Encode/Decode are the keyed text
	/// encoding used for the stored passwords and product keys.
	/// </summary>
	public class RedSecurity
	{
		/// <summary>
		/// Alvavik's own support accounts; the trial and licence-period checks of the login screen
		/// do not apply to them.
		/// </summary>
		public const string SupportUserRed = "RSIRED";
		public const string SupportUserSys = "RSISYS";

		private static RedPrincipal currentPrincipal;
		private static RedIdentity currentIdentity;
		private static Users currentUser;
		private static int currentUserLogId = -1;

		public static RedPrincipal CurrentPrincipal
		{
			get { return currentPrincipal; }
			set
			{
				currentPrincipal = value;
				if (value != null)
					Thread.CurrentPrincipal = value;
			}
		}

		public static RedIdentity CurrentIdentity
		{
			get { return currentIdentity; }
			set { currentIdentity = value; }
		}

		public static Users CurrentUser
		{
			get { return currentUser; }
			set { currentUser = value; }
		}

		#region Login

		/// <summary>
		/// Points an entity at the system database the options were read from (when the options
		/// were initialized with one).
		/// </summary>
		private static void UseSystemDatabase(BusinessEntity entity)
		{
			if (!RedString.Empty(SystemOptions.ConnectionString))
				entity.ConnectionString = SystemOptions.ConnectionString;
		}


		/// <summary>
		/// Returns false when the user does not exist or the password is wrong. With the right
		/// password the licence is checked next and a RedLicenseViolationException is thrown
		/// when it does not allow this login; otherwise the user becomes the current user.
		/// </summary>
		public static bool Login(string userName, string password)
		{
			if (RedString.Empty(userName))
				return false;

			Users user = new Users();
			UseSystemDatabase(user);
			user.GetByUserName(userName);
			if (user.RowCount == 0)
				return false;

			if (!PasswordMatches(user, password))
				return false;

			CheckLicense(user.s_UserName);

			Logout();

			RedIdentity identity = new RedIdentity(user.s_UserName);
			CurrentUser = user;
			CurrentIdentity = identity;
			CurrentPrincipal = CreatePrincipal(identity, user);
			StartSession(user.s_UserName);
			return true;
		}

		private static bool PasswordMatches(Users user, string password)
		{
			string stored = user.s_DotNetEncryptedPassword;
			if (RedString.Empty(stored))
				return false;
			try
			{
				return Decode(stored, user.s_UserName.ToUpper()) == (password == null ? string.Empty : password);
			}
			catch (FormatException)
			{
				return false;
			}
		}

		/// <summary>
		/// The licence rules of a login: an expired trial or licence period refuses everyone but
		/// the support accounts, and no login may go past the number of concurrent users the
		/// product key allows (ProductKey.UnlimitedUsers or -1: no limit).
		/// </summary>
		private static void CheckLicense(string userName)
		{
			SystemOptions options = SystemOptions.Instance;
			string upperName = userName.ToUpper();
			if (upperName != SupportUserRed && upperName != SupportUserSys)
			{
				if (options.TrialVersionInfo.TrialPeriodExpired)
					throw new RedLicenseViolationException("Your trial period has expired.");
				if (options.LicenseInfo.LicensePeriodExpired)
					throw new RedLicenseViolationException("Your license has expired.");
			}

			int maxConcurrentUsers = options.MaxConcurrentUsers;
			if (maxConcurrentUsers == ProductKey.UnlimitedUsers || maxConcurrentUsers == -1)
				return;

			if (maxConcurrentUsers <= 0)
				throw new RedLicenseViolationException("No product key allowing users to log in has been applied.");
			int loggedIn = CountOpenSessions();
			if (loggedIn >= maxConcurrentUsers)
				throw new RedLicenseViolationException("The maximum number of concurrent users (" + maxConcurrentUsers
					+ ") is already logged in.");
		}

		/// <summary>
		/// Sessions of the UserLog table that have not logged out, leaving out this process's own.
		/// </summary>
		private static int CountOpenSessions()
		{
			UserLog userLog = new UserLog();
			UseSystemDatabase(userLog);
			userLog.Where.LogoutTime.Operator = WhereParameter.Operand.IsNull;
			userLog.Query.Load();
			int count = 0;
			if (userLog.RowCount > 0)
			{
				userLog.Rewind();
				do
				{
					if (userLog.Id != currentUserLogId)
						count++;
				} while (userLog.MoveNext());
			}
			return count;
		}

		private static void StartSession(string userName)
		{
			UserLog userLog = new UserLog();
			UseSystemDatabase(userLog);
			userLog.AddNew();
			userLog.UserName = userName;
			userLog.LoginTime = DateTime.Now;
			userLog.LastHeartbeat = DateTime.Now;
			userLog.ComputerName = Environment.MachineName;
			userLog.ProcessId = Process.GetCurrentProcess().Id;
			userLog.Save();
			currentUserLogId = userLog.Id;
		}

		/// <summary>
		/// Ends the current session: its UserLog row gets its logout time and the current user,
		/// identity and principal are cleared.
		/// </summary>
		public static void Logout()
		{
			if (currentUserLogId != -1)
			{
				UserLog userLog = new UserLog();
				UseSystemDatabase(userLog);
				if (userLog.LoadByPrimaryKey(currentUserLogId))
				{
					userLog.LogoutTime = DateTime.Now;
					userLog.Save();
				}
				currentUserLogId = -1;
			}
			currentUser = null;
			currentIdentity = null;
			currentPrincipal = null;
		}

		#endregion Login

		#region Principals and groups

		/// <summary>
		/// Builds the principal of a user with the factory of the installation's customization.
		/// </summary>
		public static RedPrincipal CreatePrincipal(IIdentity identity, Users user)
		{
			IRedPrincipalFactory factory;
			if (SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK)
				factory = new RedQUABEVIKPrincipalFactory();
			else
				factory = new RedPrincipalFactory();
			return factory.CreatePrincipal(identity, user);
		}

		/// <summary>
		/// The Groups text of the user's security row for a scope (e.g. "global"), empty when
		/// there is none.
		/// </summary>
		public static string GetUserGroups(string userName, string scope)
		{
			if (RedString.Empty(userName))
				return string.Empty;
			UserSecurity userSecurity = new UserSecurity();
			UseSystemDatabase(userSecurity);
			userSecurity.GetByUserName(userName);
			if (userSecurity.RowCount == 0)
				return string.Empty;
			userSecurity.Rewind();
			do
			{
				if (string.Compare(userSecurity.s_Scope, scope, true) == 0)
					return userSecurity.s_Groups;
			} while (userSecurity.MoveNext());
			return string.Empty;
		}

		/// <summary>
		/// The stored password of an account the unattended programs log in with (the backup
		/// task logs in as RSISYS); empty when the account has none.
		/// </summary>
		public static string GetBackdoorPassword(string userName)
		{
			Users user = new Users();
			UseSystemDatabase(user);
			user.GetByUserName(userName);
			if (user.RowCount == 0 || RedString.Empty(user.s_DotNetEncryptedPassword))
				return string.Empty;
			try
			{
				return Decode(user.s_DotNetEncryptedPassword, user.s_UserName.ToUpper());
			}
			catch (FormatException)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Gives users that only have the legacy EncryptedPassword a DotNetEncryptedPassword. The
		/// legacy value is taken as encoded with the same key (the upper-cased user name).
		/// </summary>
		public static void GenerateDotNetEncryptedPasswords()
		{
			Users users = new Users();
			UseSystemDatabase(users);
			users.LoadAll();
			if (users.RowCount == 0)
				return;
			bool changed = false;
			users.Rewind();
			do
			{
				if (RedString.Empty(users.s_DotNetEncryptedPassword) && !RedString.Empty(users.s_EncryptedPassword))
				{
					users.s_DotNetEncryptedPassword = users.s_EncryptedPassword;
					changed = true;
				}
			} while (users.MoveNext());
			if (changed)
				users.Save();
		}

		#endregion Principals and groups

		#region Encode / Decode

		/// <summary>
		/// Each character is combined with the key character at its position and written as two
		/// letters of ProductKey.ProductKeyString (10 bits); a value that does not fit is written
		/// as '-' and four letters. Decode with the same key gives the text back.
		/// </summary>
		public static string Encode(string text, string key)
		{
			if (text == null)
				return null;
			string alphabet = ProductKey.ProductKeyString;
			StringBuilder encoded = new StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				int value = text[i] ^ KeyValue(key, i);
				if (value < 1024)
				{
					encoded.Append(alphabet[(value >> 5) & 31]);
					encoded.Append(alphabet[value & 31]);
				}
				else
				{
					encoded.Append('-');
					encoded.Append(alphabet[(value >> 15) & 31]);
					encoded.Append(alphabet[(value >> 10) & 31]);
					encoded.Append(alphabet[(value >> 5) & 31]);
					encoded.Append(alphabet[value & 31]);
				}
			}
			return encoded.ToString();
		}

		/// <summary>
		/// Reverses Encode; throws a FormatException for text Encode cannot have written.
		/// </summary>
		public static string Decode(string text, string key)
		{
			if (text == null)
				return null;
			string alphabet = ProductKey.ProductKeyString;
			string upper = text.ToUpper();
			StringBuilder decoded = new StringBuilder();
			int position = 0;
			while (position < upper.Length)
			{
				int letters = 2;
				if (upper[position] == '-')
				{
					letters = 4;
					position++;
				}
				if (position + letters > upper.Length)
					throw new FormatException("The encoded text is incomplete.");
				int value = 0;
				for (int i = 0; i < letters; i++)
				{
					int digit = alphabet.IndexOf(upper[position + i]);
					if (digit < 0)
						throw new FormatException("The encoded text holds an invalid character.");
					value = (value << 5) | digit;
				}
				position += letters;
				decoded.Append((char)((value ^ KeyValue(key, decoded.Length)) & 0xFFFF));
			}
			return decoded.ToString();
		}

		private static int KeyValue(string key, int index)
		{
			if (RedString.Empty(key))
				return (index * 7) & 0x7F;
			return (key[index % key.Length] + index * 7) & 0x3FF;
		}

		#endregion Encode / Decode
	}
}
