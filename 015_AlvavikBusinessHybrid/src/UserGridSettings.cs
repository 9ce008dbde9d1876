/*
 * Holds the sort and filter settings for one grid as two arrays exposed through plain properties,
 * with no validation or copying, so either one may be null.
 */
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Sort and filter settings for a grid.
	/// </summary>
	public class UserGridSettings
	{
		protected RedColumnSortInfo[] redColumnSortInfos;
		protected RedColumnFilterInfo[] redColumnFilterInfos;

		public RedColumnFilterInfo[] RedColumnFilterInfos
		{
			get { return redColumnFilterInfos; }
			set { redColumnFilterInfos = value; }
		}

		public RedColumnSortInfo[] RedColumnSortInfos
		{
			get { return redColumnSortInfos; }
			set { redColumnSortInfos = value; }
		}
	}
}
