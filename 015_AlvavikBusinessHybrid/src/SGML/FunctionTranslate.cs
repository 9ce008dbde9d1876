/*
 * Replaces expressions marked between start and end delimiters in a line of template text with
 * values drawn from a DataRow. It also supplies helpers that format RTF address blocks, Roman and
 * letter numerals and numbered series headings. AdjustLine stores the row and encoding type in
 * fields, then hands each delimited expression to TranslateExpression, which resolves a column
 * name and passes that column's text through AddModifiers. The numbering helpers share the public
 * next1 to next4 and lastLevel counters. These persist across calls on one instance, so numbering
 * continues across lines fed to the same object until a "reset" series entry sets them back to 1.
 */
using System;
using System.Data;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Supplementals;

namespace Alvavik.BusinessHybrid.SGML
{
	public class FunctionTranslate
	{
		/// <summary>
		/// These are the default delimiters; AdjustLine overwrites both on every call with the
		/// markers it is given.
		/// </summary>
		string startField = "<%%";
		string endField = "%%>";

		EntitiesInfo entity = null;
		/// <summary>
		/// The row and encoding are set by AdjustLine and read by the translation and func helpers,
		/// so those helpers must run after AdjustLine or the three-argument AddModifiers has set
		/// the row.
		/// </summary>
		DataRow currentRow=null;
		string encodingType="";
		/// <summary>
		/// Must be set before GetNMlt runs, because GetNMlt reads its connection strings.
		/// </summary>
		public DataDirectoryInfo dataDirectoryInfo;
		/// <summary>
		/// Counters for series levels 1 to 4. Each holds the number the next heading at that level
		/// will display; they start at 0 until a reset sets them to 1.
		/// </summary>
		public int next1 = 0;
		public int next2 = 0;
		public int next3 = 0;
		public int next4 = 0;
		/// <summary>
		/// Depth of the previous series heading. Moving to a shallower depth restarts the deeper
		/// counters.
		/// </summary>
		public int lastLevel = 0;

		public FunctionTranslate()
		{
		}

		public string AdjustLine(string line,DataRow CurrentRow)
		{
			// Uses the default markers and SGML as the encoding type.
			return AdjustLine(line, CurrentRow,"<%%","%%>","SGML");
		}
		public string AdjustLine(string line, DataRow CurrentRow,string StartField,string EndField,string EncodingType)
		{
			currentRow = CurrentRow;
			encodingType = EncodingType;
			string newLine = "";
			string temp="";
					 
			startField=StartField;
			endField=EndField;
			// Each pass consumes text up to and including the first end marker, so the loop ends
			// when no start marker remains. Text after the last marker is appended after the loop.
			while (line.IndexOf(startField) > -1)  // We found an expression
			{
				// The rest of the line, start marker included, is then copied unchanged by the
				// append after the loop.
				if (line.IndexOf(endField) == -1)  // No end mark.  That is bad. Skip out
					break;

				// Example with the defaults: in "a<%%x%%>b" the start is at 1 and the end is at 5,
				// so the text taken starts at 4 with length 5-1-3 = 1, giving "x".
				temp = line.Substring(line.IndexOf(startField) + startField.Length,
					line.IndexOf(endField) - line.IndexOf(startField)  - endField.Length);

				temp = TranslateExpression(temp);
				if (temp.IndexOf(Environment.NewLine + Environment.NewLine) > -1) {
					if (EncodingType.ToLower().IndexOf("sgmt")>-1) {
						temp = temp.Replace(Environment.NewLine + Environment.NewLine, "</p>" + Environment.NewLine + "<p>");
					}
				} else if (EncodingType.ToLower().IndexOf("rtf") > -1) {
						temp = temp.Replace(Environment.NewLine + Environment.NewLine, "\\par" + Environment.NewLine + "\\par");
				}
				// Text before the marker is kept, the translation replaces the marker, and the
				// line is cut just after the end marker for the next pass.
				newLine += line.Substring(0,line.IndexOf(startField));
				newLine += temp;

				line.IndexOf(endField);
				line = line.Substring(line.IndexOf(endField) + endField.Length);
			}
			newLine += line;
			return newLine;
	
		}

