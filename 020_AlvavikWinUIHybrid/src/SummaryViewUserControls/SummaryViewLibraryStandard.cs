using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Modules;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Standard summary view for library records, used as LibraryModule's default; it adds nothing
	/// to SummaryViewLibraryBase apart from implementing ISearchResultSummaryView, so it can also
	/// show search results.
	/// </summary>
	public partial class SummaryViewLibraryStandard : SummaryViewLibraryBase, ISearchResultSummaryView
	{
	}
}
