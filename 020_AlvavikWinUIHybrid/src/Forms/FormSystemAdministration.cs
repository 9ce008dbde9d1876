using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// User and security administration: the users of the system (the Users table of the common
	/// "dbf" directory) on the left; the chosen user's security rights per scope (UserSecurityView)
	/// on the right. Users can be added and deleted, and Save stores the user and the rights.
	/// standAlone is true when the System Administration Module (005) opens it as its only window.
	/// Written for the gap: 005's Program, FormBackupData and SystemDesignerOptions open it.
	/// </summary>
	public class FormSystemAdministration : SimpleHeaderForm
	{
		private readonly bool standAlone;
		private DataDirectoryInfo commonDirectory;
		private UsersEntities usersEntities;

		private ListBox listUsers;
		private UserSecurityView userSecurityView1;
		private LinkLabel linkAdd, linkDelete, linkSave, linkClose;

		public FormSystemAdministration(bool standAlone)
		{
			this.standAlone = standAlone;
			this.Text = "System Administration";
			this.HeaderCaption = "System Administration";
			this.HeaderSubCaption = "Users and security rights";
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.StartPosition = FormStartPosition.CenterScreen;

			listUsers = new ListBox();
			listUsers.Dock = DockStyle.Left;
			listUsers.Width = 200;
			listUsers.SelectedIndexChanged += new EventHandler(listUsers_SelectedIndexChanged);

			userSecurityView1 = new UserSecurityView();
			userSecurityView1.Dock = DockStyle.Fill;

			Panel panelLinks = new Panel();
			panelLinks.Dock = DockStyle.Bottom;
			panelLinks.Height = 28;
			linkAdd = AddLink(panelLinks, "Add User", 10, new LinkLabelLinkClickedEventHandler(linkAdd_LinkClicked));
			linkDelete = AddLink(panelLinks, "Delete User", 100, new LinkLabelLinkClickedEventHandler(linkDelete_LinkClicked));
			linkSave = AddLink(panelLinks, "Save", 200, new LinkLabelLinkClickedEventHandler(linkSave_LinkClicked));
			linkClose = AddLink(panelLinks, "Close", 270, new LinkLabelLinkClickedEventHandler(linkClose_LinkClicked));

			this.Controls.Add(panelLinks);
			this.Controls.Add(userSecurityView1);
			this.Controls.Add(listUsers);
			userSecurityView1.BringToFront();

			this.Load += new EventHandler(FormSystemAdministration_Load);
		}

		public bool StandAlone
		{
			get { return standAlone; }
		}

		private static LinkLabel AddLink(Panel panel, string text, int left, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.Left = left; link.Top = 6; link.AutoSize = true;
			link.LinkClicked += handler;
			panel.Controls.Add(link);
			return link;
		}

		private string CurrentUserName
		{
			get { return ((GenericIdentity) RedSecurity.CurrentIdentity).Name; }
		}

		private void FormSystemAdministration_Load(object sender, EventArgs e)
		{
			commonDirectory = SystemMetadata.Instance["dbf"];
			LoadUsers(null);
		}

		private void LoadUsers(string selectUserName)
		{
			Users users = new Users();
			users.ConnectionString = commonDirectory.ConnectionString;
			users.LoadAll();
			listUsers.BeginUpdate();
			listUsers.Items.Clear();
			foreach (DataRowView row in users.DefaultView)
			{
				listUsers.Items.Add(new UserItem((int) row[Users.ColumnNames.UserId], row[Users.ColumnNames.UserName].ToString()));
			}
			listUsers.EndUpdate();
			for (int i = 0; i < listUsers.Items.Count; i++)
			{
				if (((UserItem) listUsers.Items[i]).Name == selectUserName)
				{
					listUsers.SelectedIndex = i;
				}
			}
			if (listUsers.SelectedIndex < 0 && listUsers.Items.Count > 0)
			{
				listUsers.SelectedIndex = 0;
			}
		}

		private void listUsers_SelectedIndexChanged(object sender, EventArgs e)
		{
			UserItem item = listUsers.SelectedItem as UserItem;
			if (item == null)
			{
				return;
			}
			usersEntities = new UsersEntities();
			usersEntities.ConnectionString = commonDirectory.ConnectionString;
			usersEntities.LoadByPrimaryKey(item.Id);
			userSecurityView1.LoadUserControl(usersEntities, commonDirectory);
		}

		private void linkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string userName = Microsoft.VisualBasic.Interaction.InputBox("Name of the new user:", "Add User", "", -1, -1).Trim();
			if (userName.Length == 0)
			{
				return;
			}
			Users existing = new Users();
			existing.ConnectionString = commonDirectory.ConnectionString;
			existing.GetByUserName(userName);
			if (existing.RowCount > 0)
			{
				QuickForms.NormalMessage("There is already a user named '[" + userName + "]'.");
				return;
			}
			usersEntities = new UsersEntities();
			usersEntities.ConnectionString = commonDirectory.ConnectionString;
			usersEntities.AddNew(CurrentUserName);
			usersEntities.Users.UserName = userName;
			usersEntities.Save(commonDirectory, CurrentUserName);
			LoadUsers(userName);
		}

		private void linkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UserItem item = listUsers.SelectedItem as UserItem;
			if (item == null || usersEntities == null)
			{
				return;
			}
			if (item.Name == CurrentUserName)
			{
				QuickForms.NormalMessage("You cannot delete the user you are logged in as.");
				return;
			}
			if (QuickForms.Sure("Delete the user '[" + item.Name + "]' and the user's security rights?") != DialogResult.Yes)
			{
				return;
			}
			usersEntities.Delete(commonDirectory);
			usersEntities = null;
			LoadUsers(null);
		}

		private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (usersEntities == null)
			{
				return;
			}
			this.Validate();
			usersEntities.Save(commonDirectory, CurrentUserName);
			QuickForms.NormalMessage("The user's settings have been saved.");
		}

		private void linkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.Close();
		}

		private class UserItem
		{
			public readonly int Id;
			public readonly string Name;
			public UserItem(int id, string name) { Id = id; Name = name; }
			public override string ToString() { return Name; }
		}
	}
}
