using System;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Alvavik.BusinessHybrid.QuickReport
{
	/// <summary>
	/// The preview window of a quick report: shown as a dialog, it opens the report's print
	/// preview (where it can be printed or exported) and closes with it.
	/// </summary>
	public class QuickReportPreview2 : XtraForm
	{
		private XtraReport report;
		private QRreportProvider reportProvider;

		public QuickReportPreview2(XtraReport report, QRreportProvider reportProvider)
		{
			this.report = report;
			this.reportProvider = reportProvider;
			this.Text = "Quick Report Preview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

		public XtraReport Report
		{
			get { return this.report; }
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			this.report.ShowPreview();
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}
