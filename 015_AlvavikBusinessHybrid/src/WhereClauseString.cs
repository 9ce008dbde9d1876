/*
 * Turns a dOOdads where-clause operand into the SQL operator text used in hand-built conditions.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public class WhereClauseString
    {
        /// <summary>
        /// Each result is padded with spaces so it can be placed between operands; Like gives "
        /// LIKE ", and IsNull and IsNotNull include their whole test. Any operand not listed yields
        /// "".
        /// </summary>
        public static string Get(WhereParameter.Operand operand)
        {
            switch (operand)
            {
                case WhereParameter.Operand.Equal: return " = ";
                case WhereParameter.Operand.NotEqual: return " <> ";
                case WhereParameter.Operand.GreaterThan: return " > ";
                case WhereParameter.Operand.LessThan: return " < ";
                case WhereParameter.Operand.LessThanOrEqual: return " <= ";
                case WhereParameter.Operand.GreaterThanOrEqual: return " >= ";
                case WhereParameter.Operand.Like: return " LIKE ";
                case WhereParameter.Operand.NotLike: return " NOT LIKE ";
                case WhereParameter.Operand.IsNull: return " IS NULL ";
                case WhereParameter.Operand.IsNotNull: return " IS NOT NULL ";
                case WhereParameter.Operand.In: return " IN ";
                case WhereParameter.Operand.NotIn: return " NOT IN ";
                case WhereParameter.Operand.Between: return " BETWEEN ";
                default: return "";
            }
        }
    }
}
