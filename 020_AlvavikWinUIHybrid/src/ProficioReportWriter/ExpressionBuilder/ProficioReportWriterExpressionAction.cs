using System;

using Alvavik.WinUIControls;


namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    /// <summary>
    /// Kind of value an expression action yields, which decides how its result is treated.
    /// </summary>
    public enum DataType
    {
        String,
        Number,
        Date,
    }

    /// <summary>
    /// Any proficio class which wants to participate in the LabelExpressionBuilder 
    /// like actions list must implement this interface
    /// </summary>
    public interface IExpressionAction : ICloneable
    {
        /// <summary>
        /// Raised when DisplayText changes so the builder can refresh the text it shows.
        /// </summary>
        event Action DisplayTextChanged;

        String Name
        { get; }
        String Category
        { get; }
        String DisplayText
        { get; }
        /// <summary>
        /// Nested actions that act as this action's arguments; each must itself implement this
        /// interface.
        /// </summary>
        IExpressionAction[] Parameters
        { get; }

        /// <summary>
        /// Lets an action hide itself from the list for a given label.
        /// </summary>
        bool AvailableForSelection(LabelWithExpressionBuilder label);

        /// <summary>
        /// Returns Object rather than String, so a caller cannot assume a text result.
        /// </summary>
        Object FormattedText(LabelWithExpressionBuilder label);
    }
}
