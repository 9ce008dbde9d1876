/*
 * Evaluates one arithmetic step in a report expression tree. Two child expression actions supply
 * the operands, and the step combines them with the chosen operation. DisplayText builds a
 * bracketed infix string from the children's own display text, so nested operations show their
 * grouping. Setting Operation raises DisplayTextChanged so an editor can refresh the shown text.
 * Clone copies the whole subtree.
 */
using System;
using System.ComponentModel;
using System.Globalization;
namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
	/// <summary>
	/// Applies an arithmetic operation to two expression parameters
	/// </summary>
	[Serializable]
	public class MathOperation : IExpressionAction, ICloneable
	{
		/// <summary>
		/// Fixed at two slots, left then right. A null slot means that operand has not been chosen
		/// yet, and both display and evaluation handle it separately.
		/// </summary>
		private IExpressionAction[] _parameters = new IExpressionAction[2];
		private Operations _operation;

		public enum Operations
		{
			Add,
			Subtract,
			Multiply,
			Divide
		}

		#region Properties

		[Category("Action")]
		[Description("Select the mathematical operation to be taken on the select operands")]
		public Operations Operation
		{
			get => _operation;
            set
			{
				_operation = value;
				DisplayTextChanged();
			}
		}

		#endregion
		#region IExpressionAction Implementation

		string IExpressionAction.Name => "Operation";

		string IExpressionAction.Category => "Math";

		string IExpressionAction.DisplayText
		{
			get
			{
				// Missing operands show as {0} and {1}. For example, Add with a left operand shown
				// as "Qty" and no right operand gives "(Qty + {1})".
				string leftParameter = ReferenceEquals(_parameters[0], null) ? "{0}" : _parameters[0].DisplayText;
				string rightParameter = ReferenceEquals(_parameters[1], null) ? "{1}" : _parameters[1].DisplayText;
				string operationText = "";
				switch (_operation)
				{
					case Operations.Add:
						operationText = "+";
						break;
					case Operations.Subtract:
						operationText = "-";
						break;
					case Operations.Multiply:
						operationText = "*";
						break;
					case Operations.Divide:
						operationText = "/";
						break;
				}
				return String.Format("({0} {1} {2})", leftParameter, operationText, rightParameter);
			}
		}

        /// <summary>
        /// Returns the live array, not a copy, so callers set operands by writing into its slots.
        /// </summary>
        IExpressionAction[] IExpressionAction.Parameters => _parameters;

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
		{
			return true;
		}

		object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
		{
			object result;
			if (ReferenceEquals(_parameters[0], null) || ReferenceEquals(_parameters[1], null))
			{
				result = "Undefined parameter";
			}
			else
			{
				double leftP, rightP;
				// Each child's result is turned into text and parsed again with NumberStyles.Any
				// in the current culture. Because || short-circuits, the right child is not
				// evaluated when the left one fails. Under en-US, Divide with "1,234.50" and "12"
				// gives 102.875.
				if (!double.TryParse(_parameters[0].FormattedText(label).ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out leftP) || 
					!double.TryParse(_parameters[1].FormattedText(label).ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out rightP))
				{
					result = "Error with parameter";
				}
				else
				{
				    switch (_operation)
				    {
				        case Operations.Add:
				            result = leftP + rightP;
				            break;
				        case Operations.Subtract:
				            result = leftP - rightP;
				            break;
				        case Operations.Multiply:
				            result = leftP*rightP;
				            break;
				        case Operations.Divide:
				            // Double division does not throw: dividing by zero gives positive or
				            // negative infinity, and 0/0 gives NaN.
				            result = leftP/rightP;
				            break;
				        default:
				            result = 0d;
				            break;
				    }
				}
			}
			return result;
		}

		#endregion

        #region DisplaytextChange event mechanism

        /// <summary>
        /// Starts with an empty delegate so the setters can invoke it without a null check.
        /// </summary>
        public event Action DisplayTextChanged = delegate { };

        #endregion

		#region ICloneable implementation

        public object Clone()
        {
            var clone = new MathOperation();
            clone._operation = _operation;
            clone._parameters = new IExpressionAction[_parameters.Length];
            for (int i = 0; i < _parameters.Length; i++)
            {
                if (!ReferenceEquals(_parameters[i], null))
                {
                    // Each non-null child is cloned recursively, so the copy shares no operand
                    // objects with the original.
                    clone._parameters[i] = (IExpressionAction) _parameters[i].Clone();
                }
            }
            return clone;
        }
        #endregion
	}

}
