using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// Runs the upgrade under another Windows account: LogonUser logs the account on with the
	/// logon type given and starts impersonating it; Dispose ends the impersonation. A failed
	/// logon throws. Needs Windows (advapi32).
	/// </summary>
	public class Impersonation2 : IDisposable
	{
		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern int LogonUser(string lpszUserName, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		private static extern bool CloseHandle(IntPtr handle);

		private const int LOGON32_PROVIDER_DEFAULT = 0;

		private WindowsImpersonationContext _context;

		private Impersonation2(WindowsImpersonationContext context)
		{
			_context = context;
		}

		public static Impersonation2 LogonUser(string domain, string userName, string password, LogonType2 logonType)
		{
			IntPtr token = IntPtr.Zero;
			try
			{
				if (LogonUser(userName, domain, password, (int)logonType, LOGON32_PROVIDER_DEFAULT, ref token) == 0)
					throw new UnauthorizedAccessException("Could not log on as " + domain + "\\" + userName + " (error " + Marshal.GetLastWin32Error() + ").");
				using (WindowsIdentity identity = new WindowsIdentity(token))
					return new Impersonation2(identity.Impersonate());
			}
			finally
			{
				if (token != IntPtr.Zero)
					CloseHandle(token);
			}
		}

		public void Dispose()
		{
			if (_context != null)
			{
				_context.Undo();
				_context = null;
			}
		}
	}
}
