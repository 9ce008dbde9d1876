/*
 * Parses free-form historical date text into beginning and ending parts, then turns those parts
 * into sort keys and display text. Examples of such text are "Circa 1850", "3/12/1850-1860", "19th
 * Century B.C." and "--"-delimited subfield text; each part holds a year, month and day or a
 * century text, plus a modifier written before the date and an era written after it. ParseFlex is
 * the entry point: it rejects some input outright, normalizes spellings through AdjustFlexDate,
 * and hands the text to one of four parsers depending on whether it reads as a century and whether
 * it holds "--". The parsers fill the instance fields and the yearformat/centuryformat flags,
 * which ReturnDateSortString, ReturnSimpleDateSortString and ReturnFormattedDate then read, so
 * those methods see whatever the last ParseFlex call stored.
 */
using System;
using System.Data.SqlClient;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class FlexDate
	{

		/// <summary>
		/// ReturnDateSortString writes these same values as literal leading characters: "0" for
		/// text that could not be read as a date, "1" for B.C. and "2" for everything else. Under
		/// an ordinal string comparison, unknown entries therefore sort first and B.C. sorts before
		/// A.D.
		/// </summary>
		public const string UnknownDate_Indicator = "0";
		public const string BC_Indicator = "1";
		public const string AD_Indicator = "2";
        /// <summary>
        /// B.C. years are subtracted from this value so that older B.C. years give smaller keys.
        /// For example, 50 B.C. becomes 999949 and 500 B.C. becomes 999499, which sorts before it.
        /// </summary>
        public const int MaxFlexDate = 999999;

        /// <summary>
        /// parseYearDate and parseCenturyDate set one of these true and the other false, and
        /// parseBeginningDate does the same. The subfield parsers leave both flags as they were.
        /// The flags choose which group of fields ReturnFormattedDate and the sort-key methods
        /// read.
        /// </summary>
        bool yearformat;
		bool centuryformat;

		/// <summary>
		/// A year, month or day of 0 means that part was not given, and so does an empty century,
		/// modifier or era string. The formatting and sort methods test for these values, not for
		/// null.
		/// </summary>
		decimal beginningYear;
		decimal beginningMonth;
		decimal beginningDay;
		string beginningCentury = "";
		string beginningModifier = "";
		string beginningEra = "";

		decimal endingYear;
		decimal endingMonth;
		decimal endingDay;
		string endingCentury = "";
		string endingModifier = "";
		string endingEra = "";
        /// <summary>
        /// Set only by the dmy reordering in ParseFlex, and only when the leading slash part has
        /// five characters. When it is set, ReturnSimpleDateSortString pads years to five digits
        /// instead of four.
        /// </summary>
        bool fiveYearFormat;

		/// <summary>
		/// The raw text passed to ParseFlex, stored only after the rejection guards pass. The
		/// sort-key methods fall back to this text when no date could be read.
		/// </summary>
		string flexDateField;

		/// <summary>
		/// Used by ParseFlex and by getYear, getMonth and getDay to decide which slash part is the
		/// month, the day or the year.
		/// </summary>
		EDateFormat dateFormat;

		public bool YearFormat
		{
			get
			{
				return yearformat;
			}
			set
			{
				yearformat = value;
			}
		}

		public bool Centuryformat
		{
			get
			{
				return centuryformat;
			}
			set
			{
				centuryformat = value;
			}
		}

		public decimal BeginningYear
		{
			get
			{
				return beginningYear;
			}
			set
			{
				beginningYear = value;
			}
		}

		public decimal BeginningMonth
		{
			get
			{
				return beginningMonth;
			}
			set
			{
				beginningMonth = value;
			}
		}

		public decimal BeginningDay
		{
			get
			{
				return beginningDay;
			}
			set
			{
				beginningDay = value;
			}
		}

		public string BeginningCentury
		{
			get
			{
				return beginningCentury;
			}
			set
			{
				beginningCentury = value;
			}
		}

		public string BeginningModifier
		{
			get
			{
				return beginningModifier;
			}
			set
			{
				beginningModifier = value;
			}
		}

		public string BeginningEra
		{
			get
			{
				return beginningEra;
			}
			set
			{
				beginningEra = value;
			}
		}

		public decimal EndingYear
		{
			get
			{
				return endingYear;
			}
			set
			{
				endingYear = value;
			}
		}

		public decimal EndingMonth
		{
			get
			{
				return endingMonth;
			}
			set
			{
				endingMonth = value;
			}
		}

		public decimal EndingDay
		{
			get
			{
				return endingDay;
			}
			set
			{
				endingDay = value;
			}
		}

		public string EndingCentury
		{
			get
			{
				return endingCentury;
			}
			set
			{
				endingCentury = value;
			}
		}

		public string EndingModifier
		{
			get
			{
				return endingModifier;
			}
			set
			{
				endingModifier = value;
			}
		}

		public string EndingEra
		{
			get
			{
				return endingEra;
			}
			set
			{
				endingEra = value;
			}
		}

		/// <summary>
		/// Captures the date order once, so a later change to SystemOptions.DateFormat does not
		/// affect how this instance parses. ReturnFormattedDate, by contrast, reads the option each
		/// time it runs.
		/// </summary>
		public FlexDate()
		{
			this.dateFormat = SystemOptions.DateFormat;
		}

        /// <summary>
        /// Returns false when the parsed date shows a qualifier in the wrong place; any other input
        /// returns true. The cases are an ending modifier or era with no ending year, a modifier
        /// written after its year, and a qualifier word such as circa, before or after that the
        /// parsers placed in an era slot. The parsers fill era slots from text that follows the
        /// date.
        /// </summary>
        public static bool DateEditChecks(string editDate)
        {
            FlexDate flexDate = new FlexDate();
            flexDate.ParseFlex(editDate);

            // An ending part that yielded a modifier or an era but no year gives a range whose
            // qualifiers have nothing to qualify.
            if (flexDate.EndingYear == 0)
            {
                if (flexDate.EndingModifier != string.Empty || flexDate.EndingEra != string.Empty)
                {
                    return false;
                }
            }


            // Both positions are searched in the raw editDate, not the normalized text. When the
            // normalized modifier, such as "Circa" made from "ca", does not occur in the raw
            // input, IndexOf returns -1 and the check passes. Century dates skip this check
            // because they store no beginning year to compare against.
            if (!flexDate.centuryformat)
            {
                if (flexDate.BeginningModifier != string.Empty)
                {
                    if (editDate.IndexOf(flexDate.BeginningModifier) > editDate.IndexOf(flexDate.BeginningYear.ToString()))
                    {
                        return false;
                    }
                }
            }

            if (flexDate.EndingYear != 0)
            {
                if (flexDate.EndingModifier != string.Empty)
                {
                    if (editDate.IndexOf(flexDate.EndingModifier) > editDate.IndexOf(flexDate.EndingYear.ToString()))
                    {
                        return false;
                    }
                }
            }

            // Comparison is case-insensitive through ToLower, but the whole era must equal one of
            // these words. An era such as "B.C. circa" is therefore not caught.
            if (
                flexDate.BeginningEra.ToLower() == "circa" || 
                flexDate.BeginningEra.ToLower() == "ca" || 
                flexDate.BeginningEra.ToLower() == "ca." || 
                flexDate.BeginningEra.ToLower() == "c" || 
                flexDate.BeginningEra.ToLower() == "c." || 
                flexDate.BeginningEra.ToLower() == "before" || 
                flexDate.BeginningEra.ToLower() == "after" || 
                flexDate.BeginningEra.ToLower() == "post" || 
                flexDate.BeginningEra.ToLower() == "pre")
            {
                return false;
            }

            if (
                flexDate.EndingEra.ToLower() == "circa" || 
                flexDate.EndingEra.ToLower() == "ca" || 
                flexDate.EndingEra.ToLower() == "ca." || 
                flexDate.EndingEra.ToLower() == "c" || 
                flexDate.EndingEra.ToLower() == "c." || 
                flexDate.EndingEra.ToLower() == "before" || 
                flexDate.EndingEra.ToLower() == "after" || 
                flexDate.EndingEra.ToLower() == "post" || 
                flexDate.EndingEra.ToLower() == "pre")
            {
                return false;
            }

            return true;
        }

		/// <summary>
		/// Runs the rejection guards, stores the raw text, normalizes it and dispatches to a
		/// parser. Only the fields the chosen parser sets are overwritten, so reusing an instance
		/// can keep values from an earlier call, such as the format flags, the centuries or
		/// fiveYearFormat.
		/// </summary>
		public void ParseFlex(string FlexDateField)
		{
			//  ParseFlex:
			//  This function parses a flexdate string.  It will check for a year ore century format string, and call the correct method
			//  to parse the date.

            string stringField = FlexDateField.Replace(" --", "");
            // More than one hyphen stops parsing: the entry is stored as year 9999 with month and
            // day 0. Hyphens are counted after every " --" subfield marker has been removed. For
            // example, "1850-1860" has one hyphen and continues, while "1850-60-70" stops here.
            if (RedString.GetOccurs(stringField, "-") > 1)
            {
                this.beginningYear = 9999;
                this.beginningMonth = 0;
                this.beginningDay = 0;
                return;
            }

            // Counts consecutive characters that RedString.IsStringDecimal accepts, in the text as
            // passed in. A run of six or more, such as "1234567", gets the same 9999 result, while
            // a five-digit run still parses.
            int counter = 0;
            for (int i = 0; i < FlexDateField.Length; i++)
            {
                if (RedString.IsStringDecimal(FlexDateField.Substring(i, 1)))
                {
                    counter++;
                }
                else
                {
                    counter = 0;
                }
                if (counter > 5)
                {
                    this.beginningYear = 9999;
                    this.beginningMonth = 0;
                    this.beginningDay = 0;
                    return;
                }
            }
			
			// Start with the original FlexDate
			this.flexDateField = FlexDateField;

			// Make some cleanups
			FlexDateField = this.AdjustFlexDate(FlexDateField);
			// Adjust for 5 year format
			string[] justMonthDayYear = FlexDateField.Split('/');
			// Under dmy, a slashed date whose first part has four or five characters is taken to
			// lead with the year. It is rotated so the year comes last: "1850/03/12" becomes
			// "03/12/1850". A five-character lead also turns on fiveYearFormat.
			if (justMonthDayYear.Length == 3 && dateFormat == EDateFormat.dmy)
			{
				if (justMonthDayYear[0].Length == 4)
				{	
					FlexDateField = justMonthDayYear[1] + "/" + justMonthDayYear[2] + "/" + justMonthDayYear[0];
					this.fiveYearFormat = false;
				}
				if (justMonthDayYear[0].Length == 5)
				{	
					FlexDateField = justMonthDayYear[1] + "/" + justMonthDayYear[2] + "/" + justMonthDayYear[0];
					this.fiveYearFormat = true;
				}
			}
			// Text that is empty after normalization reaches no parser, so every field and both
			// format flags keep their previous values.
			if (FlexDateField.Trim().Length == 0)
			{
				return;
			}
			
			// Centuries are written with CEN or an ordinal suffix
			if (this.isCentury(FlexDateField))
			{
				// A "--" at any index after 0 selects the subfield parsers. A "--" at index 0 does
				// not, and that text goes to the plain parsers.
				if (FlexDateField.IndexOf("--") > 0)
				{
					this.parseAlvavikCenturyDate(FlexDateField);
				}
				else
				{
					this.parseCenturyDate(FlexDateField);
				}
			}
			else
			{
				if (FlexDateField.IndexOf("--") > 0)
				{
					this.parseAlvavikYearDate(FlexDateField);
				}
				else
				{
					this.parseYearDate(FlexDateField);
				}
			}
		}

		/// <summary>
		/// Pads the text with spaces so that patterns beginning with a space also match at the very
		/// start. It then rewrites qualifier and era spellings to the forms later code searches for
		/// ("Circa", "A.D.", "B.C.") and returns the trimmed result. Each Replace works on the
		/// output of the one before, so order matters: "ca. 1850" is caught by the "ca." rule first
		/// and becomes "Circa 1850".
		/// </summary>
		private string AdjustFlexDate(string stringField)
		{
			//  AdjustFlexDate:
			//  This function makes a number of adjustments to the flexdate entry to make it easier to parse.   

			// Add extra space before and after
			stringField = " " + stringField + " ";

			// Abbreviations
			stringField = stringField.Replace("CIRCA","Circa");
			stringField = stringField.Replace("CA.","Circa");
			stringField = stringField.Replace(" --CA"," --Circa");
			stringField = stringField.Replace("ca.","Circa");
			stringField = stringField.Replace(" --ca"," --Circa");
			stringField = stringField.Replace("Ca.","Circa");
			stringField = stringField.Replace(" --Ca"," --Circa");
			stringField = stringField.Replace(" ca","Circa");
			stringField = stringField.Replace(" Ca","Circa");
			stringField = stringField.Replace(" CA","Circa");
			stringField = stringField.Replace(" c ","Circa");
			stringField = stringField.Replace(" c.","Circa");
			stringField = stringField.Replace("AD","A.D.");
			stringField = stringField.Replace("BC","B.C.");
			stringField = stringField.Replace("BCE","B.C.");
			stringField = stringField.Replace("ad","A.D.");
			stringField = stringField.Replace("bc","B.C.");
			stringField = stringField.Replace("bce","B.C.");
			stringField = stringField.Replace("B.C.E.","B.C.");
		
			// Replace huge X's from handwriting with nines
			stringField = stringField.Replace("X","9");
			// For example, "18xx" is read as 1899.
			stringField = stringField.Replace("x","9");

			return stringField.Trim();
		}

		/// <summary>
		/// Builds a key of one era digit, a six-digit year, a two-digit month and a two-digit day,
		/// so that ordinal string order follows date order. March 12, 1850 A.D. gives
		/// "20018500312", and 50 B.C. gives "19999490000". Century dates use a representative year,
		/// with month and day written as "0000".
		/// </summary>
		public string ReturnDateSortString()
		{
			string returnString = "";

			if (this.centuryformat)
			{
				// The century number is whatever RedString.GetStringInteger reads from the century
				// text. A result of 0 means no number was found, and the key becomes "0" plus the
				// upper-cased raw text, which sorts ahead of dated keys.
				decimal inputYear = RedString.GetStringInteger(this.beginningCentury);
				if (inputYear == 0)
				{
					returnString = "0" + this.flexDateField.Trim().ToUpper();
				}
				else
				{
					decimal boundarySubtractor;

					if (this.BeginningEra.Contains("B.C."))
					{
						// A B.C. century maps to its largest year before inversion. The 5th
						// century B.C. gives 500, which is stored as 999499.
						boundarySubtractor = inputYear * 100;
						returnString = "1" + ((int)MaxFlexDate - (int)boundarySubtractor).ToString().PadLeft(6, '0') + "0000";
					}
					else
					{
						// An A.D. century maps to its first year. The 19th century gives (19 - 1)
						// * 100 = 1800, so it sorts with year 1800.
						boundarySubtractor = (inputYear - 1) * 100;
						returnString = "2" + boundarySubtractor.ToString().PadLeft(6, '0') + "0000";
					}
				}

			}
			else
			{
				// The era test uses Contains, so any era text holding "B.C." counts as B.C. Every
				// other era, including an empty one, gets the prefix "2".
				if (this.BeginningEra.Contains("B.C."))
				{
					returnString = "1" + ((int)MaxFlexDate - (int)this.BeginningYear).ToString().PadLeft(6, '0') + this.beginningMonth.ToString().PadLeft(2, '0') + this.beginningDay.ToString().PadLeft(2, '0');
				}
				else
				{
					returnString = "2" + this.BeginningYear.ToString().PadLeft(6, '0') + this.beginningMonth.ToString().PadLeft(2, '0') + this.beginningDay.ToString().PadLeft(2, '0');
				}
			}

			// When year, month and day all came out 0, the key is "20000000000". If the raw text
			// does not start with "0" and the entry is not a century, that key is replaced by "0"
			// plus the raw text. Unreadable entries then sort by their text, ahead of real dates.
			if (returnString.Substring(1) == "0000000000")
			{
				if (this.flexDateField.IndexOf("0") != 0 && this.centuryformat == false)
				{
					returnString = "0" + this.flexDateField.Trim().ToUpper();
				}
			}
			
			return returnString;
		}

        /// <summary>
        /// Works like ReturnDateSortString but with no era digit: a year padded to four digits
        /// (five when fiveYearFormat is set), then a two-digit month and a two-digit day. March 12,
        /// 1850 gives "18500312". B.C. years are still inverted against MaxFlexDate, so they come
        /// out as six digits, such as "999949", which PadLeft does not shorten.
        /// </summary>
        public string ReturnSimpleDateSortString()
        {
            string returnString = "";

            if (this.centuryformat)
            {
                decimal inputYear = RedString.GetStringInteger(this.beginningCentury);
                if (inputYear == 0)
                {
                    returnString = "0" + this.flexDateField.Trim().ToUpper();
                }
                else
                {
                    decimal boundarySubtractor;

                    if (this.BeginningEra.Contains("B.C."))
                    {
                        boundarySubtractor = inputYear * 100;

                        if (this.fiveYearFormat)
                        {
                            returnString = ((MaxFlexDate - (int)boundarySubtractor)).ToString().PadLeft(5, '0') + "00000";
                        }
                        else
                        {
                            returnString = ((MaxFlexDate - (int)boundarySubtractor)).ToString().PadLeft(4, '0') + "0000"; 

                        }
                    }
                    else
                    {
                        boundarySubtractor = (inputYear - 1) * 100;
                        if (this.fiveYearFormat)
                        {
                            returnString = boundarySubtractor.ToString().PadLeft(5, '0') + "00000";
                        }
                        else
                        {
                            returnString = boundarySubtractor.ToString().PadLeft(4, '0') + "0000";
                        }
                    }
                }

            }
            else
            {
                if (this.BeginningEra.Contains("B.C."))
                {
                    if (this.fiveYearFormat)
                    {
                        returnString = ((MaxFlexDate - (int)this.BeginningYear)).ToString().PadLeft(5, '0') + this.beginningMonth.ToString().PadLeft(2, '0') + this.beginningDay.ToString().PadLeft(2, '0');
                    }
                    else
                    {
                        returnString = ((MaxFlexDate - (int)this.BeginningYear)).ToString().PadLeft(4, '0') + this.beginningMonth.ToString().PadLeft(2, '0') + this.beginningDay.ToString().PadLeft(2, '0');  
                    }
                }
                else
                {
                    if (this.fiveYearFormat)
                    {
                        returnString = this.BeginningYear.ToString().PadLeft(5, '0') + this.beginningMonth.ToString().PadLeft(2, '0') + this.beginningDay.ToString().PadLeft(2, '0');
                    }
                    else
                    {
                        returnString = (this.BeginningYear).ToString().PadLeft(4, '0') + this.beginningMonth.ToString().PadLeft(2, '0') + this.beginningDay.ToString().PadLeft(2, '0');  
                    }
                }
            }

            // Same fall-back as ReturnDateSortString, except that the raw text is returned without
            // a "0" prefix.
            if (returnString.Substring(1) == "0000000000")
            {
                if (this.flexDateField.IndexOf("0") != 0 && this.centuryformat == false)
                {
                    returnString = this.flexDateField.Trim().ToUpper();
                }
            }

            // A key starting with four zeros gets "9999" as its first four characters instead, so
            // that it sorts after four-digit years. For example, "00000000" for an entry with no
            // year, month or day becomes "99990000".
            if (returnString.Substring(0, 4) == "0000")
            {
                returnString = "9999" + returnString.Substring(4);
            }

            return returnString;
        }

        /// <summary>
        /// One-call form: parses the text into a throwaway instance using the current
        /// SystemOptions.DateFormat and returns that instance's key.
        /// </summary>
        public static string ReturnDateSortString(string FlexDateField)
		{
			FlexDate tempFlexDate = new FlexDate();
			tempFlexDate.ParseFlex(FlexDateField);
			return tempFlexDate.ReturnDateSortString();
		}

        /// <summary>
        /// Same one-call pattern, returning the simple key.
        /// </summary>
        public static string ReturnSimpleDateSortString(string FlexDateField)
		{
			FlexDate tempFlexDate = new FlexDate();
			tempFlexDate.ParseFlex(FlexDateField);
			return tempFlexDate.ReturnSimpleDateSortString();
		}

		/// <summary>
		/// Builds display text from the parsed fields. A year date is written as the modifier, then
		/// "A.D." if that is the era, then the date in the current SystemOptions.DateFormat order,
		/// then any other era, with the ending part after a "-". A modifier "Circa", a year 1850
		/// and an ending year 1860 give "Circa 1850-1860". Century dates are written as modifier,
		/// century text and era, with the ending part after a "-". Returns an empty string when
		/// neither format flag is set together with a beginning value.
		/// </summary>
		public string ReturnFormattedDate()
		{
			string returnString = "";

			if ((this.yearformat) && (this.beginningYear > 0))
			{
				// If there is no beginning modifier, use the ending modifier
				if ((this.beginningModifier == string.Empty) && (this.beginningEra == string.Empty) && (this.EndingYear == 0))
				{
					// Copies the ending qualifiers into this instance's own beginning fields, so
					// the change persists for later calls. It happens only for a lone date with no
					// beginning modifier, no beginning era and no ending year.
					this.beginningModifier = this.endingModifier;
					this.beginningEra = this.endingEra;
				}

				// Set the beginning modifier;
				if (this.beginningModifier.Length > 0)
				{
					returnString = returnString + this.beginningModifier + " ";
				}

				// "A.D." is the only era written before the date; any other era follows it. This
				// gives "A.D. 43" but "500 B.C.".
				if (this.beginningEra == "A.D.")
				{
					returnString = returnString + this.beginningEra + " ";
				}

				// Put in the beginning date
				if (this.beginningMonth > 0)
				{
					if (this.beginningDay > 0)
					{
						// Reads SystemOptions.DateFormat at call time rather than the value
						// captured when parsing. A day is written only for mdy, dmy and ymd.
						if (SystemOptions.DateFormat == EDateFormat.mdy)
						{
							returnString = returnString + this.beginningMonth.ToString().Trim() + "/";
							returnString = returnString + this.beginningDay.ToString().Trim() + "/";
							returnString = returnString + this.beginningYear.ToString().Trim() + " ";
						}
						else if (SystemOptions.DateFormat == EDateFormat.dmy)
						{
							returnString = returnString + this.beginningDay.ToString().Trim() + "/";
							returnString = returnString + this.beginningMonth.ToString().Trim() + "/";
							returnString = returnString + this.beginningYear.ToString().Trim() + " ";
						}
						else if (SystemOptions.DateFormat == EDateFormat.ymd)
						{
							returnString = returnString + this.beginningYear.ToString().Trim() + "/";
							returnString = returnString + this.beginningMonth.ToString().Trim() + "/";
							returnString = returnString + this.beginningDay.ToString().Trim() + " ";
						}
					}
					else
					{
						// Without a day, mdy and dmy both print month/year, as in "3/1850", and
						// any other order prints year/month.
						if (SystemOptions.DateFormat == EDateFormat.mdy || SystemOptions.DateFormat == EDateFormat.dmy)
						{
							returnString = returnString + this.beginningMonth.ToString().Trim() + "/";
							returnString = returnString + this.beginningYear.ToString().Trim() + " ";
						}
						else 
						{
							returnString = returnString + this.beginningYear.ToString().Trim() + "/";
							returnString = returnString + this.beginningMonth.ToString().Trim() + " ";
						}
					}
				}
				else
				{
					returnString = returnString + this.beginningYear.ToString().Trim() + " ";
				}

				if ((this.beginningEra.Length > 0) && (this.beginningEra != "A.D."))
				{
					returnString = returnString + this.beginningEra;
				}
				returnString = returnString.Trim();
			
				// If there is an ending date, put it in
				if (this.EndingYear > 0)
				{
					returnString = returnString + "-";

					// Set the Ending modifier;
					if (this.endingModifier.Length > 0)
					{
						returnString = returnString + this.endingModifier + " ";
					}

					if (this.endingEra == "A.D.")
					{
						returnString = returnString + this.endingEra + " ";
					}

					// Put in the Ending date
					if (this.EndingMonth > 0)
					{
						if (this.EndingDay > 0)
						{
							if (SystemOptions.DateFormat == EDateFormat.mdy)
							{
								returnString = returnString + this.EndingMonth.ToString().Trim() + "/";
								returnString = returnString + this.EndingDay.ToString().Trim() + "/";
								returnString = returnString + this.EndingYear.ToString().Trim() + " ";
							}
							else if (SystemOptions.DateFormat == EDateFormat.dmy)
							{
								returnString = returnString + this.EndingDay.ToString().Trim() + "/";
								returnString = returnString + this.EndingMonth.ToString().Trim() + "/";
								returnString = returnString + this.EndingYear.ToString().Trim() + " ";
							}
							else if (SystemOptions.DateFormat == EDateFormat.ymd)
							{
								returnString = returnString + this.EndingYear.ToString().Trim() + "/";
								returnString = returnString + this.EndingMonth.ToString().Trim() + "/";
								returnString = returnString + this.EndingDay.ToString().Trim() + " ";
							}
						}
						else
						{
							if (SystemOptions.DateFormat == EDateFormat.mdy || SystemOptions.DateFormat == EDateFormat.dmy)
							{
								returnString = returnString + this.EndingMonth.ToString().Trim() + "/";
								returnString = returnString + this.EndingYear.ToString().Trim() + " ";
							}
							else 
							{
								returnString = returnString + this.EndingYear.ToString().Trim() + "/";
								returnString = returnString + this.EndingMonth.ToString().Trim() + " ";
							}
						}
					}
					else
					{
						returnString = returnString + this.EndingYear.ToString().Trim() + " ";
					}

					if ((this.endingEra.Length > 0) && (this.endingEra != "A.D."))
					{
						returnString = returnString + this.endingEra;
					}
					returnString = returnString.Trim();
					return returnString;
				}
			}
			else if ((this.Centuryformat) && (this.beginningCentury.Length > 0))
			{
				// Set the beginning modifier
				if (this.beginningModifier.Length > 0)
				{
					returnString = returnString + this.beginningModifier + " ";
				}

				// Put in the beginning date
				returnString = returnString + this.beginningCentury.ToString().Trim() + " ";

				// In century dates the era always follows, including "A.D.". The parts "Circa",
				// "19th Century" and "B.C." give "Circa 19th Century B.C.".
				if (this.beginningEra.Length > 0)
				{
					returnString = returnString + this.beginningEra;
				}
				returnString = returnString.Trim();
			
				// If there is an ending Centry, put it in
				if (this.endingCentury.Length > 0)
				{
					returnString = returnString + "-";

					// Set the Ending modifier;
					if (this.endingModifier.Length > 0)
					{
						returnString = returnString + this.endingModifier + " ";
					}

					// Put in the Ending Century
					returnString = returnString + this.endingCentury.ToString().Trim() + " ";

					if (this.endingEra.Length > 0)
					{
						returnString = returnString + this.endingEra;
					}
					returnString = returnString.Trim();
					return returnString;
				
				}
			}
			return returnString;
		
		}

		/// <summary>
		/// Fills the beginning fields from one date part. Text that isCentury accepts is stored
		/// whole as the century and switches to century format. Any other text is split into year,
		/// month and day by the slash helpers under year format.
		/// </summary>
		private void parseBeginningDate(string datePortion)
		{
			// Centuries are written with CEN or an ordinal suffix
			if (this.isCentury(datePortion))
			{
				this.centuryformat = true;
				this.yearformat = false;
				this.beginningCentury = datePortion;
				return;
			}
			
			// Remainder must be a normal Year Month Day date
			this.centuryformat = false;
			this.yearformat = true;

			this.beginningYear = this.getYear(datePortion);
			this.beginningMonth = this.getMonth(datePortion);
			this.beginningDay = this.getDay(datePortion);

			// With one slash, the two parts are read as month/year or year/month according to
			// dateFormat. A value over 12 taken as the month must be a year, so it is moved to the
			// year and the month is cleared. In ymd, "3/1850" first gives year 3 and month 1850,
			// which becomes year 1850, month 0.
			if (RedString.GetOccurs(datePortion, "/") == 1)
			{
				if (this.beginningMonth > 12)
				{
					this.beginningYear = this.beginningMonth;
					this.beginningMonth = 0;
				}
			}
		}

		/// <summary>
		/// A leading slash part of exactly four characters is taken as the year outright, which
		/// also covers a bare "1850". Otherwise the year's position depends on the slash count and
		/// dateFormat. Any exception while reading yields 0.
		/// </summary>
		private decimal getYear(string datePortion)
		{
			string[] splitString = datePortion.Split('/');
			if (splitString[0].Length == 4)
			{
				return RedString.GetStringInteger(splitString[0]);
			}
			
			int occurs;
			int firstSlash;
			int secondSlash;

			decimal returnValue;

			occurs = RedString.GetOccurs(datePortion, "/");

			firstSlash = 0;
			secondSlash = 0;

			try
			{
				// With no slash the whole text is read. With one slash it is the part after the
				// slash under mdy and dmy, and the part before it otherwise. With two slashes it
				// is the part after the second slash under mdy and dmy, and the part before the
				// first otherwise. More slashes give 0. For example, "3/12/1850" in mdy gives
				// 1850.
				switch (occurs)
				{
					case 0:
						returnValue = RedString.GetStringInteger(datePortion);
						break;
					case 1:
						firstSlash = datePortion.IndexOf("/",0);
						if (firstSlash > -1)
						{
							if (this.dateFormat == EDateFormat.mdy || this.dateFormat == EDateFormat.dmy)
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(firstSlash + 1));
							}
							else
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(0, firstSlash));
							}
						}
						else
						{
							returnValue = 0;
						}
						break;
					case 2:
						firstSlash = datePortion.IndexOf("/",0);
						secondSlash = datePortion.IndexOf("/",firstSlash+1);
						if (secondSlash > -1)
						{
							if (this.dateFormat == EDateFormat.mdy || this.dateFormat == EDateFormat.dmy)
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(secondSlash + 1));
							}
							else
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(0, firstSlash));
							}
						}
						else
						{
							returnValue = 0;
						}
						break;
					default:
						returnValue = 0;
						break;
				}
			}
			catch
			{
				returnValue = 0;
			}

			return returnValue;
		}

		/// <summary>
		/// With a leading four-character part, the second slash part is the month. With no slash
		/// the month is 0. With one slash it is the part before the slash under mdy and dmy, and
		/// the part after it otherwise. With two slashes it is the first part under mdy, and text
		/// starting just after the first slash under dmy and ymd. Other formats and any exception
		/// give 0.
		/// </summary>
		private decimal getMonth(string datePortion)
		{
			string[] splitString = datePortion.Split('/');
			if (splitString.Length > 1)
			{
				if (splitString[0].Length == 4)
				{
					return RedString.GetStringInteger(splitString[1]);
				}
			}
			
			int occurs;
			int firstSlash;
			int secondSlash;

			decimal returnValue;

			occurs = RedString.GetOccurs(datePortion, "/");

			firstSlash = 0;
			secondSlash = 0;

			try
			{
				switch (occurs)
				{
					case 0:
						returnValue = 0;
						break;
					case 1:
						firstSlash = datePortion.IndexOf("/",0);
						if (firstSlash > -1)
						{
							if (this.dateFormat == EDateFormat.dmy || this.dateFormat == EDateFormat.mdy)
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(0, firstSlash));
							}
							else
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(firstSlash + 1));
							}
						}
						else
						{
							returnValue = 0;
						}
						break;
					case 2:
						firstSlash = datePortion.IndexOf("/",0);
						secondSlash = datePortion.IndexOf("/",firstSlash+1);
						if (firstSlash > -1)
						{
							if (this.dateFormat == EDateFormat.mdy)
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(0, firstSlash));
							}
							else if (this.dateFormat == EDateFormat.dmy || this.dateFormat == EDateFormat.ymd)
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(firstSlash + 1, (secondSlash - firstSlash) + 1));
							}
							else
							{
								returnValue = 0;
							}
						}
						else
						{
							returnValue = 0;
						}
						break;
					default:
						returnValue = 0;
						break;
				}
			}
			catch
			{
				returnValue = 0;
			}
			return returnValue;
		}

		/// <summary>
		/// With a leading four-character part and at least three parts, the third part is the day.
		/// Fewer than two slashes give 0. With two slashes the day is the middle part under mdy,
		/// the first part under dmy and the last part otherwise. In mdy, "3/12/1850" takes the two
		/// characters between the slashes, giving 12.
		/// </summary>
		private decimal getDay(string datePortion)
		{
			string[] splitString = datePortion.Split('/');
			if (splitString.Length > 2)
			{
				if (splitString[0].Length == 4)
				{
					return RedString.GetStringInteger(splitString[2]);
				}
			}

			int occurs;
			int firstSlash;
			int secondSlash;

			decimal returnValue;

			occurs = RedString.GetOccurs(datePortion, "/");

			try
			{
				switch (occurs)
				{
					case 0:
						returnValue = 0;
						break;
					case 1:
						returnValue = 0;
						break;
					case 2:
						firstSlash = datePortion.IndexOf("/",0);
						secondSlash = datePortion.IndexOf("/",firstSlash+1);
						if (secondSlash > -1)
						{
							if (this.dateFormat == EDateFormat.mdy)
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(firstSlash + 1, (secondSlash - firstSlash)-1));
							}
							else if (this.dateFormat == EDateFormat.dmy)
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(0, firstSlash));
							}
							else
							{
								returnValue = RedString.GetStringInteger(datePortion.Substring(secondSlash + 1));
							}
						}
						else
						{
							returnValue = 0;
						}
						break;
					default:
						returnValue = 0;
						break;
				}
			}
			catch
			{
				returnValue = 0;
			}
			return returnValue;
		}

		private void parseEndingDate(string dataPortion)
		{	
		}

		/// <summary>
		/// Splits a century range at its first hyphen, but only when that hyphen lies past the
		/// position RedString.GetPositionOfFirstDigit reports. Each side is read through
		/// getCenturyFields, and the ending fields are cleared when there is no range. Only string
		/// fields are set; years, months and days keep their earlier values.
		/// </summary>
		private void parseCenturyDate(string FlexDateField)
		{
			this.centuryformat = true;
			this.yearformat = false;

			string beginPortion = "";
			string endPortion = "";
			CenturyFields tempFields = new CenturyFields();

			if (FlexDateField.IndexOf("-") > RedString.GetPositionOfFirstDigit(FlexDateField))
			{
				beginPortion = FlexDateField.Substring(0, FlexDateField.IndexOf("-"));
				endPortion = FlexDateField.Substring(FlexDateField.IndexOf("-") + 1);
				tempFields = this.getCenturyFields(endPortion);
				this.endingModifier = tempFields.Modifier;
				this.endingCentury = tempFields.Century;
				this.endingEra = tempFields.Era;
			}
			else
			{
				beginPortion = FlexDateField;
				this.endingModifier = "";
				this.endingCentury = "";
				this.endingEra = "";
			}
			tempFields = this.getCenturyFields(beginPortion);
			this.beginningModifier = tempFields.Modifier;
			this.beginningCentury = tempFields.Century;
			this.beginningEra = tempFields.Era;
            // A B.C. ending forces B.C. onto the beginning, because a range such as "5th-3rd
            // Century B.C." writes the era once, at the end.
            if (this.endingEra.Contains("B.C."))
            {
                if (!this.beginningEra.Contains("B.C."))
                {
                    this.beginningEra = "B.C.";
                }
            }
		}

		/// <summary>
		/// Splits one side of a century date into a modifier (text before the century), the century
		/// text and an era (text after it), using "CEN" or an ordinal suffix to locate the century.
		/// All three fields start as empty strings. An exception keeps whatever was assigned before
		/// it, and the rest stay empty.
		/// </summary>
		private CenturyFields getCenturyFields(string FlexDateField)
		{
			CenturyFields returnFields = new CenturyFields();
			try
			{
				returnFields.Modifier = "";
				returnFields.Era = "";
				returnFields.Century = "";

				// For "Circa 19th Century B.C.", "CEN" is at index 11 and the next space, at 18,
				// ends the century. The start steps back two spaces to index 5, so the modifier is
				// "Circa", the century is "19th Century" and the era is "B.C.". The second step
				// back keeps the ordinal word inside the century text.
				int stopPosition = FlexDateField.ToUpper().IndexOf("CEN");
				
				int startCenturyStart = 0;
				int startCenturyEnd = 0;
				if (stopPosition > -1)
				{
					startCenturyEnd = FlexDateField.IndexOf(" ", stopPosition);
					// A missing space, or one that is the last character, means the century runs
					// to the end of the text and there is no era.
					if (startCenturyEnd ==  -1 | startCenturyEnd + 1 >= FlexDateField.Length)
					{
						startCenturyEnd = FlexDateField.Length;
					}

					startCenturyStart = FlexDateField.Substring(0, stopPosition).LastIndexOf(" ");
					if (startCenturyStart > -1)
					{
						startCenturyStart = FlexDateField.Substring(0, startCenturyStart).LastIndexOf(" ");
					}
				}
				else
				{
					// "ST" is not taken as a suffix when it is part of a month name
					// shown before a date, i.e. "August 1888"

					stopPosition = FlexDateField.ToUpper().IndexOf("TH");
					// Suffixes are tried in the order TH, ST, ND, RD, and only the first
					// occurrence of the first one found is used. In "Circa 19th B.C.", "TH" is at
					// 8, the next space is at 10 and the previous space at 5. This gives modifier
					// "Circa", century "19th" and era "B.C.".
					if (stopPosition == -1)
					{
						if (FlexDateField.ToUpper().IndexOf("AUGUST") == -1)
							stopPosition = FlexDateField.ToUpper().IndexOf("ST");
						if (stopPosition == -1)
						{
							stopPosition = FlexDateField.ToUpper().IndexOf("ND");
							if (stopPosition == -1)
							{
								stopPosition = FlexDateField.ToUpper().IndexOf("RD");
							}
						}
					}

					// If no suffix was found, stopPosition is still -1, so IndexOf throws on the
					// negative start index and the catch returns the empty fields.
					startCenturyEnd = FlexDateField.IndexOf(" ", stopPosition);
					if (startCenturyEnd == -1 | startCenturyEnd + 1 >= FlexDateField.Length)
					{
						startCenturyEnd = FlexDateField.Length-1;
					}

					startCenturyStart = FlexDateField.Substring (0, stopPosition).LastIndexOf(" ");
				}

				// A start of -1 or 0 means nothing precedes the century, so the modifier stays
				// empty.
				if (startCenturyStart > 0)
				{
					returnFields.Modifier = FlexDateField.Substring(0, startCenturyStart).Trim();
				}
				if (startCenturyEnd < FlexDateField.Length)
				{
					returnFields.Era = FlexDateField.Substring(startCenturyEnd + 1).Trim();
				}
				returnFields.Century = FlexDateField.Substring(startCenturyStart + 1, startCenturyEnd - startCenturyStart - 1 ).Trim();

			}
			catch
			{
			}
			return returnFields;
		}

		/// <summary>
		/// Turns every "--" into "__" and reads positional subfields 0 to 5 through
		/// FormattedMemoTools.GetSubFieldValue. In order, these are the beginning date text,
		/// beginning era, beginning modifier, ending date text, ending era and ending modifier.
		/// Both date texts are then split with the slash helpers. The format flags are not touched.
		/// </summary>
		private void parseAlvavikYearDate(string FlexDateField)
		{
			FlexDateField = FlexDateField.Replace("--", "__");
			string beginPortion = FormattedMemoTools.GetSubFieldValue(FlexDateField, 0, 0);
			this.beginningEra = FormattedMemoTools.GetSubFieldValue(FlexDateField, 1, 0);
			this.beginningModifier = FormattedMemoTools.GetSubFieldValue(FlexDateField, 2, 0);
			string endPortion = FormattedMemoTools.GetSubFieldValue(FlexDateField, 3, 0);
			this.endingEra = FormattedMemoTools.GetSubFieldValue(FlexDateField, 4, 0);
			this.endingModifier = FormattedMemoTools.GetSubFieldValue(FlexDateField, 5, 0);

			this.beginningYear = this.getYear(beginPortion);
			this.beginningMonth = this.getMonth(beginPortion);
			this.beginningDay = this.getDay(beginPortion);
			
			this.EndingYear = this.getYear(endPortion);
			this.EndingMonth = this.getMonth(endPortion);
			this.EndingDay = this.getDay(endPortion);
		}

		/// <summary>
		/// Uses the same subfield layout as parseAlvavikYearDate, but stores the two date positions
		/// as century text. Years, months, days and the format flags are left unchanged.
		/// </summary>
		private void parseAlvavikCenturyDate(string FlexDateField)
		{
			FlexDateField = FlexDateField.Replace("--", "__");
			this.beginningCentury = FormattedMemoTools.GetSubFieldValue(FlexDateField, 0, 0);
			this.beginningEra = FormattedMemoTools.GetSubFieldValue(FlexDateField, 1, 0);
			this.beginningModifier = FormattedMemoTools.GetSubFieldValue(FlexDateField, 2, 0);
			this.endingCentury = FormattedMemoTools.GetSubFieldValue(FlexDateField, 3, 0);
			this.endingEra = FormattedMemoTools.GetSubFieldValue(FlexDateField, 4, 0);
			this.endingModifier = FormattedMemoTools.GetSubFieldValue(FlexDateField, 5, 0);
		}
	
		/// <summary>
		/// Year counterpart of parseCenturyDate. Unlike that method, it sets every year, month,
		/// day, modifier and era field, beginning and ending, so an earlier parse's values for
		/// these are replaced.
		/// </summary>
		private void parseYearDate(string FlexDateField)
		{

			this.centuryformat = false;
			this.yearformat = true;

			string beginPortion = "";
			string endPortion = "";
			YearFields tempFields = new YearFields();

			// The hyphen must come after the first digit, so a hyphen before the number does not
			// split the text. "1850-1860" splits into "1850" and "1860".
			if (FlexDateField.IndexOf("-") > RedString.GetPositionOfFirstDigit(FlexDateField))
			{
				beginPortion = FlexDateField.Substring(0, FlexDateField.IndexOf("-"));
				endPortion = FlexDateField.Substring(FlexDateField.IndexOf("-") + 1);
				tempFields = this.getYearFields(endPortion);
				this.endingModifier = tempFields.Modifier;
				this.endingDay = tempFields.Day;
				this.endingMonth = tempFields.Month;
				this.endingYear = tempFields.Year;
				this.endingEra = tempFields.Era;
			}
			else
			{
				beginPortion = FlexDateField;
				this.endingModifier = "";
				this.endingMonth = 0;
				this.endingDay = 0;
				this.endingYear = 0;
				this.endingEra = "";
			}
			tempFields = this.getYearFields(beginPortion);
			this.beginningModifier = tempFields.Modifier;
			this.beginningDay = tempFields.Day;
			this.beginningMonth = tempFields.Month;
			this.beginningYear = tempFields.Year;
			this.beginningEra = tempFields.Era;
			// A range such as "500-400 B.C." writes the era only at the end, so the beginning
			// inherits it.
			if (this.endingEra.Contains("B.C."))
			{
				if (!this.beginningEra.Contains("B.C."))
				{
					this.beginningEra = "B.C.";
				}
			}
		}

		/// <summary>
		/// Splits one side of a year date into modifier, year, month, day and era. It strips
		/// slashes to find the date number and where it starts; text before that start is the
		/// modifier. If a month name appears, the number is treated as a day or a year and the rest
		/// is found around it. Otherwise the slashed span is rebuilt and read by getYear, getMonth
		/// and getDay.
		/// </summary>
		private YearFields getYearFields(string FlexDateField)
		{

			FlexDateField = FlexDateField.Trim();
            YearFields returnFields = new YearFields();
            returnFields.Modifier = "";
            returnFields.Era = "";
            returnFields.Day = 0;
            returnFields.Month = 0;
            returnFields.Year = 0;
            // "A.D." is moved to the end so that it falls in the era, which is read from text
            // after the date. "A.D. 43" becomes " 43 A.D.".
            if (FlexDateField.IndexOf("A.D.") > -1)
            {
                FlexDateField=FlexDateField.Replace("A.D.", "")+" A.D.";
            }

            /* Strip away the qualifier and Era to obtain the basic number or date*/
			string checkString = FlexDateField.Replace("/ ","").Replace("/","");
			// checkValue is the number RedString.GetStringInteger reads from the slash-free text.
			// Its digits, as checkField, are then searched for in that text to find where the
			// number begins.
			decimal checkValue = RedString.GetStringInteger(checkString);

			string checkField = checkValue.ToString();

            /* If the number starts with a zero, add a leading zero to the string */
            if (checkString.StartsWith("0"))
            {
                // Restores one leading zero lost in the numeric conversion, so the search below
                // matches the digits as they were written.
                checkField = "0" + checkField;
            }
			if (checkField.Length < 1)
			{
				return returnFields;
			}

			// If the digits cannot be found in the slash-free text, nothing further is parsed and
			// all fields stay empty.
			int modifierStop = checkString.IndexOf(checkField);
			if (modifierStop == -1)
			{
				return returnFields;
			}

			// If a month name is in the original, there is no need to 
			// figure out the DD/MM format used by most Europeans, and a 
			// lot of confusion as to the source format of the date string can
			// be avoided.
			int monthIndex = -1;
			// Matches the first three letters of each month name anywhere in the text, ignoring
			// case. The first month in calendar order that matches wins and sets Month to its
			// 1-based number.
			for (int i=0;i<=11;i++)
			{
                //May not work in different locales/cultures
				monthIndex = FlexDateField.ToUpper().IndexOf(System.Globalization.DateTimeFormatInfo.CurrentInfo.MonthNames[i].Substring(0, 3).ToUpper());
				if (monthIndex != -1)
				{
					returnFields.Month = i + 1;
					break;
				}
			}

			if (monthIndex != -1)
			{
				int Position;
				// With a month name, a number below 32 is taken as the day, and the year is read
				// from the text that follows it. Position then marks the end of that year, where
				// the era begins.
				if (checkValue < 32)
				{
					returnFields.Day = checkValue;
					int previousPosition = FlexDateField.IndexOf(checkField)+checkField.Length;
					returnFields.Year = RedString.GetStringInteger(FlexDateField.Substring(previousPosition));
					Position = FlexDateField.IndexOf(returnFields.Year.ToString(), previousPosition);					
					if (Position != -1)
					{
						Position = Position + returnFields.Year.ToString().Length;
					}
					else
					{
						// The year text was not found after the day, so the number is used as the
						// year and the day is cleared. Position is still -1 here and is advanced
						// by the year's length.
						returnFields.Year = returnFields.Day;
						returnFields.Day = 0;

						Position = Position + returnFields.Year.ToString().Length;
					}
				}
				else
				{
					// With a month name, a number of 32 or more is taken as the year, as in "March
					// 1850".
					returnFields.Year = checkValue;
					Position = FlexDateField.IndexOf(checkField)+checkField.Length;
				}

				// modifierStop was measured in the slash-free text but is applied to
				// FlexDateField. The two agree when no slash comes before the number.
				if (modifierStop > 0)
				{
					returnFields.Modifier = FlexDateField.Substring(0, modifierStop).Trim();
				}
				if (Position < FlexDateField.Length) 
				{
					returnFields.Era = FlexDateField.Substring(Position).Trim();
				}
			}
			else
			{
				// The slashed date is rebuilt from the stripped one: startField adds back the
				// characters that slash removal took out. For "Circa 3/12/1850" read as 3121850,
				// the digits start at index 6, and two slashes were removed. startField is
				// therefore 7 + 2 = 9, and the span runs from index 6 to 15: "3/12/1850", with no
				// era left.
				int startField = checkField.Length;

				if (checkString.Length != FlexDateField.Length)
				{
					startField = startField + FlexDateField.Length - checkString.Length;
				}
				
				int stopPosition = modifierStop + startField;

				if (modifierStop > 0)
				{
					returnFields.Modifier = FlexDateField.Substring(0, modifierStop).Trim();
				}
				if (stopPosition < FlexDateField.Length) 
				{
					returnFields.Era = FlexDateField.Substring(stopPosition).Trim();
				}

				string stringField = FlexDateField.Substring(modifierStop, stopPosition - modifierStop);
				returnFields.Year = this.getYear(stringField);
				returnFields.Month = this.getMonth(stringField);
				returnFields.Day = this.getDay(stringField);

				// Same month-over-12 swap as in parseBeginningDate.
				if (RedString.GetOccurs(stringField, "/") == 1)
				{
					if (returnFields.Month > 12)
					{
						returnFields.Year = returnFields.Month;
						returnFields.Month = 0;					
					}
				}

			
			}

			return returnFields;
		}

		/// <summary>
		/// True when the text contains "CEN" in any case, or when a "TH", "ST", "ND" or "RD"
		/// directly follows a digit, as in "19th" or "1st". Only the first occurrence of each
		/// suffix is checked. A suffix at index 0 is ignored because no character precedes it.
		/// </summary>
		private bool isCentury(string chkfield)
		{
			if (chkfield.ToUpper().IndexOf("CEN") > -1)
			{
				return true;
			}

			int Position = chkfield.ToUpper().IndexOf("TH");
			if (Position > 0)
			{
				if (Char.IsDigit(chkfield[Position - 1]))
				{					
					return true;
				}
			}
			Position = chkfield.ToUpper().IndexOf("ST");
			if (Position > 0)
			{
				if (Char.IsDigit(chkfield[Position - 1]))
				{					
					return true;
				}
			}
			Position = chkfield.ToUpper().IndexOf("ND");
			if (Position > 0)
			{
				if (Char.IsDigit(chkfield[Position - 1]))
				{					
					return true;
				}
			}
			Position = chkfield.ToUpper().IndexOf("RD");
			if (Position > 0)
			{
				if (Char.IsDigit(chkfield[Position - 1]))
				{				
					return true;
				}
			}

			return false;
		}
	
		/// <summary>
		/// Holder for the three strings getCenturyFields returns, each empty when not found.
		/// </summary>
		private class CenturyFields
		{
			public string Modifier;
			public string Century;
			public string Era;
		}

		/// <summary>
		/// Holder for getYearFields' result. A Year, Month or Day of 0 means not found, and an
		/// empty Modifier or Era means none.
		/// </summary>
		private class YearFields
		{
			public string Modifier;
			public decimal Year;
			public decimal Month;
			public decimal Day;
			public string Era;
		}

	}
}
