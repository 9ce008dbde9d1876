// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.Data — sort/summary
// enums, selection events and the filter criteria tree (DevExpress.Data.Filtering) with its text form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }
    public enum FunctionOperatorType
    {
        None, Custom, CustomNonDeterministic, Iif, IsNull, IsNullOrEmpty, Trim, Len, Substring, Upper, Lower, Concat,
        Ascii, Char, ToStr, Replace, Reverse, Insert, CharIndex, Remove, Abs, Sqr, Cos, Sin, Atn, Exp, Log, Rnd, Tan, Power,
        Sign, Round, Ceiling, Floor, Max, Min, StartsWith, EndsWith, Contains, ToInt, ToLong, ToFloat, ToDouble, ToDecimal,
        LocalDateTimeToday, LocalDateTimeNow, GetDate, GetYear, GetMonth, GetDay
    }

    /// <summary>A node of a filter criteria tree; ToString gives its text form ("[Name] = 'x'").</summary>
    public abstract class CriteriaOperator
    {
        public static bool ReferenceEqualsNull(CriteriaOperator op) { return ReferenceEquals(op, null); }
        public static string ToString(CriteriaOperator op) { return ReferenceEquals(op, null) ? string.Empty : op.ToString(); }
        public static CriteriaOperator And(params CriteriaOperator[] operands) { return GroupOperator.Combine(GroupOperatorType.And, operands); }
        public static CriteriaOperator Or(params CriteriaOperator[] operands) { return GroupOperator.Combine(GroupOperatorType.Or, operands); }
        public override bool Equals(object obj) { CriteriaOperator o = obj as CriteriaOperator; return !ReferenceEquals(o, null) && o.GetType() == GetType() && o.ToString() == ToString(); }
        public override int GetHashCode() { return ToString().GetHashCode(); }

        internal static string Wrap(CriteriaOperator op)
        {
            if (ReferenceEquals(op, null)) return "?";
            string s = op.ToString();
            return op is GroupOperator || op is BinaryOperator ? "(" + s + ")" : s;
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public virtual object Value { get; set; }
        public override string ToString()
        {
            object v = Value;
            if (v == null || v == DBNull.Value) return "null";
            if (v is string) return "'" + ((string)v).Replace("'", "''") + "'";
            if (v is DateTime) return "#" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is bool) return (bool)v ? "True" : "False";
            if (v is decimal) return ((decimal)v).ToString(CultureInfo.InvariantCulture) + "m";
            if (v is IFormattable) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            return "'" + v.ToString().Replace("'", "''") + "'";
        }
    }

    public class ConstantValue : OperandValue
    {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        public static string GetOperatorString(BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return "=";
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.Like: return "Like";
                case BinaryOperatorType.BitwiseAnd: return "&";
                case BinaryOperatorType.BitwiseOr: return "|";
                case BinaryOperatorType.BitwiseXor: return "^";
                case BinaryOperatorType.Divide: return "/";
                case BinaryOperatorType.Modulo: return "%";
                case BinaryOperatorType.Multiply: return "*";
                case BinaryOperatorType.Plus: return "+";
                default: return "-";
            }
        }
        public override string ToString() { return Wrap(LeftOperand) + " " + GetOperatorString(OperatorType) + " " + Wrap(RightOperand); }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
        public override string ToString()
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return Wrap(Operand) + " Is Null";
                case UnaryOperatorType.Not: return "Not " + Wrap(Operand);
                case UnaryOperatorType.BitwiseNot: return "~" + Wrap(Operand);
                case UnaryOperatorType.Minus: return "-" + Wrap(Operand);
                default: return "+" + Wrap(Operand);
            }
        }
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> items) : base(items) { }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() : this(GroupOperatorType.And) { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = new CriteriaOperatorCollection(); if (operands != null) foreach (CriteriaOperator o in operands) if (!ReferenceEquals(o, null)) Operands.Add(o); }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) : this(type, new List<CriteriaOperator>(operands).ToArray()) { }
        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }
        /// <summary>The operands joined by the type (one operand alone stands for itself; none gives null).</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            GroupOperator g = new GroupOperator(type, operands);
            if (g.Operands.Count == 0) return null;
            return g.Operands.Count == 1 ? g.Operands[0] : g;
        }
        public override string ToString()
        {
            List<string> parts = new List<string>();
            foreach (CriteriaOperator o in Operands) parts.Add(Wrap(o));
            return string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", parts.ToArray());
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { Operands = new CriteriaOperatorCollection(); }
        public InOperator(CriteriaOperator left, params CriteriaOperator[] operands) : this() { LeftOperand = left; Operands.AddRange(operands); }
        public InOperator(string propertyName, System.Collections.IEnumerable values) : this() { LeftOperand = new OperandProperty(propertyName); foreach (object v in values) Operands.Add(new OperandValue(v)); }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }
        public override string ToString()
        {
            List<string> parts = new List<string>();
            foreach (CriteriaOperator o in Operands) parts.Add(Wrap(o));
            return Wrap(LeftOperand) + " In (" + string.Join(", ", parts.ToArray()) + ")";
        }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public BetweenOperator(string propertyName, object begin, object end) : this(new OperandProperty(propertyName), new OperandValue(begin), new OperandValue(end)) { }
        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
        public override string ToString() { return Wrap(TestExpression) + " Between(" + Wrap(BeginExpression) + ", " + Wrap(EndExpression) + ")"; }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { Operands = new CriteriaOperatorCollection(); }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : this() { OperatorType = type; Operands.AddRange(operands); }
        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }
        public override string ToString()
        {
            List<string> parts = new List<string>();
            foreach (CriteriaOperator o in Operands) parts.Add(Wrap(o));
            return OperatorType + "(" + string.Join(", ", parts.ToArray()) + ")";
        }
    }
}
