// Stand-in for MyGeneration.dOOdads.WhereParameter (written from the callers): one column filter of
// a DynamicQuery, with its operator, value (or between values) and the conjunction to the filter before.
using System;
using System.Data;

namespace MyGeneration.dOOdads
{
	public class WhereParameter
	{
		/// <summary>Comparison operators, in every spelling the callers use.</summary>
		public enum Operand
		{
			Equal = 1, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual,
			Like, NotLike, IsNull, IsNotNull, Between, In, NotIn,
			/// <summary>Same as Equal.</summary>
			EQUAL,
			/// <summary>Same as In.</summary>
			IN,
			/// <summary>Same as Like.</summary>
			LIKE,
			/// <summary>Same as GreaterThanOrEqual.</summary>
			GreaterThanEqual,
			/// <summary>IN over a ready comma-separated literal list.</summary>
			InWithCommas,
			/// <summary>IN over a sub-select text.</summary>
			InSubquery,
			/// <summary>IN over a ready literal list.</summary>
			InLiteral,
			/// <summary>IN over a ready list given by the caller.</summary>
			InSpecified,
			/// <summary>LIKE with the value's own wildcards.</summary>
			DbLike
		}

		/// <summary>Conjunctions; UseDefault takes the one given to Query.Load (AND unless told).</summary>
		public enum Conj { And = 1, Or, AND, OR, UseDefault }

		/// <summary>Sort directions of Query.AddOrderBy.</summary>
		public enum Dir { ASC = 1, DESC }

		private readonly string name;
		private string column;
		private string rawSql;
		private readonly IDataParameter param;
		private object value;
		private Operand op = Operand.Equal;
		private Conj conj = Conj.UseDefault;
		private object betweenBegin;
		private object betweenEnd;
		internal bool IsDirty;

		public WhereParameter(string column, IDataParameter param)
		{
			this.name = column;
			this.column = column;
			this.param = param;
		}

		/// <summary>The column (or, after TrickColumn, the expression) the filter applies to.</summary>
		public string Column { get { return column; } }

		/// <summary>The column's name as the entity spells it.</summary>
		public string Name { get { return name; } }

		/// <summary>When set, this SQL condition stands in place of column, operator and value.</summary>
		public string RawSql
		{
			get { return rawSql; }
			set { rawSql = value; IsDirty = true; }
		}

		/// <summary>Filters on an SQL expression in place of the plain column.</summary>
		public void TrickColumn(string expression)
		{
			column = expression;
		}

		/// <summary>The typed parameter that carries the value.</summary>
		internal IDataParameter Param { get { return param; } }

		public object Value
		{
			get { return value; }
			set { this.value = value; IsDirty = true; }
		}

		public Operand Operator
		{
			get { return op; }
			set { op = value; IsDirty = true; }
		}

		public Conj Conjuction
		{
			get { return conj; }
			set { conj = value; IsDirty = true; }
		}

		public object BetweenBeginValue
		{
			get { return betweenBegin; }
			set { betweenBegin = value; IsDirty = true; }
		}

		public object BetweenEndValue
		{
			get { return betweenEnd; }
			set { betweenEnd = value; IsDirty = true; }
		}

		public override string ToString()
		{
			return column;
		}
	}
}
