using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The parkxref table: the master list of park acronyms (tbl_value), with the park's name
	/// (tbl_desc) and its addresses (tbl_mem, stacked).
	/// </summary>
	public class ParkLookupData : _parkxref
	{
		public ParkLookupData()
		{
		}

		public bool LoadByParkAcronym(string acronym)
		{
			Where.Tbl_value.Value = acronym;
			Where.Tbl_value.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}
	}
}
