/*
 * Reads and writes rows of a directors' summary table. CreateNew stages one row with labels,
 * values and dates, and the Load methods filter by run, record type, category or creation date
 * before calling Query.Load.
 */
namespace Alvavik.BusinessHybrid.DirectorsSummary
{
	using System;
	using MyGeneration.dOOdads;
	/// <summary>
	/// Represents the dirsum table for a given directory.
	/// </summary>
	public class DirectorsSummaryData : _DirectorsSummary
	{
		/// <summary>
		/// Creates a new DirectorsSummaryData.
		/// </summary>
		public DirectorsSummaryData()
		{
		}

		/// <summary>
		/// AddNew stages the row in memory, and nothing in this method calls Save. DateCreated is
		/// today's date at midnight, while ModifiedDate keeps the current time.
		/// </summary>
		public void CreateNew(string recordType, int runId, DateTime startDate, DateTime endDate,
			string category, string subCategory, string directoryName, string hyperLink, string label1, string label2,
			decimal value1, decimal value2, decimal value3)
		{
			AddNew();
			RecordType = recordType;
			Category = category;
			SubCategory = subCategory;
			this.DirectoryName = directoryName;
			HyperLink = hyperLink;
			// A null or empty hyperlink or label is stored as a single space, so "" becomes " ".
			if (hyperLink == null || hyperLink == string.Empty)
			{
				HyperLink = " ";
			}
			Label1 = label1;
			if (label1 == null || label1 == string.Empty)
			{
				Label1 = " ";
			}
			Label2 = label2;
			if (Label2 == null || label2 == string.Empty)
			{
				Label2 = " ";
			}
			Value1 = value1;
			Value2 = value2;
			Value3 = value3;
			StartDate = startDate;
			EndDate = endDate;
			DateCreated = DateTime.Today;
			RunId = runId;
			ModifiedDate = DateTime.Now;
		}

		public bool LoadByRunId(int runId)
		{
			Where.RunId.Value = runId;
			Where.RunId.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadSummaryRecords()
		{
			Where.RecordType.Value = "Summary";
			Where.RecordType.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadOptionsRecord(string CollectionsOrArchives)
		{
			// Both conditions are joined with And, so only Configuration rows of the given
			// category load.
			Where.RecordType.Value = "Configuration";
			Where.RecordType.Operator = WhereParameter.Operand.Equal;
			Where.Category.Value = CollectionsOrArchives;
			Where.Category.Operator = WhereParameter.Operand.Equal;
			Where.Category.Conjuction = WhereParameter.Conj.And;
			return Query.Load();
		}

		public bool LoadByDate(DateTime dateCreated)
		{
			// The date is matched exactly, so a value set by CreateNew from DateTime.Today matches
			// only a date with no time part.
			Where.DateCreated.Value = dateCreated;
			Where.DateCreated.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

	}
}
