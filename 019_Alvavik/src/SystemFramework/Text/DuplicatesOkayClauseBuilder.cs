/*
 * A ClauseBuilder whose Add keeps repeated items, so the same text can appear several times in
 * Clause. Null or empty items are still ignored, and FirstItem still records the first one added.
 */
namespace Alvavik.SystemFramework.Text
{
	public class DuplicatesOkayClauseBuilder : ClauseBuilder
	{
		public DuplicatesOkayClauseBuilder(string _beginning,
			string _separator, 
			string _end,
			string _defaultText) : base(_beginning, _separator, _end, _defaultText)
		{}

		public DuplicatesOkayClauseBuilder(string _beginning, 
			string _separator, 
			string _end,
			string _defaultText,
			string[] items) : base(_beginning, _separator, _end, _defaultText, items)
		{}


		public override void Add(string item)
		{
			if ((item == null) || (item.Length == 0)) return;

			list.Add(item);
			if (firstItem == null) firstItem = item;
		}
	}
}
