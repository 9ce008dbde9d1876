using System;
using System.Data;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// The MELNEDOR "Results" report of file units or biblio records: the stored "Results" layout
    /// printed over the records of the report's data set.
    /// </summary>
    public class MELNEDORResultsReport : ProficioReport
    {
        public MELNEDORResultsReport(string reportName, DataSet dataSet, string tableName)
            : base(reportName, dataSet, tableName)
        {
        }
    }
}
