/*
 * Edits a TagSets entity by handing the shared property fields to the embedded RedProperties
 * control and adding a label with the entity's record count. Assigning PropertiesEntity or
 * RecordSet stores the entity, passes it to the embedded control and rebinds both. LoadControls
 * gives the embedded control its directory and entity info as PropertiesTypes.RecordSet.
 * CancelChanges and Delete work on the entity as a BusinessEntity and clear it through the setter
 * once it should no longer be shown.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class RecordSetProperties : DevExpress.XtraEditors.XtraUserControl, IPropertiesEntityProperties
    {
        #region READ ONLY VARIABLES

        private const string NumberOfRecords = "There are <number/> record(s) present in this Tag Set";

        #endregion

        #region VARIABLES

        protected TagSets recordSet;

        #endregion

        #region INTERFACE IMPLEMENTATION

        #region IPropertiesEntityproperties Interface

        public IPropertiesEntity PropertiesEntity
        {
            get
            {
                return RecordSet;
            }
            set
            {
                // A value that is not a TagSets throws InvalidCastException, while null passes the
                // cast and clears the control.
                RecordSet = (TagSets)value;
            }
        }

        public TagSets RecordSet
        {
            get
            {
                return recordSet;
            }
            set
            {
                recordSet = value;

                //Updating Base class.
                redProperties1.PropertiesEntity = value;

                // Rebinding here keeps the label and the embedded fields in step with the new
                // entity, including null.
                BindControls();
            }
        }

        public RedProperties BaseProperties
        {
            get { return redProperties1; }
        }

        public bool IsDirty
        {
            get
            {
                // Dirty state comes only from the embedded control, since this control has no
                // editable fields of its own.
                return BaseProperties.IsDirty();
            }
        }

        protected DataDirectoryInfo dataDirectoryInfo;
        protected EntitiesInfo entities;

        public void LoadControls(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.entities = entities;

            redProperties1.LoadControls(this.dataDirectoryInfo, this.entities, PropertiesTypes.RecordSet);
        }

        #endregion

        #endregion

        #region CREATION
        public RecordSetProperties()
        {
            InitializeComponent();
        }
        #endregion
        #region DATABINDING AND SAVING
        public void BindControls()
        {
            // Binding is skipped while the control is hosted in the designer.
            if (DesignerCheck.InDesign()) return;

            //BINDING BASE CLASS CONTROLS
            redProperties1.BindControls();
            //END BINDING
            if (recordSet != null)
            {
                // With a count of 12 the label reads "There are 12 record(s) present in this Tag
                // Set".
                lblNumberOfRecords.Text = NumberOfRecords.Replace("<number/>", recordSet.TagRecordsCount.ToString().Trim());
            }
            else
            {
                lblNumberOfRecords.Text = string.Empty;
            }

        }

        public void CancelChanges()
        {
            ((BusinessEntity)RecordSet).RejectChanges();
            // A row left detached after rejecting changes has no stored data, so the entity is
            // cleared.
            if (((BusinessEntity)RecordSet).RowState() == System.Data.DataRowState.Detached)
            {
                RecordSet = null;
            }
        }

        public void Delete()
        {
            ((BusinessEntity)RecordSet).MarkAsDeleted();
            ((BusinessEntity)RecordSet).Save();
            // Clearing through the setter resets the embedded control and blanks the label.
            RecordSet = null;
        }
        #endregion
    }
}
