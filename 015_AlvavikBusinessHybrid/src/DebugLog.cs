/*
 * Appends time-stamped progress lines to a text file, only while ConnectionStringTools.DebugActive
 * is true.
 */
using System;
using System.IO;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    public class DebugLog
    {
        #region statics

        public static void LogProgress(string ProgressName, string DebugFileName)
        {
            // only log if debugger is supported
            if (!ConnectionStringTools.DebugActive())
            {
                return;
            }
            
            // The true argument appends, creating the file if it is missing.
            StreamWriter w = new StreamWriter(DebugFileName, true);
            // Each call adds one line, such as 14:03:22.5170000@Saving.
            w.WriteLine(DateTime.Now.TimeOfDay + "@" + ProgressName);
            w.Close();
        }

        public static void LogProgress(string ProgressName)
        {
            LogProgress(ProgressName, "DebugLog.txt");
        }

        #endregion statics
    }
}
