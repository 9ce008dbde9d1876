using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The aipcinv table: the controlled-inventory list of an automated inventory.
	/// </summary>
	public class AipcinvData : _aipcinv
	{
		public AipcinvData()
		{
		}
	}
}
