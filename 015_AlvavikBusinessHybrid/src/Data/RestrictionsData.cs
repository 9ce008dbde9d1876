using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The restrict table: one restriction, keyed for people by its restriction number.
	/// </summary>
	public class RestrictionsData : _restrict
	{
		public RestrictionsData()
		{
		}

		/// <summary>
		/// Loads the record whose readable key (Res_nbr) equals readablePrimaryKey.
		/// </summary>
		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			Where.Res_nbr.Value = readablePrimaryKey;
			Where.Res_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}
	}
}
