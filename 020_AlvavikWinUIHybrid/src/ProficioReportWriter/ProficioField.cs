using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;
using DevExpress.XtraReports;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// This is a replacement for XtraReports XRLabel classes that handles Proficio type special
	/// designations used on the InfoSmart v9 product.  To create a new type of  element, it
	/// does about the minimum amount of work to create a new label element on the screen.
	/// </summary>
	[DXDisplayName(null, "", "", "Proficio Field")]
	[TypeConverter(typeof(PropertySorter))]
	public class ProficioField : LabelWithFieldPrintingRules
	{
		#region Constants

		private const string NEW_LINE_TEXT = "<NEW LINE>";
		private const string HELP = "Proficio Field";

		#endregion

		#region Member Variables

		private string _fieldName;
		private string _fieldName2;

		private int _subField = -1;

		// Options for formatting the field
		private ESpecialFormats _formatSelected;
		private bool _removeSelfDocumentingLabels = false;
		private string _formula;
		private string _formatString;
		private string _formatString2;
		private int[] _otherSubFields = null;
		private bool _upperCase = false;
		private bool _bindManually = false;
		private string _separatorForTwoFields = " ";
		private string _separatorForRepeatingData = NEW_LINE_TEXT;

		// Options for adjusting the text
		private int _startPosition = -1;
		private int _endPosition = -1;

		// 2nd field to bind
		private string _text2 = "";

		#endregion

		public ProficioField()
		{
			this.Multiline = true;
		}


		#region Property Accessors

		/// <summary>
		/// Property accessor for FieldName
		/// The is the field name that you have selected to print.
		/// </summary>
		[PropertyOrder(1)]
		[Editor(typeof(UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("The is the field name that you have selected to print.")]
		[DefaultValue("")]
		[DisplayName("Field Name")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public string FieldName
		{
			get { return (this._fieldName); }
			set { this._fieldName = value; this.Rebind(); }
		}


		/// <summary>
		/// Property accessor for Field2Name
		/// The is the second field name that you have selected.
		/// </summary>
		[PropertyOrder(2)]
		[Editor(typeof(UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("The is the second field name that you have selected. ")]
		[DefaultValue("")]
		[DisplayName("Field Name 2")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual string Field2Name
		{
			get { return (this._fieldName2); }
			set { this._fieldName2 = value; this.Rebind(); }
		}


		/// <summary>
		/// Property accessor for FormatSelected
		/// Change this property to select the special format to use. 
		/// </summary>
		[PropertyOrder(3)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Change this property to select the special format to use. ")]
		[DefaultValue("")]
		[DisplayName("Format Selected")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual ESpecialFormats FormatSelected
		{
			get { return (this._formatSelected); }
			set { this._formatSelected = value; }
		}


		/// <summary>
		/// Property accessor for SeparatorForTwoFields
		/// The is the separator string to use if you have selected to combine two fields 
		/// </summary>
		[PropertyOrder(4)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("The is the separator string to use if you have selected to combine two fields")]
		[DefaultValue("")]
		[DisplayName("Separator For Two Fields")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual string SeparatorForTwoFields
		{
			get { return (this._separatorForTwoFields); }
			set { this._separatorForTwoFields = value; }
		}


		/// <summary>
		/// Property accessor for SeparatorForRepeatingData
		/// The is the separator string to use between repeating data (like from a repeating formatted memo).  Use '<NEW LINE>' to indicate a new line. 
		/// </summary>
		[PropertyOrder(5)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("The is the separator string to use between repeating data (like from a repeating formatted memo). Use '<NEW LINE>' to indicate a new line.")]
		[DefaultValue("")]
		[DisplayName("Separator For Repeating Data")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual string SeparatorForRepeatingData
		{
			get { return (this._separatorForRepeatingData); }
			set { this._separatorForRepeatingData = value; }
		}


		/// <summary>
		/// Property accessor for SubField
		/// Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields.
		/// </summary>
		[PropertyOrder(6)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields.")]
		[DefaultValue(-1)]
		[DisplayName("Subfield")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual int SubField
		{
			get { return (this._subField); }
			set { this._subField = value; }
		}


		/// <summary>
		/// Property accessor for OtherSubFields
		/// Specify additional formatted memo subfields to use. These numbers are zero based - for the first subfield use 0. 
		/// </summary>
		[PropertyOrder(7)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Specify additional formatted memo subfields to use. These numbers are zero based - for the first subfield use 0.")]
		[DefaultValue(null)]
		[DisplayName("Other Subfields")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual int[] OtherSubFields
		{
			get { return (this._otherSubFields); }
			set { this._otherSubFields = value; }
		}


		/// <summary>
		/// Property accessor for RemoveSelfDocumentingLabels
		/// Request that selft documenting labels are removed. 
		/// </summary>
		[PropertyOrder(8)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Request that selft documenting labels are removed.")]
		[DefaultValue(false)]
		[DisplayName("Remove Self Documenting Labels")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual bool RemoveSelfDocumentingLabels
		{
			get { return (this._removeSelfDocumentingLabels); }
			set { this._removeSelfDocumentingLabels = value; }
		}


		/// <summary>
		/// Property accessor for Formula
		/// This is an optional formula to override the field name used for the field. For example patron_a2+" "+ patron_a3+" "+patron_a4
		/// </summary>
		[PropertyOrder(9)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("This is an optional formula to override the field name used for the field. For example patron_a2+\" \"+ patron_a3+\" \"+patron_a4")]
		[DefaultValue("")]
		[DisplayName("Formula")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual string Formula
		{
			get { return (this._formula); }
			set { this._formula = value; }
		}


		/// <summary>
		/// Property accessor for the FormatString.
		/// This is an optional format string you can use to format the field.  For example use {0:c2} for currency ($1,000.00), {0:c0} for currency ($1,000), {0:n2} (1,000.00), {0:n0} (1,000), {0:d} for short date (01/01/2010), {0:D) for long date (Wednesday, January 01, 2010), {0:Y} for month and year.
		/// </summary>
		[PropertyOrder(10)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("This is an optional format string you can use to format the field. For example use {0:c2} for currency ($1,000.00), {0:c0} for currency ($1,000), {0:n2} (1,000.00), {0:n0} (1,000), {0:d} for short date (01/01/2010), {0:D) for long date (Wednesday, January 01, 2010), {0:Y} for month and year.")]
		[DefaultValue("")]
		[DisplayName("Format String")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public string FormatString
		{
			get { return (this._formatString); }
			set { this._formatString = value; }
		}


		/// <summary>
		/// Property accessor for FormatString2
		/// This is an optional format string you can use to format the field.  For example use {0:c2} for currency ($1,000.00), {0:c0} for currency ($1,000), {0:n2} (1,000.00), {0:n0} (1,000), {0:d} for short date (01/01/2010), {0:D) for long date (Wednesday, January 01, 2010), {0:Y} for month and year.
		/// </summary>
		[PropertyOrder(11)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("This is an optional format string you can use to format the field. For example use {0:c2} for currency ($1,000.00), {0:c0} for currency ($1,000), {0:n2} (1,000.00), {0:n0} (1,000), {0:d} for short date (01/01/2010), {0:D) for long date (Wednesday, January 01, 2010), {0:Y} for month and year.")]
		[DefaultValue("")]
		[DisplayName("Format String 2")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual string FormatString2
		{
			get { return (this._formatString2); }
			set { this._formatString2 = value; }
		}


		/// <summary>
		/// Property accessor for UpperCase
		/// Set the property to 'true' if you want the field to show in uppercase. 
		/// </summary>
		[PropertyOrder(12)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Set the property to 'true' if you want the field to show in uppercase. ")]
		[DefaultValue(false)]
		[DisplayName("Upper Case")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual bool UpperCase
		{
			get { return (this._upperCase); }
			set { this._upperCase = value; }
		}


		/// <summary>
		/// Property accessor for BindManually
		/// Set to 'true' if you want to bind Text manually using DataBindings. 
		/// </summary>
		[PropertyOrder(13)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Set to 'true' if you want to bind Text manually using DataBindings. ")]
		[DefaultValue(false)]
		[DisplayName("Bind Manually")]
		[Bindable(false)]
		[Category("Proficio Element: Field")]
		public virtual bool BindManually
		{
			get { return (this._bindManually); }
			set { this._bindManually = value; }
		}


		/// <summary>
		/// Property accessor for Position Start
		/// If you want to show only a portion of the field set the starting position, zero based (for example the first position is 0). 
		/// </summary>
		[PropertyOrder(1)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("If you want to show only a portion of the field set the starting position, zero based (for example the first position is 0).")]
		[DefaultValue(-1)]
		[DisplayName("Position Start")]
		[Bindable(false)]
		[Category("Proficio Element: Field Size/Location")]
		public virtual int PositonStart
		{
			get { return (this._startPosition); }
			set { this._startPosition = value; }
		}


		/// <summary>
		/// Property accessor for Position End
		/// If you want to show only a portion of the field set the ending position, zero based (for example the first position is 0).
		/// </summary>
		[PropertyOrder(2)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("If you want to show only a portion of the field set the ending position, zero based (for example the first position is 0).")]
		[DefaultValue(-1)]
		[DisplayName("Position End")]
		[Bindable(false)]
		[Category("Proficio Element: Field Size/Location")]
		public virtual int PositonEnd
		{
			get { return (this._endPosition); }
			set { this._endPosition = value; }
		}


		/// <summary>
		/// Property accessor for Help
		/// Select this property to show help for the Proficio Field control.
		/// </summary>
		[PropertyOrder(3)]
		[SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
		[Description("Select this property to show help for the Proficio Field control.")]
		[DefaultValue("")]
		[DisplayName("Help")]
		[Bindable(false)]
		[Category("Proficio Element: Field Size/Location")]
		[Editor(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor))]
		public virtual string Help
		{
			get { return (HELP); }
			set { }
		}


		/// <summary>
		/// Property accessor for Text2 - the 2nd field (secondary) field
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Bindable(false)]
		public string Text2
		{
			get { return (this._text2); }
			set { this._text2 = value; }
		}


		// Enumerations

		public enum ESpecialFormats
		{
            undefined = 0,
			// Prints two values combined into the control (area)
			CombineTwoFields = 1,
			// Only useful when using two fields; prints the first non-blank one
			OneOfTwoFields = 2
		}


		/// <summary>
		/// Property accessor for the local Text property (hide it from public access)
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string Text
		{
			get
			{
				if (DesignMode)
				{
					if (!ReferenceEquals(this.Expression, null))
					{
						return ((IExpressionAction)this.Expression).DisplayText;
					}
					else
					{
						return this._fieldName;
					}
				}

				string returnStr;
				if (GeneratePrintIfText(out returnStr))
				{
					return returnStr.Trim();
				}

				if (GenerateExpressionText(out returnStr))
				{
					return returnStr.Trim();
				}

				if (!String.IsNullOrEmpty(this.Formula))
				{
					// An optional formula was specificed by the developer to show the field
					// Split the formula on the + sign to indicate the fields to use
					string[] tokens = this._formula.Split('+');
					DataRow dr = this.CurrentLocalRow;
					// Build up the string to return based on the fields
					string fieldString = "";
					foreach (string fieldToken in tokens)
					{
						if (fieldToken.IndexOf("\"") > -1)
						{
							// Trim off the quotes, just add the text
							fieldString += fieldToken.Replace("\"", "").Trim();
						}
						else
						{
							try
							{
								fieldString += dr[fieldToken.Trim()].ToString().Trim();
							}
							catch 
							{
							}
						}
					}
					return fieldString;
				}

				// Prepare the local field to be bound to the report
				string _localFieldText = (this.CurrentLocalRow[this._fieldName.Substring(this._fieldName.IndexOf(":") + 1)]).ToString().TrimEnd();

				if (_localFieldText == null)
				{
					return "";
				}

				// Developer wants us to interpret the field as a formatted memo, return just the subfield requested
				if (this._subField == -1)
				{
					if (this.RemoveSelfDocumentingLabels)
					{
						_localFieldText = FormattedMemoTools.StripAllSelfFormattedDocumentation(_localFieldText);
					}
					string s = _localFieldText.Replace(" ||", Environment.NewLine).TrimEnd();
					return ModifyField(s);
				}
				else
				{
					string[] split = RedString.Split(_localFieldText, " ||");
					StringBuilder sb = new StringBuilder();
					string subTotal;
					foreach (string line in split)
					{
						if (sb.Length > 0)
						{
							sb.Append(SeparatorForRepeatingData.Replace(NEW_LINE_TEXT, Environment.NewLine));
						}
						sb.Append(this.RemoveSelfDocumentingLabels
							? FormattedMemoTools.GetSubFieldValueSelfDocumenting(line, this._subField).TrimEnd()
							: FormattedMemoTools.GetSubFieldValue(line, this._subField).TrimEnd());

						if (_otherSubFields != null)
						{
							foreach (int subFieldToInclude in _otherSubFields)
							{
								subTotal = this.RemoveSelfDocumentingLabels
											? FormattedMemoTools.GetSubFieldValueSelfDocumenting(line, subFieldToInclude).TrimEnd()
											: FormattedMemoTools.GetSubFieldValue(line, subFieldToInclude).TrimEnd();
								if (!RedString.Empty(subTotal))
								{
									sb.Append(SeparatorForTwoFields + subTotal);
								}
							}
						}
					}
					return ModifyField(sb.ToString());
				}
			}
		}

		#endregion


		#region Private helper methods

		/// <summary>
		/// Parses the field for a variety of special formats that were designated
		/// </summary>
		/// <param name="fieldString"></param>
		/// <returns></returns>
		private string ModifyField(string fieldString)
		{
			string returnString = fieldString.Trim();

			// Run any custom string formats - (non culture sensitive)
			if (!String.IsNullOrEmpty(this.FormatString))
			{
				// Try to see if the original is a date - since people default from one class to another getting it wrong is a problem
				try
				{
					if (this.FormatString.ToLower().IndexOf(":d") > -1 || this.FormatString.ToLower().ToLower().IndexOf(":y") > -1)
					{
						returnString = String.Format(this.FormatString, Convert.ToDateTime(returnString));
					}
				}
				catch (Exception)
				{}

				// Try to see if the original is a decimal - since people default from one class to another getting it wrong is a problem
				try
				{
					returnString = String.Format(this.FormatString, Convert.ToDecimal(returnString));
				}
				catch (Exception)
				{}
			}

			// Run any custom string formats - (non culture sensitive)
			string secondString = this._text2.Trim();
			if (!String.IsNullOrEmpty(this.FormatString2))
			{
				// Try to see if the original is a date - since people default from one class to another getting it wrong is a problem
				try
				{
					secondString = String.Format(this.FormatString2, Convert.ToDateTime(secondString));
				}
				catch (Exception)
				{ }

				// Try to see if the original is a decimal - since people default from one class to another getting it wrong is a problem
				try
				{
					secondString = String.Format(this.FormatString2, Convert.ToDecimal(secondString));
				}
				catch (Exception)
				{ }
			}

			// Print one of the other
			if (this._formatSelected == ESpecialFormats.OneOfTwoFields &&
				fieldString == String.Empty)
			{
				returnString = secondString;
			}

			// Combine two fields together depeding on control option
			if (this._formatSelected == ESpecialFormats.CombineTwoFields)
			{
				if (this.SeparatorForTwoFields != null)
				{
					returnString = returnString.Trim() + this._separatorForTwoFields + secondString.Trim();
				}
				else
				{
					returnString = returnString.Trim() + " " + secondString.Trim();
				}
			}

			// Perform string substring's if asked

			if (this.PositonEnd > -1 && this.PositonStart > -1 &&
				this.PositonEnd > this.PositonStart)
			{
				if (returnString.Length <= this.PositonEnd)
				{
					returnString = returnString.PadRight(this.PositonEnd + 1);
				}
				returnString = returnString.Substring(this.PositonStart, this.PositonEnd - this.PositonStart + 1);
			}

			// Convert to final case (useful for OCR reading):
			if (this._upperCase)
			{
				returnString = returnString.ToUpper();
			}
			return returnString;
		}

		/// <summary>
		/// Bind the field
		/// </summary>
		private void Rebind()
		{
			if (!this.BindManually && this._fieldName2 != null &&
				this._fieldName2 != String.Empty)
			{
				this.DataBindings.Add(
					"Text2", FormProficioReports.dataSet.Tables[0].DefaultView,
					_fieldName2.Substring(_fieldName2.IndexOf(":") + 1));
			}
		}

		protected override DataRow CurrentLocalRow
		{
			get { return ((DataRowView) this.Report.GetCurrentRow()).Row; }
		}

		protected override DataRow CurrentRelatedRow
		{
			get { return null; }
		}

		protected override DataRow CurrentSupplementalRow
		{
			get { return null; }
		}


		#endregion


	}
}
