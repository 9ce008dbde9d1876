/*
 * A wizard that applies one association change to many records at once. It can create a new named
 * association and link the records to it, link them to an existing association, or remove one
 * association from them. The constructor picks the record keys from the portable data scope and
 * counts each record's current associations for the remove page. Back and Next move between pages
 * by the radio group's choice and then cancel the control's own navigation; SetButtons runs after
 * each move. Finish dispatches on the same radio index to AddNewAssociation, AssociateWith or
 * RemoveAssociation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Crownwood.Magic.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
	public class MassAssociationUpdateWizard : RedWizardDialog
	{
		//constants describing what page the wizard is on...
		private const int SELECT_UPDATE_OPTION_PAGE = 0;
		/// <summary>
		/// These values are indexes into wizardControl.WizardPages. They must match the AddRange
		/// order in InitializeComponent, which is option, add, select, verify, remove.
		/// </summary>
		private const int ADD_ASSOCIATION_PAGE = 1;
		private const int SELECT_ASSOCIATION_PAGE = 2;
		private const int VERIFY_ACTION_PAGE = 3;
		private const int REMOVE_ASSOCIATION_PAGE = 4;

		//column description strings
		private const string CAPTION = "directoryCaption";
		/// <summary>
		/// These names, with CAPTION above, are both the DataTable column names in
		/// RefreshAssociatedRecordGrid and the FieldName of the _recordsView columns. Renaming only
		/// one side breaks the grid binding.
		/// </summary>
		private const string MODULE = "moduleName";
		private const string ID = "id"; //intentionally lowercase
		private const string NAME = "name";
		private const string DETAILS = "details";
		private const string DESCRIPTION = "description";

		//verification text
		private const string VERIFY_LABEL_ADD_ASSOCIATION_TEXT = "{0} record(s) will have a new association.\r\nThe changes will be permanent. Click \"Finish\" to make the changes.";
		/// <summary>
		/// {0} is filled in OnNextClick. The add text uses _primaryKeys.Length, while the remove
		/// text uses only the count of those records that carry the chosen association.
		/// </summary>
		private const string VERIFY_LABEL_REMOVE_ASSOCIATION_TEXT = "{0} record(s) will have an association removed.\r\nThe changes will be permanent. Click \"Finish\" to make the changes.";
		private IContainer components;
		private WizardPage _addAssociationPage;
		private WizardPage _verifyActionsPage;
		private WizardPage _selectUpdateActionOptionPage;
		private WizardPage _selectAssociationPage;
		private LabelControl _verifyLabel;
		private RadioGroup _updateActionsRadioGroup;
		private TextEdit _newAssociationNameTextBox;
		private GridControl _associationsGrid;
		private GridView _associationsGridView;
		private GridColumn _associationColumn;
		private GridColumn _associationId;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private GridControl _recordsGrid;
		private GridView _recordsView;
		private GridColumn _directoryCaptionColumn;
		private GridColumn _moduleNameColumn;
		private GridColumn _idColumn;
		private GridColumn _nameColumn;
		private GridColumn _detailsColumn;
		private GridColumn _descriptionColumn;
		private GridColumn _assocRecIdColumn;
		private WizardPage _removeAssociationPage;
		private GridControl _removeAssociationGrid;
		private GridView _removeAssociationsView;
		private GridColumn _removeAssociationNameColumn;
		private GridColumn _removeAssociationIdName;

		/// <summary>
		/// Loaded once with every association in the constructor and bound to the upper grid of the
		/// select page.
		/// </summary>
		readonly AssociationsEntities _associations = new AssociationsEntities();
		/// <summary>
		/// Used to list the records of the focused association and to delete links found to be
		/// damaged.
		/// </summary>
		readonly AssocRecsEntities _associatedRecords = new AssocRecsEntities();
		/// <summary>
		/// Maps association id to how many of _primaryKeys carry it, rebuilt by
		/// RefreshAssociationsToRemove. For example, keys 5 and 9 carrying {3} and {3,7} give {3:2,
		/// 7:1}.
		/// </summary>
		Dictionary<int, int> _numberOfRecordsPerAssocId = new Dictionary<int,int>();

		private readonly EntitiesInfo _entitiesInfo;
		private readonly DataDirectoryInfo _dataDirectory;
		private readonly PortableDataScope _portableDataScope;
		private readonly int[] _primaryKeys;

		/// <summary>
		/// Set from the focused row of the associations grid and used by Finish for radio option 1.
		/// </summary>
		int _associatedIdToAdd;
		/// <summary>
		/// Set from the focused row of the remove grid; it is the key into
		/// _numberOfRecordsPerAssocId and the id passed to AssociationTools.RemoveAssociation.
		/// </summary>
		int _associatedIdToRemove;


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._addAssociationPage = new Crownwood.Magic.Controls.WizardPage();
			this._newAssociationNameTextBox = new DevExpress.XtraEditors.TextEdit();
			this._selectAssociationPage = new Crownwood.Magic.Controls.WizardPage();
			this._associationsGrid = new DevExpress.XtraGrid.GridControl();
			this._associationsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this._associationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._associationId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this._recordsGrid = new DevExpress.XtraGrid.GridControl();
			this._recordsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this._directoryCaptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._moduleNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._detailsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._assocRecIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._verifyActionsPage = new Crownwood.Magic.Controls.WizardPage();
			this._verifyLabel = new DevExpress.XtraEditors.LabelControl();
			this._selectUpdateActionOptionPage = new Crownwood.Magic.Controls.WizardPage();
			this._updateActionsRadioGroup = new DevExpress.XtraEditors.RadioGroup();
			this._removeAssociationPage = new Crownwood.Magic.Controls.WizardPage();
			this._removeAssociationGrid = new DevExpress.XtraGrid.GridControl();
			this._removeAssociationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this._removeAssociationNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this._removeAssociationIdName = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this._addAssociationPage)).BeginInit();
			this._addAssociationPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._newAssociationNameTextBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._selectAssociationPage)).BeginInit();
			this._selectAssociationPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._associationsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._associationsGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._recordsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._recordsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._verifyActionsPage)).BeginInit();
			this._verifyActionsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._selectUpdateActionOptionPage)).BeginInit();
			this._selectUpdateActionOptionPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._updateActionsRadioGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._removeAssociationPage)).BeginInit();
			this._removeAssociationPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._removeAssociationGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._removeAssociationsView)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl
			// 
			this.wizardControl.SelectedIndex = 0;
			this.wizardControl.Size = new System.Drawing.Size(677, 456);
			this.wizardControl.Title = "Mass Association Records Update";
			this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this._selectUpdateActionOptionPage,
            this._addAssociationPage,
            this._selectAssociationPage,
            this._verifyActionsPage,
            this._removeAssociationPage});
			// 
			// _addAssociationPage
			// 
			this._addAssociationPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this._addAssociationPage.CaptionTitle = "Add Association";
			this._addAssociationPage.Controls.Add(this._newAssociationNameTextBox);
			this._addAssociationPage.FullPage = false;
			this._addAssociationPage.Location = new System.Drawing.Point(0, 0);
			this._addAssociationPage.Name = "_addAssociationPage";
			this._addAssociationPage.Selected = false;
			this._addAssociationPage.Size = new System.Drawing.Size(677, 309);
			this._addAssociationPage.SubTitle = "Provide a name for the new association.";
			this._addAssociationPage.TabIndex = 3;
			// 
			// _newAssociationNameTextBox
			// 
			this._newAssociationNameTextBox.Location = new System.Drawing.Point(12, 19);
			this._newAssociationNameTextBox.Name = "_newAssociationNameTextBox";
			this._newAssociationNameTextBox.Size = new System.Drawing.Size(328, 20);
			this._newAssociationNameTextBox.TabIndex = 0;
			// 
			// _selectAssociationPage
			// 
			this._selectAssociationPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this._selectAssociationPage.CaptionTitle = "Select Association";
			this._selectAssociationPage.Controls.Add(this._associationsGrid);
			this._selectAssociationPage.Controls.Add(this.splitterControl1);
			this._selectAssociationPage.Controls.Add(this._recordsGrid);
			this._selectAssociationPage.FullPage = false;
			this._selectAssociationPage.Location = new System.Drawing.Point(0, 0);
			this._selectAssociationPage.Name = "_selectAssociationPage";
			this._selectAssociationPage.Selected = false;
			this._selectAssociationPage.Size = new System.Drawing.Size(677, 309);
			this._selectAssociationPage.SubTitle = "Select the existing association to associate these records with.";
			this._selectAssociationPage.TabIndex = 4;
			// 
			// _associationsGrid
			// 
			this._associationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._associationsGrid.Location = new System.Drawing.Point(0, 0);
			this._associationsGrid.MainView = this._associationsGridView;
			this._associationsGrid.Name = "_associationsGrid";
			this._associationsGrid.Size = new System.Drawing.Size(677, 182);
			this._associationsGrid.TabIndex = 2;
			this._associationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._associationsGridView});
			// 
			// _associationsGridView
			// 
			this._associationsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._associationColumn,
            this._associationId});
			this._associationsGridView.GridControl = this._associationsGrid;
			this._associationsGridView.Name = "_associationsGridView";
			this._associationsGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this._associationsGridView.OptionsBehavior.Editable = false;
			this._associationsGridView.OptionsView.ShowGroupPanel = false;
			// 
			// _associationColumn
			// 
			this._associationColumn.Caption = "Associations";
			this._associationColumn.FieldName = "Association_name";
			this._associationColumn.Name = "_associationColumn";
			this._associationColumn.OptionsColumn.AllowShowHide = false;
			this._associationColumn.Visible = true;
			this._associationColumn.VisibleIndex = 0;
			// 
			// _associationId
			// 
			this._associationId.Caption = "Id";
			this._associationId.FieldName = "Assoc_id";
			this._associationId.Name = "_associationId";
			this._associationId.OptionsColumn.AllowShowHide = false;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterControl1.Location = new System.Drawing.Point(0, 182);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(677, 6);
			this.splitterControl1.TabIndex = 8;
			this.splitterControl1.TabStop = false;
			// 
			// _recordsGrid
			// 
			this._recordsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._recordsGrid.Location = new System.Drawing.Point(0, 188);
			this._recordsGrid.MainView = this._recordsView;
			this._recordsGrid.Name = "_recordsGrid";
			this._recordsGrid.Size = new System.Drawing.Size(677, 121);
			this._recordsGrid.TabIndex = 7;
			this._recordsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._recordsView});
			// 
			// _recordsView
			// 
			this._recordsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._directoryCaptionColumn,
            this._moduleNameColumn,
            this._idColumn,
            this._nameColumn,
            this._detailsColumn,
            this._descriptionColumn,
            this._assocRecIdColumn});
			this._recordsView.GridControl = this._recordsGrid;
			this._recordsView.Name = "_recordsView";
			this._recordsView.OptionsBehavior.Editable = false;
			this._recordsView.OptionsView.ShowGroupPanel = false;
			// 
			// _directoryCaptionColumn
			// 
			this._directoryCaptionColumn.Caption = "Directory Caption";
			this._directoryCaptionColumn.FieldName = CAPTION;
			this._directoryCaptionColumn.Name = "_directoryCaptionColumn";
			this._directoryCaptionColumn.Visible = true;
			this._directoryCaptionColumn.VisibleIndex = 0;
			// 
			// _moduleNameColumn
			// 
			this._moduleNameColumn.Caption = "Module Name";
			this._moduleNameColumn.FieldName = MODULE;
			this._moduleNameColumn.Name = "_moduleNameColumn";
			this._moduleNameColumn.Visible = true;
			this._moduleNameColumn.VisibleIndex = 1;
			// 
			// _idColumn
			// 
			this._idColumn.Caption = "Id";
			this._idColumn.FieldName = ID;
			this._idColumn.Name = "_idColumn";
			this._idColumn.Visible = true;
			this._idColumn.VisibleIndex = 2;
			// 
			// _nameColumn
			// 
			this._nameColumn.Caption = "Name";
			this._nameColumn.FieldName = NAME;
			this._nameColumn.Name = "_nameColumn";
			this._nameColumn.Visible = true;
			this._nameColumn.VisibleIndex = 3;
			// 
			// _detailsColumn
			// 
			this._detailsColumn.Caption = "Details";
			this._detailsColumn.FieldName = DETAILS;
			this._detailsColumn.Name = "_detailsColumn";
			this._detailsColumn.Visible = true;
			this._detailsColumn.VisibleIndex = 4;
			// 
			// _descriptionColumn
			// 
			this._descriptionColumn.Caption = "Description";
			this._descriptionColumn.FieldName = DESCRIPTION;
			this._descriptionColumn.Name = "_descriptionColumn";
			this._descriptionColumn.Visible = true;
			this._descriptionColumn.VisibleIndex = 5;
			// 
			// _assocRecIdColumn
			// 
			this._assocRecIdColumn.Caption = "AssocRecId";
			this._assocRecIdColumn.FieldName = "AssocRecId";
			this._assocRecIdColumn.Name = "_assocRecIdColumn";
			// 
			// _verifyActionsPage
			// 
			this._verifyActionsPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this._verifyActionsPage.CaptionTitle = "Verify Actions";
			this._verifyActionsPage.Controls.Add(this._verifyLabel);
			this._verifyActionsPage.FullPage = false;
			this._verifyActionsPage.Location = new System.Drawing.Point(0, 0);
			this._verifyActionsPage.Name = "_verifyActionsPage";
			this._verifyActionsPage.Selected = false;
			this._verifyActionsPage.Size = new System.Drawing.Size(677, 309);
			this._verifyActionsPage.SubTitle = "Verify that you want to perform this update and click \"Finish\".";
			this._verifyActionsPage.TabIndex = 5;
			// 
			// _verifyLabel
			// 
			this._verifyLabel.Location = new System.Drawing.Point(12, 15);
			this._verifyLabel.Name = "_verifyLabel";
			this._verifyLabel.Size = new System.Drawing.Size(63, 13);
			this._verifyLabel.TabIndex = 0;
			this._verifyLabel.Text = "labelControl1";
			// 
			// _selectUpdateActionOptionPage
			// 
			this._selectUpdateActionOptionPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this._selectUpdateActionOptionPage.CaptionTitle = "Update Action";
			this._selectUpdateActionOptionPage.Controls.Add(this._updateActionsRadioGroup);
			this._selectUpdateActionOptionPage.FullPage = false;
			this._selectUpdateActionOptionPage.Location = new System.Drawing.Point(0, 0);
			this._selectUpdateActionOptionPage.Name = "_selectUpdateActionOptionPage";
			this._selectUpdateActionOptionPage.Size = new System.Drawing.Size(677, 309);
			this._selectUpdateActionOptionPage.SubTitle = "Select whether you want to create a new association, add these records to an exis" +
				"ting association, or remove the association between these records.";
			this._selectUpdateActionOptionPage.TabIndex = 6;
			// 
			// _updateActionsRadioGroup
			// 
			this._updateActionsRadioGroup.Location = new System.Drawing.Point(23, 34);
			this._updateActionsRadioGroup.Name = "_updateActionsRadioGroup";
			this._updateActionsRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Create a new association for these records"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Add these records to an existing association"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Remove the association between these records")});
			this._updateActionsRadioGroup.Size = new System.Drawing.Size(353, 164);
			this._updateActionsRadioGroup.TabIndex = 0;
			// 
			// _removeAssociationPage
			// 
			this._removeAssociationPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this._removeAssociationPage.CaptionTitle = "Remove Association";
			this._removeAssociationPage.Controls.Add(this._removeAssociationGrid);
			this._removeAssociationPage.FullPage = false;
			this._removeAssociationPage.Location = new System.Drawing.Point(0, 0);
			this._removeAssociationPage.Name = "_removeAssociationPage";
			this._removeAssociationPage.Selected = false;
			this._removeAssociationPage.Size = new System.Drawing.Size(677, 309);
			this._removeAssociationPage.SubTitle = "Select the association that you wish to remove from the selected records.";
			this._removeAssociationPage.TabIndex = 7;
			// 
			// _removeAssociationGrid
			// 
			this._removeAssociationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._removeAssociationGrid.Location = new System.Drawing.Point(0, 0);
			this._removeAssociationGrid.MainView = this._removeAssociationsView;
			this._removeAssociationGrid.Name = "_removeAssociationGrid";
			this._removeAssociationGrid.Size = new System.Drawing.Size(677, 309);
			this._removeAssociationGrid.TabIndex = 3;
			this._removeAssociationGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._removeAssociationsView});
			// 
			// _removeAssociationsView
			// 
			this._removeAssociationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._removeAssociationNameColumn,
            this._removeAssociationIdName});
			this._removeAssociationsView.GridControl = this._removeAssociationGrid;
			this._removeAssociationsView.Name = "_removeAssociationsView";
			this._removeAssociationsView.OptionsBehavior.AllowIncrementalSearch = true;
			this._removeAssociationsView.OptionsBehavior.Editable = false;
			this._removeAssociationsView.OptionsView.ShowGroupPanel = false;
			// 
			// _removeAssociationNameColumn
			// 
			this._removeAssociationNameColumn.Caption = "Associations";
			this._removeAssociationNameColumn.FieldName = "Association_name";
			this._removeAssociationNameColumn.Name = "_removeAssociationNameColumn";
			this._removeAssociationNameColumn.OptionsColumn.AllowShowHide = false;
			this._removeAssociationNameColumn.Visible = true;
			this._removeAssociationNameColumn.VisibleIndex = 0;
			// 
			// _removeAssociationIdName
			// 
			this._removeAssociationIdName.Caption = "Id";
			this._removeAssociationIdName.FieldName = "Assoc_id";
			this._removeAssociationIdName.Name = "_removeAssociationIdName";
			this._removeAssociationIdName.OptionsColumn.AllowShowHide = false;
			// 
			// MassAssociationUpdateWizard
			// 
			this.ClientSize = new System.Drawing.Size(677, 456);
			this.MinimumSize = new System.Drawing.Size(596, 494);
			this.Name = "MassAssociationUpdateWizard";
			this.Text = "Mass Association Records Update";
			((System.ComponentModel.ISupportInitialize)(this._addAssociationPage)).EndInit();
			this._addAssociationPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._newAssociationNameTextBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._selectAssociationPage)).EndInit();
			this._selectAssociationPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._associationsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._associationsGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._recordsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._recordsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._verifyActionsPage)).EndInit();
			this._verifyActionsPage.ResumeLayout(false);
			this._verifyActionsPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._selectUpdateActionOptionPage)).EndInit();
			this._selectUpdateActionOptionPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._updateActionsRadioGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._removeAssociationPage)).EndInit();
			this._removeAssociationPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._removeAssociationGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._removeAssociationsView)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Only runs the designer setup; the public constructor chains to it so the controls exist
		/// before any field is used.
		/// </summary>
		private MassAssociationUpdateWizard()
		{
			InitializeComponent();
		}

		public MassAssociationUpdateWizard(EntitiesInfo entityInfo, DataDirectoryInfo dataDirectory, PortableDataScope portableDataScope) : this()
		{
			_entitiesInfo = entityInfo;
			_dataDirectory = dataDirectory;
			_portableDataScope = portableDataScope;

			_entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityInfo.MasterEntityTableName);
			_entitiesInfo.ConnectionString = _dataDirectory.ConnectionStrings[entityInfo.MasterEntityTableName];

			// The scoped entities info from the portable data scope is the instance that
			// AssociateWith, RemoveAssociation and RefreshAssociationsToRemove reload for each
			// key.
			_entitiesInfo = portableDataScope.GetScopedEntitiesInfo();
			// An explicit selection is used only when it has more than one key. Otherwise, with a
			// tag or filter active, every key visible in the grid is taken.
			if (_portableDataScope.SelectedPrimaryKeyValues.Length > 1)
			{
				_primaryKeys = _portableDataScope.SelectedPrimaryKeyValues;
			}
			else if (_portableDataScope.IsTagActive || _portableDataScope.IsFilterActive)
			{
				_primaryKeys = _portableDataScope.AllVisibleGridPrimaryKeyValues;
			}

			// Run now so the first page opens with only Next enabled.
			SetButtons(wizardControl);

			// All associations are listed, not only those on the chosen records.
			_associations.LoadAllAssociations();
			_associationsGrid.DataSource = _associations.DefaultView;
			_associationsGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(OnAssociationRowChanged);
			_removeAssociationsView.FocusedRowChanged += new FocusedRowChangedEventHandler(OnRemoveAssociationRowChanged);
			// Built once here, so the remove page reflects the records' associations at the moment
			// the wizard opened.
			RefreshAssociationsToRemove();
		}

		#region Event Handling

		/// <summary>
		/// Each choice page returns to the option page, and the verify page returns to the page
		/// picked by the radio index.
		/// </summary>
		protected override void OnBackClick(object sender, CancelEventArgs e)
		{
			switch (wizardControl.SelectedIndex)
			{
				case ADD_ASSOCIATION_PAGE:
					wizardControl.SelectedIndex = SELECT_UPDATE_OPTION_PAGE;
					break;
				case SELECT_ASSOCIATION_PAGE:
					wizardControl.SelectedIndex = SELECT_UPDATE_OPTION_PAGE;
					break;
				case REMOVE_ASSOCIATION_PAGE:
					wizardControl.SelectedIndex = SELECT_UPDATE_OPTION_PAGE;
					break;
				case VERIFY_ACTION_PAGE:
					switch (_updateActionsRadioGroup.SelectedIndex)
					{
						case 0:
							wizardControl.SelectedIndex = ADD_ASSOCIATION_PAGE;
							break;
						case 1:
							wizardControl.SelectedIndex = SELECT_ASSOCIATION_PAGE;
							break;
						case 2:
							wizardControl.SelectedIndex = REMOVE_ASSOCIATION_PAGE;
							break;
					}
					break;
			}
			SetButtons(wizardControl);
			// Cancelling stops the wizard control's own step, so only the SelectedIndex set above
			// takes effect.
			e.Cancel = true;
		}

		protected override void OnNextClick(object sender, CancelEventArgs e)
		{
			switch (wizardControl.SelectedIndex)
			{
				case SELECT_UPDATE_OPTION_PAGE:
					switch (_updateActionsRadioGroup.SelectedIndex)
					{
						case 0: //new association
							wizardControl.SelectedIndex = ADD_ASSOCIATION_PAGE;
							break;
						case 1: //add to existing association
							wizardControl.SelectedIndex = SELECT_ASSOCIATION_PAGE;
							break;
						case 2: //remove an association
							wizardControl.SelectedIndex = REMOVE_ASSOCIATION_PAGE;
							break;
					}
			    break;
				case ADD_ASSOCIATION_PAGE:
					// The name must be non-empty and not already used before the verify page is
					// reached. Finish checks uniqueness again in AddNewAssociation.
					if (string.IsNullOrEmpty(_newAssociationNameTextBox.Text))
					{
						QuickForms.ErrorMessage("You must enter a name.");
					}
					else
					{
						string newAssociation = _newAssociationNameTextBox.Text;
						// A separate entities object is used only for this lookup, leaving
						// _associations and its grid untouched.
						AssociationsEntities checkExists = new AssociationsEntities();
						checkExists.LoadByAssociationName(newAssociation);
						if (checkExists.DefaultView.Count != 0)
						{
							QuickForms.ErrorMessage(string.Format("An association with the name {0} already exists, " +
								"please provide another.", newAssociation));
						}
						else
						{
							_verifyLabel.Text = String.Format(VERIFY_LABEL_ADD_ASSOCIATION_TEXT, _primaryKeys.Length);
							wizardControl.SelectedIndex = VERIFY_ACTION_PAGE;
						}
					}
					break;
				case SELECT_ASSOCIATION_PAGE:
					_verifyLabel.Text = String.Format(VERIFY_LABEL_ADD_ASSOCIATION_TEXT, _primaryKeys.Length);
					wizardControl.SelectedIndex = VERIFY_ACTION_PAGE;
					break;
				case REMOVE_ASSOCIATION_PAGE:
					// Next is enabled on this page only when a row is selected, and each listed id
					// was added to the dictionary when the grid was built.
					_verifyLabel.Text = String.Format(VERIFY_LABEL_REMOVE_ASSOCIATION_TEXT, 
						_numberOfRecordsPerAssocId[_associatedIdToRemove]);
					wizardControl.SelectedIndex = VERIFY_ACTION_PAGE;
					break;
			}

			SetButtons(wizardControl);
			// Cancelled for the same reason as in OnBackClick.
			e.Cancel = true;
		}

		protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
		{
			base.OnWizardPageEnter(wp, wc);
			if (wizardControl.SelectedIndex == SELECT_ASSOCIATION_PAGE)
			{
				// Called with null arguments so the id and the lower grid reflect the row already
				// focused when the page opens.
				OnAssociationRowChanged(this, null);
			}
			this.SetButtons(wc);
		}

		protected override void OnFinishClick(object sender, EventArgs e)
		{
			switch (_updateActionsRadioGroup.SelectedIndex)
			{
				case 0:
					{
						// When the name turns out to be taken, the method returns before
						// base.OnFinishClick runs, leaving the wizard on the verify page.
						if (!AddNewAssociation())
						{
							//user was informed of error...
							return;
						}
						break;
					}
				case 1:
					{
						AssociateWith(_associatedIdToAdd);
						break;
					}
				case 2:
					{
						RemoveAssociation();
						break;
					}
			}
			base.OnFinishClick(sender, e);
		}

		private void OnAssociationRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Takes the first selected row; the RowCount check keeps GetDataRow within the view's
			// rows.
			if (_associationsGridView.GetSelectedRows().Length > 0 )
			{
				int row = _associationsGridView.GetSelectedRows()[0];
				if (_associationsGridView.RowCount > row)
				{
					_associatedIdToAdd = (int)_associationsGridView.GetDataRow(row)["Assoc_id"];
				}
			}
			SetButtons(wizardControl);
			// Each change of focused association reloads the lower grid and may delete damaged
			// links (see RefreshAssociatedRecordGrid).
			RefreshAssociatedRecordGrid();
		}

		private void OnRemoveAssociationRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (_removeAssociationsView.GetSelectedRows().Length > 0 )
			{
				int row = _removeAssociationsView.GetSelectedRows()[0];
				if (_removeAssociationsView.RowCount > row)
				{
					_associatedIdToRemove = (int)_removeAssociationsView.GetDataRow(row)["Assoc_id"];
				}
			}
			SetButtons(wizardControl);
		}

		/// <summary>
		/// Finish is enabled only on the verify page. On the select and remove pages, Next depends
		/// on a grid row being selected.
		/// </summary>
		private void SetButtons(WizardControl wc)
		{
			switch (wc.SelectedIndex)
			{
				case SELECT_UPDATE_OPTION_PAGE:
					wc.EnableBackButton = WizardControl.Status.No;
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case ADD_ASSOCIATION_PAGE:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case SELECT_ASSOCIATION_PAGE:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = _associationsGridView.SelectedRowsCount > 0 
						? WizardControl.Status.Yes : WizardControl.Status.No;
					break;
				case REMOVE_ASSOCIATION_PAGE:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = _removeAssociationsView.SelectedRowsCount > 0 
						? WizardControl.Status.Yes : WizardControl.Status.No;
					break;
				case VERIFY_ACTION_PAGE:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.Yes;
					wc.EnableNextButton = WizardControl.Status.No;
					break;
			}
		}

		#endregion Event Handling

		/// <summary>
		/// Adds the new association to the database.
		/// </summary>
		private bool AddNewAssociation()
		{
			string newAssoc = _newAssociationNameTextBox.Text;
			AssociationsEntities addNewAssoc = new AssociationsEntities();
			addNewAssoc.LoadByAssociationName(newAssoc);
			if (addNewAssoc.DefaultView.Count != 0)
			{
				QuickForms.ErrorMessage(string.Format("An association with the name {0} already exists, " +
					"please provide another.", newAssoc));
				return false;
			}

			//Add the record to the database and get it's primary key...
			addNewAssoc.AddAssociation(newAssoc);
			// The name is looked up again after insertion to read the new row's primary key, which
			// AddAssociation does not return here.
			addNewAssoc.LoadByAssociationName(newAssoc);
			int newAssocId = (int)addNewAssoc.PrimaryKeyValue;

			AssociateWith(newAssocId);

			return true;
		}

		private void AssociateWith(int newAssocId)
		{
			//add each of the selected records to the association
			foreach(int keyValue in _primaryKeys)
			{
				// The load must come before the call, since the same _entitiesInfo instance is
				// reused for every key and holds the current record.
				_entitiesInfo.LoadByPrimaryKey(keyValue);
				AssociationTools.AssociateRecord(_entitiesInfo, _dataDirectory, newAssocId);
			}
		}

		private void RemoveAssociation()
		{
			foreach (int keyValue in _primaryKeys)
			{
				// As in AssociateWith, each key is loaded into the shared instance before its
				// association is removed.
				_entitiesInfo.LoadByPrimaryKey(keyValue);
				AssociationTools.RemoveAssociation(_dataDirectory, _entitiesInfo, _associatedIdToRemove);
			}
		}

		/// <summary>
		/// Fills the lower grid on the selection page with the records currently 
		/// associated with the selected id in the upper grid.
		/// </summary>
		private void RefreshAssociatedRecordGrid()
		{
			// Column names and types here must match the _recordsView columns; AssocRecId stays
			// hidden in the grid.
			DataTable table = new DataTable("AssociatedRecords");
			table.Columns.Add(CAPTION, typeof(string));
			table.Columns.Add(MODULE, typeof(string));
			table.Columns.Add(ID, typeof(string));
			table.Columns.Add(NAME, typeof(string));
			table.Columns.Add(DETAILS, typeof(string));
			table.Columns.Add(DESCRIPTION, typeof(string));
			table.Columns.Add("AssocRecId", typeof(int));

			//iterate through the result, add a row for each associated record
			if (_associatedIdToAdd != -1)
			{
				DataTable assocTable = _associatedRecords.LoadAssociatedRecords(_associatedIdToAdd);
				// A link is counted as damaged when its directory is unresolved, its record fails
				// to load, or no current row results. These ids are collected and deleted only
				// after the loop ends.
				List<int> damagedAssocIds = new List<int>();
				foreach (DataRow row in assocTable.Rows)
				{
					DataDirectoryInfo info = SystemMetadata.Instance.GetDataDirectoryInfo(
						(string)row["Directory_name"]);

					//if the directory cannot be resolved then this is a damaged record...
					if (info == null)
					{
						damagedAssocIds.Add((int)row["AssocRecId"]);
						continue;
					}

					// Trimmed because the name is the key both for the entities factory and for
					// the directory's connection strings.
					string entityTable = ((string)row["Table_name"]).Trim();
					EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entityTable);
					entitiesInfo.ConnectionString = info.ConnectionStrings[entityTable];
					try
					{
						entitiesInfo.LoadByPrimaryKey(row["Record_id"]);
					}
					catch
					{
						//the primary key value doesn't exist as a record in the entity table, 
						//remove it from the associations...
						damagedAssocIds.Add((int)row["AssocRecId"]);
						continue;
					}

					if (ReferenceEquals(
						entitiesInfo.MasterEntity.GetCurrentDataRow(),
						null))
					{
						//likewise, if the current data row is null this is a damaged record...
						damagedAssocIds.Add((int)row["AssocRecId"]);
						continue;
					}

					DataRow newRow = table.NewRow();
					newRow[CAPTION] = info.Caption;
					// The module name comes from the directory for this table and is turned into a
					// display caption.
					newRow[MODULE] = ModuleInfoCollection.GetModuleCaption(info, info.GetModuleName(entityTable).ToString());
					newRow[ID] = entitiesInfo.GetCaptionSummary(entitiesInfo.MasterEntity.GetCurrentDataRow());
					newRow[NAME] = entitiesInfo.GetCommonViewName(entitiesInfo.MasterEntity);
					newRow[DETAILS] = entitiesInfo.GetCommonViewDetails(entitiesInfo.MasterEntity);
					newRow[DESCRIPTION] = EntitiesInfo.GetColumn(entitiesInfo.MasterEntity, 
						entitiesInfo.CommonViewDescriptionColumn);
					newRow["AssocRecId"] = (int)row["AssocRecId"];
					table.Rows.Add(newRow);
				}

				//get rid of the damaged associations...
				if (damagedAssocIds.Count > 0)
				{
					// Viewing an association in the wizard therefore deletes its damaged links
					// from storage through _associatedRecords.
					foreach (int assocRecId in damagedAssocIds)
					{
						_associatedRecords.RemoveAssociation(assocRecId);
					}
				}
			}

			// Rebinding a new table replaces the lower grid's contents on each refresh; when the
			// id test fails, the grid is left empty.
			_recordsGrid.DataSource = table;
		}

		private void RefreshAssociationsToRemove()
		{
			List<int> assocIds = new List<int>();
			_numberOfRecordsPerAssocId.Clear();
			// Each record's stored association list is parsed and its ids are counted. An id met
			// for the first time gets a zero entry before the increment, so the count is always at
			// least one.
			foreach (int keyValue in _primaryKeys)
			{
				_entitiesInfo.LoadByPrimaryKey(keyValue);
				int[] ids = AssociationTools.ParseAssociationIds(((IAssociationSupportedEntity)_entitiesInfo).Associations);
				foreach (int ID in ids)
				{
					if (!assocIds.Contains(ID))
					{
						_numberOfRecordsPerAssocId.Add(ID, 0);
						assocIds.Add(ID);
					}
					_numberOfRecordsPerAssocId[ID]++;
				}
			}
			{
				AssociationsEntities assocs = new AssociationsEntities();
				// Only the associations found on the records are loaded, so the remove grid never
				// offers one that none of them carry.
				assocs.LoadAssociations(assocIds.ToArray());
				_removeAssociationGrid.DataSource = assocs.DefaultView;
			}
		}
	}
}
