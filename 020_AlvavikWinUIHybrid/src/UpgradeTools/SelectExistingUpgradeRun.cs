using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// Lists the runs of one upgrade (name, start and finish time), newest first; the focused run's
	/// id is CurrentlySelectedUpgradeRunId, and a double-click raises UpgradeRunDoubleClicked.
	/// </summary>
	public class SelectExistingUpgradeRun : UserControl
	{
		private readonly DataGridView _grid;
		private BindingSource _upgradeRunsBinding;

		public event EventHandler UpgradeRunDoubleClicked;

		public SelectExistingUpgradeRun()
		{
			_grid = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				MultiSelect = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
			};
			_grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
			{
				if (e.RowIndex >= 0 && UpgradeRunDoubleClicked != null)
					UpgradeRunDoubleClicked(this, EventArgs.Empty);
			};
			Controls.Add(_grid);
		}

		/// <summary>The binding of the grid to the upgrade's runs (set by BindControl).</summary>
		public BindingSource UpgradeRunsBinding
		{
			get { return _upgradeRunsBinding; }
			set
			{
				_upgradeRunsBinding = value;
				_grid.DataSource = value;
			}
		}

		/// <summary>Loads the runs of the upgrade into the list.</summary>
		public void BindControl(int upgradeId)
		{
			UpgradeRuns runs = new UpgradeRuns();
			runs.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
			runs.LoadByUpgradeId(upgradeId);
			DataView view = runs.DefaultView;
			if (view != null)
				view.Sort = "InitialStartTime DESC";
			UpgradeRunsBinding = new BindingSource { DataSource = view };
		}

		/// <summary>The id of the focused run, or -1 when none is focused.</summary>
		public int CurrentlySelectedUpgradeRunId
		{
			get
			{
				if (_upgradeRunsBinding == null)
					return -1;
				DataRowView row = _upgradeRunsBinding.Current as DataRowView;
				return row == null || row.Row.IsNull("Id") ? -1 : Convert.ToInt32(row["Id"]);
			}
		}
	}
}
