/*
 * Two-page wizard for choosing an association. The first page lists all associations in a grid,
 * the second page asks the user to confirm, and Finish returns the chosen id through
 * SelectedAssociationId. The constructor loads the list and hooks row focus changes so that button
 * states follow the selection. SetButtons runs after every navigation, page entry and focus
 * change: Next is enabled only when a row is selected on the first page, and Finish only on the
 * verify page. The Back and Next handlers set the page index themselves and cancel the control's
 * own move. Link labels on the first page add a new association after a duplicate-name check, or
 * delete one together with its association record rows, removing the association from each linked
 * entity that supports it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using QuickForms = Alvavik.WinUIHybrid.Forms.QuickForms;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    public partial class UpdateAssociationWizard : RedWizardDialog
	{
        /// <summary>
        /// These indexes follow the order in which the designer adds pages to wizardControl;
        /// SetButtons and the navigation handlers switch on them.
        /// </summary>
        private const int SELECT_ASSOCIATION_PAGE = 0;
        private const int VERIFY_ACTION_PAGE = 1;
 
        private const string VERIFY_LABEL_TEXT = "The record will have updated association.\r\n" +
            "The changes will be permanent. Click \"Finish\" to make the changes.";

        /// <summary>
        /// Assigned only in OnFinishClick, so it reads 0 until Finish is clicked.
        /// </summary>
        private int _selectedAssocId;
        private const string CAPTION = "directoryCaption";
        private const string MODULE = "moduleName";
        private const string ID = "id";
        private const string NAME = "name";
        private const string DETAILS = "details";
        private const string DESCRIPTION = "description";
        /// <summary>
        /// Grid data source, reloaded after an association is added so the new name appears.
        /// </summary>
        private readonly AssociationsEntities _associations = new AssociationsEntities();
        private AssocRecsEntities _associatedRecords;
        /// <summary>
        /// When it has a value, the delete link targets this id instead of the grid selection.
        /// </summary>
        private readonly int? _assocId;

        public UpdateAssociationWizard()
		{
            InitializeComponent();

            _associations.LoadAllAssociations();
            _associationGrid.DataSource = _associations.DefaultView;
            _associationView.FocusedRowChanged += OnAssociationRowChanged;

            // Sets the starting state for page 0: Back and Finish disabled, Next enabled only if a
            // row is already selected.
            SetButtons(wizardControl);
        }


        public int SelectedAssociationId
        {
            get { return _selectedAssocId; }
        }

        #region WizardDialog Event Handlers
        /// <summary>
        /// Only the verify page has a page before it. Setting SelectedIndex here and cancelling e
        /// makes this handler's move the only one.
        /// </summary>
        protected override void OnBackClick(object sender, CancelEventArgs e)
        {
            int index = wizardControl.SelectedIndex;
            if (index == VERIFY_ACTION_PAGE)
            {
                wizardControl.SelectedIndex = SELECT_ASSOCIATION_PAGE;
            }
            SetButtons(wizardControl);
            e.Cancel = true;
        }

        /// <summary>
        /// Only the select page moves forward, to the verify page; e is cancelled so the control
        /// does not also advance.
        /// </summary>
        protected override void OnNextClick(object sender, CancelEventArgs e)
        {
            int index = wizardControl.SelectedIndex;
            if (index == SELECT_ASSOCIATION_PAGE)
            {
                wizardControl.SelectedIndex = VERIFY_ACTION_PAGE;
            }
            SetButtons(wizardControl);
            e.Cancel = true;
        }

        protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
        {
            base.OnWizardPageEnter(wp, wc);
            // Replaces the designer's placeholder text each time the verify page is entered.
            if (wc.SelectedIndex == VERIFY_ACTION_PAGE)
            {
                _verifyLabel.Text = VERIFY_LABEL_TEXT;
            }
            SetButtons(wc);
        }

        protected override void OnFinishClick(object sender, System.EventArgs e)
        {
            // Index 0 of GetSelectedRows assumes a selected row, which is the same condition
            // SetButtons requires before Next can lead here.
            _selectedAssocId = (int)_associationView.GetDataRow(_associationView.GetSelectedRows()[0])["assoc_id"];
            base.OnFinishClick(sender, e);
        }
        #endregion

        #region Control Event Handlers
        private void OnAssociationRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The Next rule depends on the selected row count, so it is re-evaluated whenever
            // focus moves.
            SetButtons(wizardControl);
        }

        private void OnAddAssociationLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddAssociation add = new AddAssociation();
            // The name from the dialog is looked up first; if it matches an existing association,
            // an error is shown and nothing is added. In both cases the list is reloaded and the
            // grid rebound.
            if (add.ShowDialog() == DialogResult.OK)
            {
                string name = add.AssociationName;
                var temp = new AssociationsEntities();
                temp.LoadByAssociationName(name);
                if (temp.DefaultView.Count != 0)
                {
                    QuickForms.ErrorMessage(string.Format("An association with the name {0} already exists, please provide another.", name));
                }
                else
                {
                    temp.AddAssociation(name);
                }
                _associations.LoadAllAssociations();
                _associationGrid.DataSource = _associations.DefaultView;
            }
        }

        private void OnDeleteAssociationLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Returns when there is neither a fixed id nor a selected row to delete.
            if (_assocId == null && _associationView.SelectedRowsCount == 0)
                return;

            DeleteAssociation delete = new DeleteAssociation();
            if (delete.ShowDialog() == DialogResult.OK)
            {
                var deleteId = _assocId == null ?
                    (int)_associationView.GetDataRow(_associationView.GetSelectedRows()[0])["assoc_id"] : _assocId.Value;

                var temp = new AssociationsEntities();
                temp.LoadByAssocID(deleteId);
                // Removes the focused row from the grid at once, before the database records are
                // changed.
                _associationView.DeleteRow(_associationView.FocusedRowHandle);

                // delete from associations
                var info = new AssociationsData();
                // Loads the association through the DBF connection string, marks it deleted and
                // saves, which removes it from the associations table.
                info.ConnectionString = SystemFramework.ConnectionStringTools.DbfConnectionString;
                info.LoadByAssocID(deleteId);
                info.MarkAsDeleted();
                info.Save();

                //delete records in assocRecs
                var temp2 = new AssocRecsEntities();

                _associatedRecords = new AssocRecsEntities();

                var dataTable = new DataTable("AssociatedRecords");
                dataTable.Columns.Add(CAPTION, typeof(string));
                dataTable.Columns.Add(MODULE, typeof(string));
                dataTable.Columns.Add(ID, typeof(string));
                dataTable.Columns.Add(NAME, typeof(string));
                dataTable.Columns.Add(DETAILS, typeof(string));
                dataTable.Columns.Add(DESCRIPTION, typeof(string));
                dataTable.Columns.Add("AssocRecId", typeof(int));

                _associatedRecords = new AssocRecsEntities();
                // Loads every association record row that references deleteId; each row supplies
                // Directory_name, Table_name, Record_id, Assoc_id and AssocRecId.
                var assocRecords = _associatedRecords.LoadAssociatedRecords(deleteId);

                foreach (DataRow row in assocRecords.Rows)
                {
                    var dataInfo = SystemMetadata.Instance.GetDataDirectoryInfo((string) row["Directory_name"]);

                    // Rows whose directory is unknown to SystemMetadata are skipped entirely, so
                    // their association record row is also left in place.
                    if (dataInfo == null)
                        continue;
                    var dataModuleName = (string) row["Table_name"];
                    // The trimmed name is the key both for creating the entity and for looking up
                    // its connection string.
                    dataModuleName = dataModuleName.Trim();
                    var dataModule = EntitiesInfoFactory.CreateEntitiesInfo(dataModuleName);
                    dataModule.ConnectionString = dataInfo.ConnectionStrings[dataModuleName];

                    dataModule.LoadByPrimaryKey(row["Record_id"]);

                    // Only entities that implement IAssociationSupportedEntity have the
                    // association cleared on the linked record itself.
                    var entity = dataModule as IAssociationSupportedEntity;
                    if (!ReferenceEquals(entity, null))
                    {
                        entity.RemoveAssociation((int) row["Assoc_id"]);
                    }

                    // The association record row is removed by its AssocRecId whether or not the
                    // entity supported associations.
                    temp2.RemoveAssociation((int) row["AssocRecId"]);
                }

                // Calls the base finish handler directly, skipping this class's override, so the
                // delete path never sets _selectedAssocId.
                base.OnFinishClick(sender, e);
            }
        }


        #endregion

        #region Private Methods

        private void SetButtons(WizardControl wc)
        {
            // Page indexes other than the two known ones leave the button states unchanged.
            switch (wc.SelectedIndex)
            {
                // select association page
                case SELECT_ASSOCIATION_PAGE:
                    wc.EnableBackButton = WizardControl.Status.Disable;
                    wc.EnableFinishButton = WizardControl.Status.Disable;
                    wc.EnableNextButton = _associationView.SelectedRowsCount > 0 ? WizardControl.Status.Enable : WizardControl.Status.Disable;
                    break;
                // verify actions page
                case VERIFY_ACTION_PAGE:
                    wc.EnableBackButton = WizardControl.Status.Enable;
                    wc.EnableFinishButton = WizardControl.Status.Enable;
                    wc.EnableNextButton = WizardControl.Status.Disable;
                    break;
            }
        }

        #endregion

        private void linkLabel1_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {

        }


    }
}
