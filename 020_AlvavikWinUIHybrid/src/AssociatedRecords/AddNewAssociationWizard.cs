/*
 * Links records to an association in one of two modes. Built with a starting record, it associates
 * that record, and optionally a second record picked from a directory, with an association chosen
 * from a grid. Built with an association id, it associates one picked record with that fixed
 * association. Back and Next are overridden to compute the target page from the radio choice and
 * from whether a starting record exists, then cancel the control's own step. SetButtons re-derives
 * which buttons are enabled after every move or selection change. The association page can also
 * add associations, or delete one and strip it from every linked record.
 */
using System;
using System.Collections;
using System.Data;

using System.Windows.Forms;

using Crownwood.Magic.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Archeology;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    public partial class AddNewAssociationWizard : RedWizardDialog
    {
        /// <summary>
        /// Backs the association grid; reloaded after an association is added so the new name shows
        /// up.
        /// </summary>
        private readonly AssociationsEntities _associations = new AssociationsEntities();
        /// <summary>
        /// These indexes must match the order of pages passed to WizardPages.AddRange in
        /// InitializeComponent: option, record, association, verify.
        /// </summary>
        private const int SELECT_WITH_RECORD_OPTION_PAGE = 0;
        private const int SELECT_RECORD_PAGE = 1;
        private const int SELECT_ASSOCIATION_PAGE = 2;
        private const int VERIFY_ACTION_PAGE = 3;
        /// <summary>
        /// {0} is filled with 2 or 1 by OnWizardPageEnter, depending on whether a second record is
        /// being associated.
        /// </summary>
        private const string VERIFY_LABEL_TEXT = "{0} record(s) will have a new association.\r\nThe changes will be permanent. Click \"Finish\" to make the changes.";
        /// <summary>
        /// Column names for the table built in OnDeleteAssociationLink.
        /// </summary>
        private const string CAPTION = "directoryCaption";
        private const string MODULE = "moduleName";
        private const string ID = "id";
        private const string NAME = "name";
        private const string DETAILS = "details";
        private const string DESCRIPTION = "description";

        /// <summary>
        /// This is the record that will also be associated with _selectedRecord.
        /// </summary>
        private EntitiesInfo _recordToAssociate;
        /// <summary>
        /// This is the record that we started this activity with and will be associated with _recordToAssociate.
        /// </summary>
        private readonly EntitiesInfo _selectedRecord;

        /// <summary>
        /// Directory of _selectedRecord, passed with it to AssociateRecord at Finish.
        /// </summary>
        private readonly DataDirectoryInfo _selectedDataDirectory;
        /// <summary>
        /// Non-null only when built with an association id; it then overrides the grid selection in
        /// OnFinishClick and OnDeleteAssociationLink.
        /// </summary>
        private readonly int? _assocId;

        /// <summary>
        /// Loads the link rows for an association during delete.
        /// </summary>
        private AssocRecsEntities _associatedRecords;

        /// <summary>
        /// Both public constructors chain here so the designer controls exist before they are wired
        /// up.
        /// </summary>
        private AddNewAssociationWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Record mode: the starting record is kept, the directory list and association grid are
        /// filled, and grid focus changes re-evaluate the Next button.
        /// </summary>
        public AddNewAssociationWizard(EntitiesInfo selectedRecord, DataDirectoryInfo selectedDirectory)
            : this()
        {
            _selectedRecord = selectedRecord;
            _selectedDataDirectory = selectedDirectory;

            SetButtons(wizardControl);

            _directoryPicker.ListBoxControl.SelectedValueChanged += OnDirectorySelectedValueChanged;

            // The directory list is handed to the picker as a new ArrayList.
            _directoryPicker.DirectoryList = new ArrayList(AssociationTools.DirectoriesAvailableForAssociation);

            _associations.LoadAllAssociations();
            _associationGrid.DataSource = _associations.DefaultView;
            _associationView.FocusedRowChanged += OnAssociationRowChanged;
        }

        /// <summary>
        /// Association mode: no starting record and no grid data; the wizard jumps straight to the
        /// record page, where Back stays disabled and Next leads directly to verification.
        /// </summary>
        public AddNewAssociationWizard(int associationId)
            : this()
        {
            _assocId = associationId;
            _directoryPicker.ListBoxControl.SelectedValueChanged += OnDirectorySelectedValueChanged;

            _directoryPicker.DirectoryList = new ArrayList(AssociationTools.DirectoriesAvailableForAssociation);

            wizardControl.SelectedIndex = SELECT_RECORD_PAGE;
        }

        /// <summary>
        /// Chooses the previous page itself and sets e.Cancel so the control does not also step
        /// back one page.
        /// </summary>
        protected override void OnBackClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            switch (wizardControl.SelectedIndex)
            {
                case SELECT_RECORD_PAGE:
                    wizardControl.SelectedIndex = SELECT_WITH_RECORD_OPTION_PAGE;
                    break;
                case SELECT_ASSOCIATION_PAGE:
                    // If the user chose to pick another record (index 0), Back returns to the
                    // record page; otherwise the record page was skipped, so Back goes to the
                    // option page.
                    wizardControl.SelectedIndex = (_associateWithRecordRadioGroup.SelectedIndex == 0 ? SELECT_RECORD_PAGE : SELECT_WITH_RECORD_OPTION_PAGE);
                    break;
                case VERIFY_ACTION_PAGE:
                    // Without a starting record the association page was never shown; e.g. in
                    // association mode, Back from verify lands on the record page.
                    wizardControl.SelectedIndex = ReferenceEquals(_selectedRecord, null) ? SELECT_RECORD_PAGE : SELECT_ASSOCIATION_PAGE;
                    break;
            }
            SetButtons(wizardControl);

            e.Cancel = true;
        }

        protected override void OnNextClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            switch (wizardControl.SelectedIndex)
            {
                case SELECT_WITH_RECORD_OPTION_PAGE:
                    // Index 0 leads to record selection; any other value skips straight to the
                    // association grid.
                    wizardControl.SelectedIndex = (_associateWithRecordRadioGroup.SelectedIndex == 0 ? SELECT_RECORD_PAGE : SELECT_ASSOCIATION_PAGE);
                    break;
                case SELECT_RECORD_PAGE:
                    // In association mode the association is already fixed, so the grid page is
                    // skipped.
                    wizardControl.SelectedIndex = ReferenceEquals(_selectedRecord, null) ? VERIFY_ACTION_PAGE : SELECT_ASSOCIATION_PAGE;
                    break;
                case SELECT_ASSOCIATION_PAGE: 
                    wizardControl.SelectedIndex = VERIFY_ACTION_PAGE; 
                    break;
            }
            SetButtons(wizardControl);

            // Cancelling stops the control from advancing again after SelectedIndex was set.
            e.Cancel = true;
        }

        protected override void OnWizardPageEnter(Crownwood.Magic.Controls.WizardPage wp, Crownwood.Magic.Controls.WizardControl wc)
        {
            base.OnWizardPageEnter(wp, wc);

            if (wc.SelectedIndex == VERIFY_ACTION_PAGE)
            {
                // Radio index 0 means the starting record plus the picked record, so 2; otherwise
                // 1.
                _verifyLabel.Text = string.Format(VERIFY_LABEL_TEXT, _associateWithRecordRadioGroup.SelectedIndex == 0 ? 2 : 1);
            }
            SetButtons(wc);
        }

        protected override void OnFinishClick(object sender, EventArgs e)
        {
            // Uses _assocId when set, else the assoc_id of the first selected grid row; Next on
            // the grid page is enabled only when SelectedRowsCount > 0.
            int associationId = _assocId ?? (int)_associationView.GetDataRow(_associationView.GetSelectedRows()[0])["assoc_id"];

            // The starting record is associated first, with its own directory; a failure shows an
            // error but does not stop the second association.
            if (!ReferenceEquals(_selectedRecord, null) &&
                !AssociationTools.AssociateRecord(_selectedRecord, _selectedDataDirectory, associationId))
            {
                QuickForms.ErrorMessage("Failed to associate " + _selectedRecord.ReadablePrimaryKeyValue);
            }

            // The picked record is associated when the user chose index 0, or always in
            // association mode, using the directory chosen in the picker.
            if (_associateWithRecordRadioGroup.SelectedIndex == 0 || _assocId != null)
            {
                if(!AssociationTools.AssociateRecord(_recordToAssociate, _directoryPicker.Directory, associationId))
                    QuickForms.ErrorMessage("Failed to associate " + _recordToAssociate.ReadablePrimaryKeyValue);
            }
            
            // Reached after both attempts, whether or not either failed.
            base.OnFinishClick(sender, e);
        }

        #region Event Handlers

        private void OnAssociationRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps Next in step with grid selection.
            SetButtons(wizardControl);
        }

        /// <summary>
        /// Runs when the picker's list selection changes; a null directory leaves everything as it
        /// was.
        /// </summary>
        private void OnDirectorySelectedValueChanged(object sender, EventArgs e)
        {
            if (!ReferenceEquals(_directoryPicker.Directory, null))
            {
                // Detaching first means a repeated directory choice does not leave the same
                // control with several subscriptions to OnRecordSelectedChanged.
                if(!ReferenceEquals(_objectCatalogNumber.MainControl, null))
                    _objectCatalogNumber.MainControl.EditValueChanged -= OnRecordSelectedChanged;

                _objectCatalogNumber.DataDirectoryInfo = _directoryPicker.Directory;
                string m_topDirectoryTableName;

                // Picks the lookup field by collection style; e.g. Archeology uses
                // "archeology_lookup", and any unlisted style falls back to "obj_catnbr".
                switch (_objectCatalogNumber.DataDirectoryInfo.CollectionStyle)
                {
                    case ECollectionStyle.Archives:
                    m_topDirectoryTableName = "archives_lookup";
                        break;
                    case ECollectionStyle.BibliographicResources:
                    m_topDirectoryTableName = "biblio_rpk";
                        break;
                    case ECollectionStyle.Archeology:
                    m_topDirectoryTableName = "archeology_lookup";
                        break;
                    case ECollectionStyle.Library:
                    m_topDirectoryTableName = "library_lookup";
                        break;
                    default:
                    m_topDirectoryTableName = "obj_catnbr";
                        break;
                }

                // The metadata comes from that field in the directory's "system" table; the helper
                // table is then switched to LookupAll.
                _objectCatalogNumber.FieldMetadata = _directoryPicker.Directory["system"].FieldData[m_topDirectoryTableName].DefaultFieldMetadata;
                _objectCatalogNumber.FieldMetadata.HelperTableName = EntityTableNames.LookupAll;

                _objectCatalogNumber.MainControl.Properties.ReadOnly = false;
                // The value is cleared before re-subscribing, so the clear itself does not trigger
                // OnRecordSelectedChanged.
                _objectCatalogNumber.MainControl.EditValue = null;
                _objectCatalogNumber.MainControl.EditValueChanged += OnRecordSelectedChanged;
                SetButtons(wizardControl);
            }
        }

        private void OnRecordSelectedChanged(object sender, EventArgs e)
        {
            // An empty value returns early and leaves any previously loaded _recordToAssociate in
            // place.
            string readablePrimaryKeyValue = _objectCatalogNumber.MainControl.EditValue as string;

            if (RedString.Empty(readablePrimaryKeyValue))
                return;
            
            string tableName = "objects";

            // Archive and bibliographic numbers are parsed by ArchiveNumbers, which supplies both
            // the table name and the key array to load by.
            if (_directoryPicker.Directory.CollectionStyle == ECollectionStyle.Archives ||
                _directoryPicker.Directory.CollectionStyle == ECollectionStyle.BibliographicResources )
            {
                ArchiveNumbers archNbrs = new ArchiveNumbers(readablePrimaryKeyValue);
                tableName = archNbrs.GetTableName().ToString();
                _recordToAssociate = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                _recordToAssociate.ConnectionString = _directoryPicker.Directory.ConnectionString;

                _recordToAssociate.LoadByReadableKeyArray(archNbrs.GetReadableKey());
            }
            else if (_directoryPicker.Directory.CollectionStyle == ECollectionStyle.Archeology)
            {
                // Archeology numbers are parsed the same way, through ArcheologyNumbers.
                ArcheologyNumbers arcNbrs = new ArcheologyNumbers(readablePrimaryKeyValue);
                tableName = arcNbrs.TableName.ToString();
                _recordToAssociate = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                _recordToAssociate.ConnectionString = _directoryPicker.Directory.ConnectionString;

                _recordToAssociate.LoadByReadableKeyArray(arcNbrs.ReadablePrimaryKeyArray);
            }
            else
            {
                // Other styles load by a single readable key from "objects", or from "library" for
                // Library directories.
                if (_directoryPicker.Directory.CollectionStyle == ECollectionStyle.Library)
                    tableName = "library";
                _recordToAssociate = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                _recordToAssociate.ConnectionString = _directoryPicker.Directory.ConnectionString;

                _recordToAssociate.LoadByReadablePrimaryKey(readablePrimaryKeyValue);
            }
            // Once _recordToAssociate is set, SetButtons enables Next on the record page.
            SetButtons(wizardControl);
        }

        /// <summary>
        /// Opens the add dialog; on OK, a name that already exists is reported, otherwise it is
        /// added.
        /// </summary>
        private void OnAddAssociationLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var addAssForm = new AddAssociation();
            var resp = addAssForm.ShowDialog();
            if (resp == DialogResult.OK)
            {
                var assName = addAssForm.AssociationName;
                var associations = new AssociationsEntities();
                associations.LoadByAssociationName(assName);
                if (associations.DefaultView.Count > 0) //Duplicate!
                {
                    QuickForms.ErrorMessage(
                        String.Format(
                            "An association with the name {0} already exists, please provide another.",
                            assName));
                }
                else
                {
                    associations.AddAssociation(assName);
                }
                // The grid is reloaded either way and focus moves to the row with that name, so a
                // duplicate name focuses the existing association.
                _associations.LoadAllAssociations();
                _associationGrid.DataSource = _associations.DefaultView;
                _associationView.FocusedColumn = _associationColumn;

                // Searches the association column starting from row handle 0.
                _associationView.FocusedRowHandle = 
                    _associationView.LocateByValue(
                        0,
                        _associationColumn,
                        assName);
            }
        }

        /// <summary>
        /// On a confirmed delete, removes the focused grid row, marks the association deleted and
        /// saves it via the DBF connection, then strips it from each linked record.
        /// </summary>
        private void OnDeleteAssociationLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var delForm = new DeleteAssociation();
            var resp = delForm.ShowDialog();
            if (resp == DialogResult.OK)
            {

                // The id is resolved the same way as in OnFinishClick.
                int associationId = _assocId ?? (int)_associationView.GetDataRow(_associationView.GetSelectedRows()[0])["assoc_id"];

                var asdh = new AssociationsEntities();
                asdh.LoadByAssocID(associationId);

                _associationView.DeleteRow(_associationView.FocusedRowHandle);

                var toast = new AssociationsData();
                toast.ConnectionString = ConnectionStringTools.DbfConnectionString;
                toast.LoadByAssocID(associationId);
                toast.MarkAsDeleted();
                toast.Save();

                //remove all association from records
                AssocRecsEntities ar = new AssocRecsEntities();
                _associatedRecords = new AssocRecsEntities();

                DataTable dt = new DataTable("AssociatedRecords");
                dt.Columns.Add(CAPTION, typeof(string));
                dt.Columns.Add(MODULE, typeof(string));
                dt.Columns.Add(ID, typeof(string));
                dt.Columns.Add(NAME, typeof(string));
                dt.Columns.Add(DETAILS, typeof(string));
                dt.Columns.Add(DESCRIPTION, typeof(string));
                dt.Columns.Add("AssocRecId", typeof(int));

                _associatedRecords = new AssocRecsEntities();

                // Each returned row names a directory, table, record id, association id and link
                // row id.
                DataTable dtAssoc = _associatedRecords.LoadAssociatedRecords(associationId);

                foreach (DataRow row in dtAssoc.Rows)
                {
                    DataDirectoryInfo ddi = SystemMetadata.Instance.GetDataDirectoryInfo((string)row["Directory_name"]);
                    // A row whose directory is unknown is skipped entirely, so its link row is not
                    // removed either.
                    if (ddi == null)
                        continue;
                    // The name is trimmed before it is used for both the factory and the
                    // connection string lookup.
                    string tableName = (string)row["Table_name"];  //Table that we are adding the asscoiated record to!
                    tableName = tableName.Trim();
                    var entity = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                    entity.ConnectionString = ddi.ConnectionStrings[tableName];
                    entity.LoadByPrimaryKey(row["Record_id"]);
                    // Only entities implementing IAssociationSupportedEntity clear their own
                    // reference; the link row is removed either way.
                    var association = entity as IAssociationSupportedEntity;
                    if (!ReferenceEquals(association, null))
                    {
                        association.RemoveAssociation((int)row["Assoc_id"]);
                    }

                    ar.RemoveAssociation((int)row["AssocRecId"]);
                }

                // Ends with the same base finish handling as the Finish button.
                base.OnFinishClick(sender, e);
            }
        }

        /// <summary>
        /// Sets the buttons from the current page and state alone, so it is safe to call after any
        /// move or selection change.
        /// </summary>
        private void SetButtons(WizardControl wc)
        {
            switch (wc.SelectedIndex)
            {
                case SELECT_WITH_RECORD_OPTION_PAGE:
                    wc.EnableBackButton = WizardControl.Status.No;
                    wc.EnableFinishButton = WizardControl.Status.No;
                    wc.EnableNextButton = WizardControl.Status.Yes;
                    break;
                case SELECT_RECORD_PAGE:
                    // Back is off in association mode because the wizard starts on this page.
                    wc.EnableBackButton = ReferenceEquals(_selectedRecord, null) ? WizardControl.Status.No : WizardControl.Status.Yes;
                    wc.EnableFinishButton = WizardControl.Status.No;
                    // Next waits until a record has been loaded from the lookup.
                    wc.EnableNextButton = ReferenceEquals(_recordToAssociate, null) ? WizardControl.Status.No : WizardControl.Status.Yes;
                    break;
                case SELECT_ASSOCIATION_PAGE:
                    wc.EnableBackButton = WizardControl.Status.Yes;
                    wc.EnableFinishButton = WizardControl.Status.No;
                    wc.EnableNextButton = _associationView.SelectedRowsCount > 0 ? WizardControl.Status.Yes : WizardControl.Status.No;
                    break;
                case VERIFY_ACTION_PAGE:
                    wc.EnableBackButton = WizardControl.Status.Yes;
                    wc.EnableFinishButton = WizardControl.Status.Yes;
                    wc.EnableNextButton = WizardControl.Status.No;
                    break;
                default: break;
            }
        }

        #endregion Event Handlers
    }
}
