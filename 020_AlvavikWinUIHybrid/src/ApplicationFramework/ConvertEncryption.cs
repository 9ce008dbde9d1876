/*
 * Re-encrypts stored secrets with the Rijndael algorithm: four SystemOptions entries, the password
 * line of the connection file, and the settings of the "Login" administration task.
 * StartConversion initializes SystemOptions if needed and then runs three steps in a fixed order,
 * each running even when an earlier one failed. Each step decrypts a value, re-encrypts it and
 * compares the result with what is stored, so a value that already matches is left alone and the
 * conversion can be repeated. Failures are recorded through updateMessage, shown in a message box
 * when showMessages is set, and make the final result false.
 */
using System;
using System.Collections;
using Alvavik.BusinessHybrid;
using System.Windows.Forms;
using Alvavik.SystemFramework;
using System.Configuration;
using System.IO;
using XCrypt;
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    class ConvertEncryption
    {
        /// <summary>
        /// Appended to the error boxes that StartConversion shows.
        /// </summary>
        public string message = "";
        /// <summary>
        /// Created by StartConversion, which every recording step relies on because updateMessage
        /// adds to this list.
        /// </summary>
        public ArrayList messages;
        public bool showMessages = true;
        /// <summary>
        /// Set by any failed step; StartConversion returns its inverse.
        /// </summary>
        private bool errorFound = false;
        public ConvertEncryption()
        {

        }
        /// <summary>
        /// Returns true only when all three steps succeed; the completion box still appears after
        /// failures when showMessages is true.
        /// </summary>
        public bool StartConversion()
        {
            messages = new ArrayList();
            // SystemOptions and the customization layer must be ready before the SystemOptions
            // table is read and reloaded below.
            if (!SystemOptions.Initialized)
            {
                SystemOptions.Initialize();
                Alvavik.BusinessHybrid.Customization.Initialize();
                
            }
            if (!updateSystemOptions())
            {
                if (showMessages)
                    MessageBox.Show("Error updating the SystemOptions table" + Environment.NewLine + message);
                errorFound = true;
            }
            if (!ChangeConnectionConfig())
            {
                if (showMessages)
                    MessageBox.Show("Error converting connection.config" + Environment.NewLine + message);
                errorFound = true;
            }
            if (!UpdateAdministrativeTasks())
            {
                if (showMessages)
                    MessageBox.Show("Error converting administrative tasks" + Environment.NewLine + message);
                errorFound = true;
            }
            if (showMessages)
                MessageBox.Show("Encryption conversion complete");
            return !errorFound;
        }

        /// <summary>
        /// Rewrites the Settings column of the AdministrationTasks row named "Login" only when
        /// exactly one such row exists; with zero or several matches it does nothing and returns
        /// true.
        /// </summary>
        private bool UpdateAdministrativeTasks()
        {
            AdministrationTasks at = new AdministrationTasks();
            at.ConnectionString = ConnectionStringTools.DbfConnectionString;
            at.Where.TaskName.Value = "Login";
            at.Where.TaskName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            at.Query.Load();

            if (at.DefaultView.Count == 1)
            {
                try
                {
                    // Settings is expected as "Login=...;Password=...;ProficioLogin=...", the
                    // layout written back below; a missing part makes the indexing or Substring
                    // throw, and the catch turns that into false without a message.
                    string[] split = at.DefaultView[0]["Settings"].ToString().Split(new Char[] { ';' });

                    // Skips the 6-character "Login=" prefix; the 9 characters of "Password=" and
                    // the 14 of "ProficioLogin=" are skipped the same way below.
                    string temp = split[0].Substring(6);
                    string temp2 = EncryptDecrypt.DecryptString(temp);
                    if (temp2 == "**failed**")
                    {
                        updateMessage("Error decrypting administrative tasks login");
                        return false;
                    }
                    temp2 = EncryptDecrypt.EncryptString(temp2, XCrypt.XCryptEngine.AlgorithmType.Rijndael);
                    if (temp2 == "**failed**")
                    {
                        updateMessage("Error encrypting administrative tasks login");
                        return false;
                    }
                    // A re-encrypted login equal to the stored one marks the row as already
                    // converted, so the other two fields are not touched.
                    if (temp2 == split[0].Substring(6))
                    {
                        return true;
                    }
                    string temp3 = split[1].Substring(9);
                    temp = EncryptDecrypt.DecryptString(temp3);
                    if (temp == "**failed**")
                    {
                        updateMessage("Error decrypting administrative tasks password");
                        return false;
                    }
                    temp3 = EncryptDecrypt.EncryptString(temp, XCrypt.XCryptEngine.AlgorithmType.Rijndael);
                    if (temp3 == "**failed**")
                    {
                        updateMessage("Error encrypting administrative tasks password");
                        return false;
                    }

                    string temp4 = split[2].Substring(14);
                    temp = EncryptDecrypt.DecryptString(temp4);
                    if (temp == "**failed**")
                    {
                        updateMessage("Error decrypting administrative tasks proficio login");
                        return false;
                    }
                    temp4 = EncryptDecrypt.EncryptString(temp);
                    if (temp4 == "**failed**")
                    {
                        updateMessage("Error encrypting administrative proficio login");
                        return false;
                    }
                    // The column is rebuilt from only the three re-encrypted fields, so any text
                    // after the third field is not carried over.
                    at.DefaultView[0]["Settings"] = "Login=" + temp2 + ";Password=" + temp3 + ";ProficioLogin=" + temp4;
                    at.Save();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Replaces message but appends to messages, so message holds only the latest failure while
        /// messages keeps them all.
        /// </summary>
        private void updateMessage(string messageText)
        {
            message = messageText + Environment.NewLine;
            messages.Add(messageText);
        }

        /// <summary>
        /// Converts the four keys in this order and stops at the first failure; later keys keep
        /// their old encryption until a rerun.
        /// </summary>
        public bool updateSystemOptions()
        {
            if (!updateSystemOptionsKey("AlvavikAppUser"))
            {
                return false;
            }
            if (!updateSystemOptionsKey("AlvavikAdminConnection"))
            {
                return false;
            }
            if (!updateSystemOptionsKey("CKDJ"))
            {
                return false;
            }
            if (!updateSystemOptionsKey("LDAPServer"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up the SystemOptionsData row whose Setting equals key; a missing key, or several
        /// matching rows, counts as success.
        /// </summary>
        public bool updateSystemOptionsKey(string key)
        {
            try
            {
                SystemOptionsData sod = new SystemOptionsData();
                sod.ConnectionString = ConnectionStringTools.DbfConnectionString;
                sod.Where.Setting.Value = key;
                sod.Where.Setting.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                sod.Query.Load();
                if (sod.DefaultView.Count == 1)
                {
                    // Kept for the no-change comparison after re-encryption.
                    string currentData = sod.DefaultView[0]["Data"].ToString();
                    string decryptedData = "";
                    decryptedData = EncryptDecrypt.DecryptString(sod.DefaultView[0]["Data"].ToString());
                    if (decryptedData == "**failed**")
                    {
                        updateMessage("Error decrypting key: " + key + ".  The key failed during decryption." + Environment.NewLine);
                        return false;
                    }
                    string tempString = EncryptDecrypt.EncryptString(decryptedData, XCrypt.XCryptEngine.AlgorithmType.Rijndael);
                    if (tempString == "**failed**")
                    {
                        updateMessage("Error encrypting key: " + key + ".  The key failed during encryption." + Environment.NewLine);
                        return false;
                    }
                    if (tempString == currentData)
                    {
                        // no change
                        return true;
                    }
                    sod.DefaultView[0]["Data"] = tempString;
                    sod.Save();
                    // Makes the in-memory SystemOptions pick up the value just saved.
                    SystemOptions.Reload();
                }
                return true;
            }
            catch (Exception err)
            {
                // Exceptions from loading or saving are recorded with the key name, although the
                // text always says decrypting.
                updateMessage("Error decrypting key: " + key + ".  " + err.Message + Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// Writes a converted copy named ConnectionR2.Config next to Connection.Config in the
        /// folder given by the ServerRootPath app setting, leaving the original file unchanged.
        /// </summary>
        public bool ChangeConnectionConfig()
        {
            try
            {
                string rootPath = ConfigurationManager.AppSettings["ServerRootPath"];
                string newConnectionStringFile = Path.Combine(rootPath, "ConnectionR2.Config");
                // An existing ConnectionR2.Config marks the conversion as done, so that file is
                // never overwritten.
                if (File.Exists(newConnectionStringFile))
                {
                    return true;
                }
                rootPath = Path.Combine(rootPath, "Connection.Config");

                string[] lines = File.ReadAllLines(rootPath);
                // The third line of Connection.Config holds the value after a 2-character "P="
                // prefix; fewer than three lines or a shorter line throws, and the catch returns
                // false without recording a message.
                string decryptedLine = EncryptDecrypt.DecryptString(lines[2].Substring(2));
                if (decryptedLine == "**failed**")
                {
                    updateMessage("Error decrypting connection.config");
                    return false;
                }
                string tempString2 = EncryptDecrypt.EncryptString(decryptedLine, XCrypt.XCryptEngine.AlgorithmType.Rijndael);
                if (tempString2 == "**failed**")
                {
                    updateMessage("Error encrypting connection.config");
                    return false;
                }
                // A line already in the new form means no copy is written, so ConnectionR2.Config
                // is not created in that case.
                if (lines[2] == "P=" + tempString2)
                {
                    return true;
                }
                lines[2] = "P=" + tempString2;
                File.WriteAllLines(newConnectionStringFile, lines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
