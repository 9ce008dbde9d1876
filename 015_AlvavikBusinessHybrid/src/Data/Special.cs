using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The special table: the object's special fields (spec_1..spec_29), one row per object record_id.
	/// </summary>
	public class Special : _special
	{
		public Special()
		{
		}
	}
}
