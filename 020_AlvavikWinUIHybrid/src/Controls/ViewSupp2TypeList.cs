/*
 * Shows the supplemental records of one Supp2Type that belong to a single master record, in a
 * read-only grid with View, Edit, Add, Delete and Associate links. LoadType stores the master key
 * and assigns CurrentType. Assigning CurrentType rebuilds the grid columns through
 * SetupGridColumns and reloads the rows through RefreshSupp2s. The reload loads the type's table
 * by the master key, then copies fields from the Link2 table into extra string columns named by
 * GetFakeoutSisterTableColumnName. Detail forms opened here call back through FinalValueSet, which
 * refreshes the grid and raises DataUpdated. The inherited entities and dataDirectoryInfo must be
 * set before a type is loaded, because column setup and refresh read them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using MyGeneration.dOOdads;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;


namespace Alvavik.WinUIHybrid.Controls
{
	public class ViewSupp2TypeList : RedUserControlBase, IDataAccessMode
	{
		#region Variables

		/// <summary>
		/// Key of the master record whose supplementals are listed. RefreshSupp2s loads rows only
		/// while this is above Uninitialized, so a non-int key leaves the grid empty.
		/// </summary>
		protected int masterEntityPrimaryKey = -1;
		protected const int Uninitialized = -1;
		protected Supp2Type currentType = null;      // this type object will control all aspects of the control
		/// <summary>
		/// Stays null until the first refresh that has a valid master key, and Count reports 0
		/// until then.
		/// </summary>
		protected BusinessEntity supp2Data = null;   // this is the datatable behind the grid
		/// <summary>
		/// Re-entrancy guard. A refresh that is triggered while another is still running returns at
		/// once instead of rebuilding the entity again.
		/// </summary>
		private bool refreshingSupp2s = false;             

		// DataAccessControl Stuff
		private bool alwaysCanModify = true;
		/// <summary>
		/// Set only by UpdateDataAccessMode. It is true when the access mode is CannotViewOrModify
		/// or CannotModify.
		/// </summary>
		private bool tabPageShouldDisappear = false;
		private EDataAccessMode dataAccessMode = EDataAccessMode.Unknown;
		/// <summary>
		/// Backing delegate for DataUpdated. The custom add and remove accessors replace it
		/// atomically.
		/// </summary>
		private System.EventHandler el;

		// for fields in link tables, we need to remember link tables
		protected EntitiesInfo linkTableEntities;

        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Label labelSuppName;
        private LinkLabel linkView;
        private LinkLabel linkAdd;
        private LinkLabel linkDelete;
        private DoubleGradiantLine doubleGradiantLine1;
        private LinkLabel linkEdit;
        private LinkLabel linkLabelAssociate;
       #endregion

		#region Properties

		/// <summary>
		/// Returns the number of loaded supplemental rows, or 0 when nothing has been loaded yet.
		/// </summary>
		public int Count
		{
			get
			{
				if (supp2Data != null && supp2Data.RowCount > 0)
				{
					return supp2Data.RowCount;
				}
				else
				{
					return 0;
				}
			}
		}

		public GridView GridView
		{
			get { return this.gridView; }
		}

		/// <summary>
		/// Returns the DataRow behind the focused grid row. It returns null when the grid is empty
		/// or the focused handle is not below RowCount.
		/// </summary>
		public DataRow CurrentRow
		{
			get 
			{
				if  (this.gridView != null)
				{
					if (this.gridView.RowCount > 0)
					{
						if (this.gridView.RowCount > this.gridView.FocusedRowHandle)
						{
							return ((DataRowView)gridView.GetRow(gridView.FocusedRowHandle)).Row;
						}
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Returns the primary key of the focused row. Any exception, such as a null row, a missing
		/// column or a non-int value, yields Uninitialized (-1).
		/// </summary>
		public int CurrentSupp2Id
		{
			get 
			{
				try 
				{
					// select the row based on the PK
					return (int)this.CurrentRow[this.CurrentType.PrimaryKeyColumn];
				} 
				catch ( Exception )   
				{ 
					return ViewSupp2TypeList.Uninitialized; 
				}
			}
		}

		/// <summary>
		/// A new type rebuilds the columns before refreshing, so the new rows bind to matching
		/// columns. Assigning the same type only refreshes, which is how LoadType reloads rows for
		/// a different master key.
		/// </summary>
		public Supp2Type CurrentType
		{
			get 
			{ 
				return currentType; 
			}
			set 
			{
				if (value != this.currentType)
				{
					this.currentType = value;
					SetupGridColumns();
					this.RefreshSupp2s();
				}
				else
				{
					this.RefreshSupp2s();
				}
			}
		}

		#endregion

		#region Methods

		public void LoadUserControl(DataDirectoryInfo dataDirectoryInfo)
		{
			this.LoadUserControl(null, dataDirectoryInfo);
		}


		public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			base.LoadUserControl(entities, dataDirectoryInfo);
		}

		/// <summary>
		/// The master key is stored before CurrentType is assigned because the setter's refresh
		/// reads it. For example, a key of 42 loads the rows linked to 42, while a boxed string
		/// "42" becomes -1 and leaves the grid empty.
		/// </summary>
		public void LoadType(Supp2Type newType, object primaryKey)
		{
			// get the PK value so that we can filter the supp2 table we are loading with info
			if (primaryKey is int)
			{
				masterEntityPrimaryKey = (int)primaryKey;
			}
			else
			{
				masterEntityPrimaryKey = Uninitialized;
			}

			// configure the view
			this.CurrentType = newType;
	
			// only allow viewing and will be panels that can't be edited
			if (this.CurrentType.EditsAllowed == SupplementalEditsAllowed.ViewOnly ||
				(this.CurrentType.StandardSupp == StandardSupps.Terrain &&  // is terrain special case, but terrain won't be editable anyways
				!RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Modify, null)) )
			{
				// Edit links are disabled for view-only types, and for Terrain types when the
				// current principal lacks Modify rights on this data directory.
				this.linkAdd.Enabled = false;
				this.linkDelete.Enabled = false;
				this.linkEdit.Enabled = false;
				this.linkLabelAssociate.Enabled = false;
			}
			else
			{
				this.linkAdd.Enabled = true;
				this.linkDelete.Enabled = true;
				this.linkEdit.Enabled = true;
				this.linkLabelAssociate.Enabled = true;				
			}

			// Associating a catalog record applies only to HumanRemains types.
			this.linkLabelAssociate.Visible = (this.CurrentType.StandardSupp == StandardSupps.HumanRemains);
		}

		/// <summary>
		/// Rebuilds supp2Data from scratch on each call and rebinds the grid. When no type is set,
		/// the grid is left untouched.
		/// </summary>
		public void RefreshSupp2s()
		{
			if ( refreshingSupp2s ) { return; }
			refreshingSupp2s = true;

			if (this.currentType != null)
			{
				// display the label
				this.labelSuppName.Text = this.currentType.TypeName;

				// only fill in the grid if there is a master PK
				if (this.masterEntityPrimaryKey > Uninitialized)
				{
					// create the supp2 dataset, connection strings, but need to get the master's connection string out of the master
					this.supp2Data = EntityFactory.CreateNewEntity(this.currentType.TableName);
					// The connection string is looked up by the master entity's mapping name, so
					// supplemental rows are read from the same database as their master.
					this.supp2Data.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntity.MappingName];
			
					try
					{
						// Only ISupp2Table entities are filtered by the master key and get Link2
						// data. Any other entity is bound unloaded.
						if (this.supp2Data is ISupp2Table)
						{
							// fill it with all the PKs in the supp2 table that are linked against the PK on the master
							// also, by checking if the link1 table is the same as the master table, we can know which link column to use to select off
							((ISupp2Table)this.supp2Data).LoadByLinkTableId(this.masterEntityPrimaryKey, ( this.currentType.Link1TableName.ToLower() == entities.MasterEntityTableName.ToLower() ) );

							// need to load the link2 field if there is one
							this.LoadLinkTableData();
						}

						// now setup the grid that has the right columns
						this.gridControl.DataSource = null;
						// Clearing DataSource first forces the grid to rebind even though a new
						// entity replaces the old one.
						this.gridControl.DataSource = this.supp2Data.DefaultView;
					}
					catch
					{
						// On any failure the grid is emptied and its columns removed. Only a later
						// type change rebuilds them through SetupGridColumns.
						this.gridControl.DataSource = null;
						this.gridView.Columns.Clear();
					}
				}
				else
				{
					this.gridControl.DataSource = null;
				}
			}

			refreshingSupp2s = false;
		}

		/// <summary>
		/// Adds one read-only column per displayable field, in FieldDisplayOrder. Fields with a
		/// blank label, or with fields linked to the master table, are skipped. VisibleIndex counts
		/// only added columns: with order A (blank label), B, C, column B gets 0 and C gets 1.
		/// </summary>
		protected void SetupGridColumns()
		{
			int visibleIndex = 0;
			GridColumn newColumn = null;
			
			// first clear any columns from the current view
			this.gridView.Columns.Clear();

			// now run through the currentype and add columns
			foreach (string fieldName in this.currentType.FieldDisplayOrder)
			{
				// keep alias of the supp2field so this code is a little more readable
				Supp2Field supp2Field = this.currentType[fieldName];

				if (supp2Field.FieldLabel.Trim() != string.Empty &&
					supp2Field.LinkTable.ToLower() != entities.MasterEntityTableName.ToLower())	// don't go after master fields
				{
					// add the column
					string columnName = supp2Field.FieldName;

					// if this is from the link2Table, then use the special fakeout sister column name
					if (!RedString.Empty(this.CurrentType[fieldName].LinkTable.ToLower()))
					{			
						// there really is no way to know, that verbatim has the link on the master table field name and then links it back off to itself and 
						// other fields not being used anymore have PTSETERM_ORIG as the link to the master table
						// there is NOTHING that distinguishes between fakeout names and special column names
						if ( this.CurrentType[fieldName].LinkTable.ToLower() == this.CurrentType.Link2TableName.ToLower() )
						{
                                    // Fields from the Link2 table bind to the extra column that
                                    // SupportFieldDataFromAnotherTable adds, so both places must
                                    // derive the name the same way.
                                    columnName = EntitiesInfo.GetFakeoutSisterTableColumnName(this.CurrentType[fieldName].LinkTable, this.CurrentType[fieldName].LinkField);
						}
					}
					
					newColumn = this.gridView.Columns.AddField(columnName);
					newColumn.Caption = supp2Field.FieldLabel;
					newColumn.OptionsColumn.ReadOnly = true;
					newColumn.VisibleIndex = visibleIndex;

					visibleIndex +=1;
				}
			}
		}

		/// <summary>
		/// Opens the focused row in the control's current access mode.
		/// </summary>
		protected void ShowRecord()
		{
			ShowRecord(DataAccessMode, CurrentSupp2Id);
		}

		/// <summary>
		/// The detail form is shown modeless. FinalValueSet is hooked so the list refreshes and
		/// DataUpdated fires when the form finishes.
		/// </summary>
		protected void ShowRecord(EDataAccessMode dataAccessMode, int supp2Id)
		{
			// get the parms and show the form
			FormSupp2Detail suppForm = new FormSupp2Detail(dataDirectoryInfo, dataAccessMode, entities, this.masterEntityPrimaryKey, this.CurrentType, supp2Id);
			suppForm.FinalValueSet += new EventHandler(suppForm_FinalValueSet);
			suppForm.Show();
		}

		/// <summary>
		/// Returns the shown form so a caller can set more values on it, as the associate link does
		/// with HRCatNbr.
		/// </summary>
		protected FormSupp2Detail AddRecord()
		{
			// get the parms and show the form
			FormSupp2Detail suppForm = new FormSupp2Detail(dataDirectoryInfo, EDataAccessMode.AddNew, entities, this.masterEntityPrimaryKey, this.CurrentType, Uninitialized);
			suppForm.FinalValueSet += new EventHandler(suppForm_FinalValueSet);
			suppForm.Show();
            return suppForm;
		}

		/// <summary>
		/// Opens one detail form per selected row. Negative handles, which are not data rows, are
		/// skipped.
		/// </summary>
		protected void ShowRecords(EDataAccessMode dataAccessMode)
		{
			// loop through all the selected rows and show each
			for (int loopCount = 0; loopCount < this.gridView.SelectedRowsCount; loopCount ++)
			{
				// we might have to trap for this later if the grid is set to mulit-select
                if (this.gridView.GetSelectedRows()[loopCount] >= 0)
				{
                    DataRow row = this.gridView.GetDataRow(this.gridView.GetSelectedRows()[loopCount]);
					this.ShowRecord(dataAccessMode, (int)row[this.CurrentType.PrimaryKeyColumn]);
				}
			}
		}

		/// <summary>
		/// Removes the focused row through the grid only. Unlike DeleteRecords, it does not call
		/// Save or raise DataUpdated.
		/// </summary>
		protected void DeleteRecord()
		{
			this.gridView.DeleteRow(this.gridView.FocusedRowHandle);
		}

		/// <summary>
		/// Collects the rows before deleting, because deleting changes the grid's selected handles.
		/// The confirmation count is the number of selected rows.
		/// </summary>
		protected void DeleteRecords()
		{
			DataRow[] rows = new DataRow[this.gridView.SelectedRowsCount];

			// fill the temp array with the desired rows
			for (int loopCount = 0; loopCount < this.gridView.SelectedRowsCount; loopCount ++)
			{
				if (this.gridView.GetSelectedRows()[loopCount] >= 0)
				{
					rows[loopCount] = this.gridView.GetDataRow(this.gridView.GetSelectedRows()[loopCount]);
				}
			}

			// ask the user if we are sure about the delete
			if (QuickForms.Sure("Are you sure you want to permanently delete the [" + rows.Length.ToString() + "] selected supplemental record(s)?" ) == DialogResult.Yes)
			{
				// loop through them all and then call delete
				foreach (DataRow row in rows)
				{
					row.Delete();
				}

				// Save writes the deletions. The grid is then refreshed and listeners are told
				// through DataUpdated.
				supp2Data.Save();
				this.gridControl.RefreshDataSource();
				
				// fire an event to say we did something
				this.OnDataUpdated(EventArgs.Empty);
			}
		}
		#endregion

		#region IDataAccessControl Members

		/// <summary>
		/// Always true here, so Add, Edit and Delete depend only on the mode not being AddNew or
		/// CanViewAndCanGenerateReports.
		/// </summary>
		public bool AlwaysCanModify
		{
			get { return alwaysCanModify; }
		}

		public EDataAccessMode DataAccessMode
		{
			get { return dataAccessMode; }
			set
			{
				this.dataAccessMode = value; 
				this.UpdateDataAccessMode();
			}
		}

		/// <summary>
		/// Sets the same link states that LoadType sets, so whichever of the two runs last decides
		/// which links are enabled.
		/// </summary>
		private void UpdateDataAccessMode()
		{
			this.linkAdd.Enabled = ((this.dataAccessMode != EDataAccessMode.AddNew) && 
				(this.dataAccessMode != EDataAccessMode.CanViewAndCanGenerateReports) && 
				(this.AlwaysCanModify || (this.dataAccessMode == EDataAccessMode.CanModify)));

			this.linkDelete.Enabled = ((this.dataAccessMode != EDataAccessMode.AddNew) && 
				(this.dataAccessMode != EDataAccessMode.CanViewAndCanGenerateReports) && 
				(this.AlwaysCanModify || (this.dataAccessMode == EDataAccessMode.CanModify)));

			this.linkEdit.Enabled = ((this.dataAccessMode != EDataAccessMode.AddNew) && 
				(this.dataAccessMode != EDataAccessMode.CanViewAndCanGenerateReports) && 
				(this.AlwaysCanModify || (this.dataAccessMode == EDataAccessMode.CanModify)));

			// View ignores modify rights and is blocked only in AddNew and
			// CanViewAndCanGenerateReports.
			this.linkView.Enabled = ((this.dataAccessMode != EDataAccessMode.AddNew) && 
				(this.dataAccessMode != EDataAccessMode.CanViewAndCanGenerateReports));

			this.tabPageShouldDisappear = ((this.dataAccessMode == EDataAccessMode.CannotViewOrModify) ||
				(this.dataAccessMode == EDataAccessMode.CannotModify));
		}

		public bool TabPageShouldDisappear
		{
			get { return tabPageShouldDisappear; }
		}

		#endregion

		#region Events

		/// <summary>
		/// Raised by a detail form opened here. The list is reloaded before listeners hear of the
		/// change.
		/// </summary>
		private void suppForm_FinalValueSet(object sender, EventArgs e)
		{
			this.RefreshSupp2s();
			this.OnDataUpdated(EventArgs.Empty);
		}

		/// <summary>
		/// Subscribe and unsubscribe use a CompareExchange retry loop. If el changes between the
		/// read and the swap, the loop recombines against the new value, so concurrent calls do not
		/// lose handlers.
		/// </summary>
		public event EventHandler DataUpdated
		{
			add
			{
				EventHandler handler = el;
				EventHandler exhangedHandler;
				do
				{
					exhangedHandler = handler;
                    var combinedHandler = (EventHandler)Delegate.Combine(exhangedHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref el, combinedHandler, exhangedHandler);
				}
				while (handler != exhangedHandler);
			}
			remove
			{
				EventHandler handler = el;
				EventHandler exhangedHandler;
				do
				{
					exhangedHandler = handler;
                    var combinedHandler = (EventHandler)Delegate.Remove(exhangedHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref el, combinedHandler, exhangedHandler);
				}
				while (handler != exhangedHandler);
			}
		}

		/// <summary>
		/// Invokes the subscribers with this control as the sender.
		/// </summary>
		public virtual void OnDataUpdated(EventArgs ea)
		{
			if (el != null)
			{
				el(this, ea);
			}
		}

		#endregion

		#region Link Stuff

		/// <summary>
		/// Runs only when the type has a Link2 table and rows are loaded. It adds a string column
		/// for each field linked through Link2 and loads the Link2 rows whose key is IN the
		/// supplementals' Link2 keys. Each matching value is copied into its supplemental row. It
		/// returns true in every case.
		/// </summary>
		private bool LoadLinkTableData()
		{
			if (this.CurrentType != null)
			{
				if (!RedString.Empty(this.CurrentType.Link2TableName) &&
					this.supp2Data.RowCount > 0)
				{
					// create the link tables we are loading
					linkTableEntities = EntitiesInfoFactory.CreateEntitiesInfo(this.CurrentType.Link2TableName);
					linkTableEntities.ConnectionString = supp2Data.ConnectionString;
					
					// for each field on the type that uses the link2table, we add to a datatable column to get the data off the sister field
					foreach (string currentLabel in this.CurrentType.FieldDisplayOrder)
					{
						if (this.CurrentType[currentLabel].LinkTable.ToLower() == this.CurrentType.Link2TableName.ToLower())
						{
							// add a fake column on the supp2 table
							SupportFieldDataFromAnotherTable(this.CurrentType[currentLabel], this.CurrentType[currentLabel].LinkField);

							linkTableEntities.EntityForLoading.Query.AddResultColumn(this.CurrentType[currentLabel].LinkField);
						}
					}

					WhereParameter param = EntityTools.GetEntityWhereParameter(linkTableEntities.EntityForLoading, linkTableEntities.PrimaryKeyColumn);
					param.Operator = WhereParameter.Operand.In;
					param.Value = RedString.GetInClause(GetLinkPrimaryKeyValues());

					linkTableEntities.EntityForLoading.Query.Load();
					// Sorting by the primary key lets DefaultView.FindRows search on that key
					// below.
					linkTableEntities.EntityForLoading.DefaultView.Sort = linkTableEntities.PrimaryKeyColumn;

					// now for each row in the source, find the corresponding row from the link table and add fields
					string fakeoutSisterTableColumnName;
					foreach (DataRow suppRow in supp2Data.DefaultView.Table.Rows)
					{
						// not using BusinessEntity.GetRowByPrimaryKeyValue because does not take into account nulls
						DataRowView[] foundRows = linkTableEntities.EntityForLoading.DefaultView.FindRows(suppRow[this.CurrentType.Link2PrimaryKeyField]);

						// Supplemental rows without a matching Link2 row keep their extra columns
						// empty.
						if (foundRows != null && foundRows.Length > 0)
						{
							// Positions the entity on the found row so that GetColumn reads from
							// it.
							linkTableEntities.EntityForLoading.MoveToDataRow(foundRows[0]);

							foreach (string currentLabel in this.CurrentType.FieldDisplayOrder)
							{
								fakeoutSisterTableColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(this.CurrentType[currentLabel].LinkTable, this.CurrentType[currentLabel].LinkField);

								// we are only copying stuff from the link to this table, if it is linked through link2
								// no stuff from link 1 is needed
								if (this.CurrentType[currentLabel].LinkTable.ToLower() == this.CurrentType.Link2TableName.ToLower())
								{
									suppRow[fakeoutSisterTableColumnName] = linkTableEntities.EntityForLoading.GetColumn(this.CurrentType[currentLabel].LinkField);
								}
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Collects one Link2 key per supplemental row, including duplicates and nulls, to feed the
		/// IN clause.
		/// </summary>
		private ArrayList GetLinkPrimaryKeyValues()
		{
			ArrayList theValues = new ArrayList();

			foreach (DataRow row in this.supp2Data.DefaultView.Table.Rows)
			{
				theValues.Add(row[this.CurrentType.Link2PrimaryKeyField]);
			}

			return theValues;
		}

		/// <summary>
		/// True when the field names a link table other than the master table.
		/// </summary>
		private bool FieldIsFromLinkTable(Supp2Field supp2Field)
		{
			return (!RedString.Empty(supp2Field.LinkTable) &&
					supp2Field.LinkTable.ToLower() != entities.MasterEntityTableName.ToLower());
		}

		/// <summary>
		/// The Contains check keeps the column from being added twice when the same link field is
		/// seen again.
		/// </summary>
		private void SupportFieldDataFromAnotherTable(Supp2Field supp2Field, string fieldName)
		{
			// if this column is actually linked, and we haven't accomodated for it, do so
			if (FieldIsFromLinkTable(supp2Field))
			{
				string fakeoutSisterTableColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(supp2Field.LinkTable, fieldName);

				if (!this.supp2Data.DefaultView.Table.Columns.Contains(fakeoutSisterTableColumnName))
				{
					this.supp2Data.AddColumn(fakeoutSisterTableColumnName, typeof(System.String));
				}
			}
		}

		#endregion

		/// <summary>
		/// Hooks the grid menu so the column chooser can be hidden.
		/// </summary>
		public ViewSupp2TypeList()
		{
			InitializeComponent();
			this.gridView.ShowGridMenu += new GridMenuEventHandler(gridView_ShowGridMenu);
		}

		/// <summary>
		/// Hides and disables the Column Chooser item in row and column menus, matching it by
		/// caption text.
		/// </summary>
		private void gridView_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
			{
				foreach (DevExpress.Utils.Menu.DXMenuItem m in e.Menu.Items)
				{
					if (m.Caption == "Column Chooser")
					{
						m.Visible = false;
						m.Enabled = false;
					}
				}
			}
		}

		private void linkView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.ShowRecords(EDataAccessMode.CanView);
		}

		private void linkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.ShowRecords(EDataAccessMode.CanModify);
		}

		private void linkAdd_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.AddRecord();
		}

		private void linkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.DeleteRecords();
		}

		/// <summary>
		/// Requires a focused row on a HumanRemains type. The catalog name, read from the Catalog
		/// extra column, must equal "HUMAN REMAINS" ignoring case; then an add form opens carrying
		/// that row's catalog number. Any exception, such as a missing column, falls through to the
		/// message.
		/// </summary>
		private void linkLabelAssociate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.CurrentRow == null || this.CurrentType.StandardSupp != StandardSupps.HumanRemains)
			{
				QuickForms.NormalMessage("You must be on a valid 'HUMAN REMAINS' supplemental to associate a catalog record.");
				return;
			}

			try
			{
				string fakeoutSisterTableColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(EntityTableNames.Catalog.ToString(), "cat_nam");

				if (this.CurrentRow[fakeoutSisterTableColumnName].ToString().ToUpper() == "HUMAN REMAINS")
				{
					fakeoutSisterTableColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(EntityTableNames.Catalog.ToString(), "cat_nbr");
					string hrCatNbr = this.CurrentRow[fakeoutSisterTableColumnName].ToString();

					FormSupp2Detail f = this.AddRecord();
					f.HRCatNbr = hrCatNbr;
					return;
				}
			}
			catch
			{
			}
			QuickForms.NormalMessage("You can only associate a catalog record if object is 'HUMAN REMAINS'");
		}

		#region Component Designer generated code

        /// <summary>
        /// Releases designer-created components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is non-editable with MultiSelect on, which ShowRecords and
        /// DeleteRecords rely on for their selected-row loops.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelSuppName = new System.Windows.Forms.Label();
            this.linkView = new System.Windows.Forms.LinkLabel();
            this.linkAdd = new System.Windows.Forms.LinkLabel();
            this.linkDelete = new System.Windows.Forms.LinkLabel();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.linkEdit = new System.Windows.Forms.LinkLabel();
            this.linkLabelAssociate = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(441, 275);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(437, 270);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorzLines = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.Appearance.FocusedCell.Assign(this.gridView.Appearance.FocusedRow);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.linkLabelAssociate);
            this.panelControl2.Controls.Add(this.labelSuppName);
            this.panelControl2.Controls.Add(this.linkView);
            this.panelControl2.Controls.Add(this.linkAdd);
            this.panelControl2.Controls.Add(this.linkDelete);
            this.panelControl2.Controls.Add(this.doubleGradiantLine1);
            this.panelControl2.Controls.Add(this.linkEdit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(441, 31);
            this.panelControl2.TabIndex = 9;
            this.panelControl2.Text = "panelControl2";
            // 
            // labelSuppName
            // 
            this.labelSuppName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSuppName.BackColor = System.Drawing.Color.Transparent;
            this.labelSuppName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSuppName.Location = new System.Drawing.Point(1, 8);
            this.labelSuppName.Name = "labelSuppName";
            this.labelSuppName.Size = new System.Drawing.Size(257, 15);
            this.labelSuppName.TabIndex = 3;
            this.labelSuppName.Text = "Supplemental Name";
            // 
            // linkView
            // 
            this.linkView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkView.AutoSize = true;
            this.linkView.BackColor = System.Drawing.Color.Transparent;
            this.linkView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.linkView.Location = new System.Drawing.Point(264, 8);
            this.linkView.Name = "linkView";
            this.linkView.Size = new System.Drawing.Size(34, 13);
            this.linkView.TabIndex = 5;
            this.linkView.TabStop = true;
            this.linkView.Text = "View";
            this.linkView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkView_LinkClicked);
            // 
            // linkAdd
            // 
            this.linkAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkAdd.AutoSize = true;
            this.linkAdd.BackColor = System.Drawing.Color.Transparent;
            this.linkAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.linkAdd.Location = new System.Drawing.Point(308, 8);
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.Size = new System.Drawing.Size(29, 13);
            this.linkAdd.TabIndex = 0;
            this.linkAdd.TabStop = true;
            this.linkAdd.Text = "Add";
            this.linkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdd_LinkClicked_1);
            // 
            // linkDelete
            // 
            this.linkDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkDelete.AutoSize = true;
            this.linkDelete.BackColor = System.Drawing.Color.Transparent;
            this.linkDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.linkDelete.Location = new System.Drawing.Point(387, 8);
            this.linkDelete.Name = "linkDelete";
            this.linkDelete.Size = new System.Drawing.Size(44, 13);
            this.linkDelete.TabIndex = 2;
            this.linkDelete.TabStop = true;
            this.linkDelete.Text = "Delete";
            this.linkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelete_LinkClicked);
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(3, 27);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(428, 3);
            this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.TabIndex = 4;
            this.doubleGradiantLine1.TabStop = false;
            this.doubleGradiantLine1.Thickness = 2;
            // 
            // linkEdit
            // 
            this.linkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkEdit.AutoSize = true;
            this.linkEdit.BackColor = System.Drawing.Color.Transparent;
            this.linkEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.linkEdit.Location = new System.Drawing.Point(348, 8);
            this.linkEdit.Name = "linkEdit";
            this.linkEdit.Size = new System.Drawing.Size(28, 13);
            this.linkEdit.TabIndex = 1;
            this.linkEdit.TabStop = true;
            this.linkEdit.Text = "Edit";
            this.linkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEdit_LinkClicked);
            // 
            // linkLabelAssociate
            // 
            this.linkLabelAssociate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelAssociate.AutoSize = true;
            this.linkLabelAssociate.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelAssociate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.linkLabelAssociate.Location = new System.Drawing.Point(156, 8);
            this.linkLabelAssociate.Name = "linkLabelAssociate";
            this.linkLabelAssociate.Size = new System.Drawing.Size(102, 13);
            this.linkLabelAssociate.TabIndex = 6;
            this.linkLabelAssociate.TabStop = true;
            this.linkLabelAssociate.Text = "Associate Object";
            this.linkLabelAssociate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAssociate_LinkClicked);
            // 
            // ViewSupp2TypeList
            // 
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "ViewSupp2TypeList";
            this.Size = new System.Drawing.Size(441, 306);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
        }


        #endregion

 	}
}
