/*
 * Declares an empty DevExpress user control. Its constructor does nothing and there is no designer
 * setup, so it has no child controls and no behavior beyond what XtraUserControl provides.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid;
using DevExpress.XtraReports.UI;


namespace Alvavik.WinUIHybrid.Controls {
	/// <summary>
	/// Summary description for AdvancedQuickReport.
	/// </summary>
	public class AdvancedQuickReport : DevExpress.XtraEditors.XtraUserControl {

		public AdvancedQuickReport() {

		}

	}
}
