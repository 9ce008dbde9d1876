/*
 * Implements an If...Else node for the report expression builder, with four child expressions: the
 * left operand, the right operand, the then branch and the else branch. At evaluation,
 * FormattedText asks CompareParameters for a verdict. CompareParameters picks a string, number,
 * date or boolean comparison from ComparisionTypeValue and applies ConditionValue. FormattedText
 * then returns the formatted text of the then child or the else child. DisplayText builds a
 * readable preview from the same children, and setting either property raises DisplayTextChanged
 * so listeners can refresh it. Clone copies the settings and clones each child that is set.
 */
using System;
using System.ComponentModel.Design;
using System.Globalization;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    [Serializable]
    public class ConditionalIfElse: IExpressionAction, ICloneable
    {
        #region Enums

        /// <summary>
        /// Contains is only handled by string comparisons, and number and date comparisons throw
        /// for it. Empty and NotEmpty look only at the first operand.
        /// </summary>
        public enum Condition { Equals, NotEquals, Contains, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual, Empty, NotEmpty }
        /// <summary>
        /// Chooses how operand text is read. String compares the text, Number and Date parse it
        /// with TryParse, and Boolean parses the first operand with bool.Parse and ignores
        /// ConditionValue.
        /// </summary>
        public enum ComparisionType { String, Number, Date, Boolean}

        #endregion
        #region Public Properties

        [Description("Provide the condition to evaluate."),
        Category("Condition"),
        DisplayName("Condition")]
        public Condition ConditionValue
        {
            get { return _condition; }
            // The event is raised after the field is stored, so a listener that rereads
            // DisplayText already sees the new operator.
            set { _condition = value; DisplayTextChanged(); }
        }

        [Description("Select the type of data to compare."),
        DisplayName("Comparision Type"),
        Category("Condition")]
        public ComparisionType ComparisionTypeValue
        {
            get { return _comparisionType; }
            set { _comparisionType = value; DisplayTextChanged(); }
        }

        #endregion
        #region Private Properties

        private ConditionalIfElse.Condition _condition;
        private ConditionalIfElse.ComparisionType _comparisionType;
        /// <summary>
        /// Fixed slots: [0] left operand, [1] right operand, [2] then clause, [3] else clause.
        /// Slots start null, and the Parameters getter returns this same array, so writes into it
        /// change this node's children.
        /// </summary>
        private IExpressionAction[] _parameters = new IExpressionAction[4];

        #endregion

        #region Interface Properties

        string IExpressionAction.Name
        {
            get { return "If...Else"; }
        }
        
        string IExpressionAction.Category
        {
            get { return "Conditional"; }
        }

        string IExpressionAction.DisplayText
        {
            get
            {
                // Starts as "=" because Contains has no case below; it falls through the default
                // and is shown as "=".
                string conditionString = "=";
                string p1;
                string p2;
                string p3;
                string p4;

                switch (_condition)
                {
                    case Condition.Equals:
                        conditionString = "=";
                        break;
                    case Condition.NotEquals:
                        conditionString = "<>";
                        break;
                    case Condition.GreaterThan:
                        conditionString = ">";
                        break;
                    case Condition.GreaterThanOrEqual:
                        conditionString = ">=";
                        break;
                    case Condition.LessThan:
                        conditionString = "<";
                        break;
                    case Condition.LessThanOrEqual:
                        conditionString = "<=";
                        break;
                    case Condition.Empty:
                        conditionString = "Is Empty";
                        break;
                    case Condition.NotEmpty:
                        conditionString = "Is Not Empty";
                        break;
                    default:
                        break;
                }

                // An unset slot shows a placeholder, so the preview stays readable before every
                // child is chosen.
                p1 = object.ReferenceEquals(_parameters[0], null) ? "<condition 1>" : _parameters[0].DisplayText;
                p2 = object.ReferenceEquals(_parameters[1], null) ? "<condition 2>" : _parameters[1].DisplayText;
                p3 = object.ReferenceEquals(_parameters[2], null) ? "<then clause>" : _parameters[2].DisplayText;
                p4 = object.ReferenceEquals(_parameters[3], null) ? "<else clause>" : _parameters[3].DisplayText;

                // A Boolean comparison uses only the first operand, so the operator and right
                // operand are blanked. For example, p1 "Flag" gives "If (Flag  ) Then ...", with
                // two spaces left by the empty format arguments.
                if (_comparisionType == ComparisionType.Boolean)
                {
                    conditionString = "";
                    p2 = "";
                }

                // Empty and NotEmpty also hide the right operand. For example, Empty on "Name"
                // with then "A" and else "B" gives "If (Name Is Empty ) Then A Else B".
                return string.Format("If ({0} {1} {2}) Then {3} Else {4}",
                    p1, conditionString, _condition == Condition.Empty || _condition == Condition.NotEmpty ? "" : p2, p3, p4);
            }
        }
        
        IExpressionAction[] IExpressionAction.Parameters
        {
            get { return _parameters; }
        }

        #endregion
        #region Events

        /// <summary>
        /// Starts with an empty delegate, so the property setters can invoke it with no null check
        /// even when nothing has subscribed.
        /// </summary>
        public event Action DisplayTextChanged = delegate { };

        #endregion
        #region Interface Methods

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
        {
            return true;
        }

        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
        {
            // Only the chosen branch's FormattedText is called, so the other branch is never
            // evaluated. Whichever slot is picked, [2] or [3], must be set at that point.
            object retVal = CompareParameters(label) ? _parameters[2].FormattedText(label) : _parameters[3].FormattedText(label);

            return retVal;
        }
        
        #endregion
        #region Interface - ICloneable

        public object Clone()
        {
            // Copies the enum settings and builds a fresh array of the same length, so the clone
            // shares no slot array with this instance.
            ConditionalIfElse retVal = new ConditionalIfElse();
            retVal._condition = _condition;
            retVal._comparisionType = _comparisionType;
            retVal._parameters = new IExpressionAction[_parameters.Length];
            for (int i = 0; i < _parameters.Length; i++)
            {
                // Unset slots stay null in the copy. Each set slot is replaced by the result of
                // its own Clone call.
                if (!object.ReferenceEquals(_parameters[i], null))
                    retVal._parameters[i] = (IExpressionAction)_parameters[i].Clone();
            }

            return retVal;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Dispatches on the comparison type. A value not listed falls to the default and yields
        /// false, which selects the else clause.
        /// </summary>
        private bool CompareParameters(LabelWithExpressionBuilder label)
        {
            bool retVal = false;
            
            switch (_comparisionType)
            {
                case ComparisionType.String:
                    retVal = CompareStrings(label);
                    break;
                case ComparisionType.Number:
                    retVal = CompareNumbers(label);
                    break;
                case ComparisionType.Date:
                    retVal = CompareDates(label);
                    break;
                case ComparisionType.Boolean:
                    // The first operand's text must be "true" or "false" in any letter case, or
                    // bool.Parse throws FormatException.
                    retVal = bool.Parse(_parameters[0].FormattedText(label).ToString());
                    break;
                default:
    	            break;
            }

            return retVal;
        }

        private bool CompareStrings(LabelWithExpressionBuilder label)
        {
            bool retVal = false;
            // The as casts give null when a formatted value is not a string. An unset right slot
            // becomes "", so Equals then compares the left operand with the empty string.
            string v1 = _parameters[0].FormattedText(label) as string;
            string v2 = object.ReferenceEquals(_parameters[1], null) ? "" : _parameters[1].FormattedText(label) as string;

            switch (_condition)
            {
                case Condition.Equals:
                    retVal = v1 == v2;
                    break;
                case Condition.NotEquals:
                    retVal = v1 != v2;
                    break;
                case Condition.GreaterThan:
                    // string.Compare with no options is culture-sensitive and case-sensitive, so
                    // ordering follows current-culture rules rather than raw character codes; a
                    // null value sorts before any string.
                    retVal = string.Compare(v1, v2) > 0;
                    break;
                case Condition.GreaterThanOrEqual:
                    retVal = string.Compare(v1, v2) >= 0;
                    break;
                case Condition.LessThan:
                    retVal = string.Compare(v1, v2) < 0;
                    break;
                case Condition.LessThanOrEqual:
                    retVal = string.Compare(v1, v2) <= 0;
                    break;
                case Condition.Empty:
                    retVal = string.IsNullOrEmpty(v1);
                    break;
                case Condition.NotEmpty:
                    retVal = !string.IsNullOrEmpty(v1);
                    break;
                case Condition.Contains:
                    // An ordinal substring test. With v2 equal to "" it is true for any non-null
                    // v1.
                    retVal = v1.Contains(v2);
                    break;
                default:
                    break;
            }

            return retVal;
        }

        private bool CompareNumbers(LabelWithExpressionBuilder label)
        {
            bool retVal = false;
            double v1;
            double v2;

            // Text that does not parse with NumberStyles.Any in the current culture becomes NaN,
            // which acts as the empty number. Any ordered comparison or Equals involving NaN is
            // false and NotEquals is true. So "abc" = 5 picks the else clause, while "abc" <> 5
            // picks the then clause.
            if (!double.TryParse(_parameters[0].FormattedText(label).ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out v1))
                v1 = double.NaN;
            // An unset right slot also becomes NaN, so without a right operand every operator
            // except NotEquals, Empty and NotEmpty yields false.
            if (object.ReferenceEquals(_parameters[1], null) || !double.TryParse(_parameters[1].FormattedText(label).ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out v2))
                v2 = double.NaN;

            switch (_condition)
            {
                case Condition.Equals:
                    retVal = v1 == v2;
                    break;
                case Condition.NotEquals:
                    retVal = v1 != v2;
                    break;
                case Condition.GreaterThan:
                    retVal = v1 > v2;
                    break;
                case Condition.GreaterThanOrEqual:
                    retVal = v1 >= v2;
                    break;
                case Condition.LessThan:
                    retVal = v1 < v2;
                    break;
                case Condition.LessThanOrEqual:
                    retVal = v1 <= v2;
                    break;
                case Condition.Empty:
                    // Empty means the first operand failed to parse, such as "" or "n/a".
                    retVal = double.IsNaN(v1);
                    break;
                case Condition.NotEmpty:
                    retVal = !double.IsNaN(v1);
                    break;
                case Condition.Contains:
                    throw new InvalidEnumArgumentException("Contains is invalid with number parameters");
                default:
                    break;
            }

            return retVal;
        }

        private bool CompareDates(LabelWithExpressionBuilder label)
        {
            bool retVal = false;
            DateTime v1;
            DateTime v2;

            // Text that current-culture DateTime.TryParse rejects becomes DateTime.MinValue, which
            // acts as the empty date. Unlike NaN, MinValue compares normally. Two unparseable
            // dates are therefore Equal, and an unparseable date is less than any parsed one.
            if (!DateTime.TryParse(_parameters[0].FormattedText(label).ToString(), out v1))
                v1 = DateTime.MinValue;
            if (object.ReferenceEquals(_parameters[1], null) || !DateTime.TryParse(_parameters[1].FormattedText(label).ToString(), out v2))
                v2 = DateTime.MinValue;

            switch (_condition)
            {
                case Condition.Equals:
                    retVal = v1 == v2;
                    break;
                case Condition.NotEquals:
                    retVal = v1 != v2;
                    break;
                case Condition.GreaterThan:
                    retVal = v1 > v2;
                    break;
                case Condition.GreaterThanOrEqual:
                    retVal = v1 >= v2;
                    break;
                case Condition.LessThan:
                    retVal = v1 < v2;
                    break;
                case Condition.LessThanOrEqual:
                    retVal = v1 <= v2;
                    break;
                case Condition.Empty:
                    // An operand that parses to DateTime.MinValue itself also counts as empty,
                    // because it matches the value used for a failed parse.
                    retVal = v1 == DateTime.MinValue;
                    break;
                case Condition.NotEmpty:
                    retVal = v1 != DateTime.MinValue;
                    break;
                case Condition.Contains:
                    throw new InvalidEnumArgumentException("Contains is invalid with date parameters");
                default:
                    break;
            }

            return retVal;
        }

        #endregion
    }
}
