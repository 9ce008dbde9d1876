/*
 * Holds a fixed date as a leaf node in an expression tree. It starts at the current date and time,
 * shows the short date string as its display text, and hands the raw DateTime to parent operations
 * as its formatted value. Setting the date raises DisplayTextChanged. It takes no parameters, can
 * always be selected, and clones by copying the date.
 */
using System;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    [Serializable]
    public class DateValue:IExpressionAction, ICloneable
    {
        private IExpressionAction[] _parameters=new IExpressionAction[0];

        private DateTime _date=DateTime.Now;

        [Description("Provide the date to be used in the parent operation.")]
        [Category("Date")]
        public DateTime ValueOfDate
        {
            get { return _date; }
            set { _date = value;DisplayTextChanged(); }
        }

        /// <summary>
        /// Starts with an empty handler so the setter can raise it without a null check.
        /// </summary>
        public event Action DisplayTextChanged = delegate { };

        string IExpressionAction.Name
        {
            get { return "Date"; }
        }

        string IExpressionAction.Category
        {
            get { return "Date"; }
        }

        string IExpressionAction.DisplayText
        {
            get { return _date.ToShortDateString(); }
        }

        IExpressionAction[] IExpressionAction.Parameters
        {
            get { return _parameters; }
        }

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
        {
            return true;
        }

        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
        {
            return _date;
        }

        #region ICloneable Members

        public object Clone()
        {
            DateValue clone = new DateValue();

            clone._date = _date;
            clone._parameters = new IExpressionAction[_parameters.Length];
            for (int i = 0; i < _parameters.Length; i++)
            {
                // Null entries stay null in the copy, and any other entry is cloned, not shared.
                if (!Object.ReferenceEquals(_parameters[i], null)) clone._parameters[i] = (IExpressionAction)_parameters[i].Clone();
            }

            return clone;
        }

        #endregion
    }
}
