using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The aipcat table: catalog records drawn for an automated inventory.
	/// </summary>
	public class AipcatData : _aipcat
	{
		public AipcatData()
		{
		}
	}
}
