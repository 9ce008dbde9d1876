using System;
using System.Data;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows, before MARC changes are stored, the errors found and the updates that will be made
	/// (one grid each); OK goes on, Cancel stops. ActuallyMarcToRed says the changes go from MARC
	/// records into the records rather than the other way.
	/// Written for the gap: MarcController opens it.
	/// </summary>
	public class FormRedToMarcVerification : FormOkCancel
	{
		private bool actuallyMarcToRed = false;

		public FormRedToMarcVerification(DataTable errorLogTable, DataTable updateActionsTable)
		{
			this.Text = "MARC Verification";
			this.HeaderCaption = "Record to MARC Verification";
			this.HeaderSubCaption = "[" + errorLogTable.Rows.Count + "] error(s), [" + updateActionsTable.Rows.Count + "] update(s)";
			this.OKButtonText = "Save Changes";
			this.ClientSize = new System.Drawing.Size(800, 550);

			SplitContainer split = new SplitContainer();
			split.Orientation = Orientation.Horizontal;
			split.Dock = DockStyle.Fill;
			split.Panel1.Controls.Add(NewGrid(errorLogTable));
			split.Panel2.Controls.Add(NewGrid(updateActionsTable));
			this.Controls.Add(split);
			split.BringToFront();
		}

		private static DataGridView NewGrid(DataTable table)
		{
			DataGridView grid = new DataGridView();
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.DataSource = table;
			return grid;
		}

		public bool ActuallyMarcToRed
		{
			get { return actuallyMarcToRed; }
			set
			{
				actuallyMarcToRed = value;
				this.HeaderCaption = value ? "MARC to Record Verification" : "Record to MARC Verification";
			}
		}
	}
}
