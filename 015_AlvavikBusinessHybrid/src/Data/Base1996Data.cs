using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The base1996 table: the 1996 baseline answers of the ACP survey.
	/// </summary>
	public class Base1996Data : _base1996
	{
		public Base1996Data()
		{
		}
	}
}
