/*
 * A file-picker window that shows local drives (found through a WMI query) and network computers
 * in a folder tree, and lists the files of the chosen folder in a grid bound to a DataTable, with
 * a hidden ListView filled in parallel. Selecting a tree node clears and rebuilds its children
 * through PopulateDirectory, which sets CurrentDirectory and CurrentTreeNode and then calls
 * PopulateFiles to list files that match the text in the filter box. Clicking grid rows records
 * FileName and FileNames. The Select link confirms the choice, may ask before overwriting, stores
 * CurrentDirectory as the user's starting folder, sets DialogResult and disposes the form. On
 * construction the tree and table are built first, then the stored folder is assigned to
 * InitialDirectory, which walks the tree down to it.
 */
namespace Alvavik.WinUIHybrid.Forms
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Management;
	using System.Text;
	using System.IO;
	using System.Globalization;
	using System.Security.Principal;
	using System.Data;
	using DevExpress.XtraGrid.Views.Grid;
	using Alvavik.BusinessHybrid.DataTools;
	using Alvavik.BusinessHybrid.Security;

	/// <summary>
	/// Callers read FileName, FileNames and DialogResult after the form closes; OverwritePrompt
	/// controls the overwrite question when the new-file box is shown.
	/// </summary>
	public class FormExplorer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.TreeView tvFolders;
		private System.Windows.Forms.ListView lvFiles;
		private System.Windows.Forms.ImageList m_imageListTreeView;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Last folder node that passed the existence check in PopulateDirectory; it stays null
		/// until a folder opens, and the filter box uses it to rebuild the file list.
		/// </summary>
		private System.Windows.Forms.TreeNode CurrentTreeNode;
		private DevExpress.XtraEditors.LabelControl labelControlNewFile;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit textEditNewFile;
		private string initialDirectory;
		/// <summary>
		/// Backs the grid; its four columns are added by name only, so they hold the already
		/// formatted text.
		/// </summary>
		private DataTable FileTable;
		public bool AddExtension;
		public bool CheckFileExists;
		public bool CheckPathExists;
		public string[] FileNames;
		public int FilterIndex;
		private DevExpress.XtraEditors.TextEdit textEditFilter;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		/// <summary>
		/// Folder path without the "My Computer" prefix; selected names are combined with it to
		/// form FileName and FileNames.
		/// </summary>
		private string CurrentDirectory;
		public string InitialDirectory
		{
			get
			{
				return initialDirectory;
			}
			set
			{
				// A non-empty value walks the tree at once, so the tree must already be filled,
				// which MyInitialize does before this setter runs.
				initialDirectory = value;
				if (value != null && value != String.Empty)
					SetInitialDirectory();
			}
		}
		/// <summary>
		/// Walks the tree along the stored path. "C:\Data\Reports" splits into "C:", "Data" and
		/// "Reports"; the first part gets a backslash so it matches the drive node text "C:\". Each
		/// matched node is populated so that the next part's node exists, and the walk stops at the
		/// first part with no match, leaving the deepest match current.
		/// </summary>
		private void SetInitialDirectory()
		{
			string folderName = "My Computer";
			TreeNode tn = FindNode(folderName, tvFolders.Nodes);
			if (tn == null)
				return;
			PopulateDirectory(tn, tn.Nodes);

			string[] Folders = initialDirectory.Split('\\');
			Folders[0]+= "\\";
			TreeNode CurrentNode = tn;
			foreach (string dir in Folders)
			{
				TreeNode nd = FindNode(dir, CurrentNode.Nodes);
				if (nd == null)
					break;
				CurrentNode = nd;
				PopulateDirectory(CurrentNode, CurrentNode.Nodes);
			}
			if (CurrentNode != null)
			{
				this.tvFolders.ExpandAll();
				// Setting SelectedNode raises AfterSelect, which clears this node's children and
				// repopulates them together with the file grid.
				this.tvFolders.SelectedNode = CurrentNode;
			}
		}
		/// <summary>
		/// Case-insensitive exact match on the direct children only; returns the first match, or
		/// null.
		/// </summary>
		private TreeNode FindNode(string directory, TreeNodeCollection TheNodes)
		{
			foreach (TreeNode tn in TheNodes)
			{
				if (tn.Text.ToLower() == directory.ToLower())
					return tn;
			}
			return null;
		}
		public bool Multiselect
		{
			get
			{
				return multiselect;
			}
			set
			{
				multiselect = value;
				// Keeps the grid and the hidden list view in the same selection mode.
				this.gridView1.OptionsSelection.MultiSelect = value;
				lvFiles.MultiSelect = value;
			}
		}
		public string Filter
		{
			get
			{
				return this.textEditFilter.Text;
			}
			set
			{
				this.textEditFilter.Text = value;
			}
		}
		public string Title
		{
			get
			{
				return this.Text;
			}
			set
			{
				this.Text = value;
			}
		}

		public bool RestoreDirectory = true;
		private bool multiselect = true;
		public bool OverwritePrompt = true;
		public string DefaultExt = "";
		public string FileName = "";
		private DevExpress.XtraGrid.Columns.GridColumn NameCol = new DevExpress.XtraGrid.Columns.GridColumn();
		private DevExpress.XtraGrid.Columns.GridColumn SizeCol = new DevExpress.XtraGrid.Columns.GridColumn();
		private DevExpress.XtraGrid.Columns.GridColumn CreatedCol = new DevExpress.XtraGrid.Columns.GridColumn();
		private DevExpress.XtraGrid.Columns.GridColumn ModifiedCol = new DevExpress.XtraGrid.Columns.GridColumn();
		public FormExplorer(bool SaveDialog)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Showing the new-file box is what makes setSelection use the typed name and lets the
			// Select link ask before overwriting.
			labelControlNewFile.Visible = true;
			textEditNewFile.Visible = true;
			MyInitialize();
		}
		public FormExplorer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			MyInitialize();
		}
		private void MyInitialize()
		{
			// Must come before InitialDirectory is set, since the setter looks for the "My
			// Computer" node.
			PopulateDriveList();
			lvFiles.MultiSelect = multiselect;
			// Enter and Escape act on the Select and Cancel links.
			this.AcceptButton = linkLabel1;
			this.CancelButton = linkLabel2;
			FileTable = new DataTable();
			FileTable.Columns.Add("Name");
			FileTable.Columns.Add("Size");
			FileTable.Columns.Add("Created");
			FileTable.Columns.Add("Modified");
			gridControl1.DataSource = FileTable.DefaultView;


			// The starting folder is a per-user setting keyed by the identity name; the Select
			// link writes it back.
			string initialDir = Alvavik.BusinessHybrid.Settings.GetString(((GenericIdentity)RedSecurity.CurrentIdentity).Name, "Global", "Paths", "FileExplorerInitialFolder");
			InitialDirectory = initialDir;

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExplorer));
			this.tvFolders = new System.Windows.Forms.TreeView();
			this.m_imageListTreeView = new System.Windows.Forms.ImageList(this.components);
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.lvFiles = new System.Windows.Forms.ListView();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControlNewFile = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textEditNewFile = new DevExpress.XtraEditors.TextEdit();
			this.textEditFilter = new DevExpress.XtraEditors.TextEdit();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditNewFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// tvFolders
			// 
			this.tvFolders.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvFolders.ImageIndex = 0;
			this.tvFolders.ImageList = this.m_imageListTreeView;
			this.tvFolders.Location = new System.Drawing.Point(0, 0);
			this.tvFolders.Name = "tvFolders";
			this.tvFolders.SelectedImageIndex = 0;
			this.tvFolders.Size = new System.Drawing.Size(222, 564);
			this.tvFolders.TabIndex = 2;
			this.tvFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFolders_AfterSelect);
			// 
			// m_imageListTreeView
			// 
			this.m_imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageListTreeView.ImageStream")));
			this.m_imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
			this.m_imageListTreeView.Images.SetKeyName(0, "");
			this.m_imageListTreeView.Images.SetKeyName(1, "");
			this.m_imageListTreeView.Images.SetKeyName(2, "");
			this.m_imageListTreeView.Images.SetKeyName(3, "");
			this.m_imageListTreeView.Images.SetKeyName(4, "");
			this.m_imageListTreeView.Images.SetKeyName(5, "");
			this.m_imageListTreeView.Images.SetKeyName(6, "");
			this.m_imageListTreeView.Images.SetKeyName(7, "");
			this.m_imageListTreeView.Images.SetKeyName(8, "");
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(222, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(10, 564);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// lvFiles
			// 
			this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFiles.Location = new System.Drawing.Point(232, 0);
			this.lvFiles.Name = "lvFiles";
			this.lvFiles.Size = new System.Drawing.Size(664, 564);
			this.lvFiles.TabIndex = 4;
			this.lvFiles.UseCompatibleStateImageBehavior = false;
			this.lvFiles.View = System.Windows.Forms.View.Details;
			this.lvFiles.Visible = false;
			this.lvFiles.Click += new System.EventHandler(this.lvFiles_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2});
			this.menuItem1.Text = "&File";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "&Close";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem4});
			this.menuItem3.Text = "&Help";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 0;
			this.menuItem4.Text = "&About";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(538, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(37, 13);
			this.linkLabel1.TabIndex = 19;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Select";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(591, 8);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(40, 13);
			this.linkLabel2.TabIndex = 20;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Cancel";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControlNewFile);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.textEditNewFile);
			this.panelControl1.Controls.Add(this.textEditFilter);
			this.panelControl1.Controls.Add(this.statusBar1);
			this.panelControl1.Controls.Add(this.linkLabel1);
			this.panelControl1.Controls.Add(this.linkLabel2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(232, 506);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(664, 58);
			this.panelControl1.TabIndex = 21;
			// 
			// labelControlNewFile
			// 
			this.labelControlNewFile.Location = new System.Drawing.Point(8, 8);
			this.labelControlNewFile.Name = "labelControlNewFile";
			this.labelControlNewFile.Size = new System.Drawing.Size(70, 13);
			this.labelControlNewFile.TabIndex = 25;
			this.labelControlNewFile.Text = "New File Name";
			this.labelControlNewFile.Visible = false;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(355, 8);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(37, 13);
			this.labelControl1.TabIndex = 24;
			this.labelControl1.Text = "Type(s)";
			// 
			// textEditNewFile
			// 
			this.textEditNewFile.Location = new System.Drawing.Point(98, 5);
			this.textEditNewFile.Name = "textEditNewFile";
			this.textEditNewFile.Size = new System.Drawing.Size(247, 20);
			this.textEditNewFile.TabIndex = 23;
			this.textEditNewFile.Visible = false;
			// 
			// textEditFilter
			// 
			this.textEditFilter.Location = new System.Drawing.Point(400, 5);
			this.textEditFilter.Name = "textEditFilter";
			this.textEditFilter.Size = new System.Drawing.Size(131, 20);
			this.textEditFilter.TabIndex = 22;
			this.textEditFilter.EditValueChanged += new System.EventHandler(this.textEditFilter_EditValueChanged);
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(2, 34);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(660, 22);
			this.statusBar1.TabIndex = 21;
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(232, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(664, 506);
			this.gridControl1.TabIndex = 22;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
			// 
			// FormExplorer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(896, 564);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.lvFiles);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.tvFolders);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "FormExplorer";
			this.Text = "My Window Explorer";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditNewFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Rebuilds the whole tree. Image index 0 marks the "My Computer" root, and AfterSelect,
		/// PopulateDirectory and PopulateFiles test SelectedImageIndex against 0 to recognise it.
		/// </summary>
		private void PopulateDriveList()
		{
			TreeNode tnode;

			int iIcon = 0;
			int iSelectIcon = 0;

			this.Cursor = Cursors.WaitCursor;
			tvFolders.Nodes.Clear();

			//Fill parent node
			tnode = new TreeNode("My Computer", 0, 0);
			tvFolders.Nodes.Add(tnode);
			TreeNodeCollection nodeCollection = tnode.Nodes;

			//Enumerate all drives
			ManagementObjectCollection queryCollection = getDrives();


			foreach (ManagementObject mo in queryCollection)
			{
				// WMI's DriveType numbers coincide with System.IO.DriveType values, so the enum
				// casts choose the drive icon; other types get the folder icons 2 and 3.
				int drivetype = int.Parse(mo["DriveType"].ToString());
				switch (drivetype) 
				{
					case (int)DriveType.Removable : 
						//Removable
						iIcon = 5;
						iSelectIcon = 5;
						break;
					case (int)DriveType.Fixed : 
						//Fixed
						iIcon = 6;
						iSelectIcon = 6;
						break;
					case (int)DriveType.CDRom : 
						//CDRom
						iIcon = 7;
						iSelectIcon = 7;
						break;
					case (int)DriveType.Network : 
						//Network
						iIcon = 8;
						iSelectIcon = 8;
						break;
					default : 
						//Floppy
						iIcon = 2;
						iSelectIcon = 3;
						break;

				}

				// A trailing backslash makes the node text a root path, so FullPath becomes "My
				// Computer\C:\" and a child "Data" gives "My Computer\C:\\Data".
				tnode = new TreeNode(mo["Name"].ToString()+"\\",iIcon,iSelectIcon);
				nodeCollection.Add(tnode);
			}

			NetworkBrowser net = new NetworkBrowser();
			ArrayList netComputers = net.getNetworkComputers();

			foreach (string s in netComputers)
			{
				iIcon = 8;
				iSelectIcon = 8;
				// Network computers sit at the top level beside "My Computer", so their FullPath
				// is just "\\NAME".
				tnode = new TreeNode("\\\\"+s,iIcon,iSelectIcon);
				tvFolders.Nodes.Add(tnode);
			}

			InitListView();
			this.Cursor = Cursors.Default;
		}

		private void tvFolders_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;

			TreeNode tnode;
			tnode = e.Node;
			// Children are cleared on every selection, so reselecting a folder rereads the disk;
			// selecting the root rebuilds the entire tree.
			tnode.Nodes.Clear();
			//check for root node
			if (tnode.SelectedImageIndex == 0)
			{
				//refresh root
				PopulateDriveList();
			}
			else
			{
				PopulateDirectory(tnode, tnode.Nodes);
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Clear removes items and columns, so the four columns are added again, matching
		/// FileTable.
		/// </summary>
		protected void InitListView()
		{
			lvFiles.Clear();
			lvFiles.Columns.Add("Name", 150, HorizontalAlignment.Left);
			lvFiles.Columns.Add("Size", 75, HorizontalAlignment.Right);
			lvFiles.Columns.Add("Created", 140, HorizontalAlignment.Left);
			lvFiles.Columns.Add("Modified", 140, HorizontalAlignment.Left);
		}

		/// <summary>
		/// Checks that the node's path exists in one of three forms: a bare computer "\\NAME" (no
		/// backslash after index 2) is tested through its "c$" share, a deeper UNC path directly,
		/// and a local path after stripping the prefix. On success it records the current folder,
		/// fills the file list and adds one child node per subfolder or share.
		/// </summary>
		protected void PopulateDirectory(TreeNode nodeCurrent, TreeNodeCollection nodeCurrentCollection)
		{
			TreeNode tnode;
			int iIcon = 2;
			int iSelectIcon = 3;

			if (nodeCurrent.SelectedImageIndex != 0)
			{
				try
				{
					bool bExists = false;
					bool bPath = false;

					if (nodeCurrent.FullPath.StartsWith("\\\\"))
					{
						bPath = true;

						if (nodeCurrent.FullPath.IndexOf("\\",2) == -1)
						{
							if (Directory.Exists(nodeCurrent.FullPath+"\\c$"))
								bExists = true;
						}
						else if (Directory.Exists(nodeCurrent.FullPath))
							bExists = true;
					}
					else if (Directory.Exists(getFullPath(nodeCurrent.FullPath)))
						bExists = true;
							

					if (!bExists)
					{
						MessageBox.Show("Directory or path "+ nodeCurrent.ToString() + " does not exist.");
					}
					else
					{
						// "My Computer\C:\\Data" becomes "C:\\Data" and then "C:\Data"; UNC paths
						// skip the second step so their leading double backslash survives.
						CurrentDirectory = nodeCurrent.FullPath.Replace("My Computer\\","");
						if (!bPath)
							CurrentDirectory = CurrentDirectory.Replace("\\\\","\\");
						CurrentTreeNode = nodeCurrent;
						PopulateFiles(nodeCurrent);

						string[] stringPaths;
						// For a bare computer the child list comes from WMI Win32_Share on that
						// machine; names ending in "$" are skipped. Shares "Docs" and "C$" give
						// "\\NAME\Docs". With no share kept, temp stays empty and Split returns
						// one empty string, so one blank child node is added.
						if (nodeCurrent.FullPath.StartsWith("\\\\") && nodeCurrent.FullPath.IndexOf("\\",2) == -1)
						{
							string temp = "";
							using(ManagementClass mgmtCls = new ManagementClass(nodeCurrent.FullPath+"\\root\\cimv2", "Win32_Share", new ObjectGetOptions()))
							{
								foreach (ManagementObject managedObject in mgmtCls.GetInstances())
								{
									string shareName = managedObject["Name"].ToString();
									if (!shareName.EndsWith("$"))
										temp = temp+nodeCurrent.FullPath+"\\"+shareName+"|";
								}
							}
							if(temp.EndsWith("|"))
								temp = temp.Substring(0, temp.Length-1);
							stringPaths = temp.Split('|');
						}
						else
							stringPaths = Directory.GetDirectories(getFullPath(nodeCurrent.FullPath));
						string stringDirec = "";
						string stringDirectoryName = "";
						foreach(string stringPath in stringPaths)
						{								
							//get name
							stringDirec = stringPath;
							// Child nodes carry only the last path segment, so FullPath rebuilds
							// the path from the node texts.
							stringDirectoryName = GetPathName(stringDirec);
							tnode = new TreeNode(stringDirectoryName.ToString(),iIcon,iSelectIcon);
							nodeCurrentCollection.Add(tnode);
						}
					}
				}
				catch(IOException)
				{
					MessageBox.Show("Error: Drive not ready or directory does not exist.");
				}
				catch(UnauthorizedAccessException)
				{
					MessageBox.Show("Error: Drive or directory access denided.");
				}
				catch(Exception exc)
				{
					MessageBox.Show("Error: " + exc.ToString());
				}
			}
		}

		/// <summary>
		/// Returns the text after the last backslash: "C:\Data\a.txt" gives "a.txt", and a path
		/// ending in a backslash gives an empty string.
		/// </summary>
		protected string GetPathName(string stringPath)
		{
			string[] stringArray = stringPath.Split('\\');
			int iIndex = stringArray.Length;
			return stringArray[iIndex-1];
		}

		/// <summary>
		/// Turns the filter text into masks, then lists matching files of the node's folder. "Text
		/// (*.txt)|*.txt" keeps only parts without "(", giving "*.txt"; "*.txt;*.csv" has its
		/// semicolons and spaces turned into commas and splits into "*.txt" and "*.csv". Slots not
		/// filled stay null, and FileMatches stops at the first null.
		/// </summary>
		protected void PopulateFiles(TreeNode nodeCurrent)
		{
			//Data Table
			//Clear Table
			FileTable.DefaultView.Table.Rows.Clear();

			string[] stringFilters = new string[10];
			int counter = 0;
			string stringFilter = textEditFilter.Text.Trim();

			if (stringFilter.IndexOf("|") > -1)
			{
				string[] filters = stringFilter.Split('|');
				stringFilter = "";
				foreach (string s in filters)
				{
					if (s.IndexOf("(") > -1)
					{
						//skip parenthesis
					}
					else
						stringFilter = stringFilter + s +", ";
				}
			}
			if (stringFilter.EndsWith(", "))
				stringFilter = stringFilter.Substring(0,stringFilter.Length-2);
			stringFilter = stringFilter.Replace(";",",").Replace(" ",",");

			if (stringFilter.IndexOf(",") > -1)
			{
				//more tna one filter
				string[] filters = stringFilter.Split(',');
				if (filters.Length > stringFilters.Length)
					stringFilters = new string[filters.Length];
				for (int x = 0; x < filters.Length; x++) 
				{
					stringFilters[counter] = filters[x].Trim();
					counter++;
				}
			}
			else
			{
				// A single mask loses ")" and double quotes; an empty filter box leaves an empty
				// mask, which matches every file.
				stringFilters[counter] = stringFilter.Replace(")","").Replace("\"","");
			}
			string[] stringItemArray = new string[4];

			InitListView();

			//check for drive letter
			if (nodeCurrent.SelectedImageIndex != 0)
			{
				try
				{
					bool bExists = false;
					if (nodeCurrent.FullPath.StartsWith("\\\\"))
					{
						if (nodeCurrent.FullPath.IndexOf("\\",2) == -1)
						{
							if (Directory.Exists(nodeCurrent.FullPath+"\\c$"))
								bExists = true;
						}
						else if (Directory.Exists(nodeCurrent.FullPath))
							bExists = true;
					}
					else if (Directory.Exists(getFullPath(nodeCurrent.FullPath)))
						bExists = true;

					if (!bExists)
					{
						MessageBox.Show("Directory or path "+ nodeCurrent.ToString() + " does not exist.");
						return;
					}

					string[] stringFilesArray = Directory.GetFiles(getFullPath(nodeCurrent.FullPath));
					string stringFile = "";
					long iFileSize = 0;
					foreach(string stringFileName in stringFilesArray)
					{
						if (FileMatches(stringFileName,stringFilters))
						{
							stringFile = stringFileName;
							FileInfo fi = new FileInfo(stringFile);
							// Hidden, compressed and system files are left out of both lists.
							if( ((fi.Attributes & FileAttributes.Hidden)==0) && ((fi.Attributes & FileAttributes.Compressed)==0) && ((fi.Attributes & FileAttributes.System)==0))
							{
								iFileSize = fi.Length;
								DateTime dateCreationTime = fi.CreationTime;
								DateTime dateModifiedTime = fi.LastWriteTime;

								stringItemArray[0] = GetPathName(stringFile);
								stringItemArray[1] = formatSize(iFileSize);
								// Times outside daylight saving get one hour added; times inside
								// it are shown as read.
								if (!TimeZone.CurrentTimeZone.IsDaylightSavingTime(dateCreationTime))
									stringItemArray[2] = formatDate((dateCreationTime.AddHours(1)));
								else
									stringItemArray[2] = formatDate((dateCreationTime));
								
								if (!TimeZone.CurrentTimeZone.IsDaylightSavingTime(dateModifiedTime))
									stringItemArray[3] = formatDate((dateModifiedTime.AddHours(1)));
								else
									stringItemArray[3] = formatDate((dateModifiedTime));
								//populate Table
								DataRow dr = FileTable.DefaultView.Table.NewRow();
								dr["Name"] = stringItemArray[0];
								dr["Size"] = stringItemArray[1];
								dr["Created"] = stringItemArray[2];
								dr["Modified"] = stringItemArray[3];
								FileTable.DefaultView.Table.Rows.Add(dr);
								//populate list
								ListViewItem lvItem = new ListViewItem(stringItemArray, 0);
								lvFiles.Items.Add(lvItem);
							}
						}
					}
					// Rebinding after the rows are added refreshes the grid's view.
					gridControl1.DataSource = FileTable.DefaultView;

				}
				catch(IOException)
				{
					MessageBox.Show("Error: Drive not ready or directory does not exist.");
				}
				catch(UnauthorizedAccessException)
				{
					MessageBox.Show("Error: Drive or directory access denided.");
				}
				catch(Exception)
				{
				}
			}
		}
		/// <summary>
		/// Case-insensitive substring match after asterisks are removed: "*.txt" becomes ".txt",
		/// which matches "notes.txt" and also "a.txt.bak". "*.*" matches everything, as does an
		/// empty mask, since IndexOf of an empty string is 0.
		/// </summary>
		private bool FileMatches(string stringFile, string[] masks)
		{
			foreach (string strMask in masks)
			{
				if (strMask == null )
					return false;
				if (strMask != null && strMask != String.Empty && strMask == "*.*")
					return true;
				if (stringFile.ToLower().IndexOf(strMask.Replace("*", "").ToLower()) > -1)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Removes the "My Computer\" prefix; "My Computer\C:\\Data" gives "C:\\Data".
		/// </summary>
		protected string getFullPath(string stringPath)
		{
			string stringFullPath = "";
			stringFullPath = stringPath.Replace("My Computer\\","");
			return stringFullPath;
		}

		/// <summary>
		/// Returns every logical disk the WMI service reports; the collection is enumerated by
		/// PopulateDriveList.
		/// </summary>
		protected ManagementObjectCollection getDrives()
		{
			ManagementObjectSearcher searcher = 
				new ManagementObjectSearcher("SELECT * From Win32_LogicalDisk ");
			ManagementObjectCollection queryCollection = searcher.Get();

			return queryCollection;
		}

		protected string formatDate(DateTime dtDate)
		{
			string date = "";

			date = dtDate.ToShortDateString().ToString()+ " " + dtDate.ToShortTimeString().ToString();

			return date;
		}

		/// <summary>
		/// Sizes below 1024 bytes show as "0 KB" for zero and "1 KB" otherwise. Larger sizes use
		/// whole kilobytes by integer division: 1,048,576 bytes gives 1024, formatted as "1,024.00"
		/// and trimmed to "1,024 KB".
		/// </summary>
		protected string formatSize(long lSize)
		{
			string size = "";
			NumberFormatInfo nfi = new NumberFormatInfo();
			long kb = 0;
			//if < 1024 display 1KB
			if (lSize < 1024)
			{
				if (lSize == 0)
					size = "0";
				else
					size = "1";
			}
			else
			{
				kb = lSize/1024;
				size = kb.ToString("n",nfi);
				size = size.Replace(".00","");
			}

			return size +" KB";
		}

		#region elements

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Uses the last selected item as the file name; unlike the grid handlers, FileNames here
		/// holds bare names rather than full paths.
		/// </summary>
		private void lvFiles_Click(object sender, System.EventArgs e)
		{
			ListView.SelectedListViewItemCollection selItem = this.lvFiles.SelectedItems;
			string selectedFile = selItem[selItem.Count-1].Text;

			//select filename
			FileName = Path.Combine(CurrentDirectory, selectedFile);
			this.textEditNewFile.Text = selectedFile;
			FileNames = new string[lvFiles.SelectedItems.Count];
			for (int i = 0; i < lvFiles.SelectedItems.Count; i++) 
			{
				FileNames[i] = lvFiles.SelectedItems[i].Text;
			}
			QuickForms.NormalMessage("Selected: "+selectedFile);
		}

		/// <summary>
		/// setSelection runs first so FileName reflects the current grid or typed name. The
		/// overwrite question is asked only when the new-file box is shown. CurrentDirectory is
		/// saved as the next starting folder before the result is set and the form disposed.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			setSelection();
			if (FileName == null || FileName == string.Empty)
			{
				QuickForms.NormalMessage("Please select a file or click Cancel.");
				return;
			}

			if (OverwritePrompt && textEditNewFile.Visible)
			{
				//Since File name can be user entered, see if it exists already and verify Overwrite
				if (File.Exists(FileName))
					if (QuickForms.Sure(FileName+" exists.  Overwrite?") != DialogResult.Yes)
						return;
			}
		
			Alvavik.BusinessHybrid.Settings.Set(((GenericIdentity)RedSecurity.CurrentIdentity).Name, "Global", "Paths", "FileExplorerInitialFolder", CurrentDirectory);
			DialogResult = DialogResult.OK;
			this.Dispose();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Cancel leaves FileName and FileNames as they were.
			DialogResult = DialogResult.Cancel;
			this.Dispose();
		}
		#endregion

		private void textEditFilter_EditValueChanged(object sender, System.EventArgs e)
		{
			// Relists the current folder with the new masks; before any folder is open nothing
			// happens.
			if (CurrentTreeNode != null)
				PopulateFiles(CurrentTreeNode);
		}

		private void gridView1_Click(object sender, System.EventArgs e)
		{
			setSelectionClick();
		}
		/// <summary>
		/// Uses the last selected row as the primary file. With the new-file box shown, the typed
		/// name replaces it and the method returns before FileNames is set; otherwise FileNames
		/// gets full paths for all selected rows. No selected rows leaves earlier values unchanged.
		/// </summary>
		private void setSelection()
		{
			int[] allSelectedHandles = this.gridView1.GetSelectedRows();
			if (allSelectedHandles.Length == 0)
				return;
			DataRow dr = this.gridView1.GetDataRow(allSelectedHandles[allSelectedHandles.Length-1]);

			string selectedFile = dr["Name"].ToString();

			//file name text box
			FileName = Path.Combine(CurrentDirectory, selectedFile);
			
			if (textEditNewFile.Visible)
			{
				FileName = Path.Combine(CurrentDirectory, textEditNewFile.Text);
				statusBar1.Text = "Selected file: "+textEditNewFile.Text;
				return;
			}
			
			FileNames = new string[allSelectedHandles.Length];
			for (int i = 0; i < allSelectedHandles.Length; i++) 
			{
				DataRow drRow = this.gridView1.GetDataRow(allSelectedHandles[i]);
				FileNames[i] = Path.Combine(CurrentDirectory, drRow["Name"].ToString());
			}

			if (allSelectedHandles.Length == 1)
				this.statusBar1.Text = "Selected file: "+selectedFile;
			else
				this.statusBar1.Text = allSelectedHandles.Length.ToString() +" files selected";
		}

		/// <summary>
		/// Like setSelection, but always copies the clicked name into the new-file box and fills
		/// FileNames, even when that box is shown.
		/// </summary>
		private void setSelectionClick()
		{
			//set selection.  If not , a file not visible will be selected by mistake.

			int[] allSelectedHandles = this.gridView1.GetSelectedRows();
			if (allSelectedHandles.Length == 0)
				return;
			DataRow dr = this.gridView1.GetDataRow(allSelectedHandles[allSelectedHandles.Length-1]);

			string selectedFile = dr["Name"].ToString();

			//file name text box
			FileName = Path.Combine(CurrentDirectory, selectedFile);
			this.textEditNewFile.Text = selectedFile;
			this.statusBar1.Text = "Selected file: "+this.textEditNewFile.Text;
			FileNames = new string[allSelectedHandles.Length];
			for (int i = 0; i < allSelectedHandles.Length; i++) 
			{
				DataRow drRow = this.gridView1.GetDataRow(allSelectedHandles[i]);
				FileNames[i] = Path.Combine(CurrentDirectory, drRow["Name"].ToString());
			}

			if (allSelectedHandles.Length == 1)
				this.statusBar1.Text = "Selected file: "+selectedFile;
			else
				this.statusBar1.Text = allSelectedHandles.Length.ToString() +" files selected";
		}
	}
}
