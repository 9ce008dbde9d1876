using System;
using System.Collections;
using System.ComponentModel;
using System.Text;

using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
	/// <summary>
	/// Expression action that prints a repeating formatted memo as text: one line per entry (up to
	/// How Many Rows), its subfields joined by the delimiter. The derived actions say where the
	/// memo and its subfield captions come from (the report's own row or a related table) and
	/// offer the Field Name (held in _fieldName as "prefix:field").
	/// </summary>
	[Serializable]
	public abstract class StringRepeatingFormattedMemo : IExpressionAction, ICloneable
	{
		protected string _fieldName = "";
		protected int _howManyRows;
		protected int[] _subfields = new[] { -1 };
		protected string _delimiter = ", ";
		protected bool _appendDelimiterAtEnd;
		protected bool _displayBlanks;
		protected bool _displayNumbers;
		protected bool _printLabels;
		protected IExpressionAction[] _parameters = new IExpressionAction[0];

		public event Action DisplayTextChanged = delegate { };

		protected void FireDisplayTextChanged()
		{
			DisplayTextChanged();
		}

		#region Properties
		[PropertyOrder(1)]
		[Category("Field")]
		[DisplayName("How Many Rows")]
		[Description("The number of entries to print; 0 prints them all.")]
		[DefaultValue(0)]
		public int HowManyRows
		{
			get { return _howManyRows; }
			set { _howManyRows = value; FireDisplayTextChanged(); }
		}

		[PropertyOrder(2)]
		[Category("Field")]
		[DisplayName("Sub Fields")]
		[Description("The indices of the sub fields to print, in print order, starting with 0. -1 prints all sub fields.")]
		public int[] Subfields
		{
			get { return _subfields; }
			set { _subfields = value; FireDisplayTextChanged(); }
		}

		[PropertyOrder(3)]
		[Category("Field")]
		[DisplayName("Delimiter")]
		[Description("The text printed between the sub fields of an entry.")]
		public string Delimiter
		{
			get { return _delimiter; }
			set { _delimiter = value; FireDisplayTextChanged(); }
		}

		[PropertyOrder(4)]
		[Category("Field")]
		[DisplayName("Append Delimiter At End")]
		[DefaultValue(false)]
		public bool AppendDelimiterAtEnd
		{
			get { return _appendDelimiterAtEnd; }
			set { _appendDelimiterAtEnd = value; }
		}

		[PropertyOrder(5)]
		[Category("Field")]
		[DisplayName("Display Blanks")]
		[Description("Print empty sub fields too.")]
		[DefaultValue(false)]
		public bool DisplayBlanks
		{
			get { return _displayBlanks; }
			set { _displayBlanks = value; }
		}

		[PropertyOrder(6)]
		[Category("Field")]
		[DisplayName("Display Numbers")]
		[Description("Number the printed entries 1., 2. ...")]
		[DefaultValue(false)]
		public bool DisplayNumbers
		{
			get { return _displayNumbers; }
			set { _displayNumbers = value; }
		}

		[PropertyOrder(7)]
		[Category("Field")]
		[DisplayName("Print Labels")]
		[Description("Print each sub field's label before its value.")]
		[DefaultValue(false)]
		public bool PrintLabels
		{
			get { return _printLabels; }
			set { _printLabels = value; }
		}
		#endregion

		/// <summary>The memo text of the record being printed.</summary>
		protected abstract string GetRepeatedMemo(LabelWithExpressionBuilder label);

		/// <summary>The memo's subfield metadata, in subfield order (their labels).</summary>
		protected abstract ArrayList GetSubfields(LabelWithExpressionBuilder label);

		public abstract object Clone();

		public virtual bool AvailableForSelection(LabelWithExpressionBuilder label)
		{
			return true;
		}

		#region IExpressionAction Members
		string IExpressionAction.Name
		{
			get { return "Repeating Formatted Memo"; }
		}

		string IExpressionAction.Category
		{
			get { return "String"; }
		}

		string IExpressionAction.DisplayText
		{
			get { return string.IsNullOrEmpty(_fieldName) ? "<Repeating Formatted Memo>" : "Repeating Formatted Memo(" + _fieldName + ")"; }
		}

		IExpressionAction[] IExpressionAction.Parameters
		{
			get { return _parameters; }
		}

		object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
		{
			string memo = GetRepeatedMemo(label);
			if (string.IsNullOrEmpty(memo))
				return "";
			ArrayList labels = _printLabels ? GetSubfields(label) : null;

			string[] rows = memo.Split(new[] { FormattedMemoTools.RepeatDelimiter }, StringSplitOptions.None);
			int rowCount = _howManyRows > 0 ? Math.Min(_howManyRows, rows.Length) : rows.Length;
			StringBuilder text = new StringBuilder();
			for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
			{
				string[] values = rows[rowIndex].Split(new[] { FormattedMemoTools.SubfieldDelimiter }, StringSplitOptions.None);
				int[] order = _subfields;
				if (order == null || order.Length == 0 || order[0] == -1)
				{
					order = new int[values.Length];
					for (int i = 0; i < order.Length; i++)
						order[i] = i;
				}

				StringBuilder line = new StringBuilder();
				foreach (int subfieldIndex in order)
				{
					string value = subfieldIndex < values.Length ? FormattedMemoTools.StripSelfDocumenting(values[subfieldIndex]).Trim() : "";
					if (value.Length == 0 && !_displayBlanks)
						continue;
					if (line.Length > 0)
						line.Append(_delimiter);
					if (labels != null && subfieldIndex < labels.Count)
					{
						FormattedMemoSubfieldMetadata subfield = labels[subfieldIndex] as FormattedMemoSubfieldMetadata;
						line.Append(subfield != null ? subfield.ReportLabel : Convert.ToString(labels[subfieldIndex])).Append(": ");
					}
					line.Append(value);
				}
				if (line.Length == 0 && !_displayBlanks)
					continue;
				if (_appendDelimiterAtEnd)
					line.Append(_delimiter);

				if (text.Length > 0)
					text.Append(Environment.NewLine);
				if (_displayNumbers)
					text.Append(rowIndex + 1).Append(". ");
				text.Append(line);
			}
			return text.ToString();
		}
		#endregion
	}
}
