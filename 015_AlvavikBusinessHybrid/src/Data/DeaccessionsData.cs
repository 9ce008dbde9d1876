using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The deac table: one deaccession, keyed for people by its deaccession number.
	/// </summary>
	public class DeaccessionsData : _deac
	{
		public DeaccessionsData()
		{
		}

		/// <summary>
		/// Loads the record whose readable key (Deac_nbr) equals readablePrimaryKey.
		/// </summary>
		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			Where.Deac_nbr.Value = readablePrimaryKey;
			Where.Deac_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}
	}
}