		/// <summary>
		/// Detail and file- markers translate to nothing. An expression with a dot is read as
		/// table.field; one with a parenthesis but no dot is matched against the row's column
		/// names; anything else is used directly as a column name.
		/// </summary>
		private string TranslateExpression(string exp)
		{
			if (exp.ToLower().IndexOf("singledetail")>-1) return "";
			if (exp.ToLower().IndexOf("enddetail")>-1) return "";
			if (exp.ToLower().IndexOf("begindetail")>-1) return "";
			if (exp.ToLower().IndexOf("file-")>-1) return "";
			try
			{
				// Example: "fmt(orders.Amount,2)" gives the table text "orders" (taken after the
				// last "(") and the field "Amount" (cut at the comma and stripped of ")" and
				// quotes).
				if (exp.IndexOf(".") > -1)
				{
					// there is a table.field in the expression.
					string tableName = exp.Substring(0, exp.IndexOf("."));
					int parenPos = tableName.LastIndexOf("(");
					if (parenPos > -1)
						tableName = tableName.Substring(parenPos+1);

					tableName = tableName.Trim();
					tableName = tableName.Replace("'", "").Replace("\"","");
					string fieldName = exp.Substring(exp.IndexOf(".") + 1);
					int commaPos = fieldName.IndexOf(",");
					if (commaPos > -1)
						fieldName = fieldName.Substring(0, commaPos);

					fieldName = fieldName.Replace(")", "").Replace("'", "").Replace("\"","");
					// An unknown column makes the DataRow indexer throw, and the outer catch then
					// falls through to the zzz-wrapped return.
					return AddModifiers(currentRow[fieldName].ToString(), exp);
				}
				else
				{
					try
					{
						// If no column name occurs in the expression, control falls through to the
						// zzz-wrapped return.
						if (exp.IndexOf("(") > -1)
						{
							string fld = findFieldName(exp);
							if (fld != String.Empty) 
								return  AddModifiers(currentRow[fld].ToString(), exp);
						}
						else
						{
							return AddModifiers(currentRow[exp].ToString(), exp);
						}
					}
					catch
					{
						// Here a failed lookup yields an empty value passed through AddModifiers
						// rather than the zzz marker.
						return AddModifiers("", exp);
					}
				}
			}
			catch // Couldn't be processed. 
			{
			}


			// Wraps an expression that could not be resolved so that it stays visible in the
			// output.
			return "zzz" +  exp + "zzz";
		}

		/// <summary>
		/// Runs a case-insensitive substring test in column order, and the first column whose name
		/// appears anywhere in the expression wins. A short name such as "id" can therefore match
		/// inside a longer word. Returns an empty string when no column matches.
		/// </summary>
		private string findFieldName(string exp)
		{
			foreach (DataColumn col in currentRow.Table.Columns)
			{
				if (exp.ToLower().IndexOf(col.ColumnName.ToLower()) > -1)
				{
					return col.ColumnName;
				}
			}
			return "";
		}
		/// <summary>
		/// Sets the shared row before delegating, for callers that do not go through AdjustLine.
		/// </summary>
		public string  AddModifiers(string Value, string expression, DataRow CurrentRow)
		{
			currentRow = CurrentRow;
			return AddModifiers(Value , expression);
		}
		/// <summary>
		/// Counts supplemental records of one type number linked to a record. Example:
		/// "\"MultRelSeries\"" lower-cases to "\"multrelseries\"", then loses "multrel" and the
		/// quotes, naming the table "series". The connection string is looked up by the original
		/// text without quotes, "MultRelSeries".
		/// </summary>
		private int GetNMlt(int type_nbr,string MultTable, int recID)
		{
			string tblName = MultTable.ToLower().Replace("multrel","");
			tblName = tblName.Replace("\"","");
			if (tblName == String.Empty) // Not a multiple.  Cannot process
				return 0;
			SupplementalDataBase supplemental = SupplementalDataFactory.Create
				(tblName, dataDirectoryInfo);
			supplemental.ConnectionString = dataDirectoryInfo.ConnectionStrings[MultTable.Replace("\"","")];
			supplemental.LoadByIdAndTypeNbr(recID, type_nbr);
			return supplemental.DefaultView.Count; 
		}				
		
