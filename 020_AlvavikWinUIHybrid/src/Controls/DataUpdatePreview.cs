// Written from its callers (WizardImportMARC): a wizard page that previews an import step. It
// lists the update actions that will be applied and the error log of rows that will not,
// captioned for the step named by UpdateMode.
using System;
using System.Data;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class DataUpdatePreview : DevExpress.XtraEditors.XtraUserControl
	{
		public enum UpdateModes
		{
			ImportMarc_MarcUpdates,
			MarcToRed
		}

		private UpdateModes updateMode;
		private Label labelActions;
		private Label labelErrors;
		private DataGridView gridActions;
		private DataGridView gridErrors;

		public DataUpdatePreview()
		{
			SplitContainer split = new SplitContainer();
			split.Dock = DockStyle.Fill;
			split.Orientation = Orientation.Horizontal;
			labelActions = new Label();
			labelActions.Dock = DockStyle.Top;
			labelErrors = new Label();
			labelErrors.Dock = DockStyle.Top;
			gridActions = NewGrid();
			gridErrors = NewGrid();
			split.Panel1.Controls.Add(gridActions);
			split.Panel1.Controls.Add(labelActions);
			split.Panel2.Controls.Add(gridErrors);
			split.Panel2.Controls.Add(labelErrors);
			Controls.Add(split);
			UpdateMode = UpdateModes.ImportMarc_MarcUpdates;
		}

		private static DataGridView NewGrid()
		{
			DataGridView grid = new DataGridView();
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			return grid;
		}

		public UpdateModes UpdateMode
		{
			get { return updateMode; }
			set
			{
				updateMode = value;
				string target = value == UpdateModes.MarcToRed ? "catalog records" : "MARC records";
				labelActions.Text = "Updates to be made to the " + target + ":";
				labelErrors.Text = "Errors (these rows will not be updated):";
			}
		}

		/// <summary>Shows the error log and the pending update actions.</summary>
		public void Initialize(DataTable errorLog, DataTable updateActions)
		{
			gridErrors.DataSource = errorLog;
			gridActions.DataSource = updateActions;
		}
	}
}
