/*
 * Declares an enum with two named members, BestFit and NativeSize, which take the implicit values
 * 0 and 1.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using AMS.Profile;


using Alvavik.WinUIControls;

using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;

namespace Alvavik.WinUIHybrid.Reports
{
    public enum PicturePrintType
    {
        /// <summary>
        /// BestFit is first, so it is the value an uninitialized field of this type holds.
        /// </summary>
        BestFit,
        NativeSize,
    }
}
