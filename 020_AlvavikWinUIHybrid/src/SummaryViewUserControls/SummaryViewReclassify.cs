/*
 * Lets the user reclassify the data directories selected in the reclassify module's grid, running
 * the work on a background pool thread and reporting progress in a status bar. Clicking the start
 * link copies the selected rows' first-column values into a name list. The hidden directory tree
 * is then reloaded and the tree nodes with matching names are checked. The checked modules are
 * grouped per data directory, with one sweep object per directory, and handed to a single pool
 * work item. Progress events from each sweep object come back through a handler that marshals to
 * the UI thread and re-enables the start link once an error or a finish message arrives.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Threading;
	using System.Windows.Forms;
	using System.IO;

	using Alvavik.WinUIHybrid.Controls;
	using Alvavik.WinUIHybrid.Modules;
	using Alvavik.WinUIHybrid.Forms;
	using Alvavik.WinUIHybrid.ApplicationFramework;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Entities;
	using Alvavik.BusinessHybrid.Sweep;
	using Alvavik.BusinessHybrid.Language;



	public class SummaryViewReclassify : SummaryViewReclassifyBase
	{
		/// <summary>
		/// Appended to the shared running-processes text when a run starts and removed again by
		/// exact Replace, so the same string instance must be used for both.
		/// </summary>
		private string ReClassifyRunning = Environment.NewLine + Language.TranslateMessage("Reclassify Words");
		private string ErrorMessage = "";

		private System.ComponentModel.IContainer components;
		private Alvavik.WinUIHybrid.Controls.NodeCheckingTreeDirectories nodeCheckingTreeDirectories2;
		private System.Windows.Forms.Label labelStatusText;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.LinkLabel StartReclassify;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private LinkLabel linkLabel2;
		/// <summary>
		/// Directory names taken from the grid's selected rows; rebuilt on every start click and
		/// read by IsSelected.
		/// </summary>
		private ArrayList selectedDirectories;

		public SummaryViewReclassify()
		{
			InitializeComponent();

			this.saveCancelPanel1.Visible = false;

			// When sweeping is switched off in system options, the start link stays disabled for
			// the life of the control and the status bar explains why.
			if( SystemOptions.Instance.SweepTurnOff )
			{
				StartReclassify.Enabled = false;
				statusBar1.Text = "Reclassify and Sweep are currently inactive.";
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.nodeCheckingTreeDirectories2 = new Alvavik.WinUIHybrid.Controls.NodeCheckingTreeDirectories();
			this.labelStatusText = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.StartReclassify = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 217);
			this.saveCancelPanel1.Size = new System.Drawing.Size(530, 20);
			this.saveCancelPanel1.Visible = false;
			// 
			// nodeCheckingTreeDirectories2
			// 
			this.nodeCheckingTreeDirectories2.IncludeSystemDirectories = false;
			this.nodeCheckingTreeDirectories2.IncludeTableModules = true;
			this.nodeCheckingTreeDirectories2.Location = new System.Drawing.Point(355, 16);
			this.nodeCheckingTreeDirectories2.Name = "nodeCheckingTreeDirectories2";
			this.nodeCheckingTreeDirectories2.OnlyTablesThatSupportWordSearch = true;
			this.nodeCheckingTreeDirectories2.ShowCheckAllOptions = false;
			this.nodeCheckingTreeDirectories2.Size = new System.Drawing.Size(139, 173);
			this.nodeCheckingTreeDirectories2.TabIndex = 3;
			this.nodeCheckingTreeDirectories2.Visible = false;
			// 
			// labelStatusText
			// 
			this.labelStatusText.AutoSize = true;
			this.labelStatusText.Location = new System.Drawing.Point(40, 176);
			this.labelStatusText.Name = "labelStatusText";
			this.labelStatusText.Size = new System.Drawing.Size(0, 13);
			this.labelStatusText.TabIndex = 4;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 195);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(530, 22);
			this.statusBar1.TabIndex = 17;
			// 
			// StartReclassify
			// 
			this.StartReclassify.AutoSize = true;
			this.StartReclassify.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartReclassify.Location = new System.Drawing.Point(131, 64);
			this.StartReclassify.Name = "StartReclassify";
			this.StartReclassify.Size = new System.Drawing.Size(154, 13);
			this.StartReclassify.TabIndex = 18;
			this.StartReclassify.TabStop = true;
			this.StartReclassify.Text = "Reclassify 1 Selected Directory";
			this.StartReclassify.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.StartReclassify_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(108, 97);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(201, 13);
			this.linkLabel1.TabIndex = 19;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Edit Words to Exclude from Word Search";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel2.Location = new System.Drawing.Point(108, 139);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(28, 13);
			this.linkLabel2.TabIndex = 20;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Test";
			this.linkLabel2.Visible = false;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// SummaryViewReclassify
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.StartReclassify);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.labelStatusText);
			this.Controls.Add(this.nodeCheckingTreeDirectories2);
			this.Name = "SummaryViewReclassify";
			this.Size = new System.Drawing.Size(530, 237);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.nodeCheckingTreeDirectories2, 0);
			this.Controls.SetChildIndex(this.labelStatusText, 0);
			this.Controls.SetChildIndex(this.statusBar1, 0);
			this.Controls.SetChildIndex(this.StartReclassify, 0);
			this.Controls.SetChildIndex(this.linkLabel1, 0);
			this.Controls.SetChildIndex(this.linkLabel2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void BindDataControls()
		{
			// With three selected rows the link reads "Reclassify [3] Selected Directories"; with
			// one it uses the singular form, and a null result falls back to "[1]".
			int[] selectedRows = ((ReclassifyModule)TableModule).GridView.GetSelectedRows();
			if( selectedRows != null )
			{
				if( selectedRows.Length > 1 )
					StartReclassify.Text = Language.TranslateMessage( "Reclassify [" + selectedRows.Length.ToString() + "] Selected Directories" );
				else
					StartReclassify.Text = Language.TranslateMessage( "Reclassify [" + selectedRows.Length.ToString() + "] Selected Directory" );
			}
			else
				StartReclassify.Text = Language.TranslateMessage( "Reclassify [1] Selected Directory" );

			base.BindDataControls (); 
		}

		/// <summary>
		/// Walks only the second level of the tree and compares each node's first column value to
		/// the selected names. A match is marked by setting the node's Tag to CheckState.Checked.
		/// </summary>
		private void CheckSelectedDirectories()
		{
			string directory = "";
			for( int i = 0; i < nodeCheckingTreeDirectories2.TreeList.Nodes.Count; i++ )
			{
				for( int j = 0; j < nodeCheckingTreeDirectories2.TreeList.Nodes[i].Nodes.Count; j++ )
				{
					directory = nodeCheckingTreeDirectories2.TreeList.Nodes[i].Nodes[j].GetValue(0).ToString();
					if( IsSelected( directory ) )
						(nodeCheckingTreeDirectories2.TreeList.Nodes[i].Nodes[j] as DevExpress.XtraTreeList.Nodes.TreeListNode).Tag = CheckState.Checked;
				}
			}
		}

		/// <summary>
		/// Linear, case-sensitive string comparison against every selected name; returns false when
		/// the list is empty.
		/// </summary>
		private bool IsSelected( string directory )
		{
			foreach( string d in selectedDirectories )
				if( d == directory )
					return true;
			return false;
		}

		private void StartReclassifyProcess()
		{
			// Clearing and reloading first means checks from an earlier run do not carry over
			// before the current selection is applied.
			nodeCheckingTreeDirectories2.TreeList.ClearNodes();		
			nodeCheckingTreeDirectories2.LoadDirectories();
			CheckSelectedDirectories();
			ModuleInfoBase[] modules = nodeCheckingTreeDirectories2.GetCheckedModules();
			// Stops before disabling the link, so nothing is queued and the user can retry.
			if( modules == null || modules.Length == 0 )
			{
				QuickForms.NormalMessage( "You must select at least one module to sweep." );
				return; 
			}

			StartReclassify.Enabled = false;
			statusBar1.Text = Language.TranslateMessage( "Preparing to sweep..." );

			#region Spawn a thread for each directory with an associated Sweep instance, but make the directories unique

			// First, get a list of unique directories, so that we don't spawn multiple threads to sweep the same directory
			Hashtable directories = new Hashtable();
			// Modules are grouped under their DataDirectory key, and a module already in its group
			// is not added twice; two modules sharing one directory end up in one task holding
			// both.
			foreach( ModuleInfoBase module in modules )
			{
				if( directories[module.DataDirectory] == null )
					directories[module.DataDirectory] = new ArrayList();

				if( ! ( (ArrayList)directories[module.DataDirectory] ).Contains( module ) )
					( (ArrayList)directories[module.DataDirectory] ).Add( module );
			}

			// Now that we have a unique list of directories, create an array of SweepTaskInfo to pass to pass to the threads
			SweepTaskInfo[] sweepTasks = new SweepTaskInfo[directories.Count];
			SweepClass sweepInstance;
			ModuleInfoBase[] modArray;
			int i = 0;
			int j;
			// Each directory gets its own sweep object whose progress events feed this control's
			// status bar. The task carries the directory name twice and an empty options string.
			foreach( DataDirectoryInfo entry in directories.Keys )
			{
				modArray = new ModuleInfoBase[((ArrayList)directories[entry]).Count];
				j = 0;
				foreach( ModuleInfoBase mod in (ArrayList)directories[entry] )
					modArray[j++] = mod;

				sweepInstance = new SweepClass( entry );
				sweepInstance.UpdateMessageChanged += new EventHandler( sweep_UpdateMessageChanged );

				sweepTasks[i++] = new SweepTaskInfo( entry.Name, entry.Name, modArray, "", entry, sweepInstance );
			}
            #endregion
			FormMainMenuBase.RunningProcesses = FormMainMenuBase.RunningProcesses + ReClassifyRunning;
			// All tasks go to one pool work item, which then runs them one after another rather
			// than in parallel.
			ThreadPool.QueueUserWorkItem( new WaitCallback(SweepThread), sweepTasks );
		}

		#region Class members and event handlers used by the sweep thread
		/// <summary>
		/// Runs on a pool thread. For every module, each possible master table is swept only when
		/// its entities info has ReclassifyOnSave set. A failure on one table is published and the
		/// loop moves to the next table.
		/// </summary>
		public static void SweepThread( object stateInfo )
		{
			DateTime StartTimeVar = DateTime.Now;

			SweepTaskInfo[] SweepTasks = (SweepTaskInfo[])stateInfo;
			foreach( SweepTaskInfo task in SweepTasks )
			{
				foreach( ModuleInfoBase module in task.modules )
				{
					for( int i = 0; i < module.DataDirectory.PossibleMasterTables.Length; i++ )
					{
						EntityTableNames table = module.DataDirectory.PossibleMasterTables[i];
						try
						{
							EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo( table );
							if( entities.ReclassifyOnSave )
							{
								task.Sweep.SweepAll( table );
							}

							// Returning here ends the whole run at once and skips the finished
							// message below.
							if( task.Sweep.TerminateDueToError ) return;
						}
						catch( Exception ex )
						{
							Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish( new Exception( Language.TranslateMessage( "Error sweeping [" ) + module.DataDirectory.Name + "] - [" + table.ToString() + "]", ex ) );
						}
					}
				}
			}

			try
			{
				TimeSpan s = ( new TimeSpan( DateTime.Now.Ticks - StartTimeVar.Ticks ) );
				// Cuts the fractional seconds, e.g. "00:02:15.1234567" becomes "00:02:15"; if the
				// text has no dot, Substring throws and the catch below writes the plain finished
				// text.
				string t = s.ToString().Substring( 0, s.ToString().LastIndexOf( "." ) );

				// Index 0 always exists because StartReclassifyProcess only queues work when at
				// least one module is checked, which gives at least one task.
				SweepTasks[0].Sweep.RawUpdateMessage = Language.TranslateMessage( "Finished in" ) + " " + t + "(HH:MM:SS).";
			}
			catch
			{
				SweepTasks[0].Sweep.RawUpdateMessage = Language.TranslateMessage( "Finished." );
			}
		}

		public delegate void VoidDelegate(object sender,EventArgs e);

		/// <summary>
		/// Receives progress from the sweep objects, which run on the pool thread, so the call is
		/// re-posted to the UI thread before any control is touched.
		/// </summary>
		private void sweep_UpdateMessageChanged(object sender, EventArgs e)
		{
			if( statusBar1.InvokeRequired ) // safety first
			{
				statusBar1.Invoke(new VoidDelegate(sweep_UpdateMessageChanged),
					new object[]{sender, e});
				return;
			}

			statusBar1.Text = ((SweepClass)sender).UpdateMessage;

			// Any message containing "Error" is treated as a failure to create the work files: the
			// user is told about server folder permissions, the link is re-enabled and the running
			// marker is removed.
			if( ((SweepClass)sender).UpdateMessage.IndexOf( "Error" ) > -1 )
			{
				statusBar1.Text = Language.TranslateMessage("Error creating Sweep work files on the Database Server.");
				QuickForms.NormalMessage( "[" + ((SweepClass)sender).UpdateMessage + "]" + Environment.NewLine + "This is usually due to insufficient rights on the server.  " +
					"System Administrator users need to have Full Control permission to the [" + System.IO.Path.Combine( SystemOptions.Instance.ServerRootPath + "]", "Sweep" ) + " folder on the server in order to run Reclassify and Sweep Words.  " +
					"See the “Network File Permissions” section in the System Help for details on how to configure network file permissions." );
				ErrorMessage = ((SweepClass)sender).UpdateMessage;
				StartReclassify.Enabled = true;
				FormMainMenuBase.RunningProcesses = FormMainMenuBase.RunningProcesses.Replace( ReClassifyRunning, "" );
			}

			// The finish is detected by the translated "Finished in" text in the status bar. It is
			// shown in a dialog, and then the status bar is cleared and the link re-enabled.
			if( statusBar1.Text.IndexOf( Language.TranslateMessage("Finished in") ) > -1 )
			{
				QuickForms.NormalMessage( statusBar1.Text );
				statusBar1.Text = "";
				StartReclassify.Enabled = true;
				FormMainMenuBase.RunningProcesses = FormMainMenuBase.RunningProcesses.Replace( ReClassifyRunning, "" );
			}
		}

		/// <summary>
		/// This structure is passed to the SweepThread
		/// </summary>
		public class SweepTaskInfo
		{
			public string cdatabase;
			public string cdirectory;
			public string coptions;
			public SweepClass Sweep;
			public DataDirectoryInfo dataDirectory;
			public ModuleInfoBase[] modules;

			public SweepTaskInfo( string cDatabase, string cDirectory, ModuleInfoBase[] modules, string cOptions,
				DataDirectoryInfo dataDirectory, SweepClass sweep )
			{
				this.cdatabase = cDatabase;
				this.cdirectory = cDirectory;
				this.modules = modules;
				this.coptions = cOptions;
				this.dataDirectory = dataDirectory;
				this.Sweep = sweep;
			}
		}
		#endregion

		/// <summary>
		/// Opens the excluded-words editor as a modeless window, so this control stays usable.
		/// </summary>
		private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormExcludedWords form = new FormExcludedWords();
			form.Show();
		}

		/// <summary>
		/// Each selected row's first grid column is taken as the directory name that is later
		/// matched against the tree nodes.
		/// </summary>
		private void StartReclassify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			selectedDirectories = new ArrayList();

			int[] selectedRows = ((ReclassifyModule)TableModule).GridView.GetSelectedRows();
			string columnFieldName = ((ReclassifyModule)TableModule).GridView.Columns[0].FieldName;
			string directoryName;
			for( int i = 0; i < selectedRows.Length; i ++ )
			{
				directoryName = ((ReclassifyModule)TableModule).GridView.GetRowCellValue(selectedRows[i], columnFieldName).ToString();
				selectedDirectories.Add( directoryName );
			}

			StartReclassifyProcess();
			return;
		}

		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{

				try
				{
					FullTextWords ftw = new FullTextWords( "WACCCLASSWOR" );
					ftw.ConnectionString = "Server=server01.example;Database=\"testing\";Uid=YOUR_USER;Pwd=YOUR_PASSWORD;Trusted_Connection=FALSE;";
					ftw.LoadFromSqlNoExec( "USE testing", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong );
					ftw.LoadFromSqlNoExec( "ALTER DATABASE testing SET RECOVERY BULK_LOGGED", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong );
					ftw.LoadFromSqlNoExec( "truncate table WACCCLASSWOR", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong );
					ftw.LoadFromSqlNoExec( @"BULK INSERT dbo.WACCCLASSWOR FROM '\\server01.example\Alvavik Software Inc\Alvavik ANCS+ 8.0\Sweep\WACCCLASSWOR' WITH (FIELDTERMINATOR = '|', FIRSTROW=2)", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong );
					ftw.LoadFromSqlNoExec( "dbcc shrinkfile ('testing_log')", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong );
				}
				catch( Exception ex )
				{
					QuickForms.ShowOutput( "[" + ex.ToString() + "]" );
				}
		}
	}
}
