/*
 * A data entry panel that adds no behaviour of its own to BaseTableDataEntryPanel; constructing it
 * only runs the designer-built InitializeComponent, which supplies its layout and fields.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Properties;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using DevExpress.XtraEditors.Controls;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public partial class GenbDataEntryPanel : BaseTableDataEntryPanel
	{
		public GenbDataEntryPanel()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
	}
}
