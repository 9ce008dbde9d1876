/*
 * Captures a SQL Server database's schema as SMO-generated T-SQL script collections, with the
 * database name and file folder replaced by placeholder tokens, so it can be recreated later under
 * another name and path. The constructor scripts the database itself plus every non-system stored
 * procedure, function, view and table, and tokenizes each script. Restore adjusts the database
 * script for the target server version, swaps the tokens for the new name and path, and runs the
 * scripts in the order database, functions, tables, views, procedures. Each string in a collection
 * runs as its own command, and the stored collections are rewritten in place, so after Restore
 * they hold concrete names.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlClient;
using Alvavik.SystemFramework;
using System.Xml.Serialization;

namespace Alvavik.BusinessHybrid.DatabaseTransfer
{
    [Serializable()]
    public class SerializableDatabaseSchema 
    {
        /// <summary>
        /// Placeholder tokens written into scripts in place of the source database name and file
        /// folder; Restore swaps them for the target values.
        /// </summary>
        private const string DATABASE_NAME = "<DATABASE NAME>";
        private const string PATH = "<PATH>";

        /// <summary>
        /// Script for the database itself and its options; each array field below holds one
        /// collection per scripted object.
        /// </summary>
        private readonly StringCollection _databaseScript;
        private readonly StringCollection[] _databaseStoredProcedures;
        private readonly StringCollection[] _databaseViews;
        private readonly StringCollection[] _databaseTables;
        private readonly StringCollection[] _databaseFunctions;

        public SerializableDatabaseSchema(Database database)
        {
            ScriptingOptions scriptingOption = new ScriptingOptions();
            scriptingOption.Add(ScriptOption.DriAll);
            scriptingOption.Add(ScriptOption.IncludeDatabaseContext);
            scriptingOption.Add(ScriptOption.Triggers);
            scriptingOption.Add(ScriptOption.Indexes);
            scriptingOption.Add(ScriptOption.ExtendedProperties);
            scriptingOption.Add(ScriptOption.IncludeDatabaseRoleMemberships);
            scriptingOption.Add(ScriptOption.IncludeIfNotExists);

            // IncludeDatabaseContext adds USE statements naming the database, which the name
            // replacement below turns into the token.
            _databaseScript = database.Script(scriptingOption);
            string oldDatabasePath = database.PrimaryFilePath;

            // Without a primary file path from SMO, the folder is read from the second script
            // string. The first comma-separated piece containing FILENAME gives the text between
            // its first and last quotes, and that file's folder is used; for example FILENAME =
            // N'C:\Data\Model.mdf' yields C:\Data.
            if (string.IsNullOrEmpty(oldDatabasePath))
            {
                string relevantScriptLine = _databaseScript[1];
                string[] lines = relevantScriptLine.Split(new char[]{','});
                foreach (string line in lines)
                {
                    if (line.Contains("FILENAME"))
                    {
                        int firstQuote = line.IndexOf('\'');
                        int lastQuote = line.LastIndexOf('\'');
                        string temp = line.Substring(firstQuote + 1, lastQuote - firstQuote - 1);
                        FileInfo fileName = new FileInfo(temp);
                        oldDatabasePath = fileName.DirectoryName;

                        break;
                    }
                }
            }

            // Path is replaced before name, so a folder that itself contains the database name is
            // matched whole before its name part turns into a token.
            ReplaceDatabaseNameAndPathInScript(_databaseScript, database.Name, DATABASE_NAME, oldDatabasePath, PATH);
            // File names are normalized after tokenizing; neither token contains _data or _log, so
            // the tokens pass through unchanged.
            FixDataFileExtensionsInScript(_databaseScript);
            List<StringCollection> tempList = new List<StringCollection>();

            if (true)
            {
                // System objects are skipped, and each remaining script is tokenized the same way;
                // tempList is cleared between kinds so each array holds only one kind.
                for (int i = 0; i < database.StoredProcedures.Count; i++)
                {
                    if (!database.StoredProcedures[i].IsSystemObject)
                    {
                        StringCollection tempCollection = database.StoredProcedures[i].Script(scriptingOption);
                        ReplaceDatabaseNameAndPathInScript(tempCollection, database.Name, DATABASE_NAME, oldDatabasePath, PATH);
                        tempList.Add(tempCollection);
                    }
                }
                _databaseStoredProcedures = tempList.ToArray();
                tempList.Clear();

                for (int i = 0; i < database.UserDefinedFunctions.Count; i++)
                {
                    if (!database.UserDefinedFunctions[i].IsSystemObject)
                    {
                        StringCollection tempCollection = database.UserDefinedFunctions[i].Script(scriptingOption);
                        ReplaceDatabaseNameAndPathInScript(tempCollection, database.Name, DATABASE_NAME, oldDatabasePath, PATH);
                        tempList.Add(tempCollection);
                    }
                }
                _databaseFunctions = tempList.ToArray();
                tempList.Clear();

                for (int i = 0; i < database.Views.Count; i++)
                {
                    if (!database.Views[i].IsSystemObject)
                    {
                        StringCollection tempCollection = database.Views[i].Script(scriptingOption);
                        ReplaceDatabaseNameAndPathInScript(tempCollection, database.Name, DATABASE_NAME, oldDatabasePath, PATH);
                        tempList.Add(tempCollection);
                    }
                }
                _databaseViews = tempList.ToArray();
                tempList.Clear();

                for (int i = 0; i < database.Tables.Count; i++)
                {
                    if (!database.Tables[i].IsSystemObject)
                    {
                       StringCollection tempCollection = database.Tables[i].Script(scriptingOption);
                       ReplaceDatabaseNameAndPathInScript(tempCollection, database.Name, DATABASE_NAME, oldDatabasePath, PATH);
                       tempList.Add(tempCollection);
                   }
                }
                _databaseTables = tempList.ToArray();
            }
        }

        public void Restore(ServerConnection server, string newDatabaseName, string newDatabasePath)
        {
            // When debug output is active, numbered step markers are appended to debug.txt,
            // resolved against the current directory.
            if (ConnectionStringTools.DebugActive())
                File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 1");

            // Version-specific edits apply only to the database script; for a major version below
            // 9 neither runs, while the trustworthy setting is removed in every case.
            if (server.ServerVersion.Major == 9)
            {
                if (ConnectionStringTools.DebugActive())
                    File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 1.1");

                Ensure2005Compatiblity(_databaseScript);
            }
            else if (server.ServerVersion.Major > 9)
            {
                if (ConnectionStringTools.DebugActive())
                    File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 1.2");

                Ensure2008Compatibility(_databaseScript);
            }

            RemoveTrustworthyFlag(_databaseScript);
            // Runs while the tokens are still present, pointing any FILENAME that lacks the path
            // token at the tokens; the replacement that follows then turns them into the target
            // name and path.
            FixDataFileReferenceInScript(_databaseScript, newDatabaseName);
            ReplaceDatabaseNameAndPathInScript(_databaseScript, DATABASE_NAME, newDatabaseName, PATH, newDatabasePath);
            
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            server.Connect();

            if (ConnectionStringTools.DebugActive())
                File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 2");

            ExecuteScript(_databaseScript, server);
            if (ConnectionStringTools.DebugActive())
                File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 3");

            // Functions are created before tables, tables before views, and views before
            // procedures, so each group can refer to objects created earlier.
            foreach (StringCollection function in _databaseFunctions)
            {
                FixDataFileReferenceInScript(function, newDatabaseName);
                ReplaceDatabaseNameAndPathInScript(function, DATABASE_NAME, newDatabaseName, PATH, newDatabasePath);
                ExecuteScript(function, server);
            }

            List<StringCollection> errorTableList = new List<StringCollection>();
            if (ConnectionStringTools.DebugActive())
                File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 4");

            // A table script that throws is kept and run once more after all others, so a table
            // that depends on one created later can succeed on the second pass.
            foreach (StringCollection table in _databaseTables)
            {
                ReplaceDatabaseNameAndPathInScript(table, DATABASE_NAME, newDatabaseName, PATH, newDatabasePath);

                try
                {
                    ExecuteScript(table, server);
                }
                catch
                {
                    errorTableList.Add(table);
                }
            }
            foreach (StringCollection table in errorTableList)
            {
                ExecuteScript(table, server);
            }

            if (ConnectionStringTools.DebugActive())
                File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 5");

            foreach (StringCollection view in _databaseViews)
            {
                ReplaceDatabaseNameAndPathInScript(view, DATABASE_NAME, newDatabaseName, PATH, newDatabasePath);
                ExecuteScript(view, server);
            }
            if (ConnectionStringTools.DebugActive())
                File.AppendAllText("debug.txt", Environment.NewLine + "Step restore 6");

            // Exceptions from procedure scripts are ignored, so Restore completes even if a
            // procedure cannot be created.
            foreach (StringCollection procedure in _databaseStoredProcedures)
            {
                ReplaceDatabaseNameAndPathInScript(procedure, DATABASE_NAME, newDatabaseName, PATH, newDatabasePath);

                try
                {
                    ExecuteScript(procedure, server);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs each string as a separate command on the server's underlying SqlConnection with a
        /// 300-second timeout. A statement that throws is skipped and the rest still run, so errors
        /// inside a script do not reach the caller.
        /// </summary>
        private void ExecuteScript(StringCollection script, ServerConnection server)
        {
            if (ConnectionStringTools.DebugActive())
                File.AppendAllText("debug.txt", Environment.NewLine + "Step script 1");

            SqlConnection sqlConnection = server.SqlConnectionObject;
            foreach (string scriptLine in script)
            {
                try
                {
                    if (ConnectionStringTools.DebugActive())
                        File.AppendAllText("debug.txt", Environment.NewLine + "Step script 2:" + scriptLine);

                    SqlCommand sqlCommand = new SqlCommand(scriptLine, sqlConnection);
                    sqlCommand.CommandTimeout = 300;
                    sqlCommand.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Plain case-sensitive string replacement on every entry, path first, then name; used both
        /// to put tokens in when capturing and to take them out when restoring.
        /// </summary>
        private void ReplaceDatabaseNameAndPathInScript(StringCollection collection, string oldDatabaseName, string newDatabaseName, string oldDatabasePath, string newDatabasePath)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                collection[i] = collection[i].Replace(oldDatabasePath, newDatabasePath);
                collection[i] = collection[i].Replace(oldDatabaseName, newDatabaseName);
            }
        }

        /// <summary>
        /// Walks FILENAME occurrences in a line, taking the text between the next two single
        /// quotes. A file name without the path token is rebuilt as the path token, a backslash,
        /// the name token and whatever followed the name token; for example 'D:\Old\&lt;DATABASE
        /// NAME&gt;_Data.mdf' becomes '&lt;PATH&gt;\&lt;DATABASE NAME&gt;_Data.mdf'.
        /// </summary>
        private void FixDataFileReferenceInScript(StringCollection collection, string newDatabasePath)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                if (collection[i].IndexOf("FILENAME") > -1)
                {
                    string text = collection[i];

                    RedString.GetOccurs(text, "FILENAME");

                    int startIndex = 0, fileNameIndex, firstQuoteIndex, lastQuoteIndex;
                    while (text.IndexOf("FILENAME", startIndex) > -1)
                    {
                        fileNameIndex = text.IndexOf("FILENAME", startIndex);
                        firstQuoteIndex = text.IndexOf("'", fileNameIndex);
                        lastQuoteIndex = text.IndexOf("'", firstQuoteIndex + 1);
                        string fileName = text.Substring(firstQuoteIndex + 1, lastQuoteIndex - firstQuoteIndex - 1);

                        if (fileName.IndexOf(PATH) == -1)
                        {
                            int nameIndex = fileName.IndexOf(DATABASE_NAME) + DATABASE_NAME.Length;
                            string extension = fileName.Substring(nameIndex);
                            string newFileName = PATH + @"\" + DATABASE_NAME + extension;
                            text = text.Substring(0, firstQuoteIndex + 1) + newFileName + text.Substring(lastQuoteIndex);
                        }
                        startIndex = lastQuoteIndex;
                    }
                    collection[i] = text;
                }
            }
        }

        /// <summary>
        /// Cuts each quoted FILENAME value right after _data or _log, matched without case but
        /// keeping the original case, and appends .mdf or .ldf. The _log check runs second and wins
        /// if both appear. For example 'C:\SQL\Model_Data1.ndf' becomes 'C:\SQL\Model_Data.mdf',
        /// and values with neither marker are written back unchanged.
        /// </summary>
        private void FixDataFileExtensionsInScript(StringCollection collection)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                if (collection[i].IndexOf("FILENAME") > -1)
                {
                    string text = collection[i];

                    RedString.GetOccurs(text, "FILENAME");

                    int startIndex = 0, fileNameIndex, firstQuoteIndex, lastQuoteIndex;
                    while (text.IndexOf("FILENAME", startIndex) > -1)
                    {
                        fileNameIndex = text.IndexOf("FILENAME", startIndex);
                        firstQuoteIndex = text.IndexOf("'", fileNameIndex);
                        lastQuoteIndex = text.IndexOf("'", firstQuoteIndex + 1);
                        string fileName = text.Substring(firstQuoteIndex + 1, lastQuoteIndex - firstQuoteIndex - 1);

                        string newFileName = fileName;

                        if (fileName.ToLower().IndexOf("_data") > -1)
                        {
                            int dataIndex = fileName.ToLower().IndexOf("_data");
                            newFileName = fileName.Substring(0, dataIndex + 5) + ".mdf";
                        }
                        if (fileName.ToLower().IndexOf("_log") > -1)
                        {
                            int dataIndex = fileName.ToLower().IndexOf("_log");
                            newFileName = fileName.Substring(0, dataIndex + 4) + ".ldf";
                        }

                        text = text.Substring(0, firstQuoteIndex + 1)
                            + newFileName
                            + text.Substring(lastQuoteIndex);

                        startIndex = lastQuoteIndex;
                    }
                    collection[i] = text;
                }
            }

        }

        /// <summary>
        /// For a server of major version 9, the exact COMPATIBILITY_LEVEL = 90 statement becomes an
        /// sp_dbcmptlevel call. Lines setting HONOR_BROKER_PRIORITY, FILESTREAM or
        /// TARGET_RECOVERY_TIME are dropped, and CONTAINMENT clauses are cut out; each line gets at
        /// most one of these edits.
        /// </summary>
        private void Ensure2005Compatiblity(StringCollection collection)
        {

            List<int> removeAt = new List<int>();

            for (int i = 0; i < collection.Count; i++)
            {
                // The comparison is exact and expects the name token, so this must run before
                // Restore replaces the tokens.
                if (collection[i] == "ALTER DATABASE [<DATABASE NAME>] SET COMPATIBILITY_LEVEL = 90")
                {
                    collection[i] = "EXEC dbo.sp_dbcmptlevel @dbname=N'<DATABASE NAME>', @new_cmptlevel=90";
                    continue;
                }
                if (collection[i].Contains("SET HONOR_BROKER_PRIORITY")
                    || collection[i].Contains("SET FILESTREAM")
                    || collection[i].Contains("SET TARGET_RECOVERY_TIME"))
                {
                    removeAt.Add(i);
                    continue;
                }
                if (collection[i].Contains("CONTAINMENT ="))
                {
                    collection[i] = RemoveContainment(collection[i]);
                    continue;
                }
            }
            // Indices are removed highest first, so a removal does not shift the positions still
            // waiting to be removed.
            removeAt.Reverse();
            foreach (int i in removeAt)
            {
                collection.RemoveAt(i);
            }
        }

        /// <summary>
        /// For later servers only CONTAINMENT clauses and FILESTREAM and TARGET_RECOVERY_TIME
        /// settings are removed; HONOR_BROKER_PRIORITY lines and the compatibility statement stay.
        /// </summary>
        private void Ensure2008Compatibility(StringCollection collection)
        {

            List<int> removeAt = new List<int>();

            for (int i = 0; i < collection.Count; i++)
            {

                if (collection[i].Contains("CONTAINMENT ="))
                {
                    collection[i] = RemoveContainment(collection[i]);
                    continue;
                }
                if (collection[i].Contains("SET FILESTREAM")
                   || collection[i].Contains("SET TARGET_RECOVERY_TIME"))
                {
                    removeAt.Add(i);
                    continue;
                }
            }
            removeAt.Reverse();
            foreach (int i in removeAt)
            {
                collection.RemoveAt(i);
            }
        }

        /// <summary>
        /// Deletes from the word CONTAINMENT through the next CRLF; for example 'CREATE DATABASE
        /// [x]\r\n CONTAINMENT = NONE\r\n ON PRIMARY' keeps 'CREATE DATABASE [x]\r\n ' followed by
        /// ' ON PRIMARY'.
        /// </summary>
        private string RemoveContainment(string script)
        {
            int containmentPos = script.IndexOf("CONTAINMENT");
            int lineEndPos = script.IndexOf("\r\n", containmentPos);

            string one = script.Substring(0, containmentPos);
            string two = script.Substring(lineEndPos + 2);

            return one + two;
        }

        /// <summary>
        /// Drops every line containing SET TRUSTWORTHY, so the recreated database is built without
        /// the source's setting for that option.
        /// </summary>
        private void RemoveTrustworthyFlag(StringCollection collection)
        {

            List<int> removeAt = new List<int>();

            for (int i = 0; i < collection.Count; i++)
            {

                if (collection[i].Contains("SET TRUSTWORTHY"))
                {
                    removeAt.Add(i);
                    continue;
                }
            }
            removeAt.Reverse();
            foreach (int i in removeAt)
            {
                collection.RemoveAt(i);
            }
        }
    }
}
