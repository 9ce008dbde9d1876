using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The tagfile table: the record keys (reckey) held in a named tag file, with their score.
	/// </summary>
	public class TagFiles : _tagfile
	{
		public TagFiles()
		{
		}

		public bool GetByTagFileName(string tagFileName)
		{
			Where.Tagfilename.Value = tagFileName;
			Where.Tagfilename.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}
	}
}
