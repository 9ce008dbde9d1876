using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The projfile table: one archeology project, keyed for people by its project number.
	/// </summary>
	public class ProjfileData : _Projfile
	{
		public ProjfileData()
		{
		}

		/// <summary>
		/// Loads the record whose readable key (Proj_nbr) equals readablePrimaryKey.
		/// </summary>
		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			Where.Proj_nbr.Value = readablePrimaryKey;
			Where.Proj_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}
	}
}
