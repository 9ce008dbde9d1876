/*
 * Two DevExpress report controls that bind to columns of the first table in
 * FormProficioReports.dataSet, using the part of a picked field name after its first colon as the
 * column name. ProficioComparisonCounting is a label with a custom page summary: the library
 * resets a shared decimal counter, the row handler adds each row's numeric value, either always or
 * only when a condition column matches a semicolon list, and the result handler scales it by
 * Factor and formats it. ProficioBarCode is a Code 128 bar code whose bound text, a memo whose
 * entries are separated by " ||", is cut into subfields, formatted, combined with a second bound
 * value, sliced and upper-cased. Bar codes whose final text is empty are not printed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UI;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Label whose printed value is a running page total computed in the summary handlers rather
	/// than the bound column text.
	/// </summary>
	[DXDisplayName(null, "", "", "Proficio Comparison Counting"), TypeConverter(typeof(PropertySorter))]
	public class ProficioComparisonCounting: XRLabel
	{
		const string HELP = "Proficio Comparison Counting"; 

		#region properties

		/// <summary>
		/// A name without a colon is used whole, because IndexOf returns -1 and the substring then
		/// starts at 0.
		/// </summary>
		string _fieldName;
		[DisplayName("Field Name"),
		DefaultValue(""), 
		Category("Proficio Element: Field"), 
		SRCategory(ReportStringId.CatLayout),
		PropertyOrder(1),
		BindableAttribute(false),
		Description("The is the field name that you have selected. "),
		Editor(typeof(UIFieldPickEditorNumeric), typeof(UITypeEditor))]
		public string FieldName
		{
			set
			{
				this._fieldName = value;
				// Each assignment adds a Text binding, but bound values only reach the Text
				// setter, which stores them in fieldValue, so the label shows the counter instead.
				this.DataBindings.Add("Text", FormProficioReports.dataSet.Tables[0].DefaultView, _fieldName.Substring(_fieldName.IndexOf(":") + 1));
			}
			get
			{
				return this._fieldName;
			}
		}

		/// <summary>
		/// Its column is added to the row's value only on the conditional path, after the count-if
		/// test matches; unconditional rows ignore it.
		/// </summary>
		string _field2Name = "";
		[DisplayName("Field Name 2"),
		Category("Proficio Element: Field"), 
		BindableAttribute( false),
		PropertyOrder(2),
		DefaultValue(""), 
		Description("The is the second field name that you have selected"),
		Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)),
		SRCategory(ReportStringId.CatLayout)]
		public string Field2Name
		{
			set
			{
				this._field2Name = value;
			}
			get
			{
				return this._field2Name;
			}
		}

		/// <summary>
		/// Used as a .NET numeric format with decimal.ToString; for example "n2" turns 1234.5 into
		/// "1,234.50" under a culture with comma group separators.
		/// </summary>
		string _formatString;
		[DisplayName("Format String"),
		Category("Proficio Element: Field"), 
		PropertyOrder(3),
		BindableAttribute(false),
		SRCategory(ReportStringId.CatLayout), 
		DefaultValue(""),
		Description("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)")]
		public string FormatString
		{
			set
			{
				this._formatString = value;
			}
			get
			{
				return this._formatString;
			}
		}

		/// <summary>
		/// Passed to GetCurrentColumnValue as is, without the colon stripping applied to FieldName.
		/// </summary>
		private string _countIfField;
		[PropertyOrder(4),
		Category("Proficio Element: Field"),
		DisplayName("Count If Field"),
		Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)), 
		DefaultValue(""), 
		BindableAttribute(false),
		SRCategory(ReportStringId.CatLayout),
		Description("This is the field to use for conditional counting.")]
		public string CountIfField
		{
			set
			{
				this._countIfField = value;
			}
			get
			{
				return this._countIfField;
			}
		}

		/// <summary>
		/// Holds one or more accepted values separated by semicolons and compared
		/// case-insensitively; empty turns the condition off.
		/// </summary>
		string _countIfValue = "";
		[PropertyOrder(5),
		Description("Only count the field if the CountIfField matches this value."),
		Category("Proficio Element: Field"), DisplayName("Count If Value"), SRCategory(ReportStringId.CatLayout),
		DefaultValue(""), 
		BindableAttribute(false)
		]
		public string CountIfValue
		{
			set
			{
				this._countIfValue = value;
			}
			get
			{
				return this._countIfValue;
			}
		}

		/// <summary>
		/// Zero means no scaling: GetResult then returns the raw counter instead of zero.
		/// </summary>
		decimal _factor = 1;
		[SRCategory(ReportStringId.CatLayout), 
		Description("Apply this factor (multiplier) to the count value."),
		DefaultValue(""), 
		BindableAttribute(false),
		Category("Proficio Element: Field"), DisplayName("Factor"),
		PropertyOrder(6)]
		public decimal Factor
		{
			set
			{
				this._factor = value;
			}
			get
			{
				return this._factor;
			}
		}

		/// <summary>
		/// Only present to open the UIHelpInstructions editor from the property grid; the getter
		/// always returns HELP and the setter discards input.
		/// </summary>
		[BindableAttribute(false), 
		Editor(typeof(UIHelpInstructions), typeof(UITypeEditor)),
		Description("Select this property to show help for the Proficio Field control."),
		SRCategory(ReportStringId.CatLayout)
		,DefaultValue(""), 
		Category("Proficio Element: Field Size/Location")]
		public string Help
		{
			get
			{
				return HELP;
			}
			set
			{
			}
		}


		#endregion

		/// <summary>
		/// A custom summary running per page makes the library call SummaryReset, then
		/// SummaryRowChanged for each row, then SummaryGetResult, all sharing the counter field.
		/// </summary>
		public ProficioComparisonCounting()
		{
			Multiline = false;
			Summary.Func = SummaryFunc.Custom;
			Summary.Running = SummaryRunning.Page;
			SummaryReset += new EventHandler(ProficioComparisonCounting_SummaryReset);
			SummaryRowChanged += new EventHandler(ProficioComparisonCounting_SummaryRowChanged);
			SummaryGetResult += new SummaryGetResultHandler(ProficioComparisonCounting_SummaryGetResult);
		}

		/// <summary>
		/// With counter 12 and Factor 0.5 the result is 6, or the string "6.00" when FormatString
		/// is "n2"; Handled stops the library from computing its own result.
		/// </summary>
		void ProficioComparisonCounting_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
		{
			if(_factor != 0)
			{
				decimal val = counter * _factor;
				if(_formatString != null && _formatString != string.Empty)
				{
					e.Result = val.ToString(_formatString);

				}
				else
				{
					e.Result = val;
				}
			}
			else
			{
				e.Result = counter;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Shared by the summary handlers and the Text getter; it reads -1 until the first reset
		/// sets it to 0.
		/// </summary>
		decimal counter = -1;
		/// <summary>
		/// Receives bound Text values; nothing in this class reads it back.
		/// </summary>
		private string fieldValue = "";
		/// <summary>
		/// Adds the current row's contribution to counter; a row whose main field is empty or not
		/// numeric contributes nothing.
		/// </summary>
		void ProficioComparisonCounting_SummaryRowChanged(object sender, EventArgs e)
		{
			decimal val = -1;
			string countVal = "";
			if(_fieldName == null || _fieldName == string.Empty)
			{
				return;
			}
			countVal =  Report.GetCurrentColumnValue( FieldName.Substring(_fieldName.IndexOf(":") + 1)).ToString();
			// Text that Convert.ToDecimal rejects, such as an empty string, ends the handler, so
			// the row is skipped.
			try{ val = Convert.ToDecimal(countVal);}catch{ return;}
			
			// Without a condition column or condition value every numeric row is counted.
			if(_countIfField == null || _countIfField == string.Empty)
			{
				counter += val;
				return;
			}
			if(_countIfValue == null || _countIfValue == string.Empty)
			{
				counter += val;
				return;
			}
			if(_fieldName == null || _fieldName == string.Empty)
			{

				counter += val;
				return;
			}
			// For example, with CountIfValue "Open;Closed" a row whose condition column holds
			// "OPEN" matches and is counted.
			string countIfFieldValue = Report.GetCurrentColumnValue(_countIfField).ToString();
			bool conditionMet = comparisonMatches(countIfFieldValue, _countIfValue);
			if(conditionMet)
			{
				try
				{
					// If the second field fails to convert, the whole row is dropped, including
					// the first value.
					val = Convert.ToDecimal(countVal);
					if(_field2Name != null && _field2Name != string.Empty)
					{
						decimal val2 = Convert.ToDecimal(Report.GetCurrentColumnValue(_field2Name.Substring(Field2Name.IndexOf(":") + 1)).ToString());
						val += val2;
					}
				}
				catch{ return;}
				this.counter += val;
			}
			
		}

		/// <summary>
		/// Splits the accepted list on semicolons and compares each entry lower-cased; an empty
		/// entry, as in "a;;b", matches an empty field value.
		/// </summary>
		private bool comparisonMatches(string fieldValue, string countIfValue)
		{
			string[] vals = countIfValue.Split(new char[]{';'});
			foreach(string val in vals)
			{
				if(val.ToLower() == fieldValue.ToLower())
				{
					return true;
				}

			}
			return false;
		}

		/// <summary>
		/// Starts each page's total at zero, replacing the initial -1.
		/// </summary>
		void ProficioComparisonCounting_SummaryReset(object sender, EventArgs e)
		{
			counter = 0;

		}

		/// <summary>
		/// Hidden from the designer; the setter absorbs bound values while the getter shows the
		/// running counter.
		/// </summary>
		[BindableAttribute(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override string Text
		{
			set
			{
				fieldValue = value;
			}
			get
			{
				// Placeholder text shown on the design surface where no data rows exist.
				if(base.DesignMode)
				{
					return "Counting Field";
				}
				if(_formatString != null && _formatString != string.Empty)
				{
					return counter.ToString(_formatString);
				}
				else
				{
					return counter.ToString();
				}
			}
		}
	} // class

	/// <summary>
	/// Code 128 bar code whose encoded text is built from one or two bound fields by ModifyField.
	/// </summary>
	[DXDisplayName(null, "", "","Proficio Bar Code"), TypeConverter(typeof(PropertySorter))]
	public class ProficioBarCode: XRBarCode
	{
		#region properties
		string _fieldName;

		[SRCategory(ReportStringId.CatLayout),
		DefaultValue(""), 
		Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)), 
		BindableAttribute(false),
		Category("Proficio Element: Field"), 
		DisplayName("Field Name"),
		PropertyOrder(1),
		Description("The is the field name that you have selected to print.")]
		public string FieldName
		{
			set
			{
				this._fieldName = value;
				// Rebind clears every binding and re-adds both fields, so setting either property
				// rebinds both.
				this.Rebind();
			}
			get
			{
				return this._fieldName;
			}
		}

		string _fieldName2;

		[
		Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)), 
		BindableAttribute(false),
		Category("Proficio Element: Field"), 
		DefaultValue(""), 
		DisplayName("Field Name 2"),
		PropertyOrder(2),
		Description("The is the second field name that you have selected. "),
		SRCategory(ReportStringId.CatLayout)]
		public string Field2Name
		{
			set
			{
				this._fieldName2 = value;
				this.Rebind();
			}
			get
			{
				return this._fieldName2;
			}
		}

		/// <summary>
		/// undefined leaves the first value unchanged; OneOfTwoFields falls back to the second
		/// value when the first is empty; CombineTwoFields joins both.
		/// </summary>
		public enum ESpecialFormats
		{
			undefined,
			CombineTwoFields,
			OneOfTwoFields
		}

		ESpecialFormats _formatSelected;
		[PropertyOrder(3),
		BindableAttribute(false), 
		DefaultValue(""), 
		Category("Proficio Element: Field"), 
		DisplayName("Format Selected"),
		Description("Change this property to select the special format to use. "),
		SRCategory(ReportStringId.CatLayout)]
		public ESpecialFormats FormatSelected
		{
			set
			{
				this._formatSelected = value;
				
			}
			get
			{
				return this._formatSelected;
			}
		}

		/// <summary>
		/// A null separator is replaced by a single space when fields are combined.
		/// </summary>
		string _separatorForTwoFields = " ";
		[
		DefaultValue(""), 
		BindableAttribute(false),
		Category("Proficio Element: Field"), DisplayName("Separator For Two Fields"),
		PropertyOrder(4),
		Description("The is the separator string to use if you have selected to combine two fields"),
		SRCategory(ReportStringId.CatLayout)]
		public string SeparatorForTwoFields
		{
			set
			{
				this._separatorForTwoFields = value;
				
			}
			get
			{
				return this._separatorForTwoFields;
			}
		}

		/// <summary>
		/// With -1 each memo separator becomes a line break; any other value keeps only that
		/// zero-based subfield of each entry.
		/// </summary>
		int _subField = -1;
		[DefaultValue(-1),
		Description("Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields."), 
		SRCategory(ReportStringId.CatLayout),
		PropertyOrder(5),
		DisplayName("Subfield"),
		Category("Proficio Element: Field"), 
		BindableAttribute(false) ]
		public int SubField
		{
			set
			{
				this._subField = value;
				
			}
			get
			{
				return this._subField;
			}
		}

		/// <summary>
		/// Passed to string.Format as a composite format, so it needs a placeholder such as
		/// "{0:n0}", which turns 1234 into "1,234" under a culture with comma group separators.
		/// </summary>
		string _formatString;
		[DefaultValue(""), 
		BindableAttribute(false), 
		Description("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)"),
		SRCategory(ReportStringId.CatLayout),
		DisplayName("Format String"),
		PropertyOrder(6),
		Category("Proficio Element: Field")]
		public string FormatString
		{
			set
			{
				this._formatString = value;
			}
			get
			{
				return this._formatString;
			}
		}

		string _formatString2;
		[
		DefaultValue(""), 
		BindableAttribute(false),
		Description("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)"),
		SRCategory(ReportStringId.CatLayout), 
		PropertyOrder(7),
		DisplayName("Format String 2"),
		Category("Proficio Element: Field")]
		public string FormatString2
		{
			set
			{
				this._formatString2 = value;
			}
			get
			{
				return this._formatString2;
			}
		}

		/// <summary>
		/// Applied after every other step, including slicing.
		/// </summary>
		bool _upperCase = false;
		[
		DefaultValue(false), 
		BindableAttribute(false),
		Description("Set the property to 'true' if you want the field to show in uppercase. "),
		SRCategory(ReportStringId.CatLayout), 
		PropertyOrder(8),
		DisplayName("Upper Case"),
		Category("Proficio Element: Field")]
		public bool UpperCase
		{
			set
			{
				this._upperCase = value;
			}
			get
			{
				return this._upperCase;
			}
		}

		/// <summary>
		/// Slicing happens only when both positions are at least 0 and end is greater than start.
		/// </summary>
		int _startPosition = -1;
		[
		DefaultValue(-1), 
		Description("If you want to show only a portion of the field set the starting position, zero based (for example the first position is 0)."),
		SRCategory(ReportStringId.CatLayout), 
		DisplayName("Position Start"),
		Category("Proficio Element: Field Size/Location"), 
		BindableAttribute(false),
		PropertyOrder(1) ]
		public int PositonStart
		{
			set
			{
				this._startPosition = value;
				
			}
			get
			{
				return this._startPosition;
			}
		}

		int _endPosition = -1;
		[
		DefaultValue(-1), 
		BindableAttribute(false),
		Description("If you want to show only a portion of the field set the ending position, zero based (for example the first position is 0)."),
		SRCategory(ReportStringId.CatLayout),
		PropertyOrder(2),
		DisplayName("Position End"),
		Category("Proficio Element: Field Size/Location")]
		public int PositonEnd
		{
			set
			{
				this._endPosition = value;
				
			}
			get
			{
				return this._endPosition;
			}
		}
		/// <summary>
		/// Target of the Field2Name binding; feeds the second value into ModifyField.
		/// </summary>
		string _text2 = "";
		[BindableAttribute(false), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public string Text2
		{
			set
			{
				this._text2 = value;
			}
			get
			{
				return this._text2;
			}
		}
		/// <summary>
		/// The setter stores the raw bound memo; the getter rebuilds the printed text on every
		/// read.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), 
		BindableAttribute(false)]
		public override string Text
		{
			get
			{
				if(_subField == -1)
				{
					// "A ||B" becomes "A\r\nB" before formatting.
					string tempStr = _repeatingFormattedMemo.Replace(" ||", "\r\n");
					return ModifyField(tempStr);
				
				}
				else
				{
					// Cuts the memo at each " ||" so each entry is reduced to the chosen subfield.
					string[] tempfields = RedString.Split(_repeatingFormattedMemo, " ||");
					string outStr = "";
					foreach(string tempField in tempfields)
					{
						// Every entry, including the last, is followed by a line break.
						outStr = outStr + FormattedMemoTools.GetSubFieldValue(tempField, _subField) + "\r\n";
					}
					return ModifyField(outStr);
				}
			}
			set
			{
				this._repeatingFormattedMemo = value;
			}
		}
		
		#endregion
		/// <summary>
		/// Raw text received through the Text binding.
		/// </summary>
		string _repeatingFormattedMemo = "";
		/// <summary>
		/// Character set A of Code 128; AutoModule lets the library size the bars to the control.
		/// </summary>
		public ProficioBarCode()
		{
			AutoModule = true;
			DevExpress.XtraPrinting.BarCode.Code128Generator cg = new DevExpress.XtraPrinting.BarCode.Code128Generator();
			cg.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetA;
			Symbology = cg;
		}

		/// <summary>
		/// Formats both values, applies the special format, then the position slice, then upper
		/// case.
		/// </summary>
		private string ModifyField(string fieldString)
		{
			string val = fieldString;
			if(_formatString != null && _formatString != string.Empty)
			{
				try
				{
					// The date conversion runs first; if it succeeds the date text usually fails
					// the decimal conversion and stays, otherwise a numeric value is formatted,
					// and unconvertible text passes through unchanged.
					val = string.Format(_formatString, Convert.ToDateTime(val));
				}
				catch(Exception){}
				try
				{
					val = string.Format(_formatString, Convert.ToDecimal(val));
				}
				catch(Exception){}
			}
			string val2 = _text2;
			if(_formatString2 != null && _formatString2 != string.Empty)
			{
				try
				{
					val2 = string.Format(_formatString2, Convert.ToDateTime(val2));
				}
				catch(Exception){}
				try
				{
					val2 = string.Format(_formatString2, Convert.ToDecimal(val2));
				}
				catch(Exception){}
			}

			// Tests the raw first value, so a value that only becomes empty after formatting does
			// not trigger the fallback.
			if(_formatSelected == ESpecialFormats.OneOfTwoFields && fieldString == string.Empty)
			{
				val = val2;
			}
			// Joins the trimmed unformatted first value with the trimmed formatted second value,
			// discarding any formatting of the first.
			if(_formatSelected == ESpecialFormats.CombineTwoFields)
			{
				if(SeparatorForTwoFields != null)
				{
					val = fieldString.Trim() + _separatorForTwoFields + val2.Trim();
				}
				else
				{
					val = fieldString.Trim() + " " + val2.Trim();
				}
			}
			// For "ABC" with start 1 and end 4, padding gives "ABC  " of length 5 and Substring(1,
			// 4) yields "BC  "; end is inclusive.
			if(PositonEnd > -1 && PositonStart > -1)
			{
				if(PositonEnd > PositonStart)
				{
					if(val.Length <= PositonEnd)
					{
						val = val.PadRight(PositonEnd + 1);
					}
					val = val.Substring(PositonStart, PositonEnd - PositonStart + 1);
				}
			}
			if(_upperCase)
			{
				val = val.ToUpper();
			}
			return val;
		}

		/// <summary>
		/// Clears first so repeated assignments do not stack bindings; empty names stay unbound.
		/// </summary>
		private void Rebind()
		{
			DataBindings.Clear();
			if(_fieldName != null && _fieldName != string.Empty)
			{
				this.DataBindings.Add("Text", FormProficioReports.dataSet.Tables[0].DefaultView, _fieldName.Substring(_fieldName.IndexOf(":") + 1));
			}
			if(_fieldName2 != null && _fieldName2 != string.Empty)
			{
				this.DataBindings.Add("Text2", FormProficioReports.dataSet.Tables[0].DefaultView, _fieldName2.Substring(_fieldName2.IndexOf(":") + 1));
			}
		}

		protected override void OnBeforePrint(System.Drawing.Printing.PrintEventArgs e)
		{
			// Reading Text runs the whole ModifyField pipeline, so the check sees the final value,
			// including any fallback or combination.
			if(string.IsNullOrEmpty(this.Text))
			{
				// Skipping an empty barcode lets a small label print without it
				e.Cancel = true;
				return;
			}
			base.OnBeforePrint (e);
		}

	} // class
} // namespace
