/*
 * Rewrites free-text dimension strings between English and metric units or, in the Edit modes,
 * only reports units from the wrong system. Each public method sets the per-call fields and then
 * calls DoConversion. Those fields are the direction, the edit flag, the subfield numbers to skip
 * and a default unit read from SystemOptions. DoConversion splits the text into rows on " ||" and
 * each row into subfields on " __". Each subfield is normalised by fixString, parsed into label,
 * number and unit groups by convertOneField, and formatted by Conv and its inch helpers, using the
 * alias table built in the constructor. Any exception is caught by the public method and returned
 * as a fixed error text.
 */
using System;
using System.Collections;

namespace Alvavik.BusinessHybrid.MetricEnglishConversion
{
	/// <summary>
	/// Will convert the given string from Metric to English or viceversa.  
	/// </summary>
	public class MetricEnglishConversion
	{
		/// <summary>
		/// Canonical unit applied to a number that has no unit of its own and no earlier unit in
		/// the same subfield. Each public call sets it; it is empty when the option text holds no
		/// canonical name.
		/// </summary>
		private string defaultUnits = "";
		/// <summary>
		/// Unit spellings as typed. Entry i maps to ConversionUnit entry i, so both lists must be
		/// added in step and keep the same length.
		/// </summary>
		private ArrayList ValidUnits;
		/// <summary>
		/// Canonical names that Conv and checkUnitType switch on. getConversionType returns the
		/// first name found as a substring, so compound names (cubicinch, fluidounce,
		/// cubiccentimeter, millimeter, kilogram, milliliter) must stay ahead of the shorter names
		/// they contain.
		/// </summary>
		private ArrayList ConversionUnit;
		/// <summary>
		/// Subfield numbers to copy unchanged, wrapped as ";n;...;" so that looking up ";3;" cannot
		/// match inside ";13;".
		/// </summary>
		private string dontConvertSubFields;
		/// <summary>
		/// Only selects which foreign units checkUnitType reports; the direction of each conversion
		/// follows the unit of the value itself.
		/// </summary>
		private bool inputIsEnglish;
		/// <summary>
		/// When true, DoConversion returns the collected warnings instead of the converted text.
		/// </summary>
		private bool editOnly;
		/// <summary>
		/// Newline-terminated warnings from checkUnitType, cleared at the start of each
		/// DoConversion.
		/// </summary>
		private string messages;

