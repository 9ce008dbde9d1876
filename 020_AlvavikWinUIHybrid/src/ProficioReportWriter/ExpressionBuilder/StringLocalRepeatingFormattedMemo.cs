/*
 * StringLocalRepeatingFormattedMemo is a repeating formatted-memo action bound to a field of the
 * report's own current data row, picked through UIFieldPickEditor. It supplies two hooks of its
 * base class: the memo text, read from the current row of the label's report, and the subfield
 * definitions, looked up from field metadata for the table named in FormProficioReports. It is
 * offered only for labels that neither provide a related table nor reference supplementals. Both
 * hooks take the column name as the part of FieldName after its first colon.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

using DevExpress.XtraReports.UI;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;


namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder {
    [ Serializable ]
    public class StringLocalRepeatingFormattedMemo : StringRepeatingFormattedMemo
    {
        [PropertyOrder( 0 )]
        [Description( "Select the field name to use." )]
        [DisplayName( "Field Name" )]
        [Category( "Field" )]
        [Editor( typeof( UIFieldPickEditor ), typeof( UITypeEditor ) )]
        [DefaultValue("")]
        [Bindable(false)]
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                _fieldName = value;
                FireDisplayTextChanged();
            }
        }

        /// <summary>
        /// Copies the base-class settings into a new instance, whose parameters array has the same
        /// length as this one's.
        /// </summary>
        override public object Clone()
        {
            return new StringLocalRepeatingFormattedMemo()
            {
                _fieldName = this._fieldName,
                _howManyRows = this._howManyRows,
                _subfields = this._subfields,
                _delimiter = this._delimiter,
                _appendDelimiterAtEnd = this._appendDelimiterAtEnd,
                _displayBlanks = this._displayBlanks,
                _displayNumbers = this._displayNumbers,
                _printLabels = this._printLabels,
                _parameters = new IExpressionAction[this._parameters.Length]
            };
        }

        override public bool AvailableForSelection(LabelWithExpressionBuilder label)
        {
            return !(label is IControlProvidingRelatedTable) && !(label is IControlReferencingSupplementals);
        }

        protected override string GetRepeatedMemo(LabelWithExpressionBuilder label)
        {
            // A FieldName of "table:notes" reads column "notes". A name without a colon makes the
            // [1] index throw IndexOutOfRangeException.
            String field = _fieldName.Split(':')[1];
            // Relies on the label being an XRControl inside a report whose current row is a
            // DataRowView. The value is trimmed before it is returned.
            DataRow dataRow = ((DataRowView)((XRControl)label).Report.GetCurrentRow()).Row;
            return dataRow[field].ToString().Trim();
        }

        protected override ArrayList GetSubfields(LabelWithExpressionBuilder label)
        {
            // Resolves subfields in four steps: the Defaults record for the table and field, the
            // DefType for the table, the metadata manager those two yield, and finally the field
            // metadata for the entity's record type, cast to a formatted-memo holder.
            Defaults d = new Defaults();
            d.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
            d.GetByTableAndFieldName(FormProficioReports.tableViewName, _fieldName.Split(':')[1]);

            DefType dt = new DefType();
            dt.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
            dt.GetByTableName(FormProficioReports.tableViewName);
            FieldMetadataManager fmm = d.GetFieldMetadataManager(dt, FormProficioReports.dataDirectoryInfo);

            EntitiesInfo entitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(FormProficioReports.tableViewName);
            FieldMetadata fm = fmm.GetFieldMetadata(entitiesInfo.GetRecordType(FormProficioReports.dataDirectoryInfo));

            FormattedMemoMetadata fmdm = ((IFormattedMemoMetadataHolder)fm).FormattedMemoMetadata;
            return fmdm.Subfields;
        }
    }

}
