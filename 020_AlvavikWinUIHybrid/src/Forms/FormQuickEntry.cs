using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Quick entry: the chosen records in one grid (the entities the QuickEntryController prepared),
	/// editable when allowEdits is true. Save hands the changes to the controller, which stores
	/// them and closes this window.
	/// Written for the gap: QuickEntryController.DoQuickEntry opens it.
	/// </summary>
	public class FormQuickEntry : SimpleHeaderForm
	{
		private QuickEntryController controller;
		private DataGridView gridRecords;

		public FormQuickEntry(QuickEntryController controller, QuickEntryFormats quickEntryFormat, EntitiesInfo entities,
			DataDirectoryInfo dataDirectoryInfo, UserGridSettings userGridSettings, bool allowEdits)
		{
			this.controller = controller;
			this.Text = "Quick Entry";
			this.HeaderCaption = "Quick Entry" + (quickEntryFormat != null && quickEntryFormat.RowCount > 0 ? " - " + quickEntryFormat.s_Name : "");
			this.HeaderSubCaption = dataDirectoryInfo.Caption;
			this.ClientSize = new System.Drawing.Size(900, 550);

			gridRecords = new DataGridView();
			gridRecords.Dock = DockStyle.Fill;
			gridRecords.AllowUserToAddRows = false;
			gridRecords.AllowUserToDeleteRows = false;
			gridRecords.ReadOnly = !allowEdits;
			gridRecords.DataSource = entities.MasterEntity.DefaultView;

			Panel panelLinks = new Panel();
			panelLinks.Dock = DockStyle.Bottom;
			panelLinks.Height = 28;
			LinkLabel linkSave = new LinkLabel();
			linkSave.Text = "Save";
			linkSave.Left = 10; linkSave.Top = 6; linkSave.AutoSize = true;
			linkSave.Visible = allowEdits;
			linkSave.LinkClicked += new LinkLabelLinkClickedEventHandler(linkSave_LinkClicked);
			LinkLabel linkClose = new LinkLabel();
			linkClose.Text = "Close";
			linkClose.Left = 80; linkClose.Top = 6; linkClose.AutoSize = true;
			linkClose.LinkClicked += new LinkLabelLinkClickedEventHandler(linkClose_LinkClicked);
			panelLinks.Controls.Add(linkSave);
			panelLinks.Controls.Add(linkClose);

			this.Controls.Add(panelLinks);
			this.Controls.Add(gridRecords);
			gridRecords.BringToFront();
		}

		private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			gridRecords.EndEdit();
			this.Validate();
			controller.Save(true);
		}

		private void linkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.Close();
		}
	}
}
