/*
 * Shows, for one anchor record, the associations it belongs to in an upper grid and, for the
 * focused association, the linked records in a lower grid. LoadAssociatedRecords must run before
 * any link is used: it creates the entity objects and stores the directory and entities info that
 * every refresh and handler reads. Focus changes in the upper grid set _selectedAssociatedId and
 * rebuild the lower grid. Focus changes in the lower grid set _selectedAssociatedRecId, which
 * Delete Link and View act on. Setting the data access mode through IDataAccessMode disables the
 * panels and shows a save-first notice while the record is new or being edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    /// <summary>
    /// Behaves as a user control within a module form that allows users
    /// to create associations in the form of a gui that has been abstracted from Associations Entities.
    /// </summary>
    public class AssociationPanel : UserControl, IDataAccessMode
    {
        /// <summary>
        /// Field names of the DataTable built in RefreshAssociatedRecordGrid; the records grid
        /// columns bind to the same names, so renaming one means renaming both.
        /// </summary>
        private const string CAPTION = "directoryCaption";
        private const string MODULE = "moduleName";
        private const string ID = "id";
        private const string NAME = "name";
        private const string DETAILS = "details";
        private const string DESCRIPTION = "description";
        private const string DELETE_LINK_QUESTION =
            "Are you sure you want to remove this record from the association? Note: This will not delete the record from the database, only remove the link.";

        #region Variables and Declarations

        private IContainer components;
        private PanelControl _linkPanel;
        private LinkLabel _viewLink;
        private LinkLabel _printLink;
        private LinkLabel _addNewAssociationLink;
        private LinkLabel _updateLink;
        private LinkLabel _deleteLink;
        private LinkLabel _addLink;
        private PanelControl _associationsPanel;
        private DevExpress.XtraGrid.GridControl _associationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _associationsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _associationColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _associationId;
        private SplitterControl splitterControl1;
        private DevExpress.XtraGrid.GridControl _recordsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _recordsView;
        private GridColumn _directoryCaptionColumn;
        private GridColumn _moduleNameColumn;
        private GridColumn _idColumn;
        private GridColumn _nameColumn;
        private GridColumn _detailsColumn;
        private GridColumn _descriptionColumn;
        private Controls.RedLabelInfoBox _saveRecordLabel;
        private GridColumn _assocRecIdColumn;
        private Panel _recordsPanel;
        private Panel _recordLinkPanel;
        private LinkLabel _renameLink;
        /// <summary>
        /// Starts as Unbound, which leaves every control enabled and the save notice hidden once a
        /// mode is applied.
        /// </summary>
        private EDataAccessMode _dataAccessMode = EDataAccessMode.Unbound;
        /// <summary>
        /// Null until LoadAssociatedRecords first runs; the refresh methods dereference it without
        /// a check.
        /// </summary>
        private AssociationsEntities _associations;
        private AssocRecsEntities _associatedRecords;
        private DataDirectoryInfo _dataDirectoryInfo;
        private EntitiesInfo _entitiesInfo;
        /// <summary>
        /// Written only by UpdateDataAccessMode.
        /// </summary>
        private bool _tabPageShouldDisappear;
        /// <summary>
        /// -1 means no association row is focused; RefreshAssociatedRecordGrid then binds an empty
        /// table.
        /// </summary>
        private int _selectedAssociatedId;
        /// <summary>
        /// -1 means no record row is focused.
        /// </summary>
        private int _selectedAssociatedRecId;

        #endregion

        public AssociationPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// The save notice is added to Controls before the two panels, so UpdateDataAccessMode must
        /// bring it to the front to show it over them.
        /// </summary>
        private void InitializeComponent()
        {
            _linkPanel = new PanelControl();
            _renameLink = new LinkLabel();
            _addNewAssociationLink = new LinkLabel();
            _updateLink = new LinkLabel();
            _addLink = new LinkLabel();
            _viewLink = new LinkLabel();
            _printLink = new LinkLabel();
            _deleteLink = new LinkLabel();
            _associationsPanel = new PanelControl();
            _associationsGrid = new DevExpress.XtraGrid.GridControl();
            _associationsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            _associationColumn = new GridColumn();
            _associationId = new GridColumn();
            splitterControl1 = new SplitterControl();
            _recordsPanel = new Panel();
            _recordsGrid = new DevExpress.XtraGrid.GridControl();
            _recordsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            _directoryCaptionColumn = new GridColumn();
            _moduleNameColumn = new GridColumn();
            _idColumn = new GridColumn();
            _nameColumn = new GridColumn();
            _detailsColumn = new GridColumn();
            _descriptionColumn = new GridColumn();
            _assocRecIdColumn = new GridColumn();
            _recordLinkPanel = new Panel();
            _saveRecordLabel = new Controls.RedLabelInfoBox();
            ((ISupportInitialize) (_linkPanel)).BeginInit();
            _linkPanel.SuspendLayout();
            ((ISupportInitialize) (_associationsPanel)).BeginInit();
            _associationsPanel.SuspendLayout();
            ((ISupportInitialize) (_associationsGrid)).BeginInit();
            ((ISupportInitialize) (_associationsGridView)).BeginInit();
            _recordsPanel.SuspendLayout();
            ((ISupportInitialize) (_recordsGrid)).BeginInit();
            ((ISupportInitialize) (_recordsView)).BeginInit();
            _recordLinkPanel.SuspendLayout();
            SuspendLayout();
            // 
            // _linkPanel
            // 
            _linkPanel.Controls.Add( _renameLink );
            _linkPanel.Controls.Add( _addNewAssociationLink );
            _linkPanel.Controls.Add( _updateLink );
            _linkPanel.Controls.Add( _addLink );
            _linkPanel.Dock = DockStyle.Top;
            _linkPanel.Location = new Point( 0, 0 );
            _linkPanel.Name = "_linkPanel";
            _linkPanel.Size = new Size( 658, 35 );
            _linkPanel.TabIndex = 0;
            // 
            // _renameLink
            // 
            _renameLink.Anchor = AnchorStyles.Right;
            _renameLink.AutoSize = true;
            _renameLink.Location = new Point( 473, 11 );
            _renameLink.Name = "_renameLink";
            _renameLink.Size = new Size( 70, 13 );
            _renameLink.TabIndex = 4;
            _renameLink.TabStop = true;
            _renameLink.Text = "Rename Link";
            _renameLink.LinkClicked += OnRenameLickClicked;
            // 
            // _addNewAssociationLink
            // 
            _addNewAssociationLink.Anchor = AnchorStyles.Right;
            _addNewAssociationLink.AutoSize = true;
            _addNewAssociationLink.Location = new Point( 544, 11 );
            _addNewAssociationLink.Name = "_addNewAssociationLink";
            _addNewAssociationLink.Size = new Size( 108, 13 );
            _addNewAssociationLink.TabIndex = 3;
            _addNewAssociationLink.TabStop = true;
            _addNewAssociationLink.Text = "Add New Association";
            _addNewAssociationLink.LinkClicked += OnAddNewAssociationClicked;
            // 
            // _updateLink
            // 
            _updateLink.Anchor = AnchorStyles.Right;
            _updateLink.AutoSize = true;
            _updateLink.Location = new Point( 402, 11 );
            _updateLink.Name = "_updateLink";
            _updateLink.Size = new Size( 65, 13 );
            _updateLink.TabIndex = 2;
            _updateLink.TabStop = true;
            _updateLink.Text = "Update Link";
            _updateLink.LinkClicked += OnUpdateLinkClicked;
            // 
            // _addLink
            // 
            _addLink.Anchor = AnchorStyles.Right;
            _addLink.AutoSize = true;
            _addLink.Location = new Point( 347, 11 );
            _addLink.Name = "_addLink";
            _addLink.Size = new Size( 49, 13 );
            _addLink.TabIndex = 0;
            _addLink.TabStop = true;
            _addLink.Text = "Add Link";
            _addLink.LinkClicked += OnAddLinkClicked;
            // 
            // _viewLink
            // 
            _viewLink.Anchor = AnchorStyles.Right;
            _viewLink.AutoSize = true;
            _viewLink.Location = new Point( 619, 12 );
            _viewLink.Name = "_viewLink";
            _viewLink.Size = new Size( 30, 13 );
            _viewLink.TabIndex = 5;
            _viewLink.TabStop = true;
            _viewLink.Text = "View";
            _viewLink.LinkClicked += OnViewLinkClicked;
            // 
            // _printLink
            // 
            _printLink.Anchor = AnchorStyles.Right;
            _printLink.AutoSize = true;
            _printLink.Location = new Point( 585, 12 );
            _printLink.Name = "_printLink";
            _printLink.Size = new Size( 28, 13 );
            _printLink.TabIndex = 4;
            _printLink.TabStop = true;
            _printLink.Text = "Print";
            _printLink.LinkClicked += OnPrintLinkClicked;
            // 
            // _deleteLink
            // 
            _deleteLink.Anchor = AnchorStyles.Right;
            _deleteLink.AutoSize = true;
            _deleteLink.Location = new Point( 518, 12 );
            _deleteLink.Name = "_deleteLink";
            _deleteLink.Size = new Size( 61, 13 );
            _deleteLink.TabIndex = 1;
            _deleteLink.TabStop = true;
            _deleteLink.Text = "Delete Link";
            _deleteLink.LinkClicked += OnDeleteLinkClicked;
            // 
            // _associationsPanel
            // 
            _associationsPanel.Controls.Add( _associationsGrid );
            _associationsPanel.Controls.Add( splitterControl1 );
            _associationsPanel.Controls.Add( _recordsPanel );
            _associationsPanel.Dock = DockStyle.Fill;
            _associationsPanel.Location = new Point( 0, 35 );
            _associationsPanel.Name = "_associationsPanel";
            _associationsPanel.Size = new Size( 658, 346 );
            _associationsPanel.TabIndex = 3;
            // 
            // _associationsGrid
            // 
            _associationsGrid.Dock = DockStyle.Fill;
            _associationsGrid.Location = new Point( 3, 3 );
            _associationsGrid.MainView = _associationsGridView;
            _associationsGrid.Name = "_associationsGrid";
            _associationsGrid.Size = new Size( 652, 178 );
            _associationsGrid.TabIndex = 1;
            _associationsGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {_associationsGridView} );
            // 
            // _associationsGridView
            // 
            _associationsGridView.Columns.AddRange( new GridColumn[] {_associationColumn, _associationId} );
            _associationsGridView.GridControl = _associationsGrid;
            _associationsGridView.Name = "_associationsGridView";
            _associationsGridView.OptionsBehavior.Editable = false;
            _associationsGridView.OptionsView.ShowGroupPanel = false;
            _associationsGridView.FocusedRowChanged += OnAssociationGridSelectionChanged;
            // 
            // _associationColumn
            // 
            _associationColumn.Caption = "Associations";
            _associationColumn.FieldName = "Association_name";
            _associationColumn.Name = "_associationColumn";
            _associationColumn.Visible = true;
            _associationColumn.VisibleIndex = 0;
            // 
            // _associationId
            // 
            _associationId.Caption = "Id";
            _associationId.FieldName = "Assoc_id";
            _associationId.Name = "_associationId";
            // 
            // splitterControl1
            // 
            splitterControl1.Dock = DockStyle.Bottom;
            splitterControl1.Location = new Point( 3, 181 );
            splitterControl1.Name = "splitterControl1";
            splitterControl1.Size = new Size( 652, 6 );
            splitterControl1.TabIndex = 5;
            splitterControl1.TabStop = false;
            // 
            // _recordsPanel
            // 
            _recordsPanel.Controls.Add( _recordsGrid );
            _recordsPanel.Controls.Add( _recordLinkPanel );
            _recordsPanel.Dock = DockStyle.Bottom;
            _recordsPanel.Location = new Point( 3, 187 );
            _recordsPanel.Name = "_recordsPanel";
            _recordsPanel.Size = new Size( 652, 156 );
            _recordsPanel.TabIndex = 7;
            // 
            // _recordsGrid
            // 
            _recordsGrid.Dock = DockStyle.Fill;
            _recordsGrid.Location = new Point( 0, 35 );
            _recordsGrid.MainView = _recordsView;
            _recordsGrid.Name = "_recordsGrid";
            _recordsGrid.Size = new Size( 652, 121 );
            _recordsGrid.TabIndex = 6;
            _recordsGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {_recordsView} );
            // 
            // _recordsView
            // 
            _recordsView.Columns.AddRange( new GridColumn[]
                                          {_directoryCaptionColumn, _moduleNameColumn, _idColumn, _nameColumn, _detailsColumn, _descriptionColumn, _assocRecIdColumn} );
            _recordsView.GridControl = _recordsGrid;
            _recordsView.Name = "_recordsView";
            _recordsView.OptionsBehavior.Editable = false;
            _recordsView.FocusedRowChanged += OnRecordsFocusedRowChanged;
            // 
            // _directoryCaptionColumn
            // 
            _directoryCaptionColumn.Caption = "Directory Caption";
            _directoryCaptionColumn.FieldName = CAPTION;
            _directoryCaptionColumn.Name = "_directoryCaptionColumn";
            _directoryCaptionColumn.Visible = true;
            _directoryCaptionColumn.VisibleIndex = 0;
            // 
            // _moduleNameColumn
            // 
            _moduleNameColumn.Caption = "Module Name";
            _moduleNameColumn.FieldName = MODULE;
            _moduleNameColumn.Name = "_moduleNameColumn";
            _moduleNameColumn.Visible = true;
            _moduleNameColumn.VisibleIndex = 1;
            // 
            // _idColumn
            // 
            _idColumn.Caption = "Id";
            _idColumn.FieldName = ID;
            _idColumn.Name = "_idColumn";
            _idColumn.Visible = true;
            _idColumn.VisibleIndex = 2;
            // 
            // _nameColumn
            // 
            _nameColumn.Caption = "Name";
            _nameColumn.FieldName = NAME;
            _nameColumn.Name = "_nameColumn";
            _nameColumn.Visible = true;
            _nameColumn.VisibleIndex = 3;
            // 
            // _detailsColumn
            // 
            _detailsColumn.Caption = "Details";
            _detailsColumn.FieldName = DETAILS;
            _detailsColumn.Name = "_detailsColumn";
            _detailsColumn.Visible = true;
            _detailsColumn.VisibleIndex = 4;
            // 
            // _descriptionColumn
            // 
            _descriptionColumn.Caption = "Description";
            _descriptionColumn.FieldName = DESCRIPTION;
            _descriptionColumn.Name = "_descriptionColumn";
            _descriptionColumn.Visible = true;
            _descriptionColumn.VisibleIndex = 5;
            // 
            // _assocRecIdColumn
            // 
            _assocRecIdColumn.Caption = "AssocRecId";
            _assocRecIdColumn.FieldName = "AssocRecId";
            _assocRecIdColumn.Name = "_assocRecIdColumn";
            // 
            // _recordLinkPanel
            // 
            _recordLinkPanel.Controls.Add( _viewLink );
            _recordLinkPanel.Controls.Add( _deleteLink );
            _recordLinkPanel.Controls.Add( _printLink );
            _recordLinkPanel.Dock = DockStyle.Top;
            _recordLinkPanel.Location = new Point( 0, 0 );
            _recordLinkPanel.Name = "_recordLinkPanel";
            _recordLinkPanel.Size = new Size( 652, 35 );
            _recordLinkPanel.TabIndex = 7;
            // 
            // _saveRecordLabel
            // 
            _saveRecordLabel.Anchor = AnchorStyles.Top;
            _saveRecordLabel.BackColor = SystemColors.Info;
            _saveRecordLabel.BorderStyle = BorderStyle.FixedSingle;
            _saveRecordLabel.Font = new Font( "Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            _saveRecordLabel.ForeColor = SystemColors.HotTrack;
            _saveRecordLabel.Location = new Point( 123, 178 );
            _saveRecordLabel.Name = "_saveRecordLabel";
            _saveRecordLabel.Size = new Size( 412, 24 );
            _saveRecordLabel.TabIndex = 11;
            _saveRecordLabel.Text = "Record must be saved before associations can be accessed.";
            _saveRecordLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // AssociationPanel
            // 
            AutoScaleDimensions = new SizeF( 6F, 13F );
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add( _saveRecordLabel );
            Controls.Add( _associationsPanel );
            Controls.Add( _linkPanel );
            Name = "AssociationPanel";
            Size = new Size( 658, 381 );
            ((ISupportInitialize) (_linkPanel)).EndInit();
            _linkPanel.ResumeLayout( false );
            _linkPanel.PerformLayout();
            ((ISupportInitialize) (_associationsPanel)).EndInit();
            _associationsPanel.ResumeLayout( false );
            ((ISupportInitialize) (_associationsGrid)).EndInit();
            ((ISupportInitialize) (_associationsGridView)).EndInit();
            _recordsPanel.ResumeLayout( false );
            ((ISupportInitialize) (_recordsGrid)).EndInit();
            ((ISupportInitialize) (_recordsView)).EndInit();
            _recordLinkPanel.ResumeLayout( false );
            _recordLinkPanel.PerformLayout();
            ResumeLayout( false );
        }

        #endregion

        #region IDataAccessMode Interface Membership

        EDataAccessMode IDataAccessMode.DataAccessMode
        {
            get { return _dataAccessMode; }
            // Assigning the mode re-applies the enabled states and the notice at once.
            set
            {
                _dataAccessMode = value;
                UpdateDataAccessMode();
            }
        }

        /// <summary>
        /// True only after the mode was set to AddToTableQueue or EditTableQueue.
        /// </summary>
        bool IDataAccessMode.TabPageShouldDisappear
        {
            get { return _tabPageShouldDisappear; }
        }

        #endregion

        #region Loading

        /// <summary>
        /// Loads and lists the associated records in the grid.
        /// </summary>
        /// <param name="dataDirectoryInfo">Current directory of the anchor entity.</param>
        /// <param name="entitiesInfo">Associations can be build off of this entity.</param>
        public void LoadAssociatedRecords( DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo )
        {
            // The entity objects are created once and reused on later loads.
            if (_associations == null)
            {
                _associations = new AssociationsEntities();
                _associatedRecords = new AssocRecsEntities();
            }

            _dataDirectoryInfo = dataDirectoryInfo;
            _entitiesInfo = entitiesInfo;
            _associations.ConnectionString = ConnectionStringTools.DbfConnectionString;

            // The handler is called directly with null arguments because it ignores them; this
            // rebuilds the records grid even when focus does not change.
            RefreshAssociationGrid();
            OnAssociationGridSelectionChanged( this, null );

            if (_associationsGridView.RowCount > 0)
            {
                // Moving focus to the first row can raise FocusedRowChanged, which runs the
                // selection handler again.
                _associationsGridView.FocusedRowHandle = 0;
            }
        }

        #endregion

        #region Event Handlers

        private void OnAddNewAssociationClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // This constructor starts a new association for the anchor record; the grids are
            // refreshed whatever the dialog returns.
            var newAssociationWizard = new AddNewAssociationWizard( _entitiesInfo, _dataDirectoryInfo );
            newAssociationWizard.ShowDialog();
            RefreshAssociationGrid();
            OnAssociationGridSelectionChanged( this, null );
        }

        private void OnAddLinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // This constructor adds records to the already focused association.
            var addToAssociationWizard = new AddNewAssociationWizard( _selectedAssociatedId );
            addToAssociationWizard.ShowDialog();
            RefreshAssociationGrid();
            RefreshAssociatedRecordGrid();
        }

        private void OnUpdateLinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            var updateAssociationWizard = new UpdateAssociationWizard();
            if (updateAssociationWizard.ShowDialog() == DialogResult.OK)
            {
                // The record is linked to the chosen association before its link to the old one is
                // removed.
                int newAssociatedId = updateAssociationWizard.SelectedAssociationId;

                AssociationTools.AssociateRecord( _entitiesInfo, _dataDirectoryInfo, newAssociatedId );
                AssociationTools.RemoveAssociation( _dataDirectoryInfo, _entitiesInfo, _selectedAssociatedId );

                RefreshAssociationGrid();
                OnAssociationGridSelectionChanged( this, null );
            }
        }

        private void OnRenameLickClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            var associationsEntities = new AssociationsEntities();
            associationsEntities.LoadByPrimaryKey( _selectedAssociatedId );
            // Reads the first row, so it relies on the primary key load having found the
            // association.
            var originalAssociationName = (string) associationsEntities.DefaultView.Table.Rows[0]["Association_name"];

            var renameAssociation = new RenameAssociation( originalAssociationName );
            if (renameAssociation.ShowDialog() == DialogResult.OK)
            {
                associationsEntities.SetAssociationName( renameAssociation.AssociationName );
                RefreshAssociationGrid();
            }
        }

        private void OnDeleteLinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Only the link row named by _selectedAssociatedRecId is removed; the linked record
            // itself stays.
            if (QuickForms.Sure( DELETE_LINK_QUESTION ) == DialogResult.Yes)
            {
                AssociationTools.RemoveAssociation( _selectedAssociatedRecId );
                _entitiesInfo.Reload();
                RefreshAssociationGrid();
                RefreshAssociatedRecordGrid();
            }
        }

        private void OnPrintLinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Prints the records grid as it is currently shown.
            _recordsGrid.ShowPrintPreview();
        }

        private void OnViewLinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // The link row supplies the directory, table and record id needed to find the module
            // and open the target record's form.
            DataRow associatedRecordRow = _associatedRecords.LoadAssociatedRecord( _selectedAssociatedRecId );

            var directoryName = (string) associatedRecordRow["Directory_name"];
            DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo( directoryName );

            var tableName = (string) associatedRecordRow["Table_name"];
            string moduleName = dataDirectoryInfo.GetModuleName( tableName ).ToString();

            ModuleFormWithMenu targetForm = FieldRecordLinker.LinkToRecordByID( (int) associatedRecordRow["Record_id"], directoryName, moduleName );
            targetForm.Show();
        }


        #endregion

        #region private RefreshAssociationGrid

        private void RefreshAssociationGrid()
        {
            // The focused row handle is kept across rebinding, so focus stays at the same
            // position, not necessarily on the same association.
            _associations.LoadAssociations( (IAssociationSupportedEntity) _entitiesInfo );
            int targetFocused = _associationsGridView.FocusedRowHandle;
            _associationsGrid.DataSource = _associations.DefaultView;
            _associationsGridView.FocusedRowHandle = targetFocused;
        }

        private void RefreshAssociatedRecordGrid()
        {
            // set recordsGrid datasource
            var viewTable = new DataTable( "AssociatedRecords" );
            viewTable.Columns.Add( CAPTION, typeof ( string ) );
            viewTable.Columns.Add( MODULE, typeof ( string ) );
            viewTable.Columns.Add( ID, typeof ( string ) );
            viewTable.Columns.Add( NAME, typeof ( string ) );
            viewTable.Columns.Add( DETAILS, typeof ( string ) );
            viewTable.Columns.Add( DESCRIPTION, typeof ( string ) );
            viewTable.Columns.Add( "AssocRecId", typeof ( int ) );

            // With no focused association the loop is skipped and an empty table clears the grid.
            if (_selectedAssociatedId != -1)
            {
                DataTable dataTable = _associatedRecords.LoadAssociatedRecords( _selectedAssociatedId );
                // Ids of links whose target record no longer exists; they are removed after the
                // loop rather than while its rows are read.
                var removeQueue = new List<int>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    DataDirectoryInfo associatedDataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo( (string) dataRow["Directory_name"] );
                    if(associatedDataDirectoryInfo != null){ // if null then associated directory doesn't belong to this cds
                        var tableName = (string) dataRow["Table_name"];
                        // The trimmed name is used both for the factory and as the connection
                        // string key.
                        tableName = tableName.Trim();

                        EntitiesInfo associatedInfo = EntitiesInfoFactory.CreateEntitiesInfo( tableName );
                        associatedInfo.ConnectionString = associatedDataDirectoryInfo.ConnectionStrings[tableName];

                        associatedInfo.LoadByPrimaryKey( dataRow["Record_id"] );
                        // No current row after loading by key means the target record is missing;
                        // its link is queued and no grid row is added.
                        if (associatedInfo.MasterEntity.GetCurrentDataRow() == null)
                        {
                            // Record doesn't exits
                            removeQueue.Add((int) dataRow["AssocRecId"]);
                        }
                        else
                        {
                            var newRow = viewTable.NewRow();
                            newRow[CAPTION] = associatedDataDirectoryInfo.Caption;
                            // The module caption is found from the directory and the module name
                            // that owns the table.
                            newRow[MODULE] = ModuleInfoCollection.GetModuleCaption( associatedDataDirectoryInfo, associatedDataDirectoryInfo.GetModuleName( tableName ).ToString() );
                            newRow[ID] = associatedInfo.GetCaptionSummary( associatedInfo.MasterEntity.GetCurrentDataRow() );
                            newRow[NAME] = associatedInfo.GetCommonViewName( associatedInfo.MasterEntity );
                            newRow[DETAILS] = associatedInfo.GetCommonViewDetails( associatedInfo.MasterEntity );
                            newRow[DESCRIPTION] = EntitiesInfo.GetColumn( associatedInfo.MasterEntity, associatedInfo.CommonViewDescriptionColumn );
                            // The hidden AssocRecId column lets the records grid focus handler
                            // find the link to delete or view.
                            newRow["AssocRecId"] = (int) dataRow["AssocRecId"];
                            viewTable.Rows.Add( newRow );
                        }
                    }
                }

                // Get rid of associated entities don't exist
                if (removeQueue.Count > 0)
                {
                    foreach (int i in removeQueue)
                    {
                        // Stale links are deleted from storage; the grid built in this call
                        // already leaves them out.
                        _associatedRecords.RemoveAssociation( i );
                    }
                }
            }

            _recordsGrid.DataSource = viewTable;
        }

        #endregion

        #region private methods

        private void OnAssociationGridSelectionChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
        {
            // Everything is reset first, so focus on no row or on a row past the end leaves the
            // links disabled and the id at -1.
            _addLink.Enabled = false;
            _updateLink.Enabled = false;
            _renameLink.Enabled = false;
            _selectedAssociatedId = -1;

            if (_associationsGridView.GetSelectedRows().Length > 0)
            {
                int row = _associationsGridView.GetSelectedRows()[0];
                // Guards against a selected handle that is beyond the current row count.
                if (_associationsGridView.RowCount > row)
                {
                    _selectedAssociatedId = (int) _associationsGridView.GetDataRow( row )["Assoc_id"];
                    _addLink.Enabled = true;
                    _updateLink.Enabled = true;
                    _renameLink.Enabled = true;
                }
            }

            // The records grid is rebuilt on every association focus change, including the reset
            // to -1.
            RefreshAssociatedRecordGrid();
        }

        private void OnRecordsFocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
        {
            // Same reset-then-check pattern as the association handler, applied to the Delete Link
            // and View links.
            _deleteLink.Enabled = false;
            _viewLink.Enabled = false;
            _selectedAssociatedRecId = -1;
            if (_recordsView.GetSelectedRows().Length > 0)
            {
                int row = _recordsView.GetSelectedRows()[0];

                if (_recordsView.RowCount > row)
                {
                    _selectedAssociatedRecId = (int) _recordsView.GetDataRow( row )["AssocRecId"];
                    _deleteLink.Enabled = true;
                    _viewLink.Enabled = true;
                }
            }
        }

        private void UpdateDataAccessMode()
        {
            // Walks only the top-level controls: the save notice, the associations panel and the
            // link panel; disabling a panel disables the links and grids inside it.
            foreach (Control c in Controls)
            {
                if (c == _saveRecordLabel)
                {
                    // Example: mode Edit disables both panels and shows the notice in front; mode
                    // Unbound hides it and enables the panels.
                    if (_dataAccessMode != EDataAccessMode.New && _dataAccessMode != EDataAccessMode.Edit)
                    {
                        _saveRecordLabel.SendToBack();
                        _saveRecordLabel.Visible = false;
                    }
                    else
                    {
                        _saveRecordLabel.Visible = true;
                        _saveRecordLabel.BringToFront();
                    }
                }
                else
                {
                    c.Enabled = !(_dataAccessMode == EDataAccessMode.New || _dataAccessMode == EDataAccessMode.Edit);
                }
            }
            // Tells the host whether the tab holding this panel should be hidden for table-queue
            // modes.
            _tabPageShouldDisappear = _dataAccessMode == EDataAccessMode.AddToTableQueue || _dataAccessMode == EDataAccessMode.EditTableQueue;
        }

        #endregion
    }
}
