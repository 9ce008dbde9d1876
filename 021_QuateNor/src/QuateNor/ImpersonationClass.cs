/*
 * Loads encoded credentials from a user.config file in the application's base directory, and
 * starts and ends an impersonation through RedImpersonation. The constructor reads and decodes the
 * login, password and domain, and exposes them through read-only properties. Impersonate creates a
 * RedImpersonation that the instance keeps so Unimpersonate can end it later. Impersonate takes
 * its credentials as arguments rather than reading the properties.
 */
using System;
using System.IO;
using Alvavik.BusinessHybrid.Security;

namespace QuateNor
{
    public class ImpersonationClass
    {

        #region Private Variables
        /// <summary>
        /// When user.config is missing, all six fields keep their initial values.
        /// </summary>
        private string encLogin = "";
        private string encPassword = "";
        private string encDomain = "";
        private string clearLogin = "";
        private string clearPassword = "";
        private string clearDomain = "";
        private RedImpersonation ri;
        #endregion 
        #region Properties
        public string LoginName
        {
            get { return clearLogin; }
        }
        public string PassWord
        {
            get { return clearPassword; }
        }

        public string Domain
        {
            get { return clearDomain; }
        }
        #endregion


        #region Constructers

        public ImpersonationClass()
        {
            string configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "user.config");
            if (File.Exists(configPath))
            {
                StreamReader sr = new StreamReader(configPath);
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Keys are matched case-insensitively at the start of a line, and the value is
                    // everything after the two-character prefix. If a key appears twice, the later
                    // line wins.
                    if (line.ToLower().StartsWith("l="))
                    {
                        encLogin = line.Substring(2);
                    }
                    if (line.ToLower().StartsWith("p="))
                    {
                        encPassword = line.Substring(2);
                    }
                    if (line.ToLower().StartsWith("d="))
                    {
                        encDomain = line.Substring(2);
                    }
                }
                sr.Close();
                clearLogin = getDecodedString(encLogin);
                clearPassword = getDecodedString(encPassword);
                clearDomain = getDecodedString(encDomain);
            }
        }
        #endregion

        /// <summary>
        /// Builds the decoding key by prepending each character of realKey in turn, which reverses
        /// it (for example "abc" becomes "cba"). It then decodes with RedSecurity; any exception
        /// yields an empty string instead of propagating.
        /// </summary>
        public static string getDecodedString(string EncryptedKey)
        {
            string realKey = "REPLACE_WITH_DECODE_KEY";
            string revKey = "";
            for (int i = 0; i < realKey.Length; i++)
            {
                revKey = realKey.Substring(i, 1) + revKey;
            }

            try
            {
                return RedSecurity.Decode(EncryptedKey, revKey);
            }
            catch
            {
                return "";
            }
        }
        public void Impersonate(string domain, string login, string passWord)
        {
            try
            {
                // Nothing happens for a null or empty login. Any exception while impersonating is
                // discarded, so the caller cannot tell from this method whether impersonation
                // began.
                if (login != null && login != String.Empty)
                {
                    ri = new RedImpersonation(login, domain, passWord);
                }

            }
            catch
            {
            }
        }
        public void Unimpersonate()
        {
            try
            {
                // Ends only the impersonation most recently created by Impersonate; exceptions are
                // discarded.
                if (ri != null)
                {
                    ri.RedUnImpersonation();
                }
            }
            catch
            {
            }
        }
    }
}
