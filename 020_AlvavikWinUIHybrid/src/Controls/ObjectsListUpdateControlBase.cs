/*
 * A WinForms user control that lists, in a grid, the records linked to one sub-module record, and
 * offers Print, Refresh, View, Add, Edit and Delete links over them. BeginLoadRecords stores the
 * keys, shows the loading label and runs StartLoadRecords on a worker thread. Its completion
 * callback moves back to the UI thread, where AfterLoadRecordsCompletion builds the grid columns
 * once and binds the display table, or waits until the window handle exists. The data access mode
 * set through IDataAccessMode decides which links are enabled and whether loading runs at all. The
 * mass supplemental helpers turn grid rows into collections of master and supplemental record
 * locations, hand them to a controller for edit, delete or add, and end with RefreshData.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Interfaces;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for ObjectListUpdateControlBase.
	/// </summary>
	public class ObjectsListUpdateControlBase : RedUserControlBase, IDataAccessMode
	{
		#region Protected Nested Types

		/// <summary>
		/// Has the same signature as StartLoadRecords, so that method can be run through
		/// BeginInvoke and the delegate recovered from the AsyncResult in OnLoadRecordsCompletion
		/// for EndInvoke.
		/// </summary>
		protected delegate void StartLoadRecordsDelegate(int primaryKeyValue, object[] subModuleReadableKeys, string rawDirectoryNames);

		/// <summary>
		/// Wraps StartLoad and EndLoad for Control.Invoke when the caller is not on the UI thread.
		/// </summary>
		protected delegate void VoidDelegate();

		#endregion Protected Nested Types

		#region Components

		private GridControl gridControl1;
		private IContainer components = null;
		private Label lblLoadingRecords;
		private LinkLabel linkDelete;
		private LinkLabel linkAdd;
		private DoubleGradiantLine doubleGradiantLine1;
		private GridView gridView;
		private LinkLabel linkEdit;
		private LinkLabel linkView;
		private LinkLabel linkLabel2;

		#endregion Components

		#region Public Properties

		/// <summary>
		/// Reads and writes the Delete link's Enabled state directly; UpdateDataAccessMode
		/// overwrites this, and the Add and Edit flags below, every time DataAccessMode is set, so
		/// a value set here lasts only until the next mode change.
		/// </summary>
		public bool DeleteEnabled
		{
			get
			{
				return this.linkDelete.Enabled;
			}

			set
			{
				if ( this.linkDelete.Enabled == value )
					return;

				this.linkDelete.Enabled = value;
			}
		}

		public bool ModifyEnabled
		{
			get
			{
				return this.linkEdit.Enabled;
			}

			set
			{
				if ( this.linkEdit.Enabled == value )
					return;

				this.linkEdit.Enabled = value;
			}
		}

		public bool AddEnabled
		{
			get
			{
				return this.linkAdd.Enabled;
			}

			set
			{
				if ( this.linkAdd.Enabled == value )
					return;

				this.linkAdd.Enabled = value;
			}
		}

		/// <summary>
		/// The setter replaces only this field; gridControl1.MainView keeps the view assigned in
		/// InitializeComponent, and AddGridColumns and the row helpers read the field.
		/// </summary>
		protected GridView GridView
		{
			get
			{
				return this.gridView;
			}

			set
			{
				if ( this.gridView == value )
					return;

				this.gridView = value;
			}
		}

		/// <summary>
		/// Handed to the objects list before each load when that list is an ArchivesChildListBase,
		/// because that list type builds its display table from the parent table.
		/// </summary>
		protected EntityTableNames parentTableName;

		/// <summary>
		/// Null until a load has created objectsList; SyncGridColumnNames and the row helpers read
		/// the loaded table through this.
		/// </summary>
		public DataTable DisplayTable
		{
			get
			{
				return this.objectsList == null ? null : this.objectsList.DisplayTable;
			}
		}

		/// <summary>
		/// Returns 0 rather than throwing when nothing has been loaded yet;
		/// InitializeRedUrlCollections uses it as the loop count when all rows are processed.
		/// </summary>
		public int RowCount
		{
			get 
			{
				if ( this.objectsList == null || this.objectsList.DisplayTable == null || this.objectsList.DisplayTable.Rows == null )
					return 0;

				return this.objectsList.DisplayTable.Rows.Count;
			}
		}
		#region Protected Fields

		/// <summary>
		/// Set by UpdateSubmoduleKeys and BeginLoadRecords and reused by RefreshData;
		/// InitializeMatchRow reads element 0, so it must hold at least one value before any mass
		/// supplemental action.
		/// </summary>
		protected object[] subModuleReadableKeys;
		protected int subModulePrimaryKey;

		#endregion Protected Fields

		#region Fields

		/// <summary>
		/// Replaced with a new list on each load by StartLoadRecords on the worker thread; the grid
		/// binds to its DisplayTable only after the load completes.
		/// </summary>
		protected SubModuleObjectsList objectsList;
		protected LinkLabel linkShowObjectsRecord;
		protected ModuleNames moduleName;
		private RedLabelInfoBox redLabelInfoBoxAddModeInfo;
		/// <summary>
		/// Becomes true once AddGridColumns has built the column set, which happens at most once
		/// per view.
		/// </summary>
		protected bool columnsAdded;

		#endregion Fields

		/// <summary>
		/// An empty incoming value is replaced with the current directory's name, so
		/// dataDirectoryInfo must already be set through LoadUserControl; assigning the stored
		/// value again does nothing.
		/// </summary>
		public string RawDirectoryNames
		{
			get
			{
				return this.rawDirectoryNames;
			}

			set
			{
				if ( this.rawDirectoryNames == value)
					return;
				this.rawDirectoryNames = ( RedString.Empty( value ) ? this.dataDirectoryInfo.Name : value );
			}
		}

		private LinkLabel linkLabelPrint;

		#endregion Public Properties

		#region Constructor

		/// <summary>
		/// Turns on double buffering, starts the grid unbound, and hooks the grid menu so the
		/// column chooser entry can be hidden.
		/// </summary>
		public ObjectsListUpdateControlBase()
		{
			// This call is required by the Win Form Designer.
			this.SetStyle( ControlStyles.DoubleBuffer, true );
			this.InitializeComponent();

			this.gridControl1.DataSource = null;

			this.gridView.ShowGridMenu += new GridMenuEventHandler(gridView_ShowGridMenu);
		}

		/// <summary>
		/// Only column-header and group-panel menus are searched; each item captioned "Column
		/// Chooser" is hidden and disabled. The cast assumes these menu types arrive as a sub-menu.
		/// </summary>
		private void gridView_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			if ( e.MenuType == GridMenuType.Column || e.MenuType == GridMenuType.Group )
			{
				foreach (DXMenuItem item in ((DXSubMenuItem) e.Menu).Items)
				{
					if ( item.Caption == "Column Chooser" )
					{
						item.Visible = false;
						item.Enabled = false;
					}
				}
			}
		}

		#endregion Constructor

		#region Load Records Methods

		/// <summary>
		/// Passes null as the first base argument and keeps the module name; StartLoadRecords gives
		/// that name to the factory to pick the objects list, so this must run before any load.
		/// </summary>
		public void LoadUserControl(ModuleNames moduleName, DataDirectoryInfo dataDirectory)
		{
			base.LoadUserControl(null, dataDirectory);
			this.moduleName = moduleName;
		}

		/// <summary>
		/// Unbinds the grid and refreshes it so no rows show; the columns already added stay in
		/// place.
		/// </summary>
		public void ClearRecords()
		{
			this.gridControl1.DataSource = null;
			this.gridControl1.RefreshDataSource();
		}

		/// <param name="keys">
		/// A collection of the "readable keys" for the "sub-module" or "parent table". For instance, for the Multimedia
		/// submodules, the cat_fld1 column is the only column that uniquely identifies the showing record. 
		/// An array is used to pass these values because some tables require more than one key to uniquely identify the
		/// dataset.
		/// </param>
		public void UpdateSubmoduleKeys ( int primaryKeyValue, object[] keys )
		{
			// Stores the keys without loading anything; a later RefreshData or mass supplemental
			// action uses them.
			this.subModulePrimaryKey = primaryKeyValue;
			this.subModuleReadableKeys = keys;
		}

		protected string rawDirectoryNames;
		/// <summary>
		/// When the data access mode has turned loading off, only clears the grid and returns,
		/// leaving the stored keys unchanged. Otherwise it stores the keys, shows the loading
		/// label, unbinds the grid and starts StartLoadRecords on a thread-pool thread;
		/// OnLoadRecordsCompletion runs when that finishes.
		/// </summary>
		public void BeginLoadRecords( int primaryKeyValue, object[] keys, string rawDirectoryNames )
		{			
			if ( ! this.loadRecordsEnabled ) 
			{
				this.ClearRecords();
				return;
			}

			this.subModulePrimaryKey = primaryKeyValue;
			this.subModuleReadableKeys = keys;
			this.RawDirectoryNames = rawDirectoryNames;

			// Invoke is synchronous, so the loading label is visible before the worker is started.
			if ( this.InvokeRequired ) 
			{
				this.Invoke( new VoidDelegate(this.StartLoad));
			} 
			else 
			{
				this.StartLoad();
			}


			// The grid is unbound before the worker starts, because StartLoadRecords swaps
			// objectsList, and with it the table being displayed, for a new one.
			this.gridControl1.DataSource = null;
			// Pass the delegate to an asynchronous invoke to run the thread.
			StartLoadRecordsDelegate d = new StartLoadRecordsDelegate(StartLoadRecords);
			// Uses the .NET Framework asynchronous delegate pattern; the matching EndInvoke is
			// called in OnLoadRecordsCompletion. The stored keys, not the keys argument, are
			// passed, though the two are the same object here.
			d.BeginInvoke( 
				primaryKeyValue, 
				this.subModuleReadableKeys, 
				this.RawDirectoryNames, 
				new AsyncCallback(OnLoadRecordsCompletion), 
				null );
		}
		/// <summary>
		/// Synchronous counterpart of BeginLoadRecords that runs the query on the calling thread.
		/// Unlike it, it stores neither primaryKeyValue nor the keys in the fields and does not
		/// build columns or bind the grid: it fills objectsList and then hides the label.
		/// </summary>
		public void LoadRecords( int primaryKeyValue, object[] subModuleReadableKeys, string rawDirectoryNames )
		{			
			if ( ! this.loadRecordsEnabled ) 
			{
				this.ClearRecords();
				return;
			}

			this.RawDirectoryNames = rawDirectoryNames;
			this.StartLoad();

			this.gridControl1.DataSource = null;
			StartLoadRecords( primaryKeyValue, subModuleReadableKeys, this.RawDirectoryNames );

			// for a self-controlling user control it would not be coded this way, but
			// this keeps it similar to BeginLoadRecords.
			if ( this.InvokeRequired ) 
			{
				this.Invoke( new VoidDelegate(this.EndLoad));
			} 
			else 
			{
				this.EndLoad();
			}
		}

		/// <summary>
		/// Builds a fresh objects list for moduleName and dataDirectoryInfo through the factory,
		/// gives archive lists their parent table, sets the raw directory names, raises
		/// BeforeLoadData so subscribers can adjust the list, and only then runs the GetData query.
		/// Any exception is published and swallowed, so EndInvoke in the completion callback does
		/// not rethrow it.
		/// </summary>
		private void StartLoadRecords( int primaryKeyValue, object[] subModuleReadableKeys, string rawDirectoryNames )
		{			

			#region Trap Exception
			try 
			{
				// The flag is checked again here because this can run some time after the caller's
				// check, on the worker thread.
				if ( ! this.loadRecordsEnabled ) 
				{
					this.ClearRecords();
					return;
				}

				// get the object list for the current directory
				this.objectsList = SubModuleObjectsListFactory.CreateObjectsList( this.moduleName, this.dataDirectoryInfo );

				// if the sub module is the archives parent, then the way the display table is constructed
				// depends on the parent table
				if ( this.objectsList is ArchivesChildListBase ) 
				{
					((ArchivesChildListBase) objectsList).ParentTableName = parentTableName;
				}
				
				this.objectsList.RawDataDirectoryNames = rawDirectoryNames;
				// Raised on the worker thread when called from BeginLoadRecords, so handlers run
				// off the UI thread and must not touch controls directly.
				OnBeforeLoadData(new BeforeLoadDataEventArgs(this.objectsList));
				this.objectsList.GetData( primaryKeyValue, subModuleReadableKeys );
			}
			catch ( Exception exc )
			{
				ExceptionManager.Publish(exc);
			}
			#endregion Trap Exception
		}

		/// <summary>
		/// Backing delegate for BeforeLoadData, changed only through the lock-free add and remove
		/// accessors below.
		/// </summary>
		EventHandler BeforeLoadDataEvent=null;
		/// <summary>
		/// Add and remove use a compare-exchange loop. If another thread changed the field between
		/// the read and the swap, CompareExchange returns that newer value, which differs from
		/// original, so the loop combines or removes again on top of it and no subscription is
		/// lost.
		/// </summary>
		public event EventHandler BeforeLoadData 
		{
			add 
			{
				EventHandler handler = this.BeforeLoadDataEvent;
				EventHandler original;
				do
				{
					original = handler;
					EventHandler prior = (EventHandler) System.Delegate.Combine(original, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BeforeLoadDataEvent, prior, original);
				}
				while (handler != original);
			}
			remove 
			{
				EventHandler handler = this.BeforeLoadDataEvent;
				EventHandler original;
				do
				{
					original = handler;
					EventHandler post = (EventHandler) System.Delegate.Remove(original, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BeforeLoadDataEvent, post, original);
				}
				while (handler != original);
			}	
		}

		/// <summary>
		/// The args carry the objects list that is about to be queried, so handlers can set
		/// properties on it before GetData runs.
		/// </summary>
		public virtual void OnBeforeLoadData(BeforeLoadDataEventArgs ea)
		{
			if  (BeforeLoadDataEvent != null)
				this.BeforeLoadDataEvent(this, ea);
		}


		/// <summary>
		/// Columns are built before binding so the grid picks up their captions, formats and
		/// editors for the new table; this touches controls and must run on the UI thread.
		/// </summary>
		private void SetColumnsAndDataSource()
		{
			// add custom columns to the gridView and format them.
			this.AddGridColumns( this.objectsList );        
		
			// load data into the gridView.
			this.gridControl1.DataSource = objectsList.DisplayTable; 
		}

		/// <summary>
		/// Runs on the worker thread. The IAsyncResult is cast to the remoting AsyncResult to get
		/// back the delegate, whose EndInvoke must be called to finish the asynchronous call; the
		/// UI update is then handed to AfterLoadRecordsCompletion.
		/// </summary>
		protected void OnLoadRecordsCompletion(IAsyncResult asyncResult)
		{
			#region Trap Exception
			try
			{
				AsyncResult ar = (AsyncResult) asyncResult;
				StartLoadRecordsDelegate d = (StartLoadRecordsDelegate) ar.AsyncDelegate;
				d.EndInvoke( asyncResult );

				this.AfterLoadRecordsCompletion();
			}
			catch ( Exception exc )
			{
				ExceptionManager.Publish(exc);
			}
			#endregion Trap Exception			
		}

		/// <summary>
		/// Set when a load finishes before the control has a window handle, so OnHandleCreated can
		/// apply the results later.
		/// </summary>
		private bool _deferUIUpdate;

		/// <summary>
		/// From a worker thread it posts itself to the UI thread with BeginInvoke and returns, so
		/// the worker never waits on the UI thread. On the UI thread it does nothing for a disposed
		/// control and defers when no handle exists; WinForms reports InvokeRequired as false in
		/// that case even on another thread, which the handle check catches. Otherwise it builds
		/// columns, binds the table and hides the loading label.
		/// </summary>
		protected void AfterLoadRecordsCompletion()
		{
			if ( this.InvokeRequired )
			{
				// use BeginInvoke to avoid generating deadlock
				this.BeginInvoke( new MethodInvoker(this.AfterLoadRecordsCompletion ) );
			}
			else
			{
				if ( this.IsDisposed)
					return;

				if ( ! this.IsHandleCreated ) 
				{
					this._deferUIUpdate = true; 
					return; 
				} 

				this.SetColumnsAndDataSource();
				this.EndLoad();
			}
		}

		/// <summary>
		/// The base handler runs first so the handle exists, then any load that completed early is
		/// applied.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated (e);

			// if the handle wasn't available at the time of request,
			// then update the UI at the soonest time it's available

			if ( this._deferUIUpdate )
				this.AfterLoadRecordsCompletion();
		}

		#endregion Load Records Methods

		#region Grid Manipulation Methods

		/// <summary>
		/// Builds columns only while the view has none, and skips building when the control is not
		/// on a form, leaving columnsAdded false so a later call retries. For index i it reads
		/// DisplayColumns, DisplayColumnCaptions, DisplayFormats and SummaryTypes together, so
		/// those lists must line up. Errors in the per-column formatting and editor setup are
		/// swallowed and VisibleIndex is still set. The style and field-name sync run on every
		/// call.
		/// </summary>
		protected void AddGridColumns(SubModuleObjectsList objectsList)
		{
			// columns are only added once; the grid style is refreshed every time
			if (this.GridView.Columns.Count <= 0)
			{
				// added so can delete tabpages to use as searchresult template
				if ( this.FindForm() == null )
					return;

				// add a gridColumn for each entry in table's DisplayColumns array
				GridColumn gridColumn;
				for ( int i = 0; i < objectsList.DisplayColumns.Count; i++ )
				{
					// add the gridColumn to the gridColumns collection
					gridColumn = this.gridView.Columns.AddField(objectsList.DisplayColumns[i]);

					// make it readonly since we're going to use it as a "summary" dataGrid.
					gridColumn.OptionsColumn.ReadOnly = true;

					// set the caption of the column
					gridColumn.Caption = objectsList.DisplayColumnCaptions[i];

					try
					{
						// format column according to the predefined display formats
						if ( objectsList.DisplayFormats[i] != null )
						{
							// Example: a format entry of type Numeric with format string "n2"
							// gives the summary below the display format "{0:n2}"; a column with
							// no format entry gets "{0:}".
							gridColumn.DisplayFormat.FormatType = ((FormatInfo) objectsList.DisplayFormats[i]).FormatType;
							gridColumn.DisplayFormat.FormatString = ((FormatInfo) objectsList.DisplayFormats[i]).FormatString;
						}

						// make it summable if requested
						if ( objectsList.SummaryTypes[i] != null )
						{
							// the grid's footer is turned on if any column has a summaryType set.
							this.GridView.OptionsView.ShowFooter = true;

							// set the fieldname for the summary item to the column name
							gridColumn.SummaryItem.FieldName = gridColumn.FieldName;

							//set the summary type of the grid item
							gridColumn.SummaryItem.SummaryType = (SummaryItemType) objectsList.SummaryTypes[i];

							//apply the format string to the summary.
							gridColumn.SummaryItem.DisplayFormat = "{0:" + gridColumn.DisplayFormat.FormatString + "}";
						}

						// Displays the ModuleName column through an image combo box whose items
						// list the table modules of local directories with their glyphs; a new
						// repository item is created each time the column set is built.
						if ( objectsList.DisplayColumns[i] == "ModuleName" )
						{
							RepositoryItemImageComboBox m_RepositoryItemImageComboBoxModule;
							m_RepositoryItemImageComboBoxModule = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
							// 
							// repositoryItemComboBoxModule
							// 
							m_RepositoryItemImageComboBoxModule.AllowFocused = false;
							m_RepositoryItemImageComboBoxModule.AutoComplete = false;
							m_RepositoryItemImageComboBoxModule.AutoHeight = false;
							m_RepositoryItemImageComboBoxModule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
							m_RepositoryItemImageComboBoxModule.SmallImages = MainGlyphLists.Glyphs.SmallImages;
							this.PopulateItemImageComboBox( m_RepositoryItemImageComboBoxModule );

							this.gridControl1.RepositoryItems.Add( m_RepositoryItemImageComboBoxModule);
							gridColumn.ColumnEdit = m_RepositoryItemImageComboBoxModule;
						}
				
						// if readable key, add a button to allow the user to see the matching directory/table record
						// and make it editable
						if ( objectsList.DisplayColumns[i] == "ReadableKeySummary" )
						{
							// create a repositoryItem to hold the RepositoryItemButtonEdit
							RepositoryItemButtonEdit m_riBtnEdit = new RepositoryItemButtonEdit();

							// A new RepositoryItemButtonEdit has one default button, which becomes
							// a glyph button here; clicking it opens the master records of the
							// selected rows. The view is made editable only so this button gets
							// clicks, while every other column has AllowEdit false.
							EditorButton btn = m_riBtnEdit.Buttons[0];
							btn.Kind = ButtonPredefines.Glyph;

							btn.Image = MainGlyphLists.Glyphs.SmallImages.Images[7];

							// make the readableKeyEditor show only the button
							// and none of the text (this is so user doesnt see the value and think it's somehow modifyable)
							m_riBtnEdit.TextEditStyle = TextEditStyles.HideTextEditor;

							// see the event handler for this edit control...
							m_riBtnEdit.ButtonClick += new ButtonPressedEventHandler(ObjectsListUpdateControlBase_ButtonClick);

							// add this repository item to the collection of repository items
							// for this control
							this.gridControl1.RepositoryItems.Add(m_riBtnEdit);

							// set the gridColumns ColumnEdit property to the repository item that
							// was just added to the collection
							gridColumn.ColumnEdit = m_riBtnEdit;

							// the button is always shown
							gridColumn.ShowButtonMode =  ShowButtonModeEnum.ShowAlways;
                        
							//set the gridview behavior layout to editable=true
							this.gridView.OptionsBehavior.Editable = true;
						}
						else
						{
							// disallow editing...
							gridColumn.OptionsColumn.AllowEdit = false;
						}
					}
					catch ( Exception )
					{
					}

					// set the columns visibleindex to be the same as the local index
					gridColumn.VisibleIndex = i;
				}
		
				// set the flag that indicates that the gridcolumns have been populated
				this.columnsAdded = true;
			}

			// set the grid's style according to the ApplicationDisplay's flags
			// for look and feel / skin name
			SetGridStyle();
			SyncGridColumnNames();
		}

		/// <summary>
		/// Walks the caption-sorted directories, keeps only those with a LocalDataSource status,
		/// merges their table modules into one item per module name and adds the items. Hashtable
		/// enumeration order is unspecified, so the combo box items do not follow the caption
		/// order.
		/// </summary>
		protected void PopulateItemImageComboBox(RepositoryItemImageComboBox repositoryItemImageComboBox)
		{
			Hashtable moduleInfo = new Hashtable();

			foreach ( DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values )
			{
				if (  directoryInfo.DatabaseStatus == DatabaseStatus.LocalDataSource)
				{
					this.CollectModuleInfo(ModuleInfoCollection.Instance[directoryInfo.Name], moduleInfo);
				}
			}

			foreach( ImageComboBoxItem item in moduleInfo.Values)
			{
				repositoryItemImageComboBox.Items.Add( item );
			}
		}

		/// <summary>
		/// Looks only at the direct children that are TableModuleInfo. The first caption for a
		/// module name creates an item whose value is the module name string; a later caption not
		/// already contained is appended, so "Objects" then "Artifacts" gives "Objects, Artifacts".
		/// Because Contains matches substrings, a caption found inside an existing description is
		/// not added. Each rebuilt item takes the image index of the latest module.
		/// </summary>
		private void CollectModuleInfo(ModuleInfoBase directoryInfo, Hashtable moduleInfo)
		{
			if ( directoryInfo == null)
				return;

			foreach ( ModuleInfoBase childModuleInfo in directoryInfo.ChildrenModuleInfoCollection )
			{

				if ( childModuleInfo is TableModuleInfo )
				{
					if ( moduleInfo[childModuleInfo.ModuleName] == null )
					{
						moduleInfo[childModuleInfo.ModuleName] = new ImageComboBoxItem( childModuleInfo.Caption, childModuleInfo.ModuleName.ToString(), childModuleInfo.ImageIndex);
					}
					else
					{
						ImageComboBoxItem item = (ImageComboBoxItem) moduleInfo[childModuleInfo.ModuleName];
						if (! item.Description.Contains(childModuleInfo.Caption) )
						{
							moduleInfo[childModuleInfo.ModuleName] = new ImageComboBoxItem(item.Description + ", " + childModuleInfo.Caption , childModuleInfo.ModuleName.ToString(), childModuleInfo.ImageIndex);
						}
					}
				}
			}
		}

		/// <summary>
		/// Ignores which row's button was pressed and acts on the current selection.
		/// </summary>
		private void ObjectsListUpdateControlBase_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// execute a "view" of the master record
			ShowMasterRecords();
		}

		/// <summary>
		/// Visits each selected row handle and skips negative handles, which belong to group rows.
		/// The id is read from "record_id", falling back to "Record_id" when that is DBNull; the
		/// directory comes from a DirectoryName column when the table has one, and is otherwise
		/// this control's directory.
		/// </summary>
		protected virtual void ShowMasterRecords()
		{
			DataRow dataRow;
			for (int i = 0; i < this.GridView.SelectedRowsCount; i++)
			{
				// get the selected row
				if ( this.GridView.GetSelectedRows()[i] >= 0 )
				{
					dataRow = this.GridView.GetDataRow( this.GridView.GetSelectedRows()[i] );

					object id = dataRow["record_id"];
					if ( id is DBNull )
						id = dataRow["Record_id"];

					if ( dataRow.Table.Columns.Contains("DirectoryName") ) 
					{
						ShowMasterRecord( (string) dataRow["DirectoryName"], (string) dataRow["TableName"], (int) id );
					}
					else 
					{
						ShowMasterRecord( this.dataDirectoryInfo.Name, (string) dataRow["TableName"], (int) id );
					}
				}
			}
		}

		/// <summary>
		/// Shows the AppStarting cursor and restores the default cursor on every exit path. An
		/// unknown directory or a directory with no matching table module shows an error message
		/// and returns. A record already open is brought to the front unless its form is modal;
		/// otherwise the record opens in a new module form in Change mode.
		/// </summary>
		protected virtual void ShowMasterRecord( string directoryName, string tableName, int id)
		{
			Cursor = Cursors.AppStarting;
			DataDirectoryInfo dataDirectory = SystemMetadata.Instance[directoryName];
			if ( dataDirectory == null )
			{
				Cursor = Cursors.Default;
				QuickForms.ErrorMessage( "[" + directoryName + "] is not a valid directory.");				
				return;
			}

			ModuleNames moduleName = dataDirectory.GetModuleName(tableName);
			TableModuleInfo tableModule = ModuleInfoCollection.GetTableModuleInfo(directoryName, moduleName.ToString());
			if ( tableModule == null )
			{
				Cursor = Cursors.Default;
				QuickForms.ErrorMessage( "There is no [" + moduleName.ToString() + "] module for the [" + directoryName + "] directory.");
				return;
			}

			ModuleFormWithMenu module;
			module = tableModule.GetShownRecord(EDataAccessMode.Change, id);
			// if it's currently open, activate it.
			if ( module != null )
			{
				if ( ! module.Modal)
					module.BringToFront();
				Cursor = Cursors.Default;

				return;
			}
			
			// otherwise show the record in a new module form
			module = tableModule.ShowRecord(EDataAccessMode.Change, id);
			module.Show();
			Cursor = Cursors.Default;

		}

		#endregion Grid Manipulation Methods

		#region Layout Methods

		/// <summary>
		/// Copies the XP-theme flag, skin name and style from the active application display style
		/// onto the grid's look and feel, so a grid built earlier picks up later style changes on
		/// the next load.
		/// </summary>
		protected void SetGridStyle()
		{
			// set the skin and tiles style for the grid
			this.gridControl1.LookAndFeel.ActiveLookAndFeel.UseWindowsXPTheme = ApplicationDisplayType.ActiveStyle.WindowsXpTheme;
			this.gridControl1.LookAndFeel.ActiveLookAndFeel.SkinName = ApplicationDisplayType.ActiveStyle.Skin;
			this.gridControl1.LookAndFeel.ActiveLookAndFeel.Style = ApplicationDisplayType.ActiveStyle.Style;

		}

		/// <summary>
		/// DataTable.Columns[name] falls back to a case-insensitive match and returns null when
		/// there is none. So a column whose FieldName is "record_id" over a table column named
		/// "Record_id" is renamed to "Record_id", and a field missing from the table throws on the
		/// null, which is caught, leaving the name unchanged.
		/// </summary>
		protected void SyncGridColumnNames()
		{
			// when this is called we've most likely retrieved new data to display
			// in the columns and there may have been conversions that changed the column
			// names from the master defined [name], to the underlying datasource name
			// which may be different.
			foreach( GridColumn col in this.gridView.Columns )
			{
				try
				{
					if ( this.DisplayTable != null )
					{
						col.FieldName = this.DisplayTable.Columns[col.FieldName].ColumnName;
					}
				}
				catch
				{

				}
			}
		}

		/// <summary>
		/// Must run on the UI thread; BeginLoadRecords uses Invoke to get there.
		/// </summary>
		protected void StartLoad()
		{
			this.lblLoadingRecords.Show();		
		}

		protected void EndLoad()
		{
			this.lblLoadingRecords.Hide();
		}

		#endregion Layout Methods



		#region IDataAccessMode Members

		/// <summary>
		/// Stored only; nothing in this class reads it.
		/// </summary>
		public bool AlwaysCanModify 
		{ 
			get
			{
				return this.alwaysCanModify;
			}
			set
			{
				this.alwaysCanModify = value;
			}
		}

		private bool alwaysCanModify = false;

		/// <summary>
		/// Every assignment reruns UpdateDataAccessMode, even with an unchanged value, which resets
		/// the link states set through the public Enabled properties.
		/// </summary>
		public EDataAccessMode DataAccessMode
		{
			get
			{
				return this.dataAccessMode;
			}
			set
			{
				this.dataAccessMode = value;
				this.UpdateDataAccessMode();
			}
		}

		/// <summary>
		/// While the mode is still NotSet, UpdateDataAccessMode has never run, so loading stays
		/// enabled and all links keep their designer state.
		/// </summary>
		EDataAccessMode dataAccessMode = EDataAccessMode.NotSet;

		private void ShowDisableAddMessage()
		{
			this.redLabelInfoBoxAddModeInfo.BringToFront();
			this.redLabelInfoBoxAddModeInfo.Show();
		}

		private void HideDisableAddMessage()
		{
			this.redLabelInfoBoxAddModeInfo.Hide();
			this.redLabelInfoBoxAddModeInfo.SendToBack();
		}

		#region IDataAccessMode Members - Virtual Implementations
		/// <summary>
		/// By default Add and Delete follow CanModify, which is always true here; subclasses
		/// override these to apply their own rights, for example through CanModifyMainMasterTable.
		/// </summary>
		protected virtual bool CanAdd
		{
			get
			{
				return this.CanModify;
			}

		}

		protected virtual bool CanDelete
		{
			get
			{
				return this.CanModify;
			}
		}

		protected virtual bool CanModify
		{
			get
			{
				return true;
			}
		}
		#endregion Virtual Implementations
		#region IDataAccessMode Members - Methods

		/// <summary>
		/// Maps the directory's collection style to the relation table whose Modify right is
		/// checked for the current principal: Multrel for the biblio styles, MultrelBiblio for the
		/// culture resource and custom biblio styles, and MultrelArcObjects for the CONTEXT stack
		/// style. Any other style, or no directory, gives false.
		/// </summary>
		protected bool CanModifyMainMasterTable
		{
			get
			{
				if ( this.dataDirectoryInfo != null )
				{
					switch ( dataDirectoryInfo.CollectionStyle)
					{
						case	ECollectionStyle.BiblioStandard:
						case	ECollectionStyle.BiblioRare:
						case	ECollectionStyle.BiblioCulturalResources:
						case	ECollectionStyle.BiblioBioCultural:
							return RedSecurity.CurrentPrincipal.HasRights( this.dataDirectoryInfo.Name, ESecurityRights.Modify, EntityTableNames.Multrel.ToString() + "" );
                                                
						case	ECollectionStyle.CultureResourceSite:
						case	ECollectionStyle.CustomBiblio:
						case	ECollectionStyle.CultureResourceRegion:
							return RedSecurity.CurrentPrincipal.HasRights( this.dataDirectoryInfo.Name, ESecurityRights.Modify, EntityTableNames.MultrelBiblio.ToString() + "" );
                                                
						case	ECollectionStyle.CultureCONTEXTStack:
							return RedSecurity.CurrentPrincipal.HasRights( this.dataDirectoryInfo.Name, ESecurityRights.Modify, EntityTableNames.MultrelArcObjects.ToString() + "" );
					}
				}
				return false;
			}
		}

		/// <summary>
		/// The two "WithDepth" add modes named below show the info box and disable printing,
		/// refresh, view and the grid; Add, Delete and Edit also need their Can* property. Loading
		/// runs only in Change or AddWithDepth mode. For example, Change shows no info box, enables
		/// links by the Can* rules and loads, while DisableAddWithDepth disables the links and grid
		/// and turns any load into a clear.
		/// </summary>
		protected virtual void UpdateDataAccessMode()
		{
			bool disableAdd = ( this.dataAccessMode == EDataAccessMode.AddOnlyWithDepth || this.dataAccessMode == EDataAccessMode.DisableAddWithDepth );
			if ( disableAdd )
			{
				this.ShowDisableAddMessage();
			}
			else
			{
				this.HideDisableAddMessage();
			}
			this.linkLabelPrint.Enabled	= ! disableAdd;
			this.linkAdd.Enabled		= ! disableAdd && this.CanAdd;
			this.linkDelete.Enabled		= ! disableAdd && this.CanDelete;
			this.linkEdit.Enabled		= ! disableAdd && this.CanModify;
			this.linkView.Enabled		= ! disableAdd;
			this.linkLabel2.Enabled		= ! disableAdd;
			this.gridControl1.Enabled		= ! disableAdd;   
			// Independent of disableAdd: any mode other than these two makes BeginLoadRecords,
			// LoadRecords and RefreshData just clear the grid.
			this.loadRecordsEnabled = (			
				this.dataAccessMode == EDataAccessMode.Change || this.dataAccessMode == EDataAccessMode.AddWithDepth);

			// Set only for the two help modes named here.
			this.tabPageShouldDisappear = ( 
				this.dataAccessMode == EDataAccessMode.ShowHelpExtENT || 
				this.dataAccessMode == EDataAccessMode.ShowHelpCreator );
		}

		/// <summary>
		/// Loading starts enabled, so a control whose mode is never set still loads.
		/// </summary>
		private bool loadRecordsEnabled = true;

		public bool TabPageShouldDisappear
		{
			get
			{
				return this.tabPageShouldDisappear;
			}
		}

		private bool tabPageShouldDisappear = false;

		#endregion
		
		#endregion IDataAccessMode Members

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer never fills components, so this is normally skipped; the child controls
			// in Controls are disposed by the base Control.Dispose.
			if( disposing )
			{
				if ( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. The tab order of the links runs Print, Refresh, View, Add, Edit,
		/// Delete; the grid allows multi-select, starts read-only and opens the selection on
		/// double-click; the loading label and info box start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lblLoadingRecords = new System.Windows.Forms.Label();
			this.linkDelete = new System.Windows.Forms.LinkLabel();
			this.linkEdit = new System.Windows.Forms.LinkLabel();
			this.linkAdd = new System.Windows.Forms.LinkLabel();
			this.doubleGradiantLine1 = new DoubleGradiantLine();
			this.linkView = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.redLabelInfoBoxAddModeInfo = new RedLabelInfoBox();
			this.linkLabelPrint = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(4, 36);
			this.gridControl1.MainView = this.gridView;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(558, 253);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.gridView});
			// 
			// gridView
			// 
			this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView.GridControl = this.gridControl1;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowHorzLines = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick_1);
			// 
			// lblLoadingRecords
			// 
			this.lblLoadingRecords.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLoadingRecords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLoadingRecords.Location = new System.Drawing.Point(173, 156);
			this.lblLoadingRecords.Name = "lblLoadingRecords";
			this.lblLoadingRecords.Size = new System.Drawing.Size(196, 17);
			this.lblLoadingRecords.TabIndex = 1;
			this.lblLoadingRecords.Text = "Loading Records...";
			this.lblLoadingRecords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLoadingRecords.Visible = false;
			// 
			// linkDelete
			// 
			this.linkDelete.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.linkDelete.AutoSize = true;
			this.linkDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkDelete.Location = new System.Drawing.Point(508, 6);
			this.linkDelete.Name = "linkDelete";
			this.linkDelete.Size = new System.Drawing.Size(38, 13);
			this.linkDelete.TabIndex = 5;
			this.linkDelete.TabStop = true;
			this.linkDelete.Text = "Delete";
			this.linkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelete_LinkClicked);
			// 
			// linkEdit
			// 
			this.linkEdit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.linkEdit.AutoSize = true;
			this.linkEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkEdit.Location = new System.Drawing.Point(474, 6);
			this.linkEdit.Name = "linkEdit";
			this.linkEdit.Size = new System.Drawing.Size(25, 13);
			this.linkEdit.TabIndex = 4;
			this.linkEdit.TabStop = true;
			this.linkEdit.Text = "Edit";
			this.linkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkViewEdit_LinkClicked);
			// 
			// linkAdd
			// 
			this.linkAdd.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.linkAdd.AutoSize = true;
			this.linkAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkAdd.Location = new System.Drawing.Point(440, 6);
			this.linkAdd.Name = "linkAdd";
			this.linkAdd.Size = new System.Drawing.Size(26, 13);
			this.linkAdd.TabIndex = 3;
			this.linkAdd.TabStop = true;
			this.linkAdd.Text = "Add";
			this.linkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdd_LinkClicked);
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(4, 27);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(558, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.TabIndex = 7;
			this.doubleGradiantLine1.TabStop = false;
			// 
			// linkView
			// 
			this.linkView.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.linkView.AutoSize = true;
			this.linkView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkView.Location = new System.Drawing.Point(401, 6);
			this.linkView.Name = "linkView";
			this.linkView.Size = new System.Drawing.Size(29, 13);
			this.linkView.TabIndex = 2;
			this.linkView.TabStop = true;
			this.linkView.Text = "View";
			this.linkView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkView_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel2.Location = new System.Drawing.Point(346, 6);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(45, 13);
			this.linkLabel2.TabIndex = 1;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Refresh";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// redLabelInfoBoxAddModeInfo
			// 
			this.redLabelInfoBoxAddModeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.redLabelInfoBoxAddModeInfo.BackColor = System.Drawing.SystemColors.Info;
			this.redLabelInfoBoxAddModeInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.redLabelInfoBoxAddModeInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelInfoBoxAddModeInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.redLabelInfoBoxAddModeInfo.Location = new System.Drawing.Point(87, 125);
			this.redLabelInfoBoxAddModeInfo.Name = "redLabelInfoBoxAddModeInfo";
			this.redLabelInfoBoxAddModeInfo.Size = new System.Drawing.Size(392, 24);
			this.redLabelInfoBoxAddModeInfo.TabIndex = 10;
			this.redLabelInfoBoxAddModeInfo.Text = "New record must be saved before these records can be accessed.";
			this.redLabelInfoBoxAddModeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.redLabelInfoBoxAddModeInfo.Visible = false;
			// 
			// linkLabelPrint
			// 
			this.linkLabelPrint.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.linkLabelPrint.AutoSize = true;
			this.linkLabelPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelPrint.Location = new System.Drawing.Point(308, 6);
			this.linkLabelPrint.Name = "linkLabelPrint";
			this.linkLabelPrint.Size = new System.Drawing.Size(29, 13);
			this.linkLabelPrint.TabIndex = 0;
			this.linkLabelPrint.TabStop = true;
			this.linkLabelPrint.Text = "Print";
			this.linkLabelPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrint_LinkClicked);
			// 
			// ObjectsListUpdateControlBase
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(352, 220);
			this.Controls.Add(this.linkLabelPrint);
			this.Controls.Add(this.redLabelInfoBoxAddModeInfo);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkView);
			this.Controls.Add(this.doubleGradiantLine1);
			this.Controls.Add(this.linkDelete);
			this.Controls.Add(this.linkEdit);
			this.Controls.Add(this.linkAdd);
			this.Controls.Add(this.lblLoadingRecords);
			this.Controls.Add(this.gridControl1);
			this.Name = "ObjectsListUpdateControlBase";
			this.Size = new System.Drawing.Size(566, 292);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Virtual/Override methods for unifying data access implementations

		/// <summary>
		/// Empty hooks behind the Edit, View, Add and Delete links and the grid double-click; the
		/// links do nothing until a subclass overrides these, for example with the supplemental
		/// helpers below.
		/// </summary>
		public virtual void EditRecords(bool onlyUseSelectedRows)
		{

		}

		protected virtual void ViewRecord(
			DataDirectoryInfo dataDirectoryInfo, 
			EntitiesInfo entitiesInfo, 
			int id)
		{
		}

		protected virtual void ViewSelectedRecords()
		{

		}

		protected virtual void DeleteSelectedRecords()
		{
		}

		protected virtual void AddRecord()
		{
		}
		#endregion

		#region Mass Supplemental Update - Common Code, Methods and Members

		/// <summary>
		/// A one-row "Multrel" table holding the first readable key in cat_fld1; passed to the
		/// controller, whose options match on cat_fld1.
		/// </summary>
		protected DataRow matchRow;
		/// <summary>
		/// Rebuilt for each master table by the edit and delete loops, so it holds only the last
		/// table's setup afterwards.
		/// </summary>
		protected MassSupplementalUpdateController controller;
		/// <summary>
		/// Locations of the master records behind the chosen rows; the paired collection holds
		/// their supplemental records, filled only when the display table has an Id column.
		/// </summary>
		protected RedUrlCollection masterTablePrimaryKeyValues;
		protected RedUrlCollection supplementalTablePrimaryKeyValues;
		
		/// <summary>
		/// Throws when subModuleReadableKeys is null or empty, so keys must be set through
		/// BeginLoadRecords or UpdateSubmoduleKeys first.
		/// </summary>
		protected void InitializeMatchRow()
		{
			DataTable table = new DataTable( "Multrel" );
			table.Columns.Add("cat_fld1"); 
			this.matchRow = table.Rows.Add( new object[]{ this.subModuleReadableKeys[0] } );
		}

		/// <summary>
		/// Walks the selected rows, or every row of the display table, and skips negative handles,
		/// which belong to group rows. Each row needs DirectoryName and TableName columns, both
		/// lower-cased. For example, DirectoryName "Main", TableName "Objects", record_id 12 and a
		/// null Id gives master ("main", "objects", 12) and supplemental ("main" directory, the
		/// supplemental's QuerySource, -1). The master entry is always added; the supplemental
		/// entry only when an Id column exists.
		/// </summary>
		protected void InitializeRedUrlCollections( bool onlyUseSelectedRows )
		{
			this.masterTablePrimaryKeyValues = new RedUrlCollection();
			this.supplementalTablePrimaryKeyValues = new RedUrlCollection();

			int loopFor = ( onlyUseSelectedRows ? this.GridView.SelectedRowsCount : this.RowCount );
			int actualRow;
			DataRow dataRow;
			for ( int i = 0; i < loopFor; i++ )
			{
				if ( onlyUseSelectedRows ) 
				{
					actualRow = this.GridView.GetSelectedRows()[i];
					// Selected row does not exist.
					if ( actualRow < 0) continue;
					dataRow = this.GridView.GetDataRow( actualRow ) ;
				}
				else 
				{
					dataRow = this.objectsList.DisplayTable.Rows[i];
				}

				string directoryName = ((string) dataRow["DirectoryName"]).ToLower();
				string tableName = ((string) dataRow["TableName"]).ToLower();
				DataDirectoryInfo dataDirectory = SystemMetadata.Instance[directoryName];
				SupplementalDataBase sup = SupplementalDataFactory.Create(tableName, dataDirectory );
				object id = dataRow["record_id"];
				if ( id is DBNull )
					id = dataRow["Record_id"];

				this.masterTablePrimaryKeyValues.Add( new RedUrl( dataDirectory, tableName, (int) id ) );
				
				// it's possible that this was a full join or no dependant results found
				if ( dataRow.Table.Columns.Contains("Id") )
				{
					int supplementalId = dataRow.IsNull("Id") ? -1 : (int) dataRow["Id"];
					this.supplementalTablePrimaryKeyValues.Add( new RedUrl( dataDirectory, sup.QuerySource, supplementalId ) );
				}
			}
		}

		// initialize the controller to work on the objects library dataset
		protected void InitializeMassSupplementalUpdateController( DataDirectoryInfo _dataDirectory )
		{
			// Uses "objects" as the master table name, which falls to the default branch for the
			// culture resource and CONTEXT styles.
			InitializeMassSupplementalUpdateController( _dataDirectory, "objects" );
		}

		/// <summary>
		/// Chooses the table module and entity info from the directory's collection style and, for
		/// the culture resource and CONTEXT styles, from the master table name compared
		/// case-insensitively. For a style not listed both stay null and are passed to the
		/// controller as null. SubmoduleDirectory is always this control's directory, even when
		/// _dataDirectory is another master directory.
		/// </summary>
		protected void InitializeMassSupplementalUpdateController( DataDirectoryInfo _dataDirectory, string masterTable )
		{
			TableModuleInfo tableModuleInfo = null;
			EntitiesInfo entitiesInfo = null;

			switch ( _dataDirectory.CollectionStyle )
			{
				case ECollectionStyle.BiblioBioCultural:
				case ECollectionStyle.BiblioRare:
				case ECollectionStyle.BiblioCulturalResources:
				case ECollectionStyle.BiblioStandard:
					tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.ModuleSupplemental.ToString());
					entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Multrel);
					entitiesInfo.ConnectionString = _dataDirectory.ConnectionString;
					break;

				case ECollectionStyle.CultureResourceSite:
				case ECollectionStyle.CultureResourceRegion:
					switch ( masterTable.ToLower() )
					{
						case "group":
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelGroup.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
							break;		

						case "series":
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelSeries.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
							break;						
					
						case "fileunit":
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelFileUnit.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
							break;
						default:
							// Tries the MultrelBiblio module first and falls back to
							// MultrelArchivesBiblio, while the entity info is always created for
							// "biblio".
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelBiblio.ToString());
							if ( tableModuleInfo == null )
								tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelArchivesBiblio.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo("biblio");
							break;
					}
					
					entitiesInfo.ConnectionString = _dataDirectory.ConnectionString;
					break;
				
				case ECollectionStyle.CustomBiblio:
					tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelLibrary.ToString());
					entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo("library");
					entitiesInfo.ConnectionString = _dataDirectory.ConnectionString;
					break;

				// Culture and Context
				case ECollectionStyle.CultureCONTEXTStack:
					switch ( masterTable.ToLower() )
					{
						case "arcobjects":
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelArchObjects.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
							break;

						case "site":

							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelSite.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
							break;

						case "mstrcxt":
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelMasterCONTEXT.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
							break;
				
						case "context":
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelCONTEXT.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
							break;

						default:
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MultrelArtifact.ToString());
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo("artifact");
							break;
					}
					entitiesInfo.ConnectionString = _dataDirectory.ConnectionString;
					break;
			}

			this.controller = new MassSupplementalUpdateController( tableModuleInfo, _dataDirectory, entitiesInfo, null );
			this.controller.SubmoduleDirectory = this.dataDirectoryInfo;
		}

		#region Submodule Play
		/// <summary>
		/// Order matters: the match row and collections must exist before the controller is built,
		/// and callers may rebuild the controller per master table afterwards.
		/// </summary>
		protected void PrepareForMassSupplementalUpdate( bool onlyUseSelectedRows )
		{
			this.InitializeMatchRow();
			this.InitializeRedUrlCollections( onlyUseSelectedRows );
			this.InitializeMassSupplementalUpdateController( this.dataDirectoryInfo );
		}

		/// <summary>
		/// Uses empty collections, so the controller works only from the match row, and limits it
		/// to the directories the loaded objects list reports as supporting supplementals;
		/// objectsList must therefore be loaded.
		/// </summary>
		protected void PrepareForAddWithMassSupplementalUpdate()
		{
			this.InitializeMatchRow();

			// rows which are immediately added to the grid to display the new supplemental should not be
			// considered "really" selected
			this.masterTablePrimaryKeyValues = new RedUrlCollection();
			this.supplementalTablePrimaryKeyValues = new RedUrlCollection();
			this.InitializeMassSupplementalUpdateController( this.dataDirectoryInfo );
			this.controller.AllowedDirectories = this.objectsList.DirectoryListSupportingSupplemental;
		}
		#endregion Submodule Play

		/// <summary>
		/// Builds one controller per distinct master table, passing only that table's master
		/// locations but the full supplemental collection, with ModifyExisting matched on cat_fld1.
		/// RefreshData then reloads asynchronously, so the grid updates after this returns.
		/// </summary>
		public void EditSupplementalRecords( bool onlyUseSelectedRows )
		{
			this.PrepareForMassSupplementalUpdate( onlyUseSelectedRows );

			// update each represented master table separately
			DataDirectoryInfo directoryInfo;
			foreach (CollectionStyleCustomStyleTable mastertable in this.masterTablePrimaryKeyValues.CollectionStyleCustomStyleTablesRepresented)
			{
				directoryInfo = this.masterTablePrimaryKeyValues.GetAnyRepresentedDirectory(mastertable);
				this.InitializeMassSupplementalUpdateController( directoryInfo, mastertable.TableName);
				this.controller.MassSupplementalUpdate( this.masterTablePrimaryKeyValues.GetRedUrlCollectionSubset( mastertable ),
					this.supplementalTablePrimaryKeyValues, 
					new MassSupplementalUpdateOption(
						new string[]{ "cat_fld1" }, 
						MassSupplementalUpdateActions.ModifyExisting, 
						"Update"
					),
					
					this.objectsList.GetSupplementalType(directoryInfo), this.matchRow);				

			}
			
			// now that the update has finished, update the table upper grid.
			this.RefreshData();

		}

		/// <summary>
		/// Opens a non-modal detail form in Change mode for one supplemental id; each call opens a
		/// separate form.
		/// </summary>
		protected void ViewSupplementalRecord(
			DataDirectoryInfo dataDirectoryInfo, 
			EntitiesInfo entitiesInfo, 
			int id)
		{
			var detailForm = new FormSupplementalDetail(dataDirectoryInfo, EDataAccessMode.Change, entitiesInfo, id);
			detailForm.Show();	
		}

		/// <summary>
		/// Groups the supplemental locations of the selected rows by directory and table, maps each
		/// lower-cased table name to its entity info, and opens one detail form per primary key.
		/// Unknown names fall back to Multrel, or to MultrelInterchangeDescription for the custom
		/// biblio style. Returns quietly when no directories are represented.
		/// </summary>
		protected void ViewSelectedSupplementalRecords()
		{				
			PrepareForMassSupplementalUpdate( true );
			RedUrlCollection urlCollection = this.supplementalTablePrimaryKeyValues;
			DataDirectoryInfo[] dataDirectories = urlCollection.DirectoriesRepresented;

			if ( dataDirectories == null )
				return;

			string[] tableNames;
			EntitiesInfo entitiesInfo;
			EntityTableNames entityTableName;
			foreach ( DataDirectoryInfo directoryInfo in dataDirectories )
			{
				tableNames = urlCollection.GetTables( directoryInfo );
				
				// We should only get one table name per master DataDirectory, but it doesn't hurt to
				// be safe.
				foreach ( string tableName in tableNames )
				{
					 
					switch ( tableName.ToLower() )
					{
						case "multrelgroup":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelGroup);
							break;
						
						case "multrelseries":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelSeries);
							break;
						
						case "multrelfileunit":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelFileUnit);	
							break;

						case "multrelbiblio":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelBiblio);
							break;

						case "multrelsite":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelSite);
							break;

						case "multrelmastercontext":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelMasterCONTEXT);
							break;

						case "multrelcontext":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelCONTEXT);
							break;

						case "multrelartifact":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelArtifact);
							break;

							
						case "multrelarcobjects":
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.MultrelArcObjects);
							break;

						default:
							entityTableName = EntityTableNames.Multrel;
							if (  directoryInfo.CollectionStyle == ECollectionStyle.CustomBiblio )
								entityTableName = EntityTableNames.MultrelInterchangeDescription;							
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityTableName);
							break;
					}
					entitiesInfo.ConnectionString = directoryInfo.ConnectionString;
					foreach ( int primaryKeyValue in urlCollection.GetPrimaryKeyValues(directoryInfo, tableName) )
					{
						ViewSupplementalRecord( directoryInfo,
							entitiesInfo,
							primaryKeyValue );
					}
					
				}
				
			}		
		}

		/// <summary>
		/// Same per-master-table loop as EditSupplementalRecords, but with DeleteExisting on the
		/// selected rows only, followed by an asynchronous reload.
		/// </summary>
		protected void DeleteSelectedSupplementalRecords()
		{
			this.PrepareForMassSupplementalUpdate( true );
			// In the case where the records:

			//	1. span multiple directories
			//	2. overlap the same supplemental table
			//	
			// The masterTablePrimaryKeys will be distinct by [Dir, tbl] but 
			// the supplementalcollection will contain multiple dupliates of [dir,Tbl] 
			// so each master table is processed separately.
			DataDirectoryInfo directoryInfo;
			foreach (CollectionStyleCustomStyleTable mastertable in this.masterTablePrimaryKeyValues.CollectionStyleCustomStyleTablesRepresented)
			{
				directoryInfo = this.masterTablePrimaryKeyValues.GetAnyRepresentedDirectory(mastertable);
				this.InitializeMassSupplementalUpdateController( directoryInfo, mastertable.TableName);
				this.controller.MassSupplementalUpdate( this.masterTablePrimaryKeyValues.GetRedUrlCollectionSubset( mastertable ),
					this.supplementalTablePrimaryKeyValues, 
					new MassSupplementalUpdateOption(
						new string[]{ "cat_fld1" }, 
						MassSupplementalUpdateActions.DeleteExisting, 
						"Delete"
						),
					this.objectsList.GetSupplementalType(directoryInfo), this.matchRow);
			}
			// now that the update has finished, update the table upper grid.
			this.RefreshData();
		}
		
		/// <summary>
		/// When the objects list reports no supplemental type for the directory, only shows a
		/// message and changes nothing. Otherwise it asks the controller to add a new supplemental
		/// for each matching record, starting from empty collections and the match row, then
		/// reloads.
		/// </summary>
		protected void AddSupplementalRecord(DataDirectoryInfo directory)
		{
			SupplementalDataBase supplemental = this.objectsList.GetSupplementalType(directory);
			
			if ( supplemental == null)
			{
				QuickForms.ErrorMessage("Objects cannot be attached to this submodule " +
					"because\r\nthe related supplemental is hidden for this directory style.\r\n" +
					"See Tools -- System Options -- Supplementals tab\r\nYou will need to " +
					"restart Proficio");
				return;
			}
			
			this.PrepareForAddWithMassSupplementalUpdate();
			this.controller.MassSupplementalUpdate( this.masterTablePrimaryKeyValues, 
				this.supplementalTablePrimaryKeyValues, 
				new MassSupplementalUpdateOption(
					new string[]{ "cat_fld1" }, 
					MassSupplementalUpdateActions.AddNewForEachMatching, 
					"UpdateOrAdd"
					),
				supplemental,
				this.matchRow);
			
			this.RefreshData();
		}
		#endregion Mass Supplemental Update - Common Code, Methods and Members

		/// <summary>
		/// Edit always works on the selected rows only.
		/// </summary>
		private void linkViewEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.EditRecords( true );
		}	
	
		private void linkView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.ViewSelectedRecords();
		}

		private void linkAdd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.AddRecord();
		}

		private void linkDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.DeleteSelectedRecords();
		}

		/// <summary>
		/// The Refresh link reloads with the keys from the last load, through the same mode check
		/// as any other load.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.RefreshData();
		}

		/// <summary>
		/// Reuses the stored primary key, readable keys and directory names, so it repeats the last
		/// BeginLoadRecords or UpdateSubmoduleKeys request.
		/// </summary>
		public void RefreshData()
		{
			this.BeginLoadRecords( this.subModulePrimaryKey, this.subModuleReadableKeys, this.rawDirectoryNames);
		}

		/// <summary>
		/// Hit-tests the click position so only a double-click on a data row opens records; clicks
		/// on headers or empty space are ignored. The action uses the current selection, not only
		/// the row clicked.
		/// </summary>
		private void gridView_DoubleClick_1(object sender, EventArgs e)
		{
			DevExpress.Utils.DXMouseEventArgs ee = e as DevExpress.Utils.DXMouseEventArgs;
			
			GridHitInfo hi = gridView.CalcHitInfo(new Point(ee.X, ee.Y));
			if (hi.InRow) 
			{
				this.ViewSelectedRecords();
			}
		}

		#region Print

		/// <summary>
		/// Shows a print preview of the grid, owned by this control, using a new default look and
		/// feel object.
		/// </summary>
		private void linkLabelPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ComponentPrinter cp = new ComponentPrinter(this.gridControl1);
			cp.ShowPreview( this, new DevExpress.LookAndFeel.DefaultLookAndFeel().LookAndFeel );

		}
		#endregion Print
	}
}
