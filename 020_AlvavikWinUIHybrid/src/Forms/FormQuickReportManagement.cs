using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.QuickReport;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Quick reports of the list's table that the user may use: run one on the current record or on
	/// all listed records, open it in the designer, add a new one (for the user alone) or delete one.
	/// The records come from the list's data scope.
	/// Written for the gap: BaseGridModule's quick report action opens it.
	/// </summary>
	public class FormQuickReportManagement : SimpleHeaderForm
	{
		private string userName;
		private int rowCount;
		private object currentPrimaryKeyValue;
		private PortableDataScope portableDataScope;
		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entities;
		private QuickReportsData reports;
		private ListBox listReports;

		public FormQuickReportManagement(string userName, int rowCount, object currentPrimaryKeyValue,
			PortableDataScope portableDataScope, DataDirectoryInfo dataDirectoryInfo)
		{
			this.userName = userName;
			this.rowCount = rowCount;
			this.currentPrimaryKeyValue = currentPrimaryKeyValue;
			this.portableDataScope = portableDataScope;
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = portableDataScope.GetScopedEntitiesInfo();
			this.Text = "Quick Reports";
			this.HeaderCaption = "Quick Reports";
			this.HeaderSubCaption = "[" + rowCount + "] record(s) listed";

			listReports = new ListBox();
			listReports.Dock = DockStyle.Fill;

			Panel panelLinks = new Panel();
			panelLinks.Dock = DockStyle.Bottom;
			panelLinks.Height = 28;
			AddLink(panelLinks, "Run on current record", 10, delegate { RunSelected(QuickReportConstants.ReportScope.Current); });
			AddLink(panelLinks, "Run on all listed", 160, delegate { RunSelected(QuickReportConstants.ReportScope.AllVisible); });
			AddLink(panelLinks, "Design", 290, delegate { DesignSelected(); });
			AddLink(panelLinks, "New", 350, delegate { CreateNew(); });
			AddLink(panelLinks, "Delete", 400, delegate { DeleteSelected(); });
			AddLink(panelLinks, "Close", 460, delegate { this.Close(); });

			this.Controls.Add(panelLinks);
			this.Controls.Add(listReports);
			listReports.BringToFront();
			LoadReports();
		}

		private static void AddLink(Panel panel, string text, int left, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.Left = left; link.Top = 6; link.AutoSize = true;
			link.LinkClicked += handler;
			panel.Controls.Add(link);
		}

		private void LoadReports()
		{
			reports = new QuickReportsData();
			reports.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			reports.GetForAll(entities.MasterEntityTableName, userName);
			listReports.DataSource = null;
			listReports.DisplayMember = reports.NamePropertyName;
			listReports.DataSource = reports.DefaultView;
		}

		private int SelectedReportId
		{
			get
			{
				if (listReports.SelectedIndex < 0)
				{
					return -1;
				}
				return (int) reports.DefaultView[listReports.SelectedIndex][QuickReportsData.ColumnNames.Id];
			}
		}

		private QRdevExpress NewProvider()
		{
			return new QRdevExpress(userName, userName, entities, dataDirectoryInfo, true);
		}

		private void RunSelected(string reportScope)
		{
			int reportId = SelectedReportId;
			if (reportId < 0)
			{
				QuickForms.NormalMessage("Please choose a report.");
				return;
			}
			if (reportScope == QuickReportConstants.ReportScope.Current && currentPrimaryKeyValue == null)
			{
				QuickForms.NormalMessage("There is no current record.");
				return;
			}
			int currentRecordId = currentPrimaryKeyValue == null ? -1 : Convert.ToInt32(currentPrimaryKeyValue);
			NewProvider().RunReport(reportId, reportScope, currentRecordId, entities, portableDataScope);
		}

		private void DesignSelected()
		{
			int reportId = SelectedReportId;
			if (reportId < 0)
			{
				QuickForms.NormalMessage("Please choose a report.");
				return;
			}
			NewProvider().RunEndUserDesigner(reportId);
		}

		private void CreateNew()
		{
			string name = Microsoft.VisualBasic.Interaction.InputBox("Name of the new quick report:", "Quick Report", "", -1, -1).Trim();
			if (name.Length == 0)
			{
				return;
			}
			QuickReportsData report = new QuickReportsData();
			report.ConnectionString = reports.ConnectionString;
			report.CreateNew(name, "", entities.MasterEntityTableName, userName, RecordSetViewScope.UserOnly);
			report.Save();
			LoadReports();
		}

		private void DeleteSelected()
		{
			int reportId = SelectedReportId;
			if (reportId < 0)
			{
				return;
			}
			if (QuickForms.Sure("Delete the selected quick report?") != DialogResult.Yes)
			{
				return;
			}
			QuickReportsData report = new QuickReportsData();
			report.ConnectionString = reports.ConnectionString;
			report.LoadByPrimaryKey(reportId);
			report.MarkAsDeleted();
			report.Save();
			LoadReports();
		}
	}
}
