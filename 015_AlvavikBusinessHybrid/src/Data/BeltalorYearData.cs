using System;
using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.BELTALOR
{
	/// <summary>
	/// The cmryear table: a park's (or centre's) yearly collection management report. Each count
	/// is kept twice: the year's figure (c...) and its adjustment (a...). The totals below add both
	/// over one section of the report; the form checks that the totals of a section taken two ways
	/// agree.
	/// </summary>
	public class BeltalorYearData : _cmryear
	{
		private static readonly string[] AccessionsByDiscipline = { "accarch", "accarcv", "accbio", "accethn", "accgeo", "acchist", "accpal", "AccArt" };
		private static readonly string[] AccessionsByType = { "gifts", "purch", "exch", "trans", "coll", "income" };
		private static readonly string[] DeaccessionsByDiscipline = { "dearch", "dearcv", "debio", "deethn", "degeo", "dehist", "depal", "DeArt" };
		private static readonly string[] DeaccessionsByType = { "deexch", "deloan", "deloss", "denagpra", "detheft", "detrans", "deothr1", "deothr2", "deothr3", "deothr4", "deothr5" };

		public BeltalorYearData()
		{
		}

		/// <summary>Every report, by park and then year.</summary>
		public bool LoadAllParkYear()
		{
			Query.AddOrderBy(ColumnNames.Park, WhereParameter.Dir.ASC);
			Query.AddOrderBy(ColumnNames.Year, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		public int AccByDiscTotal { get { return SumYearAndAdjustment(AccessionsByDiscipline); } }
		public int AccByTypeTotal { get { return SumYearAndAdjustment(AccessionsByType); } }
		public int DeacByDisTotal { get { return SumYearAndAdjustment(DeaccessionsByDiscipline); } }
		public int DeacByTypeTotal { get { return SumYearAndAdjustment(DeaccessionsByType); } }

		/// <summary>Outgoing loans made (the year's figure and its adjustment).</summary>
		public int TotalOutgoingLoans { get { return SumYearAndAdjustment(new string[] { "outloans" }); } }

		/// <summary>Objects out on those loans.</summary>
		public int TotalObjOutgoingLoans { get { return SumYearAndAdjustment(new string[] { "outobj" }); } }

		/// <summary>The sum of the c- and a- columns of each name over the current row; empty counts as 0.</summary>
		private int SumYearAndAdjustment(string[] names)
		{
			int total = 0;
			DataRow row = this.DataRow;
			if (row == null)
				return 0;
			foreach (string name in names)
			{
				foreach (string prefix in new string[] { "c", "a" })
				{
					string column = prefix + name;
					if (row.Table.Columns.Contains(column) && row[column] != DBNull.Value)
						total += Convert.ToInt32(row[column]);
				}
			}
			return total;
		}
	}
}
