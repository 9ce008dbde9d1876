/*
 * Provides an expression-builder action that shows a related field's name and, when evaluated,
 * reads that field from the first row of the label's related master entity and converts it to a
 * number, a date or a string. AvailableForSelection accepts only labels that provide a related
 * table and remembers the last such label in a static field shared by all instances; the
 * RelatedTableName, RelatedEntity and Relationship properties read straight through to that label,
 * so they work only after that call.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    [Serializable()]
    public class RelatedField : IExpressionAction, ICloneable, IControlProvidingRelatedTable
    {
        private string _fieldName;
		private DataType _dataType;
        IExpressionAction[] _parameters = new IExpressionAction[0];
        
        [DefaultValue(""), Editor(typeof(UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor)), Bindable(false), Category("Field"), DisplayName("Related Field Name"), Description("Select the related field name to use.")]
        public string FieldName 
		{
			get { return _fieldName; }
            set
            {
                _fieldName = value;
                // Every change of the field name raises DisplayTextChanged so a shown display text
                // can refresh; changing TypeOfData does not.
                _DisplayTextChanged();
            }
		}

        [DisplayName("Type of Data"), DefaultValue(DataType.@String), Bindable(false), Category("Field"), Description("Select the type of data of the selected field.")]
        public DataType TypeOfData
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        private Action _DisplayTextChanged = delegate { }; //new empty delegate -- so that no null checking will be needed
        public event Action DisplayTextChanged
        {
            add { _DisplayTextChanged += value; }
            remove { _DisplayTextChanged -= value; }
        }

        string IExpressionAction.Name
		{
			get{ return "Related Field"; }
		}

		string IExpressionAction.Category
		{
			get{ return "Field"; }
		}

		string IExpressionAction.DisplayText
		{
			get
			{
                if(!String.IsNullOrEmpty(_fieldName))
                    return _fieldName;
                else
                    return "<Select Field>";
			}
		}

        IExpressionAction[] IExpressionAction.Parameters { get { return _parameters; } }

        static IControlProvidingRelatedTable _labelProvidingRelatedTable = null;
        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
        {
            if (label is IControlProvidingRelatedTable)
                _labelProvidingRelatedTable = (IControlProvidingRelatedTable)label;

            return label is IControlProvidingRelatedTable;
		}

		object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
		{ 
			// The field name is expected as "prefix:column"; only the part after the first colon
			// is used as the column, so "X:Amount" reads Amount, and a name without a colon throws
			// IndexOutOfRangeException. The value comes from row 0 of the default view and is
			// trimmed as a string before any conversion.
			object resVal = ((IControlProvidingRelatedTable)label).RelatedEntity.MasterEntity.DefaultView[0][_fieldName.Split(':')[1]].ToString().Trim();
			
			switch (_dataType)
			{
				case DataType.Number:
					// Double.Parse and DateTime.Parse use the current culture and throw
					// FormatException on text they cannot read, such as an empty value.
					resVal = Double.Parse(resVal.ToString());
					break;

				case DataType.Date:
					resVal = DateTime.Parse(resVal.ToString());
					break;
				
				case DataType.@String:
					break;
			}
			
			return resVal;
		}

        public object Clone()
        {
            RelatedField newAction = new RelatedField();
            newAction._fieldName = this._fieldName;
            newAction._dataType = this._dataType;
            // The copy gets a new parameter array of the same length, with no elements copied into
            // it.
            newAction._parameters = new IExpressionAction[_parameters.Length];
            return newAction;         
        }

        #region IControlProvidingRelatedTable Members
        private EventHandler _RelatedTableNameChanged;

        public event EventHandler RelatedTableNameChanged
        {
            add { _RelatedTableNameChanged += value; }
            remove { _RelatedTableNameChanged -= value; }
        }

        void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
        {
        }

        string IControlProvidingRelatedTable.RelatedTableName
        {
            // Reads from the statically remembered label, which is null until
            // AvailableForSelection has seen a qualifying label, so these members throw
            // NullReferenceException before that.
            get { return _labelProvidingRelatedTable.RelatedTableName; }
        }

        EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
        {
            get { return _labelProvidingRelatedTable.RelatedEntity; }
        }

        Relationship IControlProvidingRelatedTable.Relationship
        {
            get { return _labelProvidingRelatedTable.Relationship; }
        }
        #endregion
    }
}
