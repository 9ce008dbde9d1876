/*
 * Implements a "Right" string function node in an expression tree, returning the last
 * NumCharacters characters of its single child's formatted text. The display text renders as
 * Right(child,count), showing "{0}" when no child is set. Setting NumCharacters raises
 * DisplayTextChanged. Clone copies the count and clones each non-null child.
 */
using System;
using System.ComponentModel;


namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    [Serializable]
    public class StringRight : IExpressionAction, ICloneable
    {
        /// <summary>
        /// Single slot for the child expression to trim. It stays null until something fills it
        /// through Parameters, which hands out this same array rather than a copy.
        /// </summary>
        private IExpressionAction[] _parameters = new IExpressionAction[1];

        private int _numCharacters;

        /// <summary>
        /// Starts as an empty delegate so the setter can invoke it without a null check when nobody
        /// has subscribed.
        /// </summary>
        private System.Action _displayTextChanged = () => {};

        [Category("Format"), Description("Provide the number of characters to retrieve from the right of the field."), DisplayName("Number Characters")]
        public int NumCharacters
        {
            get
            {
                return _numCharacters;
            }
            set
            {
                _numCharacters = value;
                // Fires on every assignment, even an unchanged value, because DisplayText embeds
                // the count.
                _displayTextChanged();
            }
        }

        public event System.Action DisplayTextChanged
        {
            add
            {
                _displayTextChanged = (System.Action)System.Delegate.Combine(_displayTextChanged, value);
            }
            remove
            {
                _displayTextChanged = (System.Action)System.Delegate.Remove(_displayTextChanged, value);
            }
        }

        string IExpressionAction.Name
        {
            get
            {
                return "Right";
            }
        }

        string IExpressionAction.Category
        {
            get
            {
                return "String";
            }
        }

        string IExpressionAction.DisplayText
        {
            get
            {
                string _Left = (object.ReferenceEquals(_parameters[0], null) ? "{0}" : _parameters[0].DisplayText);
                return string.Format("Right({0},{1})", _Left, _numCharacters);
            }
        }

        IExpressionAction[] IExpressionAction.Parameters
        {
            get
            {
                return _parameters;
            }
        }

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
        {
            return true;
        }

        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
        {
            string formattedText = (object.ReferenceEquals(_parameters[0], null)) ? ("") : (_parameters[0].FormattedText(label).ToString());
            // Clamping the start index at zero returns the whole string when the count exceeds the
            // length. For "Invoice" with 3 the start is 7-3=4, giving "ice". With 10 the start is
            // Max(0,-3)=0, giving "Invoice".
            return (string.IsNullOrEmpty(formattedText) ? ("") : (formattedText.Substring(Math.Max(0, formattedText.Length - this._numCharacters))));
        }

        public object Clone()
        {
            StringRight rightFunc = new StringRight();

            rightFunc._numCharacters = _numCharacters;
            // A fresh array sized like the source means the clone's child slots never alias the
            // original's.
            rightFunc._parameters = new IExpressionAction[_parameters.Length];
            for (var i = 0; i < _parameters.Length; i++)
            {
                if (!object.ReferenceEquals(_parameters[i], null))
                {
                    rightFunc._parameters[i] = (IExpressionAction)_parameters[i].Clone();
                }
            }

            return rightFunc;
        }
    }
}
