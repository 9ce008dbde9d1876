/*
 * Internal concrete entity type that inherits all its data access from _QuickReportPaperKind
 * unchanged.
 */
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.QuickReport
{
	internal class QuickReportPaperKind : Alvavik.BusinessHybrid.QuickReport._QuickReportPaperKind
	{
        public QuickReportPaperKind()
		{
            
		}
	}
}
