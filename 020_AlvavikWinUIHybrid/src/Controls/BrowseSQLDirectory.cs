/*
 * Shows the SQL Server's disk folders in a DevExpress tree, read through xp_fixeddrives and
 * xp_subdirs. LoadBrowseSQLDirectory picks the connection string and calls
 * BrowseForSQLServerFolder. That method adds one row per fixed drive to directoryTable, loads two
 * folder levels under each drive through the recursive getSubFolders, and then binds the table to
 * the tree by id and parent. Each row's expanded flag records whether its subfolders are loaded,
 * and BeforeExpand uses it to load more levels on demand. The methods share the counter (next id),
 * levels (recursion depth) and inInit fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Windows.Forms;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for BrowseSQLDirectory.
	/// </summary>
	public class BrowseSQLDirectory : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// One row per folder: full path, parent row id (-1 for drives), unique id, and whether its
		/// subfolders are already in the table.
		/// </summary>
		private DataTable directoryTable;
		private SqlConnection sqlcFolders;
        /// <summary>
        /// Next id to hand out; it is reset only when the whole tree is rebuilt.
        /// </summary>
        private int counter;
		
		/// <summary>
		/// Current getSubFolders depth; each call raises it on entry and lowers it after its loop,
		/// and BeforeExpand resets it to 0.
		/// </summary>
		private int levels;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTreeList.TreeList treeList1;
		private System.Windows.Forms.StatusBar statusBar1;
		private DevExpress.XtraEditors.LabelControl HeaderCaption;
		private string connectionString = "";
		/// <summary>
		/// True until the first binding finishes, so BeforeExpand does nothing while the initial
		/// load runs.
		/// </summary>
		private bool inInit = true;

        public string selectedDirectory {
			get
			{
				// Rows are appended in the order their ids are handed out, so a row's id is also
				// its position in the table.
				int selectedDirectoryId = this.treeList1.FocusedNode.Id;
				DataRow[] drFolderSelected = directoryTable.Select("[id] = " + selectedDirectoryId.ToString());
				return drFolderSelected[0]["directory"].ToString();
			}
		}

		public BrowseSQLDirectory()
		{
			InitializeComponent();
            HeaderCaption.Text = "Select a folder located on the SQL Server with directory pathing relative to the SQL Server.";
		}


		public string  LoadBrowseSQLDirectory (string SQLServer, string Login, string Password)
		{
			this.statusBar1.Text = "Loading SQL Sever disk directories...";
			
			// An empty server name falls back to the default connection string from
			// ConnectionStringTools.
			if(SQLServer != string.Empty) 
			{
				this.connectionString = "Server=" + SQLServer.Trim() + ";Database=Master;Uid=" + Login.Trim() + ";Pwd=" + Password.Trim() + ";";
			}
			else
			{
				this.connectionString = ConnectionStringTools.DbfConnectionString;
			}
			return this.BrowseForSQLServerFolder();
		}


		/// <summary>
		/// Returns true if the xp_subdirs batch for ServerDirectory runs on the given server, and
		/// false if opening or executing throws.
		/// </summary>
		public bool IsDirectoryValid(string SQLServer, string Login, string Password, string ServerDirectory)
		{
            this.connectionString = "Server=" + SQLServer.Trim() + ";Database=Master;Uid=" + Login.Trim() + ";Pwd=" + Password.Trim() + ";";

			SqlConnection myConnection = new SqlConnection(this.connectionString);

			string drive = ServerDirectory.Substring(0,3);
			// Copies the xp_subdirs listing into the ResultSet table, selects it and then drops
			// the table.
			string strSQLDirectory = "USE MASTER;CREATE TABLE ResultSet (Directory varchar(200)); INSERT INTO ResultSet EXEC master.dbo.xp_subdirs @directory; Select * FROM ResultSet ;drop table resultset";
			
			try 
			{
				myConnection.Open();
				SqlCommand cmd = new SqlCommand(strSQLDirectory,myConnection);
				cmd.Parameters.AddWithValue("@directory", ServerDirectory);
				cmd.ExecuteReader();
				myConnection.Close();
				return true;
			}
			catch(Exception err)
			{
				myConnection.Close();
				return false;
			}
		}

		private string BrowseForSQLServerFolder()
		{
			this.counter = 0;

			this.directoryTable = new DataTable();
			this.directoryTable.Columns.Add("directory");
			this.directoryTable.Columns.Add("parent", typeof(int));
			this.directoryTable.Columns.Add("id", typeof(int));
            this.directoryTable.Columns.Add("expanded", typeof(bool));


			this.sqlcFolders = new SqlConnection();
			SqlDataReader dr;
			SqlCommand cmd = new SqlCommand();
			this.sqlcFolders.ConnectionString = connectionString;

			
			cmd.Connection = sqlcFolders;
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "xp_fixeddrives";
			
			sqlcFolders.Open();
			dr = cmd.ExecuteReader();
			
			// Holds drive paths by id; the loop below stops at the first empty slot.
			string[] driveLetters = new string[100];
			

			DataRow myRow;
			while (dr.Read())
			{
				myRow = this.directoryTable.DefaultView.Table.NewRow();
				// Drives are roots (parent -1) and are marked expanded because their subfolders
				// are loaded just below.
				myRow["parent"] = -1;
				myRow["id"] = counter;
				myRow["directory"] = dr.GetString(0) + ":\\";
				myRow["expanded"] = true;
				driveLetters[counter] = dr.GetString(0) + ":\\";
				this.directoryTable.DefaultView.Table.Rows.Add(myRow);
				counter ++;
			}

			this.sqlcFolders.Close();
			this.sqlcFolders.Dispose();

			this.sqlcFolders = new SqlConnection();
			this.sqlcFolders.ConnectionString = connectionString;
			this.sqlcFolders.Open();
			

			treeList1.Nodes.Clear();
			treeList1.Columns.Clear();
			this.treeList1.Columns.AddField("Directory");
			treeList1.Columns[0].VisibleIndex = 0;
			treeList1.Columns[0].FieldName = "directory";
			// The id and parent columns give the tree its hierarchy.
			this.treeList1.KeyFieldName = "id";
			this.treeList1.ParentFieldName = "parent";

			// i matches each drive row's id, because drive rows got ids 0, 1, ... in this same
			// order.
			int i = 0;
			foreach(string driveLetterFolder in driveLetters)
			{
				if(driveLetterFolder == null)
					break; 
				getSubFolders(driveLetterFolder, i);
				i++;
			}


			// Bound only after the table holds drives and their first two levels.
			treeList1.DataSource = directoryTable.DefaultView;
			treeList1.RefreshDataSource();
			treeList1.Refresh();
			treeList1.Nodes.TreeList.RefreshDataSource();
			this.inInit = false;
			statusBar1.Text ="";
			return "";
		}



		/// <summary>
		/// Marks the parent row as loaded and lists its subfolders on a separate connection. It
		/// appends one row per folder, skipping some names, and recurses while levels is below 2.
		/// If anything throws, the catch discards it and the rows already added remain.
		/// </summary>
		private void getSubFolders(string parentDirectory, int parentId)
		{
			try
			{
				DataRow[] drParentFolder = this.directoryTable.Select("[id] = " + parentId.ToString());
				
				foreach(DataRow dr in drParentFolder)
				{
					dr["expanded"] = true;
				}

				this.levels ++;

				using (SqlConnection nextLevelConnection = new SqlConnection())
				{
					nextLevelConnection.ConnectionString = connectionString;
					nextLevelConnection.Open();

					using (SqlDataReader sqlCommandFolders = new SqlCommand{Connection = nextLevelConnection, CommandText = "EXEC xp_subdirs @directory", Parameters = { new SqlParameter("@directory", parentDirectory) }}.ExecuteReader())
					{
						DataRow myRow;
						{
							while(sqlCommandFolders.Read())
							{
								// Case-insensitive substring test, so a folder such as
								// "MyUsersData" is skipped as well as "Users".
								if(!(sqlCommandFolders.GetString(0).ToLower().IndexOf("windows") != -1
									|| sqlCommandFolders.GetString(0).ToLower().IndexOf("winnt") != -1
									|| sqlCommandFolders.GetString(0).ToLower().IndexOf("users") != -1
									|| sqlCommandFolders.GetString(0).ToLower().IndexOf("documents and settings") != -1))
								{
									myRow = this.directoryTable.DefaultView.Table.NewRow();

									int currentId = this.counter;
									myRow["id"] = counter;
									this.counter++;
									myRow["parent"] = parentId;
									myRow["expanded"] = false;
									// Trims trailing backslashes so that "C:\" plus "Data" gives
									// "C:\Data" and not "C:\\Data".
									string cleanDirectory = parentDirectory;
									while(cleanDirectory.EndsWith("\\"))
										cleanDirectory = cleanDirectory.Substring(0,cleanDirectory.Length - 1);
									myRow["directory"] = cleanDirectory + "\\" + sqlCommandFolders.GetString(0);
									this.directoryTable.DefaultView.Table.Rows.Add(myRow);

									// From a drive (levels 0 to 1) each subfolder recurses (1 to
									// 2), but its own subfolders do not, so they are left marked
									// as not expanded.
									if(levels < 2)
										getSubFolders( cleanDirectory + "\\" + sqlCommandFolders.GetString(0),currentId);
								}
							}

							// Restores the caller's depth before control returns up the recursion.
							levels--;
							nextLevelConnection.Close();
							nextLevelConnection.Dispose();
						}
					}
				}
			}
			catch(Exception e)
			{}
		}

		/// <summary>
		/// Loads the expanded node's subfolders if they are missing, then loads the subfolders of
		/// any child not yet loaded. For example, expanding a drive's subfolder fills in the level
		/// below its already-listed children.
		/// </summary>
		private void treeList1_BeforeExpand(object sender, BeforeExpandEventArgs e)
		{
			try
			{
				if(this.inInit)
					return;
				int selectedDirectoryId = e.Node.Id;
				this.treeList1.FocusedNode = e.Node;

				DataRow[] drParentFolder = this.directoryTable.Select("[id] = " + selectedDirectoryId.ToString());

                this.statusBar1.Text = "Expanding directory...";

				foreach(DataRow dr in drParentFolder)
				{
					bool isFolderExpanded = (bool)dr["expanded"];
					if(isFolderExpanded == false)
					{
						this.levels = 0;
						this.getSubFolders(dr["directory"].ToString(),(int)dr["id"]);	
					}

					// Children are found by their parent column matching the expanded node's id.
					DataRow[] childCursor = this.directoryTable.DefaultView.Table.Select("[parent] = " + selectedDirectoryId);
					foreach(DataRow drChild in childCursor)
					{
						bool isChildFolderExpanded = (bool)drChild["expanded"];
						if(isChildFolderExpanded == false)
						{
							this.levels = 0;
							this.getSubFolders(drChild["directory"].ToString(),(int)drChild["id"]);	
						}
					}
				}

				this.statusBar1.Text ="";
			}
			catch(Exception ex)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.HeaderCaption = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
			this.SuspendLayout();
			// 
			// treeList1
			// 
			this.treeList1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.treeList1.Location = new System.Drawing.Point(3, 34);
			this.treeList1.Name = "treeList1";
			this.treeList1.Size = new System.Drawing.Size(547, 341);
			this.treeList1.TabIndex = 0;
			this.treeList1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeList1_BeforeExpand);
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 378);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(553, 22);
			this.statusBar1.TabIndex = 18;
			// 
			// HeaderCaption
			// 
			this.HeaderCaption.Location = new System.Drawing.Point(3, 15);
			this.HeaderCaption.Name = "HeaderCaption";
			this.HeaderCaption.Size = new System.Drawing.Size(438, 13);
			this.HeaderCaption.TabIndex = 19;
			this.HeaderCaption.Text = "Select a folder located on the SQL Server with directory pathing relative to the SQL Server.";
			// 
			// BrowseSQLDirectory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.HeaderCaption);
			this.Controls.Add(this.treeList1);
			this.Controls.Add(this.statusBar1);
			this.Name = "BrowseSQLDirectory";
			this.Size = new System.Drawing.Size(553, 400);
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
