namespace Alvavik.WinUIHybrid
{
	/// <summary>
	/// Which page of a paged load is wanted: the page number (from 1), the rows per page and the
	/// number of rows in all, as Query.LoadPage takes them (list modules, circulation lists).
	/// </summary>
	public class PagingInfo
	{
		public int CurrentPage;
		public int PageSize;
		public int TotalRecords;

		public PagingInfo(int currentPage, int pageSize, int totalRecords)
		{
			CurrentPage = currentPage;
			PageSize = pageSize;
			TotalRecords = totalRecords;
		}

		/// <summary>The number of pages (at least 1).</summary>
		public int PageCount
		{
			get { return PageSize <= 0 || TotalRecords <= 0 ? 1 : (TotalRecords + PageSize - 1) / PageSize; }
		}
	}
}
