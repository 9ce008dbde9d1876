using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The aipcntl table: the control row of an automated inventory (park, year, counts).
	/// </summary>
	public class AipcntlData : _aipcntl
	{
		public AipcntlData()
		{
		}
	}
}
