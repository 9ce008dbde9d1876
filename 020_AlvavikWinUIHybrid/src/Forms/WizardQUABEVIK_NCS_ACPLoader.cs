using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The NCS/ACP loader: whether the national catalogue submission (NCS) and the ACP files are
	/// loaded, the ACP folder and the folder of the analysis reports; Start runs the loader's steps
	/// in turn (extract, count, transfer, clean up) and stops at the first that fails.
	/// Written for the gap: QuabevikNcsAcpLoaderController opens it.
	/// </summary>
	public class WizardQUABEVIK_NCS_ACPLoader : FormOkCancel
	{
		protected QuabevikNcsAcpLoaderController controller;
		protected CheckBox checkLoadNcs, checkLoadAcp;
		private Label labelAcpFolder, labelReportsFolder;

		public WizardQUABEVIK_NCS_ACPLoader(QuabevikNcsAcpLoaderController controller, DataDirectoryInfo dataDirectoryInfo)
		{
			this.controller = controller;
			this.Text = "NCS/ACP Loader";
			this.HeaderCaption = "NCS/ACP Loader";
			this.HeaderSubCaption = dataDirectoryInfo == null ? "" : dataDirectoryInfo.Caption;
			this.OKButtonText = "Start";

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			checkLoadNcs = AddCheck(body, "Load the national catalogue submission (NCS)", 10, controller.ShouldLoadNcs);
			checkLoadAcp = AddCheck(body, "Load the ACP files", 35, controller.ShouldLoadAcp);
			labelAcpFolder = AddFolder(body, "ACP folder...", 70, delegate { controller.ChooseAcpFolder(); ShowFolders(); });
			labelReportsFolder = AddFolder(body, "Reports folder...", 100, delegate { controller.ChooseAnalysisReportsFolder(); ShowFolders(); });
			this.Controls.Add(body);
			body.BringToFront();
			ShowFolders();
		}

		private static CheckBox AddCheck(Panel body, string text, int top, bool check)
		{
			CheckBox box = new CheckBox();
			box.Text = text;
			box.Left = 10; box.Top = top; box.Width = 450;
			box.Checked = check;
			body.Controls.Add(box);
			return box;
		}

		private static Label AddFolder(Panel body, string text, int top, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.Left = 10; link.Top = top; link.Width = 120;
			link.LinkClicked += handler;
			Label label = new Label();
			label.Left = 135; label.Top = top; label.Width = 460;
			body.Controls.Add(link);
			body.Controls.Add(label);
			return label;
		}

		private void ShowFolders()
		{
			labelAcpFolder.Text = controller.VisualAcpFolderPath;
			labelReportsFolder.Text = controller.AnalysisReportsFolderPath;
		}

		/// <summary>Runs the steps in turn; true when all succeeded.</summary>
		protected virtual bool RunSteps()
		{
			LoadFromDatabaseUpdateZipSteps[] steps = {
				LoadFromDatabaseUpdateZipSteps.ExtractingData, LoadFromDatabaseUpdateZipSteps.CountingRecords,
				LoadFromDatabaseUpdateZipSteps.Transferring, LoadFromDatabaseUpdateZipSteps.CleaningUp };
			foreach (LoadFromDatabaseUpdateZipSteps step in steps)
			{
				if (!controller.LaunchNcsAcpLoadProcess(this, step))
				{
					return false;
				}
			}
			return true;
		}

		protected override void ok()
		{
			controller.ShouldLoadNcs = checkLoadNcs.Checked;
			controller.ShouldLoadAcp = checkLoadAcp.Checked;
			if (RunSteps())
			{
				base.ok();
			}
		}
	}

	/// <summary>
	/// The fiscal year summary report of the NCS data, written to the analysis reports folder.
	/// Written for the gap: QuabevikNcsAcpLoaderController.LaunchFiscalYearReportForm opens it.
	/// </summary>
	public class WizardQUABEVIK_FiscalYearReport : WizardQUABEVIK_NCS_ACPLoader
	{
		public WizardQUABEVIK_FiscalYearReport(QuabevikNcsAcpLoaderController controller, DataDirectoryInfo dataDirectoryInfo)
			: base(controller, dataDirectoryInfo)
		{
			this.Text = "Fiscal Year Summary Report";
			this.HeaderCaption = "Fiscal Year Summary Report";
			checkLoadAcp.Visible = false;
			checkLoadNcs.Visible = false;
		}

		protected override bool RunSteps()
		{
			return controller.LaunchFiscalYearReportProcess(this, LoadFromDatabaseUpdateZipSteps.CountingRecords);
		}
	}
}
