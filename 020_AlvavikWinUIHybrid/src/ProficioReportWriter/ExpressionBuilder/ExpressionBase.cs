/*
 * A default expression action that forwards its display text and formatted output to the single
 * parameter it holds. That parameter starts as a StringFormatting with format "{0}", so a new
 * instance passes its value through unchanged. Clone builds a new instance and replaces its
 * parameters with copies of this one's. The action reports itself as not available for selection.
 */
using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    /// <summary>
    /// ExpressionBase define the basic portion for a IExpressionAction object.
    /// It is extended to provide specific functions.
    /// </summary>
    [Serializable]
    public class ExpressionBase : IExpressionAction, ICloneable
    {
        /// <summary>
        /// Has exactly one slot. DisplayText and FormattedText read only index 0, while Clone
        /// copies however many slots the array holds.
        /// </summary>
        IExpressionAction[] _parameters = new IExpressionAction[1];
        public event Action DisplayTextChanged = delegate { };

        public ExpressionBase()
        {
            // default set to basic string formatter.
            StringFormatting stringFormatting = new StringFormatting();
            stringFormatting.Format = "{0}";
            _parameters[0] = stringFormatting;
        }

        string IExpressionAction.Name
        {
            get
            {
                return "Base";
            }
        }

        string IExpressionAction.Category
        {
            get
            {
                return "Base";
            }
        }

        string IExpressionAction.DisplayText
        {
            get
            {
                // An empty slot 0 shows the placeholder "<setup>" instead of throwing.
                if (!ReferenceEquals(_parameters[0], null))
                {
                    return _parameters[0].DisplayText;
                }
                else
                {
                    return "<setup>";
                }
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so a caller that writes a new action into index 0
        /// changes what this instance displays and formats.
        /// </summary>
        IExpressionAction[] IExpressionAction.Parameters
        {
            get
            {
                return _parameters;
            }
        }

        /// <summary>
        /// Always false, so this action is never offered for selection.
        /// </summary>
        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
        {
            return false;
        }

        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
        {
            // With no parameter in slot 0, formatting yields an empty string rather than null.
            if (!ReferenceEquals(_parameters[0], null))
            {
                return _parameters[0].FormattedText(label);
            }
            else
            {
                return "";
            }
        }

        #region ICloneable Members

        public object Clone()
        {
            // The constructor's default StringFormatting is discarded on the next line, when the
            // array is replaced by one sized to match this instance.
            ExpressionBase clone = new ExpressionBase();
            clone._parameters = new IExpressionAction[_parameters.Length];
            for (int i = 0; i < _parameters.Length; i++)
            {
                if (!ReferenceEquals(_parameters[i], null))
                {
                    // Each non-null parameter is copied through its own Clone instead of having
                    // its reference copied. Null slots stay null in the copy.
                    clone._parameters[i] = (IExpressionAction)_parameters[i].Clone();
                }
            }
            return clone;
        }

        #endregion
    }
}
