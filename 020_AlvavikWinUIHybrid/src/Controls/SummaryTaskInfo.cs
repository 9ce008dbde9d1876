/*
 * Bundles a start date, an end date and a DirectorsSummaryFunctions object so they travel as one
 * value; the constructor sets all three public fields.
 */
using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DirectorsSummary;

namespace Alvavik.WinUIHybrid.Controls
{
    public class SummaryTaskInfo
    {
        public DateTime StartDate = new DateTime();
        public DateTime EndDate = new DateTime();
        public DirectorsSummaryFunctions SummaryFunctions;

        public SummaryTaskInfo(DateTime startDate, DateTime endDate,
            DirectorsSummaryFunctions summaryFunctions)
        {
            StartDate = startDate;
            EndDate = endDate;
            SummaryFunctions = summaryFunctions;
        }
    }
}
