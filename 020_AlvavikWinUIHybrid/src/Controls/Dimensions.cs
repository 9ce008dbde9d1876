/*
 * Lets a user enter a dimension in English and in metric form side by side, binds both text boxes
 * and their caption labels to two columns of a business entity, and converts one form into the
 * other. LoadUserControl must run before any editing, since it stores the entity, binding,
 * metadata and access mode that the leave handlers and the conversion links use later. Leaving a
 * box checks its text through the shared converter and shows any warnings. If there are no
 * warnings and the other box is empty, it fills that box by conversion. The link labels convert on
 * demand and overwrite the other box, and both paths write the source column and the result column
 * to the entity.
 */
using System;
using System.Windows.Forms;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.MetricEnglishConversion;
using Alvavik.CommonHybrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using MyGeneration.dOOdads;


namespace Alvavik.WinUIHybrid.Controls
{
    public partial class Dimensions : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created only outside design mode and shared by validation and by conversion in both
        /// directions.
        /// </summary>
        MetricEnglishConversion metricEnglishConversion;
        public BusinessEntity entity;
        public BusinessEntity Entity
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
            }
        }

        #region EventControler
        /// <summary>
        /// Raised with null event args when the English caption is clicked or hovered.
        /// </summary>
        public event EventHandler InControl;

        protected void OnInControl(EventArgs e)
        {
            if (InControl != null)
            {
                InControl(this, e);
            }
        }
        #endregion

        /// <summary>
        /// Passed unchanged to every validation and conversion call.
        /// </summary>
        public string SkipSubfields = "";
        DataDirectoryInfo dataDirectoryInfo;
        RedDataBinding redDataBinding1;
        EDataAccessMode dataAccessMode;

        /// <summary>
        /// Default column names, replaced only through the six-argument LoadUserControl overload.
        /// </summary>
        private string englishColumn = "weight";
        private string metricColumn = "categ_19";

        public Dimensions()
        {
            InitializeComponent();
            
            // The caption handlers and the converter are set up only when not in design mode, so
            // the converter stays null otherwise.
            if (!this.DesignMode) {
                this.EnglishDimLabel.Click += new System.EventHandler(this.EnglishDimLabel_Click);
                this.EnglishDimLabel.MouseHover += new System.EventHandler(this.EnglishDimLabel_MouseHover);
                metricEnglishConversion = new MetricEnglishConversion();
            }
         }

        public void LoadUserControl(RedDataBinding RedDataBinding, BusinessEntity Entity,
            Alvavik.BusinessHybrid.DataDirectoryInfo DataDirectoryInfo, EDataAccessMode DataAccessMode, string fieldName, string otherDimensionField)
        {
            // Both names must be non-empty to replace the columns; if either is empty, both keep
            // their current values, such as the defaults weight and categ_19. fieldName becomes
            // the English column and otherDimensionField the metric column.
            if (! RedString.Empty(fieldName) && ! RedString.Empty(otherDimensionField)) {
                this.englishColumn = fieldName;
                this.metricColumn = otherDimensionField;
            }
            this.LoadUserControl(RedDataBinding, Entity, DataDirectoryInfo, DataAccessMode);
        }

        public void LoadUserControl(RedDataBinding RedDataBinding, BusinessEntity Entity,
            Alvavik.BusinessHybrid.DataDirectoryInfo DataDirectoryInfo, EDataAccessMode DataAccessMode)
        {
            dataAccessMode = DataAccessMode;
            this.entity = Entity;
            this.dataDirectoryInfo = DataDirectoryInfo;
            EnglishDim.DataDirectoryInfo = DataDirectoryInfo;
            MetricDim.DataDirectoryInfo = DataDirectoryInfo;
            this.redDataBinding1 = RedDataBinding;
               
            FieldMetadata fieldMetadata;
            // Looks up the default metadata for the English column under the directory entry keyed
            // by the entity's MappingName.
            fieldMetadata = this.dataDirectoryInfo[this.entity.MappingName].FieldData[
                this.englishColumn].DefaultFieldMetadata;
            this.EnglishDim.FieldMetadata = fieldMetadata;
            // Box and caption are bound to the same column and table; the caption gets them both
            // as its own properties and through the binding object.
            this.redDataBinding1.SetBindingFieldName(this.EnglishDim, this.englishColumn);
            this.redDataBinding1.SetBindingTableName(this.EnglishDim, this.entity.MappingName);
            EnglishDimLabel.BindingFieldName = this.englishColumn;
            EnglishDimLabel.BindingTableName = this.entity.MappingName;
            this.redDataBinding1.SetBindingFieldName(this.EnglishDimLabel, this.englishColumn);
            this.redDataBinding1.SetBindingTableName(this.EnglishDimLabel, this.entity.MappingName);

            fieldMetadata = this.dataDirectoryInfo[this.entity.MappingName].FieldData[
                this.metricColumn].DefaultFieldMetadata;
            this.MetricDim.FieldMetadata = fieldMetadata;
            this.redDataBinding1.SetBindingFieldName(this.MetricDim, this.metricColumn);
            this.redDataBinding1.SetBindingTableName(this.MetricDim, this.entity.MappingName);
            MetricDimLabel.BindingFieldName = this.metricColumn;
            MetricDimLabel.BindingTableName = this.entity.MappingName;
            this.redDataBinding1.SetBindingFieldName(this.MetricDimLabel, this.metricColumn);
            this.redDataBinding1.SetBindingTableName(this.MetricDimLabel, this.entity.MappingName);

            // These six modes leave both boxes editable and both links enabled; any other mode
            // makes the boxes read-only and disables the links.
            switch (DataAccessMode)
            {
                case EDataAccessMode.Add:
                case EDataAccessMode.Copy:
                case EDataAccessMode.Edit:
                case EDataAccessMode.Simple:
                case EDataAccessMode.Clear:
                case EDataAccessMode.Learn:
                    enableFields();
                    break;
                default:
                    disableFields();
                    break;
            }
        }

        public void ResetValues()
        {
        }

        private void EnglishDimLabel_Click(object sender, System.EventArgs e)
        {
            this.OnInControl(null);
        }

        private void EnglishDimLabel_MouseHover(object sender, System.EventArgs e)
        {
            this.OnInControl(null);
        }

        private void EnglishDim_Leave(object sender, System.EventArgs e)
        {
            // In Simple mode the box stays editable, but validation and automatic conversion are
            // skipped.
            if (dataAccessMode == EDataAccessMode.Simple) {
                 return;
            }
            string returnData;
            // An empty result means no warnings; otherwise the warnings are shown and no
            // conversion runs.
            returnData = this.metricEnglishConversion.EditEnglish(
                this.EnglishDim.ControlHandler.ControlHandled.Text, SkipSubfields);
            if (returnData != string.Empty)
            {
                QuickForms.NormalMessage("English dimensions warning(s)" + Environment.NewLine +
                    returnData);
            }
            else if (this.MetricDim.ControlHandler.ControlHandled.Text == string.Empty)
            {
                this.DoFromEnglish();
            }

        }

        private void MetricDim_Leave(object sender, System.EventArgs e)
        {
            if (dataAccessMode == EDataAccessMode.Simple) {
                 return;
            }
            string returnData;
            returnData = this.metricEnglishConversion.EditMetric(
                this.MetricDim.ControlHandler.ControlHandled.Text, SkipSubfields);
            if (returnData != string.Empty)
            {
                QuickForms.NormalMessage("Metric dimensions warning(s)" + Environment.NewLine +
                    returnData);
            }
            else if (this.EnglishDim.ControlHandler.ControlHandled.Text == string.Empty)
            {
                this.DoFromMetric();
            }
        }

    
        private void disableFields()
        {
            // Whatever the earlier state, both boxes end read-only and both links disabled.
            this.MetricDim.ControlHandler.ReadOnly = false;
            this.EnglishDim.ControlHandler.ReadOnly = false;
            this.MetricDim.ControlHandler.ReadOnly = true;
            this.EnglishDim.ControlHandler.ReadOnly = true;
            this.FromEnglish.Enabled = false;
            this.FromMetric.Enabled = false;
        }

        private void enableFields()
        {
            // Both boxes end editable and both links enabled.
            this.MetricDim.ControlHandler.ReadOnly = true;
            this.EnglishDim.ControlHandler.ReadOnly = true;
            this.MetricDim.ControlHandler.ReadOnly = false;
            this.EnglishDim.ControlHandler.ReadOnly = false;
            this.FromEnglish.Enabled = true;
            this.FromMetric.Enabled = true;
        }

        private void FromMetric_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.DoFromMetric();
        }

        private void FromEnglish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.DoFromEnglish();
        }

        private void DoFromMetric ()
        {
            try {
                // The metric column is written before converting, so it is stored even if the
                // conversion throws. Any exception is caught and ignored, which leaves the English
                // box and column as they were.
                this.entity.SetColumn(this.metricColumn,
                    ((DevExpress.XtraEditors.BaseEdit)this.MetricDim.ControlHandler.ControlHandled).EditValue.ToString());
                string temp = metricEnglishConversion.MetricToEnglish(
                    this.MetricDim.ControlHandler.ControlHandled.Text, SkipSubfields);
                ((DevExpress.XtraEditors.BaseEdit)this.EnglishDim.ControlHandler.ControlHandled).EditValue = temp;
                this.entity.SetColumn(this.englishColumn, temp);
                }
            catch {
            }
        }

        private void DoFromEnglish()
        {
            try {
            // Same order as DoFromMetric: the English column is stored first, then the converted
            // text fills the metric box and the metric column.
            this.entity.SetColumn(this.englishColumn,
                ((BaseEdit)this.EnglishDim.ControlHandler.ControlHandled).EditValue.ToString());
                string temp = this.metricEnglishConversion.EnglishToMetric(
                    this.EnglishDim.ControlHandler.ControlHandled.Text, SkipSubfields);
                ((DevExpress.XtraEditors.BaseEdit)this.MetricDim.ControlHandler.ControlHandled).EditValue = temp;
                this.entity.SetColumn(this.metricColumn, temp);
                }
            catch {
            }
        }
    }
}