		/// <summary>
		/// fixString replaces aliases in list order, so multi-word spellings such as "cu in" are
		/// listed before "in" and are consumed first; otherwise "5 cu in" would become "5 cu inch".
		/// </summary>
		public MetricEnglishConversion()
		{
			ValidUnits = new ArrayList();
			ConversionUnit = new ArrayList();

			ValidUnits.Add("cu in");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cu ins");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cubic inches");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cubic inch");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cu inches");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cu inch");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cubic ins");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cubic in");
			ConversionUnit.Add("cubicinch");
			ValidUnits.Add("cu ft");
			ConversionUnit.Add("cubicfoot");
			ValidUnits.Add("cubic feet");
			ConversionUnit.Add("cubicfoot");
			ValidUnits.Add("cubic foot");
			ConversionUnit.Add("cubicfoot");
			ValidUnits.Add("cubic ft");
			ConversionUnit.Add("cubicfoot");
			ValidUnits.Add("cu foot");
			ConversionUnit.Add("cubicfoot");
			ValidUnits.Add("cu feet");
			ConversionUnit.Add("cubicfoot");
			ValidUnits.Add("cu yds");
			ConversionUnit.Add("cubicyard");
			ValidUnits.Add("cu yd");
			ConversionUnit.Add("cubicyard");
			ValidUnits.Add("cubic yards");
			ConversionUnit.Add("cubicyard");
			ValidUnits.Add("cubic yard");
			ConversionUnit.Add("cubicyard");
			ValidUnits.Add("cubic yds");
			ConversionUnit.Add("cubicyard");
			ValidUnits.Add("cubic yd");
			ConversionUnit.Add("cubicyard");
			ValidUnits.Add("cu yards");
			ConversionUnit.Add("cubicyard");
			ValidUnits.Add("cu yard");
			ConversionUnit.Add("cubicyard");
			// The inch and foot marks become their own tokens because fixString turns 5" into 5 ".
			ValidUnits.Add("\"");
			ConversionUnit.Add("inch");
			ValidUnits.Add("inches");
			ConversionUnit.Add("inch");
			ValidUnits.Add("inch");
			ConversionUnit.Add("inch");
			ValidUnits.Add("in");
			ConversionUnit.Add("inch");
			ValidUnits.Add("'");
			ConversionUnit.Add("foot");
			ValidUnits.Add("ft");
			ConversionUnit.Add("foot");
			ValidUnits.Add("feet");
			ConversionUnit.Add("foot");
			ValidUnits.Add("foot");
			ConversionUnit.Add("foot");
			ValidUnits.Add("yards");
			ConversionUnit.Add("yard");
			ValidUnits.Add("yard");
			ConversionUnit.Add("yard");
			ValidUnits.Add("yds");
			ConversionUnit.Add("yard");
			ValidUnits.Add("yd");
			ConversionUnit.Add("yard");
			ValidUnits.Add("fl ozs");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("fl oz");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("fluid ounces");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("fluid ounce");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("fl ounces");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("fl ounce");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("fluid ozs");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("fluid oz");
			ConversionUnit.Add("fluidounce");
			ValidUnits.Add("oz");
			ConversionUnit.Add("ounce");
			// Two aliases are added before their two "ounce" targets; the index pairing still
			// holds because both targets are the same.
			ValidUnits.Add("ozs");
			ValidUnits.Add("ounces");
			ConversionUnit.Add("ounce");
			ConversionUnit.Add("ounce");
			ValidUnits.Add("ounce");
			ConversionUnit.Add("ounce");
			ValidUnits.Add("lbs");
			ConversionUnit.Add("pound");
			ValidUnits.Add("lb");
			ConversionUnit.Add("pound");
			ValidUnits.Add("pounds");
			ConversionUnit.Add("pound");
			ValidUnits.Add("pound");
			ConversionUnit.Add("pound");
			ValidUnits.Add("pts");
			ConversionUnit.Add("pint");
			ValidUnits.Add("pints");
			ConversionUnit.Add("pint");
			ValidUnits.Add("pt");
			ConversionUnit.Add("pint");
			ValidUnits.Add("pint");
			ConversionUnit.Add("pint");
			ValidUnits.Add("qts");
			ConversionUnit.Add("quart");
			ValidUnits.Add("qt");
			ConversionUnit.Add("quart");
			ValidUnits.Add("quarts");
			ConversionUnit.Add("quart");
			ValidUnits.Add("quart");
			ConversionUnit.Add("quart");
			ValidUnits.Add("gal");
			ConversionUnit.Add("gallon");
			ValidUnits.Add("gallons");
			ConversionUnit.Add("gallon");
			ValidUnits.Add("gallon");
			ConversionUnit.Add("gallon");
			ValidUnits.Add("cu cms");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cu cm");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cubic centimeters");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cubic centimeter");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cu centimeters");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cu centimeter");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cubic cms");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cubic cm");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cubic centimetres");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cubic centimetre");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cu centimetres");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cu centimetre");
			ConversionUnit.Add("cubiccentimeter");
			ValidUnits.Add("cubic meters");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cubic meter");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cu meters");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cu meter");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cubic metres");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cubic metre");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cu metres");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cu metre");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cubic m");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cu m");
			ConversionUnit.Add("cubicmeter");
			ValidUnits.Add("cm");
			ConversionUnit.Add("centimeter");
			ValidUnits.Add("centimeters");
			ConversionUnit.Add("centimeter");
			ValidUnits.Add("centimeter");
			ConversionUnit.Add("centimeter");
			ValidUnits.Add("centimetres");
			ConversionUnit.Add("centimeter");
			ValidUnits.Add("centimetre");
			ConversionUnit.Add("centimeter");
			ValidUnits.Add("mm");
			ConversionUnit.Add("millimeter");
			ValidUnits.Add("millimeters");
			ConversionUnit.Add("millimeter");
			ValidUnits.Add("millimeter");
			ConversionUnit.Add("millimeter");
			ValidUnits.Add("millimetres");
			ConversionUnit.Add("millimeter");
			ValidUnits.Add("millimetre");
			ConversionUnit.Add("millimeter");
			ValidUnits.Add("meters");
			ConversionUnit.Add("meter");
			ValidUnits.Add("meter");
			ConversionUnit.Add("meter");
			ValidUnits.Add("metre");
			ConversionUnit.Add("meter");
			ValidUnits.Add("metres");
			ConversionUnit.Add("meter");
			ValidUnits.Add("m");
			ConversionUnit.Add("meter");
			ValidUnits.Add("kg");
			ConversionUnit.Add("kilogram");
			ValidUnits.Add("kilograms");
			ConversionUnit.Add("kilogram");
			ValidUnits.Add("kilogram");
			ConversionUnit.Add("kilogram");
			ValidUnits.Add("grams");
			ConversionUnit.Add("gram");
			ValidUnits.Add("gram");
			ConversionUnit.Add("gram");
			ValidUnits.Add("g");
			ConversionUnit.Add("gram");
			ValidUnits.Add("ml");
			ConversionUnit.Add("milliliter");
			ValidUnits.Add("milliliters");
			ConversionUnit.Add("milliliter");
			ValidUnits.Add("milliliter");
			ConversionUnit.Add("milliliter");
			ValidUnits.Add("millilitres");
			ConversionUnit.Add("milliliter");
			ValidUnits.Add("millilitre");
			ConversionUnit.Add("milliliter");
			ValidUnits.Add("liters");
			ConversionUnit.Add("liter");
			ValidUnits.Add("liter");
			ConversionUnit.Add("liter");
			ValidUnits.Add("litres");
			ConversionUnit.Add("liter");
			ValidUnits.Add("litre");
			ConversionUnit.Add("liter");
			ValidUnits.Add("l");
			ConversionUnit.Add("liter");
		}

		/// <summary>
		/// The metric default is the DefaultDimensions text before the first ";". If the option has
		/// no ";", Substring gets length -1 and throws, and the error text is returned.
		/// DontConvertSubFields is a ";"-separated list of 1-based subfield numbers, for example
		/// "2;4".
		/// </summary>
		public string MetricToEnglish(string MetricDimensions, string DontConvertSubFields)
		{
			try
			{
				if (MetricDimensions == string.Empty)
				{
					return "";
				}
				this.dontConvertSubFields = ";" + DontConvertSubFields + ";";
				this.defaultUnits = SystemOptions.Instance.DefaultDimensions;
				this.defaultUnits = this.defaultUnits.Substring(0, this.defaultUnits.IndexOf(";"));
				this.defaultUnits = getConversionType(this.defaultUnits);
				this.inputIsEnglish = false;
				this.editOnly = false;
				return this.DoConversion(MetricDimensions);
			}
			catch
			{
				return "Error converting from Metric to English";
			}
		}

		/// <summary>
		/// The English default is the text after the first ";". With no ";", IndexOf gives -1, so
		/// +1 takes the whole option string.
		/// </summary>
		public string EnglishToMetric(string EnglishDimensions, string DontConvertSubFields)
		{
			try
			{
				this.dontConvertSubFields = ";" + DontConvertSubFields + ";";
				if (EnglishDimensions == string.Empty)
				{
					return "";
				}
				this.defaultUnits = SystemOptions.Instance.DefaultDimensions;
				this.defaultUnits = this.defaultUnits.Substring(this.defaultUnits.IndexOf(";")+1);
				this.defaultUnits = getConversionType(this.defaultUnits);
				this.inputIsEnglish = true;
				this.editOnly = false;
				return this.DoConversion(EnglishDimensions);
			}
			catch
			{
				return "Error converting from English to Metric";
			}
		}

		/// <summary>
		/// Same setup as EnglishToMetric, but editOnly makes the result the list of metric units
		/// found, one line each, or an empty string when there are none.
		/// </summary>
		public string EditEnglish(string EnglishDimensions, string DontConvertSubFields)
		{
			try
			{
				this.dontConvertSubFields = ";" + DontConvertSubFields + ";";
				if (EnglishDimensions == string.Empty)
				{
					return "";
				}
				this.defaultUnits = SystemOptions.Instance.DefaultDimensions;
				this.defaultUnits = this.defaultUnits.Substring(this.defaultUnits.IndexOf(";")+1);
				this.defaultUnits = getConversionType(this.defaultUnits);
				this.inputIsEnglish = true;
				this.editOnly = true;
				return this.DoConversion(EnglishDimensions);
			}
			catch
			{
				return "Error converting from English to Metric";
			}
		}

		/// <summary>
		/// Mirror of EditEnglish: reports English units found in text meant to be metric.
		/// </summary>
		public string EditMetric(string MetricDimensions, string DontConvertSubFields)
		{
			try
			{
				this.dontConvertSubFields = ";" + DontConvertSubFields + ";";
				if (MetricDimensions == string.Empty)
				{
					return "";
				}
				this.defaultUnits = SystemOptions.Instance.DefaultDimensions;
				this.defaultUnits = this.defaultUnits.Substring(0, this.defaultUnits.IndexOf(";"));
				this.defaultUnits = getConversionType(this.defaultUnits);
				this.editOnly = true;
				inputIsEnglish = false;
				return this.DoConversion(MetricDimensions);
			}
			catch
			{
				return "Error converting from English to Metric";
			}
		}



		/// <summary>
		/// Conversion still runs in edit mode, because checkUnitType only fires while
		/// convertOneField reads units.
		/// </summary>
		private string DoConversion(string Dimensions)
		{
			messages = "";
			string FormattedString = "";
//Main sub that handles parsing of fields and then calling the sub that converts them.
			string[] fieldArray;
			fieldArray = Alvavik.SystemFramework.RedString.Split(Dimensions," ||");
			// A " ||" is appended after every row and the last one is cut off below. Example: rows
			// "A" and "B" give "A' ||B' ||", which becomes "A' ||B'".
			foreach (string field in fieldArray)
			{
				FormattedString = FormattedString + convertFields(field) + " ||";
			}
			if (FormattedString.EndsWith(" ||"))
			{
				FormattedString = FormattedString.Substring(0, FormattedString.Length - " ||".Length);
			}
			// Edit modes discard the converted text and keep only the warnings gathered along the
			// way.
			if (editOnly)
			{
				return messages.Trim();
			}

			return FormattedString.Trim();
		}

		/// <summary>
		/// Subfields are numbered from 1. With DontConvertSubFields "2", the set is ";2;", so in "a
		/// __b __c" the subfield b is copied as is while a and c are converted.
		/// </summary>
		private string convertFields(string row)
		{
			string a = "";
			string[] subfields;
			subfields = Alvavik.SystemFramework.RedString.Split(row, " __");
			int i = 1;
			foreach (string subfield in subfields)
			{
				if(dontConvertSubFields.IndexOf(";" + i.ToString() + ";") == -1)
				{
					a = a + convertOneField(subfield) + " __";
				}
				else
				{
					a = a + subfield + " __";
				}
				i++;
			}
			if (a.EndsWith(" __"))
			{
				a = a.Substring(0, a.Length - " __".Length);
			}
			return a;
		}

		/// <summary>
		/// Turns raw text into spaced tokens with canonical unit names. Example: "Ht 5ft. 3in"
		/// becomes "Ht 5 ft. 3 in ", then "Ht 5 foot 3 inch".
		/// </summary>
		private string fixString(string field)
		{
			// Separate numbers from the letters right next to them
			// and then clean up resulting double white-space

			field = field + " ";
			// The space appended above lets a unit at the very end match the " alias " patterns
			// below.
			string returnString = "";
			for (int X = 0; X < field.Length; X++)
			{
				// A digit starts a run of digits, "/", "." and ",". The first character after the
				// run gets a space in front of it if it is not already a space, so "12in" becomes
				// "12 in". That character is appended here, and the for loop's own increment steps
				// past it.
				if (Char.IsDigit(field, X))
				{
					returnString = returnString + field.Substring(X, 1);
					X++;
					while (X < field.Length && (Char.IsDigit(field, X) || field.Substring(X, 1) == "/" || field.Substring(X, 1) == "." || field.Substring(X, 1) == ","))
					{
						returnString = returnString + field.Substring(X, 1);
						X++;
					}
					if (X < field.Length)
					{
						if (field.Substring(X, 1) != " ")
						{
							returnString = returnString + " " + field.Substring(X, 1);
						}
						else
						{
							returnString = returnString + field.Substring(X, 1);
						}
					}
				}
				else
				{
					returnString = returnString + field.Substring(X, 1);
				}
			}
			// Bracketed labels get a trailing space so "[Size]10" splits apart. The loop below
			// collapses doubled spaces, so convertOneField never gets an empty token, on which
			// Char.IsDigit(token, 0) would throw.
			returnString = returnString.Replace("]","] ");
			while (returnString.IndexOf("  ") > -1)
			{
				returnString = returnString.Replace("  " , " ");
			}
			// An alias must sit between spaces, optionally followed by a period ("ft."), and the
			// lowercase check makes the match case-insensitive. A unit that is the first word has
			// no space before it and is left unreplaced.
			for (int i = 0; i < ValidUnits.Count; i++)
			{
				if (returnString.ToLower().IndexOf(" " + ValidUnits[i] + ". ") > -1)
					returnString = Alvavik.SystemFramework.RedString.ReplaceIgnoreCase(returnString, " " + ValidUnits[i] + ". ", " " + ConversionUnit[i] + " ");
				if (returnString.ToLower().IndexOf(" " + ValidUnits[i] + " ") > -1)
					returnString = Alvavik.SystemFramework.RedString.ReplaceIgnoreCase(returnString, " " + ValidUnits[i] + " ", " " + ConversionUnit[i] + " ");
			}
			return returnString.Trim();
		}

		/// <summary>
		/// Reads the tokens as repeated groups of label words, a number and an optional unit token,
		/// and appends each converted group. Example: "Width 3 1/2 in" becomes tokens Width, 3,
		/// 1/2, inch. The label is "Width", the value is 3 + 0.5 = 3.5 and the unit is inch, so the
		/// result is "Width 8.89 cm".
		/// </summary>
		private string convertOneField(string field)
		{
			// Labels whose values are never converted.
			string[] dontConvert = new string[] {"remarks", "notes", "caliber", "nail size", "size", "other"};

			// The first "[" must be followed by a "]". Otherwise the Substring length is negative,
			// it throws, and the public method returns its error text.
			if (field.IndexOf("[") > -1)
			{
				if (Array.IndexOf(dontConvert, field.Substring(field.IndexOf("[") + 1, field.IndexOf("]") - field.IndexOf("[") - 1).ToLower().Trim()) > -1)
				{
					return field;
				}
			}
			else
			{
				// Without brackets, the whole subfield must equal a label exactly, case included.
				if (Array.IndexOf(dontConvert, field) > -1)
				{
					return field;
				}
			}
			
  
			string ReturnValue = "";
			string field2 = Alvavik.SystemFramework.RedString.RemoveStandardPunctuation(field);

			// Only this normalised text is tokenised, so units are already canonical names here.
			field2 = fixString(field);

			if (field2 == string.Empty)
			{
				return "";
			}

			string[] tokens = field2.Trim().Split(new Char[] {' '});
			// Declared outside the loop, so a unit carries forward to later numbers in the same
			// subfield but never back to earlier ones.
			string ThisUnit = "";
			bool ThisIsSpecialInchValue = false;
			// Despite its name, this holds the inch part of a feet-and-inches value.
			double footVal = 0;
			for (int i = 0; i < tokens.Length; i++)
			{
				ThisIsSpecialInchValue = false;
				string fieldName = "";
				// A token counts as a number if it starts with a digit, or with "." followed by a
				// digit such as ".5". Every other token joins the label.
				while (i < tokens.Length && !(Char.IsDigit(tokens[i], 0) || tokens[i][0] == '.' && 1 != tokens[i].Length && Char.IsDigit(tokens[i], 1)))
				{
					fieldName = fieldName + tokens[i] + " ";
					i++;
				}
				// Label words with no number after them end the subfield and are kept as they are.
				if (i >= tokens.Length)
				{
					ReturnValue += fieldName;
					break;
				}
				// Feet-and-inches pattern, fired only when the subfield's last token is inch.
				// Example: "5 foot 3 1/2 inch" has tokens 5, foot, 3, 1/2, inch. The inch part is
				// 3 plus 0.5 from the fifth token, which exists because i + 4 < 5. That gives 3.5.
				if (i + 3 < tokens.Length && tokens[i + 1] == "foot" && tokens[tokens.Length - 1] == "inch")
				{
					footVal = findVal(tokens[i + 2]);
					if (i + 4 < tokens.Length)
					{
						footVal += findVal(tokens[i + 3]);
					}
					ThisIsSpecialInchValue = true;
				}
				double val1 = findVal(tokens[i]);
				// A following numeric token is a fraction of a mixed number: "3" then "1/2" gives
				// 3.5, and the extra token is consumed.
				if (tokens.Length > i + 1 && Char.IsDigit(tokens[i+1], 0))
				{
					val1 += findVal(tokens[i + 1]);
					i++;
				}
				i++;
				string KeyWord = "";
				string ConversionType = ""; //Inches, Feet, etc.
				if (i < tokens.Length)
				{
					// KeyWord is the token minus its canonical name. For a non-unit token it is
					// the whole token. Example: in "10 x 20 centimeter", "x" becomes 10's KeyWord
					// and is written after 10's converted value. 10 itself falls back to the
					// default unit, and only 20 is read as centimeters.
					KeyWord = replaceConversionKeyWord(tokens[i]);
					ConversionType = getConversionType(tokens[i].ToLower());
					if(editOnly)
					{
						// Context is the whole subfield, so the warning shows the full text that
						// held the foreign unit.
						checkUnitType(ConversionType, field);
					}
					if (ConversionType != string.Empty)
					{
						ThisUnit = ConversionType;
					}
				}
				if (ThisUnit == string.Empty)
				{
					ThisUnit = defaultUnits;
				}
				if (fieldName.Trim() != string.Empty)
				{
					fieldName = " " + fieldName.Trim() + " ";
				}

				// The whole feet-and-inches value becomes one metric result, and the break ends
				// parsing of this subfield.
				if (ThisIsSpecialInchValue && footVal > 0)
				{
					ReturnValue = ReturnValue + fieldName + Conv(val1, ThisUnit, footVal);
					break;
				}
				else if (ThisUnit == string.Empty)
				{
					// No unit and no default: the value is written back as parsed, so "3 1/2"
					// comes out as "3.5".
					ReturnValue = ReturnValue + fieldName + val1.ToString() + " " + KeyWord.Trim() + " ";
				}
				else
				{
                    // A bracketed label from dontConvert before this number keeps the value
                    // unconverted but writes the unit as its canonical name, for example "3.5
                    // inch".
                    if(fieldName.IndexOf("[" ) > -1)
                    {
                        if (Array.IndexOf(dontConvert, fieldName.Substring(fieldName.IndexOf("[") + 1, fieldName.IndexOf("]") - fieldName.IndexOf("[") - 1).ToLower().Trim()) > -1)
                        {
                            ReturnValue = ReturnValue + fieldName + val1.ToString() + " " + ThisUnit.Trim() + " ";
                        }
                        else
                        {
                            ReturnValue = ReturnValue + fieldName + Conv(val1, ThisUnit, 0) + " " + KeyWord.Trim() + " ";
                        }
                    }
                    else
                    {
                        if (Array.IndexOf(dontConvert, fieldName) > -1)
                        {
                            ReturnValue = ReturnValue + fieldName + val1.ToString() + " " + ThisUnit.Trim() + " ";
                        }
                        else
                        {
                            ReturnValue = ReturnValue + fieldName + Conv(val1, ThisUnit, 0) + " " + KeyWord.Trim() + " ";
                        }
                    }
				}
			}
			return ReturnValue.Trim();
		}

		/// <summary>
		/// Appends one line per foreign unit: metric names when the input is English, English names
		/// otherwise. An empty or unlisted unit adds nothing.
		/// </summary>
		private void checkUnitType(string UnitType, string Context)
		{
			if(this.inputIsEnglish)
			{
				switch(UnitType)
				{
					case "centimeter":
						this.messages = this.messages + "Found centimeter units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "meter":
						this.messages = this.messages + "Found meter units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "gram":
						this.messages = this.messages + "Found gram units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "kilogram":
						this.messages = this.messages + "Found kilogram units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "cubiccentimeter":
						this.messages = this.messages + "Found cubiccentimeter units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "cubicmeter":
						this.messages = this.messages + "Found cubicmeter units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "milliliter":
						this.messages = this.messages + "Found milliliter units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "liter":
						this.messages = this.messages + "Found liter units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "millimeter":
						this.messages = this.messages + "Found millimeter units in an English dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
				}
			}
			else 
			{
				switch(UnitType)
				{
					case "inch":
						this.messages = this.messages + "Found inch units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "foot":
						this.messages = this.messages + "Found foot units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "yard":
						this.messages = this.messages + "Found yard units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "ounce":
						this.messages = this.messages + "Found ounce units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "pound":
						this.messages = this.messages + "Found pound units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "cubicinch":
						this.messages = this.messages + "Found cubicinch units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "cubicfoot":
						this.messages = this.messages + "Found cubicfoot units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "cubicyard":
						this.messages = this.messages + "Found cubicyard units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "fluidounce":
						this.messages = this.messages + "Found fluidounce units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "pint":
						this.messages = this.messages + "Found pint units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "quart":
						this.messages = this.messages + "Found quart units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
					case "gallon":
						this.messages = this.messages + "Found gallon units in a Metric dimensions field (" + Context + ")" + System.Environment.NewLine;
						break;
				}
			}
		}

		/// <summary>
		/// Maps a value in a canonical unit to a formatted string in the other system. English
		/// results are rounded to 2 decimals; centimeter, meter and millimeter values go through
		/// the inch formatters instead. An unlisted unit returns an empty string. A positive nVal2
		/// means feet in nVal1 plus inches in nVal2.
		/// </summary>
		private string Conv(double nVal1, string ThisUnit, double nVal2)
		{
			string val1 = "";
			double nVal3;
			double nVal4;
			if (nVal2 > 0)
			{
				// Example: 5 ft 3.5 in gives 5 / 3.28 = 1.52439 and 3.5 × .0254 = .0889. The sum,
				// 1.61329, rounds to "1.61 m".
				nVal3 = nVal1 / 3.28;
				nVal4 = nVal2 * .0254;
				nVal3 = Math.Round(nVal3, 6);
				nVal4 = Math.Round(nVal4, 6);
				nVal3 = nVal3 + nVal4;
				return Math.Round(nVal3, 2).ToString() + " m";
			}
			double dbl1;
			double dbl2;
			switch (ThisUnit)
			{
				case "inch":
					nVal3 = Math.Round(nVal1 * 2.54, 2);
					val1 = nVal3.ToString() + " cm";
					break;
				case "foot":
					nVal3 = Math.Round(nVal1 * .3048, 2);
					val1 = nVal3.ToString() + " m";
					break;
				case "yard":
					nVal3 = Math.Round(nVal1 * .9144, 2);
					val1 = nVal3.ToString() + " m";
					break;
				case "ounce":
					nVal3 = Math.Round(nVal1 * 28.35, 2);
					val1 = nVal3.ToString() + " g";
					break;
				case "pound":
					nVal3 = Math.Round(nVal1 * .4536, 2);
					val1 = nVal3.ToString() + " kg";
					break;
				case "cubicinch":
					nVal3 = Math.Round(nVal1 * 16.387064, 2);
					val1 = nVal3.ToString() + " cubic cm";
					break;
				case "cubicfoot":
					nVal3 = Math.Round(nVal1 * .02831685, 2);
					val1 = nVal3.ToString() + " cubic m";
					break;
				case "cubicyard":
					nVal3 = Math.Round(nVal1 * .76455486, 2);
					val1 = nVal3.ToString() + " cubic m";
					break;
				case "fluidounce":
					nVal3 = Math.Round(nVal1 * 29.565, 2);
					val1 = nVal3.ToString() + " milliliter";
					break;
				case "pint":
					nVal3 = Math.Round(nVal1 * .4732, 2);
					val1 = nVal3.ToString() + " liter";
					break;
				case "quart":
					nVal3 = Math.Round(nVal1 * .9461, 2);
					val1 = nVal3.ToString() + " liter";
					break;
				case "gallon":
					nVal3 = Math.Round(nVal1 * 3.7843, 2);
					val1 = nVal3.ToString() + " liter";
					break;
				// Example: 100 cm × .393700787 rounds to 39.37. getInches then writes 39 3/8".
				case "centimeter":
					dbl2 = Math.Round(nVal1 * .393700787, 2);
					val1 = getInches(dbl2);
					break;
				// Example: 2 m gives 6.56168 ft, which FeetAndInches writes as 6' 6 3/4".
				case "meter":
					dbl1 = Math.Round(nVal1 * 3.280839895, 6);
					val1 = FeetAndInches(dbl1);
					break;
				case "gram":
					nVal3 = Math.Round(nVal1 * .0353, 2);
					val1 = nVal3.ToString() + " ounces";
					break;
				case "kilogram":
					nVal3 = Math.Round(nVal1 * 2.2046, 2);
					val1 = nVal3.ToString() + " pounds";
					break;
				case "cubiccentimeter":
					nVal3 = Math.Round(nVal1 * .06102374, 2);
					val1 = nVal3.ToString() + " cubic inches";
					break;
				case "cubicmeter":
					nVal3 = Math.Round(nVal1 * 1.30793879, 2);
					val1 = nVal3.ToString() + " cubic yards";
					break;
				case "milliliter":
					nVal3 = Math.Round(nVal1 * .0338, 2);
					val1 = nVal3.ToString() + " fluid oz";
					break;
				case "liter":
					nVal3 = Math.Round(nVal1 * 1.057, 2);
					val1 = nVal3.ToString() + " quarts";
					break;
				case "millimeter":
					// Millimeters are turned into feet at .00328 per mm, then formatted as feet
					// and inches.
					dbl1 = Math.Round(nVal1 * .00328, 6);
					val1 = FeetAndInches(dbl1);
					break;
			}
			return val1;
		}

		/// <summary>
		/// Writes inches as whole inches plus the nearest sixteenth, reduced (8/16 becomes "1/2").
		/// Example: 39.37 has fraction .37, and .37 / .0625 = 5.92 rounds to 6, giving 39 3/8".
		/// Math.Round rounds halves to even, so a fraction of exactly .03125 rounds to 0. Zero
		/// input returns an empty string.
		/// </summary>
		private string getInches(double nbrInches)
		{
			double dbl1 = Math.Floor(nbrInches);
			double dbl2 = nbrInches - dbl1;
			double val3 = Math.Round(dbl2/.0625,0);
			string val1 = "";
			if (val3 != 0)
			{
				switch( Convert.ToInt32(val3))
				{
					// A fraction that rounds up to 16/16 adds a whole inch instead of writing a
					// fraction.
					case 16:
						dbl1 += 1;
						break;
					case 15:
						val1 = "15/16";
						break;
					case 14:
						val1 = "7/8";
						break;
					case 13:
						val1 = "13/16";
						break;
					case 12:
						val1 = "3/4";
						break;
					case 11:
						val1 = "11/16";
						break;
					case 10:
						val1 = "5/8";
						break;
					case 9:
						val1 = "9/16";
						break;
					case 8:
						val1 = "1/2";
						break;
					case 7:
						val1 = "7/16";
						break;
					case 6:
						val1 = "3/8";
						break;
					case 5:
						val1 = "5/16";
						break;
					case 4:
						val1 = "1/4";
						break;
					case 3:
						val1 = "3/16";
						break;
					case 2:
						val1 = "1/8";
						break;
					case 1:
						val1 = "1/16";
						break;
					default:
						break;
				}
			}
			string val2 = "";
			if (dbl1 != 0)
			{
				val2 = dbl1.ToString();
			}
			if (val1 != string.Empty)
			{
				val2 = val2 + " " + val1;
			}
			if (val2 != string.Empty)
			{
				val2 = val2 + "\"";
			}
			return val2;
		}

		/// <summary>
		/// Writes a feet value as whole feet with ' and the rest as inches to the nearest
		/// sixteenth, with a space only when both parts exist. Example: 6.56168 gives 6', then
		/// .56168 × 12 = 6.74016, whose fraction .74016 / .0625 rounds to 12, giving 6' 6 3/4".
		/// </summary>
		private string FeetAndInches(double nbrFeet)
		{
			string feet = "";
			double dblFeet = 0;
			if (nbrFeet != 0)
			{
				dblFeet = Math.Floor(nbrFeet);
				if (dblFeet > 0)
				{
					feet = dblFeet.ToString() + "'";
				}
			}
			// Rounding to 5 decimals before Math.Floor stops a near-integer such as 5.999999 from
			// flooring to 5.
			double inch = Math.Round((nbrFeet - dblFeet) * 12, 5);
			double nbrInches = Math.Floor(inch);
			double frac1 = inch - nbrInches;
			double val3 = Math.Round(frac1/.0625,0);
			string val1 = "";
			if (val3 != 0)
			{
				switch( Convert.ToInt32(val3))
				{
					case 16:
						nbrInches += 1;
						break;
					case 15:
						val1 = "15/16";
						break;
					case 14:
						val1 = "7/8";
						break;
					case 13:
						val1 = "13/16";
						break;
					case 12:
						val1 = "3/4";
						break;
					case 11:
						val1 = "11/16";
						break;
					case 10:
						val1 = "5/8";
						break;
					case 9:
						val1 = "9/16";
						break;
					case 8:
						val1 = "1/2";
						break;
					case 7:
						val1 = "7/16";
						break;
					case 6:
						val1 = "3/8";
						break;
					case 5:
						val1 = "5/16";
						break;
					case 4:
						val1 = "1/4";
						break;
					case 3:
						val1 = "3/16";
						break;
					case 2:
						val1 = "1/8";
						break;
					case 1:
						val1 = "1/16";
						break;
					default:
						break;
				}
			}
			string val2 = "";
			if (nbrInches != 0)
			{
				val2 = nbrInches.ToString();
			}
			if (val1 != string.Empty)
			{
				val2 = val2 + " " + val1;
			}
			if (val2 != string.Empty)
			{
				val2 = val2 + "\"";
			}
			if (feet != string.Empty && val2 != string.Empty)
			{
				return feet + " " + val2;
			}
			return feet + val2;
		}

		private double findVal(string cStr)
		{
			double val = 0;
			cStr = cStr.Replace(",", "");
			if (cStr.IndexOf( "/") > -1)
			{
				string val1 = cStr.Substring(0, cStr.IndexOf("/"));
				string val2 = cStr.Substring(cStr.IndexOf("/") + 1);
				double val3 = Convert.ToDouble(Alvavik.SystemFramework.RedString.GetStringDecimal(val1));
				double val4 = Convert.ToDouble(Alvavik.SystemFramework.RedString.GetStringDecimal(val2));
				val = val3 / val4;
			}
			else
			{
				val = Convert.ToDouble(cStr);
			}
			return val;
		}

		/// <summary>
		/// Returns the first canonical name contained in the text, matched case-sensitively.
		/// Example: "inches" gives "inch" and "cubicinch" gives "cubicinch", because compound names
		/// are checked first. Text with only an alias such as "cm" gives an empty string.
		/// </summary>
		private string getConversionType(string cStr)
		{
			if (cStr == string.Empty)
			{
				return "";
			}
			for (int i = 0; i < ConversionUnit.Count; i++)
			{
				if (cStr.IndexOf(ConversionUnit[i].ToString()) > -1)
				{
					return ConversionUnit[i].ToString();
				}
			}
			return "";
		}

		/// <summary>
		/// Removes every occurrence of the first canonical name found in the token and returns the
		/// rest. Example: "inch" gives an empty string. A token with no canonical name comes back
		/// unchanged.
		/// </summary>
		private string replaceConversionKeyWord(string cStr)
		{
			if (cStr == string.Empty) 
			{
				return "";
			}
			for (int i = 0; i < ConversionUnit.Count; i++)
			{
				if (cStr.IndexOf(ConversionUnit[i].ToString()) > -1)
				{
					return cStr.Replace(ConversionUnit[i].ToString(), "");
				}
			}
			return cStr;
		}

	}
}
