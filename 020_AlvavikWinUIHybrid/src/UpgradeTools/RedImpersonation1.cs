using System;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Security;
using System.Runtime.InteropServices;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
    /// <summary>
    /// Runs code under another Windows account, taken either from an encoded credentials file in
    /// the application folder or from explicit arguments. Call RedUnImpersonation to revert.
    /// </summary>
    public class RedImpersonation1
    {
        #region dll import section

        // obtains user token
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern int LogonUser(string lpszUserName, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern int DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool RevertToSelf();

        // closes open handles returned by LogonUser
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool CloseHandle(IntPtr handle);

        private const int LOGON32_LOGON_INTERACTIVE = 2;
        private const int LOGON32_PROVIDER_DEFAULT = 0;
        #endregion

        public bool ImpersonationSuccessful;
        WindowsImpersonationContext impersonationContext;

        string encLogin = "";
        string encPassword = "";
        string encDomain = "";
        string clearLogin = "";
        string clearPassword = "";
        string clearDomain = "";

        // this constructor does the impersonation.  
        public RedImpersonation1(string PasswordConfigFile)
        {
            //Read the credentials file from the application folder (ApplicationBase)
            GetConfig(PasswordConfigFile);
            // Impersonation is attempted only when a login was decoded and the domain is
            // non-empty. Otherwise the object does nothing and no error is raised.
            if (clearLogin != null && clearDomain != string.Empty)
            {
                ImpersonateValidUser(clearLogin, clearDomain, clearPassword);
                // if a user name is happened to be pass in by this class user and Impersonation failed, through an exception
                if (ImpersonationSuccessful == false)
                {
                    Exception ex = new Exception("Unsuccessful impersonation attempt");
                    throw ex;
                }
            }
        }

        // this constructor does the impersonation.
        public RedImpersonation1(string userName, string domainName, string password)
        {
            // An empty user name skips impersonation without error.
            if (userName != null && userName != string.Empty)
            {
                ImpersonateValidUser(userName, domainName, password);
                // if a user name is happened to be pass in by this class user and Impersonation failed, through an exception
                if (ImpersonationSuccessful == false)
                {
                    Exception ex = new Exception("Unsuccessful impersonation attempt");
                    throw ex;
                }
            }


        }

        // this method close the impersonation 
        public void RedUnImpersonation()
        {
            UndoImpersonation();
        }    

        private void ImpersonateValidUser(String userName, string domain, String password)
        {
            // initialize tokens
            WindowsIdentity newId = null;
            IntPtr userToken = IntPtr.Zero;
            IntPtr userTokenDuplication = IntPtr.Zero;

            try
            {
                // Revert and get a handle to the impersonated user's token.
                if (RevertToSelf())
                {
                    // Logon type 2 is interactive, and provider 0 is the system default.
                    if (LogonUser(userName, domain, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, ref userToken) != 0)
                    {
                        // The flag is set once logon succeeds, even if the token duplication below
                        // then fails.
                        ImpersonationSuccessful = true;
                        // Must duplicate the token to create an impersonation token.
                        if (DuplicateToken(userToken, 2, ref userTokenDuplication) != 0)
                        {

                            // Create a WindowsIdentity based on the duplicated user token.
                            newId = new WindowsIdentity(userTokenDuplication);

                            // The following line starts the impersonation of the user.
                            impersonationContext = newId.Impersonate();
                        }
                    }
                }
            }
            finally
            {
                // Free tokens
                if (!userToken.Equals(IntPtr.Zero))
                    CloseHandle(userToken);

                if (!userTokenDuplication.Equals(IntPtr.Zero))
                    CloseHandle(userTokenDuplication);
            }
        }

        // Un-impersonate the user.
        private void UndoImpersonation()
        {
            // Stop impersonating the user.
            if (impersonationContext != null)
            {
                // Restores the identity that was in effect before Impersonate. Does nothing if
                // impersonation never started.
                impersonationContext.Undo();
            }
        }

        public void GetConfig(string ConfigName)
        {
            // The file is looked up relative to the application base folder. If it is missing, all
            // credentials stay empty and no impersonation happens.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigName)))
            {
                StreamReader sr = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigName));
                while (!sr.EndOfStream)
                {
                    string tmp = sr.ReadLine();
                    // Keys are matched case-insensitively ("L=" or "l="). If a key repeats, the
                    // last line wins.
                    if (tmp.ToLower().StartsWith("l="))
                    {
                        encLogin = tmp.Substring(2);
                    }
                    if (tmp.ToLower().StartsWith("p="))
                    {
                        encPassword = tmp.Substring(2);
                    }
                    if (tmp.ToLower().StartsWith("d="))
                    {
                        encDomain = tmp.Substring(2);
                    }
                }
                sr.Close();


                // Values are decoded only after the whole file is read.
                clearLogin = getDecodedString(encLogin);
                clearPassword = getDecodedString(encPassword);
                clearDomain = getDecodedString(encDomain);
            }
        }
        /// <summary>
        /// The key is reversed character by character before decoding. Any decoding failure returns
        /// an empty string rather than throwing.
        /// </summary>
        public static string getDecodedString(string EncryptedKey)
        {
            String EncodingKey = "ENCODING_KEY_PLACEHOLDER";
            string reverse_EncodingKey = "";
            for (int i = 0; i < EncodingKey.Length; i++)
            {
                reverse_EncodingKey = EncodingKey.Substring(i, 1) + reverse_EncodingKey;
            }

            try
            {
                return RedSecurity.Decode(EncryptedKey, reverse_EncodingKey);
            }
            catch
            {
                return "";
            }
        }


    }
}
