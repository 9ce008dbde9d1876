/*
 * Number is an expression-builder node that holds one constant double. It takes no parameters and
 * is offered for every label. At report time it yields the raw double as its value, and while
 * editing it shows the double's ToString text. Setting NumberValue raises DisplayTextChanged so
 * listeners can refresh. Clone copies the value and clones each non-null parameter slot into a new
 * array, which here is empty.
 */
namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    [Serializable]
    public class Number : IExpressionAction, ICloneable {
        private IExpressionAction[] _parameters = new IExpressionAction[] { };
        private double _number;

        /// <summary>
        /// Starts as an empty delegate so the setter can invoke it with no null check, even when
        /// nobody has subscribed.
        /// </summary>
        private Action displayTextChanged = delegate { };

        public event Action DisplayTextChanged {
            add { displayTextChanged += value; }
            remove { displayTextChanged -= value; }
        }

        [Description("Provide the number to be used in the parent operation.")]
        [Category("Number")]
        public double NumberValue {
            get { return _number; }
            set {
                _number = value;
                displayTextChanged();
            }
        }

        #region IExpressionAction Members

        string IExpressionAction.Name {
            get { return "Number"; }
        }

        string IExpressionAction.Category {
            get { return "Math"; }
        }

        string IExpressionAction.DisplayText {
            get { return _number.ToString(); }
        }

        IExpressionAction[] IExpressionAction.Parameters {
            get { return _parameters; }
        }

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label) {
            return true;
        }

        /// <summary>
        /// Returns the boxed double rather than a string, so a parent such as a format action can
        /// apply numeric specifiers like {0:n2} to it.
        /// </summary>
        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label) {
            return _number;
        }
        #endregion

        #region ICloneable Members

        public object Clone() {
            Number number = new Number();
            number._number = _number;
            number._parameters = new IExpressionAction[_parameters.Length];
            for (int i = 0; i < _parameters.Length; i++) {
                if (!object.ReferenceEquals(_parameters[i], null))
                    number._parameters[i] = (IExpressionAction)_parameters[i].Clone();
            }
            return number;
        }

        #endregion
    }
}
