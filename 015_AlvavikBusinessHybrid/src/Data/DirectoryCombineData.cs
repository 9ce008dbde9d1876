using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The DirectoryCombine table: the steps of a directory combine (source into target directory).
	/// </summary>
	public class DirectoryCombineData : _DirectoryCombine
	{
		public DirectoryCombineData()
		{
		}
	}
}
