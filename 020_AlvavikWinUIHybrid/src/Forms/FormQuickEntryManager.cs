using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Manages the quick entry formats of a table that the user may use: lists them, adds a new one
	/// (for the user alone), renames and deletes. quickEntryFormatId is selected first; addNew asks
	/// for a new format at once.
	/// Written for the gap: QuickEntryController.ManageQuickEntryFormats opens it.
	/// </summary>
	public class FormQuickEntryManager : SimpleHeaderForm
	{
		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entities;
		private bool addNew;
		private QuickEntryFormats formats;
		private ListBox listFormats;

		public FormQuickEntryManager(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, int quickEntryFormatId, bool addNew)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
			this.addNew = addNew;
			this.Text = "Quick Entry Formats";
			this.HeaderCaption = "Quick Entry Formats";
			this.HeaderSubCaption = dataDirectoryInfo.Caption;

			listFormats = new ListBox();
			listFormats.Dock = DockStyle.Fill;
			listFormats.DisplayMember = "Name";
			listFormats.ValueMember = "Id";

			Panel panelLinks = new Panel();
			panelLinks.Dock = DockStyle.Bottom;
			panelLinks.Height = 28;
			AddLink(panelLinks, "New", 10, delegate { CreateNew(); });
			AddLink(panelLinks, "Rename", 70, delegate { RenameSelected(); });
			AddLink(panelLinks, "Delete", 150, delegate { DeleteSelected(); });
			AddLink(panelLinks, "Close", 230, delegate { this.Close(); });

			this.Controls.Add(panelLinks);
			this.Controls.Add(listFormats);
			listFormats.BringToFront();

			LoadFormats(quickEntryFormatId);
			this.Shown += delegate { if (this.addNew) CreateNew(); };
		}

		private static void AddLink(Panel panel, string text, int left, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.Left = left; link.Top = 6; link.AutoSize = true;
			link.LinkClicked += handler;
			panel.Controls.Add(link);
		}

		private string CurrentUserName
		{
			get { return ((GenericIdentity) RedSecurity.CurrentIdentity).Name; }
		}

		private void LoadFormats(int selectId)
		{
			formats = new QuickEntryFormats();
			formats.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			formats.GetForAll(entities.MasterEntityTableName, CurrentUserName);
			listFormats.DataSource = null;
			listFormats.DisplayMember = QuickEntryFormats.ColumnNames.Name;
			listFormats.ValueMember = QuickEntryFormats.ColumnNames.Id;
			listFormats.DataSource = formats.DefaultView;
			for (int i = 0; i < formats.DefaultView.Count; i++)
			{
				if ((int) formats.DefaultView[i][QuickEntryFormats.ColumnNames.Id] == selectId)
				{
					listFormats.SelectedIndex = i;
				}
			}
		}

		private QuickEntryFormats SelectedFormat()
		{
			if (listFormats.SelectedIndex < 0)
			{
				return null;
			}
			QuickEntryFormats format = new QuickEntryFormats();
			format.ConnectionString = formats.ConnectionString;
			format.LoadByPrimaryKey((int) formats.DefaultView[listFormats.SelectedIndex][QuickEntryFormats.ColumnNames.Id]);
			return format.RowCount > 0 ? format : null;
		}

		private static string Ask(string prompt, string value)
		{
			return Microsoft.VisualBasic.Interaction.InputBox(prompt, "Quick Entry Format", value, -1, -1).Trim();
		}

		private void CreateNew()
		{
			string name = Ask("Name of the new quick entry format:", "");
			if (name.Length == 0)
			{
				return;
			}
			QuickEntryFormats format = new QuickEntryFormats();
			format.ConnectionString = formats.ConnectionString;
			format.CreateNew(name, "", entities.MasterEntityTableName, CurrentUserName, RecordSetViewScope.UserOnly);
			format.Save(CurrentUserName, new IPseudoFieldMetadata[0]);
			LoadFormats(format.Id);
		}

		private void RenameSelected()
		{
			QuickEntryFormats format = SelectedFormat();
			if (format == null)
			{
				return;
			}
			string name = Ask("New name of the quick entry format:", format.s_Name);
			if (name.Length == 0)
			{
				return;
			}
			format.Name = name;
			format.Modifier = CurrentUserName;
			format.DateModified = DateTime.Now;
			format.Save();
			LoadFormats(format.Id);
		}

		private void DeleteSelected()
		{
			QuickEntryFormats format = SelectedFormat();
			if (format == null)
			{
				return;
			}
			if (QuickForms.Sure("Delete the quick entry format '[" + format.s_Name + "]'?") != DialogResult.Yes)
			{
				return;
			}
			format.MarkAsDeleted();
			format.Save();
			LoadFormats(-1);
		}
	}
}
