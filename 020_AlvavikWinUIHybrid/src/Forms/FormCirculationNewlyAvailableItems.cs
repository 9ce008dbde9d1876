using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Lists, by patron, the items of the circulation controller's NewlyAvailableItemsTable: the
	/// overdue items of a report (overdueItems true) or the reserved items that returns have just
	/// made available (false), so the patrons can be told.
	/// Written for the gap: CirculationController opens it.
	/// </summary>
	public class FormCirculationNewlyAvailableItems : FormOkCancel
	{
		public FormCirculationNewlyAvailableItems(CirculationController controller, bool overdueItems)
		{
			this.Text = overdueItems ? "Overdue Items" : "Newly Available Items";
			this.HeaderCaption = this.Text;
			this.HeaderSubCaption = "[" + controller.NewlyAvailableItemsTable.DefaultView.Count + "] item(s)";
			this.LinkOKVisible = false;
			this.CANCELButtonText = "Close";
			this.ClientSize = new System.Drawing.Size(750, 450);
			DataGridView grid = new DataGridView();
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.DataSource = controller.NewlyAvailableItemsTable.DefaultView;
			this.Controls.Add(grid);
			grid.BringToFront();
		}
	}

	/// <summary>
	/// Shows the circulation actions about to be done (the controller's ActionRecordsTable) for a
	/// checkout, reservation, renewal, return or cleared reservation; OK (DialogResult.OK) does them.
	/// Written for the gap: CirculationController.PreviewActions opens it.
	/// </summary>
	public class FormCirculationActionPreview : FormOkCancel
	{
		public FormCirculationActionPreview(CirculationController controller, CirculationController.Functions function)
		{
			this.Text = "Circulation - " + function.ToString();
			this.HeaderCaption = "Preview: " + function.ToString();
			this.OKButtonText = "Go Ahead";
			this.ClientSize = new System.Drawing.Size(750, 450);
			DataGridView grid = new DataGridView();
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.DataSource = controller.ActionRecordsTable;
			this.Controls.Add(grid);
			grid.BringToFront();
		}

		protected override void ok()
		{
			this.DialogResult = DialogResult.OK;
			base.ok();
		}
	}
}
