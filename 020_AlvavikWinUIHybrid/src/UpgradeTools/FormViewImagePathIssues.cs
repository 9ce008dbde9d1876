using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// Shows the image paths the upgrade could not resolve (the table ClientUpgrade's
	/// PopulateImagePathIssues fills), with Refresh to look again.
	/// </summary>
	public class FormViewImagePathIssues : FormOkCancel
	{
		private readonly ClientUpgrade _clientUpgrade;
		private readonly DataGridView _grid;

		public FormViewImagePathIssues(ClientUpgrade clientUpgrade, DataTable table)
		{
			_clientUpgrade = clientUpgrade;
			_grid = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
			};
			Controls.Add(_grid);
			_grid.BringToFront();
			ClientSize = new System.Drawing.Size(700, 450);
			Text = "Image Path Issues";
			HeaderCaption = "Image paths that could not be found";
			OKButtonText = "Refresh";
			CANCELButtonText = "Close";
			Bind(table);
		}

		private void Bind(DataTable table)
		{
			_grid.DataSource = table == null ? null : table.DefaultView;
		}

		/// <summary>OK looks the paths up again instead of closing.</summary>
		protected override void ok()
		{
			if (_clientUpgrade != null)
				Bind(_clientUpgrade.PopulateImagePathIssues());
		}
	}
}
