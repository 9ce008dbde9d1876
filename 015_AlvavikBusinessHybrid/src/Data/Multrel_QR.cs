using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The multrel table (related records) as the quick reports and the related-record entities
	/// load it.
	/// </summary>
	public class Multrel_QR : _Multrel_QR
	{
		public Multrel_QR()
		{
		}

		/// <summary>The related-record row with this multrel_id (the generated loader takes no key).</summary>
		public bool LoadByPrimaryKey(int multrelId)
		{
			Where.Multrel_id.Value = multrelId;
			Where.Multrel_id.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}
	}
}
