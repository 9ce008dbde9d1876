using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.IO;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Security
{
	/// <summary>
	/// Runs the current thread as another Windows account, using credentials passed in or read from
	/// an encoded config file.
	/// </summary>
	public class RedImpersonation
	{
		// Logon Types and Providers
		private const int LOGON32_LOGON_INTERACTIVE = 2;
		private const int LOGON32_PROVIDER_DEFAULT = 0;
		// Get a handle to an authentication token.
			[DllImport("advapi32.dll", SetLastError = true)]
			private static extern int LogonUser(string lpszUserName, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);
		// Duplicate Token
			[DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
			private static extern int DuplicateToken(IntPtr hToken,
			int impersonationLevel,
			ref IntPtr hNewToken);

			[DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
			private static extern bool RevertToSelf();
			[DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
			private static extern bool CloseHandle(IntPtr handle);

		public bool ImpersonationSuccessful;

		private string encLogin="";
		private string encPassword="";
		private string encDomain="";
		private string clearLogin="";
		private string clearPassword="";
		private string clearDomain="";


		//This Constructor is used if the login,password and domain are to read from a config file that is
		//placed under the website folder and encrypted

		public RedImpersonation(string PasswordConfigFile)
		{
			//Call the function to get the values from the config file
			GetConfig(PasswordConfigFile);
			// No impersonation is tried when the domain is empty; the account then stays as it is
			// and no error is raised.
			if((clearLogin!=null)&&(clearDomain!=string.Empty))
			{
				ImpersonateValidUser(clearLogin,clearDomain,clearPassword);
				if(!ImpersonationSuccessful)
				{
					Exception ex = new Exception("Unsuccessful impersonation attempt");
					throw ex;
				}
			}
		}


		// This Constructor is used when the login, password and domain are passed as variables
		public RedImpersonation(string userName, string domainName, string password)
		{
			// No impersonation is tried for a null or empty user name, and no error is raised.
			if(userName!=null && userName!=string.Empty)
			{
				ImpersonateValidUser(userName,domainName,password);
				if(!ImpersonationSuccessful)
				{
					Exception ex = new Exception("Unsuccessful impersonation attempt");
					throw ex;	
				}
			}

		}

		

		/// <summary>
		/// Ends the impersonation; does nothing if none was started.
		/// </summary>
		public void RedUnImpersonation()
		{
			UndoImpersonation();
		}


		// Does the actual impersonation.
		private void ImpersonateValidUser(string userName, string domain, string password)
		{
			WindowsIdentity tempWindowsIdentity;
			IntPtr token = IntPtr.Zero;
			IntPtr tokenDuplicate = IntPtr.Zero;

			try
			{
				// Drops any impersonation already in place first, so the logon runs as the process
				// account.
				if (RevertToSelf())
				{
					if (LogonUser(userName, domain, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, ref token) != 0)
					{
						
						// Set once the logon succeeds, even if duplicating the token below fails.
						ImpersonationSuccessful = true;

						// Impersonation level 2 is passed to DuplicateToken for the copy that
						// WindowsIdentity wraps.
						if (DuplicateToken(token, 2, ref tokenDuplicate) != 0)
						{				

							tempWindowsIdentity = new WindowsIdentity(tokenDuplicate);
							impersonationContext = tempWindowsIdentity.Impersonate();

						}
					}
				}
			}
			finally
			{
				// Both handles are closed in every path; the identity was built from the duplicate
				// before this point.
				if (token != IntPtr.Zero)
				{
					CloseHandle(token);
				}
				if (tokenDuplicate != IntPtr.Zero)
				{
					CloseHandle(tokenDuplicate);
				}
			}
		}

		private WindowsImpersonationContext impersonationContext;

		// Reverts the impersonation.
		private void UndoImpersonation()
		{
			if (impersonationContext != null)
			{
				impersonationContext.Undo();
			}
		} // UndoImpersonation()


		/// <summary>
		/// The file sits under the application base folder and holds lines starting "l=", "p=" and
		/// "d=" (case ignored). A later line of the same kind replaces an earlier one. If the file
		/// is missing, nothing is read.
		/// </summary>
		public void GetConfig(string ConfigName)
		{
			string strConfigFileLocation=System.IO.Path.Combine
				(AppDomain.CurrentDomain.BaseDirectory,ConfigName);
            
			if(File.Exists(strConfigFileLocation))
			{
				System.IO.StreamReader myfile = new System.IO.StreamReader( strConfigFileLocation );
                
				while( myfile.EndOfStream == false )
				{
                    
					string passWordLine = myfile.ReadLine();
					//Check for the Line that contains the Username
					if (passWordLine.ToLower().StartsWith("l="))
					{
						encLogin=passWordLine.Substring(2);
					}
                    
					//Check for the Line that contains the Password
					if (passWordLine.ToLower().StartsWith("p="))
					{
						encPassword=passWordLine.Substring(2);
					}

					//Check for the Line that contains the Domain name
					if (passWordLine.ToLower().StartsWith("d="))
					{
						encDomain=passWordLine.Substring(2);
					}
				}
                
				myfile.Close();
				//Decode all the encrypted text
				clearLogin = getDecodedString(encLogin);
				clearPassword = getDecodedString(EncryptedKey:encPassword);
				clearDomain = getDecodedString(encDomain);
			}
		} // GetConfig()

		/// <summary>
		/// The seed is reversed before use. Any decode failure gives an empty string rather than an
		/// exception.
		/// </summary>
		public static string getDecodedString(string EncryptedKey) 
		{
			string Seed = "DECODE_SEED_PLACEHOLDER";
			string SeedReverse = "";
            
			//Reverse the seed
			for (int i=0; i < Seed.Length; ++i) SeedReverse = Seed.Substring(i,1) + SeedReverse;
            
			try 
			{
				return RedSecurity.Decode(EncryptedKey,SeedReverse);
			}
			catch 
			{
				return "";
			}
		}
	}
}
