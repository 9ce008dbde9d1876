/*
 * Groups the string keys used by the quick report feature into nested structs, one per setting.
 * They cover repeater filtering, line limits, report scope and type, aggregate functions, header
 * location, header controls, layout style, view scope, paper orientation and new-versus-edit mode.
 * ReportFunction is the only group that uses const fields; every other group holds static string
 * fields that are read at run time.
 */
using System;
using System.Data.SqlClient;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.QuickReport
{
    /// <summary>
    /// QuickReportConstants class.
    /// </summary>
    public class QuickReportConstants
    {
        #region RepeaterFilter structure.

        public struct RepeaterFilter
        {
            /// <summary>
            /// These are static fields rather than const, so they cannot be used as switch case
            /// labels or attribute arguments. Code compares against whatever value the field holds
            /// at that moment.
            /// </summary>
            public static string All = "All";
            public static string First = "First";
            public static string Last = "Last";
        }		

        #endregion

        #region LineLimit structure.

        public struct LineLimit
        {
            public static string All = "All";
            public static string First = "First";
        }		

        #endregion

        #region ReportScope structure.

        public struct ReportScope
        {
            public static string AllVisible = "AllVisible";
            public static string Current = "Current";
            public static string Preview = "Preview";
        }		

        #endregion

        #region ReportType structure.

        public struct ReportType
        {
            public static string Report = "Report";
            public static string Labels = "Labels";
        }		

        #endregion

        #region ReportFunction structure.

        public struct ReportFunction
        {
            /// <summary>
            /// Const values are compiled into the code that uses them, so changing a value here
            /// requires rebuilding every caller. Unlike the static groups, they can be used as case
            /// labels.
            /// </summary>
            public const string Total = "Total";
            public const string Count = "Count";
            public const string Avg = "Avg";
            public const string Max = "Max";
            public const string Min = "Min";
        }		

        #endregion

        #region ReportLocation structure.

        public struct ReportLocation
        {
            /// <summary>
            /// The header location is stored as a single-letter code, the same way ReportStyle
            /// stores its values.
            /// </summary>
            public static string ReportHeader = "R";
            public static string PageHeader = "P";
        }		

        #endregion

        #region ReportControl structure.

        public struct ReportControl
        {
            public static string InstituteName = "InstituteName";
            public static string InstituteLogo = "InstituteLogo";
            public static string ReportName = "ReportName";
            public static string Date = "Date";
            public static string Time = "Time";
            public static string DayOfWeek = "DayOfWeek";
            public static string ReportTitle = "ReportTitle";
            /// <summary>
            /// Three numbered title slots, Title1 to Title3, sit alongside ReportTitle.
            /// </summary>
            public static string Title1 = "Title1";
            public static string Title2 = "Title2";
            public static string Title3 = "Title3";
        }		

        #endregion

        #region ReportStyle structure.

        public struct ReportStyle
        {
            public static string Horizontal = "H";

            public static string Vertical = "V";
        }		

        #endregion
        
        #region ReportViewScope structure.

        /// <summary>
        /// ReportViewScope structure.
        /// </summary>
        public struct ReportViewScope
        {
            /// <summary>
            /// These values are lowercase, unlike most groups here. An ordinal comparison of
            /// "Public" with Public fails unless the caller ignores case.
            /// </summary>
            public static string Public = "public";
            public static string Private = "private";
        }		

        #endregion

        #region ReportPaperOrientation structure.

        /// <summary>
        /// ReportPaperOrientation structure.
        /// </summary>
        public struct ReportPaperOrientation
        {
            public static string Portrait = "portrait";
            public static string Landscape = "landscape";
        }		

        #endregion

        #region NewOrEdit structure.

        /// <summary>
        /// NewOrEdit structure.
        /// </summary>
        public struct NewOrEdit
        {
            /// <summary>
            /// These are lowercase as well, so "Edit" does not match Edit under an ordinal
            /// comparison.
            /// </summary>
            public static string New = "new";
            public static string Edit = "edit";
        }		

        #endregion

    }
}
