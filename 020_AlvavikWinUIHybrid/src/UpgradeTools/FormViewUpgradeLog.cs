using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// Shows the messages an upgrade wrote (severity, step, message, time, duration) for the runs
	/// loaded into the log, under the upgrade's and run's names.
	/// </summary>
	public class FormViewUpgradeLog : FormOkCancel
	{
		private readonly DataGridView _grid;

		public FormViewUpgradeLog(Upgrades upgrade, UpgradeRuns upgradeRun, UpgradeLog upgradeLog)
		{
			_grid = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
			};
			Controls.Add(_grid);
			_grid.BringToFront();
			ClientSize = new System.Drawing.Size(800, 500);
			LinkOKVisible = false;
			CANCELButtonText = "Close";

			string caption = "Upgrade Log";
			if (upgrade != null && upgrade.RowCount > 0)
				caption += " - " + upgrade.s_Name;
			if (upgradeRun != null && upgradeRun.RowCount > 0)
				caption += " (" + upgradeRun.s_Name + ")";
			Text = caption;
			HeaderCaption = caption;
			if (upgradeLog != null)
				_grid.DataSource = upgradeLog.DefaultView;
		}
	}
}
