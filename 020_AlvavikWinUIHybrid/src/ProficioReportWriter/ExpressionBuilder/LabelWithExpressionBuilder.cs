using System;
using System.Text;
using DevExpress.XtraReports.UI;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.Utils.Design;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    /// <summary>
    /// Base for report labels whose printed text can come from a user-built expression instead of
    /// plain binding.
    /// </summary>
    public abstract class LabelWithExpressionBuilder : LabelWithDynamicPropertyVisibility
    {
        #region Private Variables
        private ExpressionBase _expression;
        #endregion

        #region Properties
        [PropertyOrder(1)]
        [Category("Proficio Element: Advanced")]
        [Bindable(false)]
        [DescriptionAttribute("Change this value to provide a complete expression for printing.")]
        [EditorAttribute(typeof(ExpressionUiEditor), typeof(UITypeEditor))]
        [DisplayName("Expression")]
        public virtual ExpressionBase Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Will take the expression set within the System.Windows.Forms.Control's Designer Properties
        /// and generate an expression statement for printing.
        /// </summary>
        /// <param name="expressionText">The expression statement that will be output</param>
        /// <returns>True if there is an expression specified, false otherwise</returns>
        protected bool GenerateExpressionText(out String expressionText)
        {
            bool returnFlag = false;

            expressionText = "";
            // A reference check, so no overloaded equality on ExpressionBase is involved in
            // deciding whether an expression is set.
            if (!Object.ReferenceEquals(_expression, null))
            {
                // The expression must implement IExpressionAction, or this cast throws. The label
                // passes itself so the text can be formatted for this label.
                StringBuilder bld = new StringBuilder(Convert.ToString(((IExpressionAction)_expression).FormattedText(this)));
                expressionText = bld.ToString();
                returnFlag = true;
            }

            return returnFlag;
        }
        #endregion
    }
}
