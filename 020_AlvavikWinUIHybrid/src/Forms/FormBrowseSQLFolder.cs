using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Browses the folders of the computer that runs a SQL Server (not this one): the drives come
	/// from xp_fixeddrives and each folder's subfolders from xp_dirtree, over a connection with the
	/// given login. OK leaves the chosen path in selectedDirectory.
	/// Written for the gap: FormSQLDatabaseTransfer and 002's InstallationParameters open it.
	/// </summary>
	public class FormBrowseSQLFolder : FormOkCancel
	{
		public string SQLServer = "";
		public string Login = "";
		public string Password = "";
		public string selectedDirectory = "";

		private TreeView treeFolders;
		private bool loaded = false;

		public FormBrowseSQLFolder()
		{
			this.Text = "Browse SQL Server Folders";
			this.HeaderCaption = "Choose a folder on the SQL Server";
			treeFolders = new TreeView();
			treeFolders.Dock = DockStyle.Fill;
			treeFolders.BeforeExpand += new TreeViewCancelEventHandler(treeFolders_BeforeExpand);
			this.Controls.Add(treeFolders);
			treeFolders.BringToFront();
			this.Shown += new EventHandler(FormBrowseSQLFolder_Shown);
		}

		private string ConnectionString
		{
			get
			{
				SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
				builder.DataSource = SQLServer;
				builder.InitialCatalog = "master";
				if (Login == null || Login.Length == 0)
				{
					builder.IntegratedSecurity = true;
				}
				else
				{
					builder.UserID = Login;
					builder.Password = Password;
				}
				return builder.ConnectionString;
			}
		}

		private DataTable Query(string sql, string path)
		{
			using (SqlConnection connection = new SqlConnection(ConnectionString))
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				if (path != null)
				{
					command.Parameters.AddWithValue("@path", path);
				}
				DataTable table = new DataTable();
				new SqlDataAdapter(command).Fill(table);
				return table;
			}
		}

		/// <summary>Lists the server's drives; a failed connection is reported.</summary>
		public void loadUserControl()
		{
			loaded = true;
			treeFolders.Nodes.Clear();
			try
			{
				foreach (DataRow row in Query("EXEC master.dbo.xp_fixeddrives", null).Rows)
				{
					AddFolderNode(treeFolders.Nodes, row[0].ToString() + @":\");
				}
			}
			catch (Exception ex)
			{
				QuickForms.NormalMessage("Unable to read the folders of SQL Server '[" + SQLServer + "]': [" + ex.Message + "]");
			}
		}

		private void FormBrowseSQLFolder_Shown(object sender, EventArgs e)
		{
			if (!loaded)
			{
				loadUserControl();
			}
		}

		private static void AddFolderNode(TreeNodeCollection nodes, string path)
		{
			TreeNode node = new TreeNode(path.TrimEnd('\\').Length == 2 ? path : System.IO.Path.GetFileName(path.TrimEnd('\\')));
			node.Tag = path;
			node.Nodes.Add(new TreeNode());
			nodes.Add(node);
		}

		private void treeFolders_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null)
			{
				return;
			}
			e.Node.Nodes.Clear();
			try
			{
				string path = (string) e.Node.Tag;
				foreach (DataRow row in Query("EXEC master.dbo.xp_dirtree @path, 1, 0", path).Rows)
				{
					AddFolderNode(e.Node.Nodes, System.IO.Path.Combine(path, row[0].ToString()));
				}
			}
			catch (Exception ex)
			{
				QuickForms.NormalMessage("[" + ex.Message + "]");
			}
		}

		protected override bool ValidateForm()
		{
			if (treeFolders.SelectedNode == null)
			{
				ValidateMessage = "Please choose a folder.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			if (ValidateForm())
			{
				selectedDirectory = (string) treeFolders.SelectedNode.Tag;
			}
			base.ok();
		}
	}
}