		public string AddModifiers(string Value, string expression)
        {
			return "";
		}


		private string GetFieldValue(string exp,DataRow dataRow)
		{

			return "";
		}

		#region functions

		/// <summary>
		/// Joins Patron_cmp, Patron_a5 and Pat_state with commas, each trimmed and left out when
		/// empty. Any failure, such as a missing column, gives an empty string.
		/// </summary>
		private string funcNucmcPark()
		{
			try
			{
				string str = "";

				if (currentRow["Patron_cmp"].ToString() != "")
					str+= "\\par " + currentRow["Patron_cmp"].ToString().Trim();

				if (currentRow["Patron_a5"].ToString() != "")
					str+= ", " + currentRow["Patron_a5"].ToString().Trim();

				if (currentRow["Pat_state"].ToString() != "")
					str+= ", " + currentRow["Pat_state"].ToString().Trim();

				// The trailing RTF \par ends the paragraph after the text.
				return str + Environment.NewLine + "\\par " + Environment.NewLine;
			}
			catch
			{
				return "";
			}
		}
		private string funcNucmcPerson()
		{
			try
			{
				string str = "";
				if (currentRow["Patron_cmp"].ToString() != "")
					str+= "\\par " + currentRow["Patron_fst"].ToString().Trim() + " " + 
						currentRow["Patron_lst"].ToString().Trim() + ", " + 
						currentRow["Pat_title"].ToString().Trim();

				return str + Environment.NewLine + "\\par " + Environment.NewLine;
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Each non-empty field starts a new RTF paragraph, except that Pat_state joins the
		/// Patron_a5 line after a comma and Pat_zip joins a preceding Patron_a5 or state line after
		/// a space. RTF readers ignore the raw newlines, so only \par breaks lines. Example:
		/// Patron_a5 "Springfield", state "IL" and zip "62701" give one line, "Springfield, IL
		/// 62701".
		/// </summary>
		private string funcNucmcAddr()
		{
			try
			{
				string str = "";

				if (currentRow["Patron_cmp"].ToString() != "")
					str+= "\\par " + currentRow["Patron_cmp"].ToString().Trim() + Environment.NewLine;

				if (currentRow["Patron_a1"].ToString() != "")
					str+= "\\par " + currentRow["Patron_a1"].ToString().Trim() + Environment.NewLine;

				if (currentRow["Patron_a5"].ToString() != "")
					str+= "\\par " + currentRow["Patron_a5"].ToString().Trim() + Environment.NewLine;

				if (currentRow["Pat_state"].ToString() != "")
				{
					if (currentRow["Patron_a5"].ToString() == "")
						str+= "\\par " + currentRow["Pat_state"].ToString().Trim() + Environment.NewLine;
					else
						str+= ", " + currentRow["Pat_state"].ToString().Trim() + Environment.NewLine;
				}

				if (currentRow["Pat_zip"].ToString() != "")
				{
					if (currentRow["Patron_a5"].ToString() == "" && currentRow["Pat_state"].ToString() == "")
						str+= "\\par " + currentRow["Pat_zip"].ToString().Trim() + Environment.NewLine;
					else
						str+= " " + currentRow["Pat_zip"].ToString().Trim() + Environment.NewLine;
				}

				return str + Environment.NewLine + "\\par " + Environment.NewLine;
			}
			catch
			{
				return "";
			}
		}

		private string funcNucmcEmail()
		{
			try
			{
				string str = "";
				if (currentRow["Patron_cmp"].ToString() != "")
					str= "\\par " + currentRow["Patron_c1"].ToString().Trim();

				return str + Environment.NewLine + "\\par " + Environment.NewLine;
			}
			catch
			{
				return "";
			}
		}


		/*  funcRomanNumber
		 *  
		 *  Argument 1 - Field which is an integer
		 *  Argument 2 - expected output is roman numerals
		 *    True = lower case
		 *    False = upper case
		 *  
		 */
		private string funcRomanNumber(int number, bool lowerCase)
		{
			// Reads up to four decimal digits as thousands, hundreds, tens and units (held in
			// thousand, ten, five and one) and writes each with the subtractive forms for 4 and 9.
			// Example: 1994 gives M, CM, XC and IV, so "MCMXCIV". An input of 0 gives an empty
			// string.
			string roman = "";
			int one = 0;
			int five = 0;
			int ten = 0;
			int thousand = 0;
			string charNumber = number.ToString().Trim();

			if (charNumber.Length > 3)
			{
				thousand = Convert.ToInt32(charNumber.Substring(0,1));
				ten = Convert.ToInt32(charNumber.Substring(1,1));
				five = Convert.ToInt32(charNumber.Substring(2,1));
				one = Convert.ToInt32(charNumber.Substring(3,1));
			}
			else if (charNumber.Length == 3)
			{
				ten = Convert.ToInt32(charNumber.Substring(0,1));
				five = Convert.ToInt32(charNumber.Substring(1,1));
				one = Convert.ToInt32(charNumber.Substring(2,1));
			}
			else if (charNumber.Length == 2)
			{
				five = Convert.ToInt32(charNumber.Substring(0,1));
				one = Convert.ToInt32(charNumber.Substring(1,1));
			}
			else
			{
				one = Convert.ToInt32(charNumber.Substring(0,1));
			}

			int x=0;
			for (x = 0; x <= thousand-1;x++)
				roman += "M";

			switch (ten)
			{
				case 0:
					break;
				case 4:
					roman += "CD";
					break;
				case 5:
					roman += "D";
					break;
				case 9:
					roman += "CM";
					break;
				default:
					// Digits 1 to 3 repeat C. Digits 6 to 8 write D and then one C per step above
					// five, so 7 gives DCC; the tens and units switches below follow the same
					// pattern.
					if (ten < 4)
					{
						for (x = 0; x <= ten-1; x++)
							roman += "C";
					}
					else
					{
						roman += "D";
						for (x = 5; x <= ten-1; x++)
							roman += "C";
					}
					break;
			}
			switch (five)
			{
				case 0:
					break;
				case 4:
					roman += "XL";
					break;
				case 5:
					roman += "L";
					break;
				case 9:
					roman += "XC";
					break;
				default:
					if (five < 4)
					{
						for (x = 0; x <= five-1; x++)
							roman += "X";
					}
					else
					{
						roman += "L";
						for (x = 5; x <= five-1; x++)
							roman += "X";
					}
					break;
			}
			switch (one)
			{
				case 0:
					break;
				case 4:
					roman += "IV";
					break;
				case 5:
					roman += "V";
					break;
				case 9:
					roman += "IX";
					break;
				default:
					if (one < 4)
					{
						for (x = 0; x <= one-1; x++)
							roman += "I";
					}
					else
					{
						roman += "V";
						for (x = 5; x <= one-1; x++)
							roman += "I";
					}
					break;
			}

			if (lowerCase)
				return roman.ToLower();
			else
				return roman;
		}
		/*  funcLetterNumber
		 *  
		 *  Argument 1 - Field which is an integer
		 *  Argument 2 - expected output is Letter
		 *    True = lower case
		 *    False = upper case
		 *  
		 */
		private string funcLetterNumber(int number, bool lowerCase)
		{
			// Zero has no letter and returns empty, which is what a counter still at its initial 0
			// produces.
			if (number == 0)
				return "";
			string alpha = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

			int i = 0;
			int y = 0;
			string letters;
			// Uses spreadsheet-style letters: 1 is A, 26 is Z and 27 is AA. Above 26, i counts
			// whole blocks of 26 and y is the position within the block. For example, 53 gives i =
			// 52/26 = 2 and y = 0, so "BA". The two-letter form reaches 702, "ZZ".
			if (number > 26)
			{
				i = (number-1)/26;
				y = (number-1)%26;
				letters = alpha.Substring(i-1,1) + alpha.Substring(y,1);
			}
			else
			{
				letters = alpha.Substring(number-1,1);
			}
			if (lowerCase)
				return letters.ToLower();
			return letters;
		}

		private string funcSeriesLevel(string SeriesNumber)
		{
			// Builds one series heading from Series_nam, Inc_dte and Bulk_dte, prefixed with a
			// number formatted for its nesting depth.
			string str = "";

			// A "reset" entry restarts all counters at 1. It is then still handled as a series
			// number, at level 1, because it has no dots.
			if (SeriesNumber.ToLower() == "reset")
			{
				next1 = 1;
				next2 = 1;
				next3 = 1;
				next4 = 1;
				lastLevel = 1;
			}

			if (SeriesNumber == "") // There is no series
				return "";

			str = currentRow["Series_nam"].ToString().Trim();
			if (currentRow["Inc_dte"].ToString() != "")
				str +=  ", " + currentRow["Inc_dte"].ToString().Trim();

			if (currentRow["Bulk_dte"].ToString() != "")
				str +=  " (bulk dates: " + currentRow["Bulk_dte"].ToString().Trim() + ")";

			// The depth is taken after the first "/": one plus the number of dots, capped at 4.
			// Example: "2/1.3.2" leaves "1.3.2", which has two dots, so level 3.
			int pos = SeriesNumber.IndexOf("/");
			if (pos > -1)
				SeriesNumber = SeriesNumber.Substring(pos+1); 

			int levelpos = SeriesNumber.IndexOf(".");
			int level = 1;
			while (levelpos > -1)
			{
				level++;
				SeriesNumber = SeriesNumber.Substring(levelpos+1);
				levelpos = SeriesNumber.IndexOf(".");
			}

			if (level > 4)
				level = 4;

			// Returning to a shallower level restarts every deeper counter, so the sub-items under
			// a new heading begin again at A, 1 and a.
			if (lastLevel > level)
			{
				switch (level)
				{
					case 3:
						next4 = 1;
						break;
					case 2:
						next3 = 1;
						next4 = 1;
						break;
					case 1:
						next2 = 1;
						next3 = 1;
						next4 = 1;
						break;
				}
			}

			lastLevel = level;
			// An empty heading returns nothing and leaves the counters untouched, although
			// lastLevel has already moved.
			if (str != "")
				return funcSerPrefix(level) + str;
			
			return "";

		}

		/// <summary>
		/// Advances the counter for the level and returns RTF that opens an indented paragraph
		/// showing the counter's previous value. Level 1 uses upper-case Roman numerals, level 2
		/// capital letters, level 3 digits and level 4 lower-case letters. The left indent \li
		/// grows by 360 twips per level, and \fi-288 hangs the first line so the number sits left
		/// of the text. Any other level returns an empty string.
		/// </summary>
		private string funcSerPrefix(int level)
		{
			string tmpStr;
			switch (level)
			{
				case 1:
					next1 += 1;
					return "\\par \\par " + 
						" \\pard \\ql \\fi-288\\li360\\ri0\\widctlpar"+
						"\\aspalpha\\aspnum\\faauto\\adjustright\\rin0\\lin360\\itap0\\pararsid1207534 \\insrsid1207534 "
						+ funcRomanNumber(next1-1, false) + ".  ";
				case 2:
					next2 += 1;
					return "\\par \\par " + 
						"\\pard \\ql \\fi-288\\li720\\ri0\\widctlpar"+
						"\\aspalpha\\aspnum\\faauto\\adjustright\\rin0\\lin720\\itap0\\pararsid1207534 \\insrsid1207534 " + 
						funcLetterNumber(next2-1, false) + ".  ";
				case 3:
					tmpStr = next3.ToString();
					next3 += 1;
					return "\\par \\par " + 
						"\\pard \\ql \\fi-288\\li1080\\ri0\\widctlpar"+
						"\\aspalpha\\aspnum\\faauto\\adjustright\\rin0\\lin1080\\itap0\\pararsid1207534 \\insrsid1207534 " + 
						tmpStr + ".  ";
				case 4:
					next4 += 1;
					return "\\par \\par " + 
						"\\pard \\ql \\fi-288\\li1440\\ri0\\widctlpar"+
						"\\aspalpha\\aspnum\\faauto\\adjustright\\rin0\\lin1440\\itap0\\pararsid1207534 \\insrsid1207534 " +
						funcLetterNumber(next4-1, true) + ".  ";
			}
			return "";
		}

		private string funcSeriesTitle(string SeriesNumber)
		{
			if (currentRow["Series_nam"].ToString() == "")
				return "";
			return "";
		}

		#endregion
	}
}
