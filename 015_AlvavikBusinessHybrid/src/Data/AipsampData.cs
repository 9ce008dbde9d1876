using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The aipsamp table: the sample-size table of the automated inventory. Each row gives the
	/// sample size (samp_sz) for lists of up to lst_num records.
	/// </summary>
	public class AipsampData : _aipsamp
	{
		public AipsampData()
		{
		}

		/// <summary>
		/// Loads the row that applies to a list of amount records: the smallest list size not below
		/// amount. False when the list is larger than any row.
		/// </summary>
		public bool GetSampleNo(int amount)
		{
			Where.Lst_num.Value = amount;
			Where.Lst_num.Operator = WhereParameter.Operand.GreaterThanOrEqual;
			Query.AddOrderBy(ColumnNames.Lst_num, WhereParameter.Dir.ASC);
			Query.Top = 1;
			return Query.Load();
		}
	}
}
