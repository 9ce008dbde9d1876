/*
 * Supplies the value of one supplemental field from the current row of the report's supplemental
 * data, as an expression leaf with no parameters. The field is chosen by enum value and read using
 * that value's name as the column name. It is returned as trimmed text, a double or a DateTime,
 * according to TypeOfData. It is offered for selection only on labels that reference
 * supplementals.
 */
using System;
using System.ComponentModel;
using Alvavik.BusinessHybrid;
namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
	/// <summary>
	/// Presents a selection of Supplemental fields that may be included
	/// in an expression
	/// </summary>
	[Serializable]
	public class SupplementalField : IExpressionAction, ICloneable
	{
		/// <summary>
		/// Always empty, because this action is a leaf and takes no operands.
		/// </summary>
		private IExpressionAction[] _parameters = new IExpressionAction[0];
		private FormProficioReports.ESupplementalFields _fieldName = FormProficioReports.ESupplementalFields.cat_fld1;
		private DataType _dataType;

		#region Properties

		[DefaultValue("")]
		[DisplayName("Supplemental Field Name")]
		[Description("Select the supplemental field name to use.")]
		[Category("Field")]
		[Bindable(false)]
		public FormProficioReports.ESupplementalFields FieldName
		{
			get => _fieldName;
            set
			{
				_fieldName = value;
				DisplayTextChanged();
			}
		}

		[DefaultValue(DataType.String)]
		[Bindable(false)]
		[Category("Field")]
		[Description("Select the type of data of the selected field.")]
		[DisplayName("Type of Data")]
		public DataType TypeOfData
		{
			get => _dataType;
            // Unlike FieldName, changing the data type does not raise DisplayTextChanged, since
            // the display text shows only the field name.
            set => _dataType = value;
		}

		#endregion

		#region IExpressionAction implementations

		string IExpressionAction.Name => "Supplemental Field";

		string IExpressionAction.Category => "Field";

		string IExpressionAction.DisplayText
		{
			get
			{
				var txt = "<Select Field>";
				// undefined and all_fields name no single column, so both keep the placeholder
				// text.
				if (_fieldName != FormProficioReports.ESupplementalFields.undefined && _fieldName != FormProficioReports.ESupplementalFields.all_fields)
				{
					txt = _fieldName.ToString();
				}
				return txt;
			}
		}
		
        IExpressionAction[] IExpressionAction.Parameters => _parameters;

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
		{
			// Only labels that implement IControlReferencingSupplementals may pick this field.
			return (label is IControlReferencingSupplementals);
		}

		object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
		{
			object result = "<Select Field>";
			if (_fieldName != FormProficioReports.ESupplementalFields.undefined && _fieldName != FormProficioReports.ESupplementalFields.all_fields)
			{
				switch (_dataType)
				{
					case DataType.String:
						// The enum member's name is used as the column name in the current data
						// row, so each member name must match a column name exactly.
						result = FormProficioReports.supplementalData.GetCurrentDataRow()[_fieldName.ToString()].ToString().Trim();
						break;
					case DataType.Number:
						// double.Parse uses the current culture and throws on empty or non-numeric
						// text, rather than returning an error string as MathOperation does.
						result = double.Parse(FormProficioReports.supplementalData.GetCurrentDataRow()[_fieldName.ToString()].ToString().Trim());
						break;
					case DataType.Date:
						result = DateTime.Parse(FormProficioReports.supplementalData.GetCurrentDataRow()[_fieldName.ToString()].ToString().Trim());
						break;
				}
			}
			return result;
		}

		#endregion

		#region ICloneable implementation

		public object Clone()
		{

			SupplementalField clone = new SupplementalField();
			clone._fieldName = _fieldName;
			clone._dataType = _dataType;
			clone._parameters = new IExpressionAction[_parameters.Length];
			return clone;
		}
		#endregion

		#region DisplaytextChange event mechanism
        
        public event Action DisplayTextChanged = delegate { };

		#endregion
	}
}
