/*
 * Turns one source field value into the value written to a target field by applying the special
 * instructions attached to the mapping. The instructions are tags such as "<round 2>" or "<if
 * ...>", found by case-insensitive search in one string. applyEachSpecialInstruction tests for
 * each known tag in a fixed order and passes the running result of each step to the next, so
 * several tags can be chained. Some tags read other columns of the current DataRow, query or write
 * databases (lexicon terms, number counters, entity keys), or end the method early with an empty
 * string to suppress the value. The NextNumbers table and the lazily created netTerm and netRelate
 * objects are form state shared between calls, and SettingKeys decides whether a counter value is
 * drawn fresh or reused from an earlier call for the same field.
 */
using Alvavik.SystemFramework;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Alvavik.BusinessHybrid.Lexicon;
using DevExpress.XtraGrid.Columns;
using Alvavik.WinUIControls;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid.Entities;
namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormConversionMapping.
	/// </summary>
	public partial class FormConversionMapping : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs the instruction blocks below in a fixed order on resultFieldvalue, which starts as
		/// sourceFieldvalue. A later block sees what earlier ones produced, wherever the tags sit
		/// in the string. A few tests return "" at once, which skips every later block; others only
		/// blank the result and let the rest run.
		/// </summary>
		private string applyEachSpecialInstruction(string specialInstructions, string sourceFieldvalue, string fieldName,
			int keyValue, string keyValueString, string targetDatabase, string targetTable, int targetSubField, string targetSuppType, DataRow oneDataRow, bool SettingKeys)
		{
			// Either token makes the row carry computed pploc and pptemploc values before any
			// other instruction runs. Both columns are added together, keyed on whether pploc is
			// present, and then filled from GetPPLoc and GetPPTempLoc for this row.
			if( specialInstructions.ToLower ().IndexOf ("pploc") > -1 || specialInstructions.ToLower ().IndexOf ("pptemploc") > -1 )
			{
				if( oneDataRow.Table.Columns ["pploc"] == null )
				{
					oneDataRow.Table.Columns.Add ("pploc");
					oneDataRow.Table.Columns.Add ("pptemploc");
				}
				oneDataRow ["pploc"] = this.GetPPLoc (oneDataRow);
				oneDataRow ["pptemploc"] = this.GetPPTempLoc (oneDataRow);
			}
			string resultFieldvalue = sourceFieldvalue;
			// Double quotes become single quotes here, so every later block only has to look for
			// single-quoted text.
			specialInstructions = specialInstructions.Replace ("\"", "'");
			if( specialInstructions.ToLower ().IndexOf ("<buildmainemeasurements") > -1 )
			{
				// 23 is the length of "<buildmainemeasurements", so the argument starts right
				// after the tag. It runs to the next '>' and names columns separated by ';'.
				string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<buildmainemeasurements") + 23).Trim ();
				tempString = tempString.Substring (0, tempString.IndexOf (">"));
				tempString = tempString.Replace ("{date}", DateTime.Now.ToShortDateString ());
				string[] tempSplit = tempString.Split (';');
				// Each named column holds a comma-separated list read position by position. The
				// name list sets the count, so the other lists need at least as many entries;
				// otherwise the index exception is not caught here.
				string[] nameSplit = oneDataRow [tempSplit [0]].ToString ().Split (',');
				string[] unitSplit = oneDataRow [tempSplit [1]].ToString ().Split (',');
				string[] valueSplit1 = oneDataRow [tempSplit [2]].ToString ().Split (',');
				string[] valueSplit2 = oneDataRow [tempSplit [3]].ToString ().Split (',');
				string[] methodSplit = oneDataRow [tempSplit [4]].ToString ().Split (',');
				string[] technicSplit = oneDataRow [tempSplit [4]].ToString ().Split (',');
				string[] referenceSplit = oneDataRow [tempSplit [4]].ToString ().Split (',');
				string finalString = "";
				// Builds one entry per position. Each field is followed by " __" and each entry by
				// " ||", and the final " ||" is trimmed off afterwards.
				for( int ii = 0; ii < nameSplit.Length; ii++ )
				{
					string tempsub = "";
					tempsub += nameSplit [ii] + " __";
					tempsub += unitSplit [ii] + " __";
					tempsub += valueSplit1 [ii] + " __";
					tempsub += valueSplit2 [ii] + " __";
					tempsub += methodSplit [ii] + " __";
					tempsub += technicSplit [ii] + " __";
					tempsub += referenceSplit [ii] + " __";
					finalString = finalString + tempsub + " ||";
				}
				if( finalString.EndsWith (" ||") )
					finalString = finalString.Substring (0, finalString.Length - " ||".Length);
				resultFieldvalue = finalString;
			}
			if( specialInstructions.ToLower ().IndexOf ("<round") > -1 )
			{
				try
				{
					// 6 is the length of "<round"; the text up to '>' is the number of decimals,
					// so "<round 2>" turns "3.14159" into "3.14". Math.Round on a decimal rounds
					// half to even, so "2.345" with 2 decimals gives "2.34".
					int ii = specialInstructions.ToLower ().IndexOf ("<round") + 6;
					string tempString = specialInstructions.Substring (ii);
					ii = tempString.IndexOf (">");
					tempString = tempString.Substring (0, ii).Trim ();
					int decimals = Convert.ToInt32 (tempString);

					decimal originalValue = new decimal ();
					originalValue = Convert.ToDecimal (resultFieldvalue);
					originalValue = Math.Round (originalValue, decimals);

					resultFieldvalue = originalValue.ToString ();
				}
				catch( Exception exp )
				{
					// Errors are shown only while numericUpDownConvertOnly is above -1, and the
					// same test guards every error message in this method. When no message is
					// shown, the result from before the failed step carries on silently.
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in round function: " + Environment.NewLine + specialInstructions
							+ Environment.NewLine + targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			// Registers the current result as a lexicon term; the value returned for the field is
			// left unchanged by this block.
			if( specialInstructions.ToLower ().IndexOf ("addtolexicon") > -1 )
			{
				// netTerm and netRelate are form fields created on first use and then reused by
				// later calls, both pointed at the DBF connection string.
				if( netTerm == null )
				{
					netTerm = new NetTerm ();
					netTerm.ConnectionString = ConnectionStringTools.DbfConnectionString;
				}
				if( netRelate == null )
				{
					netRelate = new NetRelate ();
					netRelate.ConnectionString = ConnectionStringTools.DbfConnectionString;
				}
				int Term_Id = -1;
				// Looks up the term whose text equals the current result exactly; Term_Id stays -1
				// when nothing is found.
				netTerm.Where.Term.Value = resultFieldvalue;
				netTerm.Where.Term.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				netTerm.Query.Load ();
				if( netTerm.DefaultView.Count > 0 )
					Term_Id = (int) netTerm.DefaultView [0] ["term_id"];
				if( Term_Id == -1 )
				{
					// With no existing term, a new row is added with fixed defaults and saved. Its
					// generated term_id is read back from the first row of the view, which after
					// an empty query holds only the row just added.
					netTerm.AddNew ();
					netTerm.Term = resultFieldvalue;
					netTerm.Lexicon = "CLT";
					netTerm.Cn = "CLT";
					netTerm.Scope_note = " ";
					netTerm.Appr_term = true;
					netTerm.See_ref = " ";
					netTerm.See_also = " ";
					netTerm.Department = " ";
					netTerm.Language = " ";
					netTerm.Note = " ";
					netTerm.Addedby = "CONV";
					netTerm.Addeddate = DateTime.Now;
					netTerm.Changedby = "CONV";
					netTerm.Changeddate = DateTime.Now;
					netTerm.Record = Guid.NewGuid ();
					netTerm.Save ();
					Term_Id = (int) netTerm.DefaultView [0] ["term_id"];
					// Every new term also gets a relation row linking it to term 900042 with
					// relation "P" and the fixed class string.
					DataRow dr = netRelate.DefaultView.Table.NewRow ();
					dr ["term1"] = 900042;
					dr ["term2"] = Term_Id;
					dr ["relation"] = "P";
					dr ["class"] = "FFTFFFFFFFFFFFFF";
					netRelate.DefaultView.Table.Rows.Add (dr);
					netRelate.Save ();
				}
				else
				{
					// An existing term whose lexicon lacks "CLT" gets " --CLT" appended to both
					// lexicon and cn, so a second call finds "CLT" and leaves it alone.
					if( netTerm.DefaultView [0] ["lexicon"].ToString ().ToUpper ().IndexOf ("CLT") == -1 )
					{
						netTerm.DefaultView [0] ["lexicon"] = netTerm.DefaultView [0] ["lexicon"].ToString () + " --CLT";
						netTerm.DefaultView [0] ["cn"] = netTerm.DefaultView [0] ["cn"].ToString () + " --CLT";
						netTerm.Save ();
					}
					// Loads this term's "P" relation to 900042. When it is absent, it is created
					// as for a new term. When it is present with 'F' as the third class character,
					// only that character is switched to 'T'.
					netRelate.Where.Term1.Value = 900042;
					netRelate.Where.Term1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					netRelate.Where.Term2.Value = Term_Id;
					netRelate.Where.Term2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					netRelate.Where.Term2.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
					netRelate.Where.Relation.Value = "P";
					netRelate.Where.Relation.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					netRelate.Where.Relation.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
					netRelate.Query.Load ();
					if( netRelate.DefaultView.Count == 0 )
					{
						DataRow dr = netRelate.DefaultView.Table.NewRow ();
						dr ["term1"] = 900042;
						dr ["term2"] = Term_Id;
						dr ["relation"] = "P";
						dr ["class"] = "FFTFFFFFFFFFFFFF";
						netRelate.DefaultView.Table.Rows.Add (dr);
						netRelate.Save ();
					}
					else if( netRelate.DefaultView [0] ["class"].ToString ().Substring (2, 1) == "F" )
					{
						netRelate.DefaultView [0] ["class"] = netRelate.DefaultView [0] ["class"].ToString ().Substring (0, 2) + "T"
							+ netRelate.DefaultView [0] ["class"].ToString ().Substring (3);
						netRelate.Save ();
					}
				}
			}
			// These three blocks parse the original sourceFieldvalue, not the running result, and
			// keep the previous result if it is not a date. If more than one is present the later
			// block wins, so day overrides month, which overrides year.
			if( specialInstructions.ToLower ().IndexOf ("getyearfromdate") > -1 )
			{
				try
				{
					DateTime dateFieldValue = Convert.ToDateTime (sourceFieldvalue);
					resultFieldvalue = dateFieldValue.Year.ToString ();
				}
				catch
				{
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("getmonthfromdate") > -1 )
			{
				try
				{
					DateTime dateFieldValue = Convert.ToDateTime (sourceFieldvalue);
					resultFieldvalue = dateFieldValue.Month.ToString ();
				}
				catch
				{
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("getdayfromdate") > -1 )
			{
				try
				{
					DateTime dateFieldValue = Convert.ToDateTime (sourceFieldvalue);
					resultFieldvalue = dateFieldValue.Day.ToString ();
				}
				catch
				{
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("multipleartist") > -1 )
			{
				// Angle brackets are stripped and the text split on spaces; the second word is the
				// separator. With "<multipleartist ;>", the source text is split on ';' by
				// RedString.Split and each trimmed piece goes to addArtist. The result is then
				// cleared, so this field itself receives an empty value.
				string masterSplitString = specialInstructions.Replace ("<", "").Replace (">", "");
				string[] tempSplit = masterSplitString.Split (' ');
				string breakString = tempSplit [1];
				string[] splitControl = RedString.Split (sourceFieldvalue, breakString);
				foreach( string oneArtist in splitControl )
					addArtist (oneArtist.Trim ());
				resultFieldvalue = "";
			}
			if( specialInstructions.ToLower ().IndexOf ("nextnumber") > -1 )
			{
				// 11 is the length of "<nextnumber"; the argument is "counter;width". The first
				// part names the counter passed to numberFileData.getNumberAndIncrement, and the
				// optional width defaults to 8.
				string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<nextnumber ") + 11).Trim ();
				// The target field name up to its first ';' keys the NextNumbers table, so calls
				// for the same field can share one number.
				string tempFieldName = fieldName;
				if( tempFieldName.IndexOf (";") > -1 )
					tempFieldName = tempFieldName.Substring (0, tempFieldName.IndexOf (";"));
				tempString = tempString.Substring (0, tempString.IndexOf (">"));
				string[] tempSplit = tempString.Split (';');
				int numberToUse = -1;
				// When SettingKeys is true, a fresh number is drawn and remembered for this field.
				// Otherwise the remembered number is reused, or, if none exists yet, a fresh one
				// is drawn without being remembered.
				if( SettingKeys )
				{
					numberToUse = numberFileData.getNumberAndIncrement (tempSplit [0]);
					if( NextNumbers [tempFieldName] == null )
						NextNumbers.Add (tempFieldName, numberToUse);
					else
						NextNumbers [tempFieldName] = numberToUse;
				}
				else
				{
					if( NextNumbers [tempFieldName] == null )
						numberToUse = numberFileData.getNumberAndIncrement (tempSplit [0]);
					else
						numberToUse = (int) NextNumbers [tempFieldName];
				}
				int howManyZeroNumbers = 8;
				if( tempSplit.Length > 1 )
				{
					try
					{
						howManyZeroNumbers = Convert.ToInt32 (tempSplit [1]);
					}
					catch( Exception exp )
					{
						if( numericUpDownConvertOnly.Value > -1 )
							QuickForms.NormalMessage ("Error in nextnbr function: " + Environment.NewLine + specialInstructions
								+ Environment.NewLine + targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
					}
				}
				// Left-pads with zeros to the width, so 42 with the default width gives
				// "00000042"; a number already longer than the width is not cut.
				resultFieldvalue = numberToUse.ToString ().Trim ().PadLeft (howManyZeroNumbers, '0');
			}
			if( specialInstructions.ToLower ().IndexOf ("getmimsykey") > -1 )
			{
				try
				{
					// Reads ACCNUM_A, ACCNUM_B and ACCNUM_C for the ICC row whose ID equals this
					// row's ICC_ID, using the source connection and database chosen on the form.
					// The result is A + "/" + B + C, so "1990", "12" and "a" give "1990/12a". With
					// no matching row GetValue throws, and the error is reported with the previous
					// result kept.
					string tempICC_ID = oneDataRow ["ICC_ID"].ToString ();
					SqlConnection mimsyConn = new SqlConnection (textSourceConnection.Text);
					mimsyConn.Open ();
					mimsyConn.ChangeDatabase (comboSourceDataBase.Text);
					string sqlString = "SELECT [ID], [ACCNUM_A], [ACCNUM_B], [ACCNUM_C] FROM [ICC] where ID = @id";
					SqlCommand getAccessionInfo = new SqlCommand (sqlString, mimsyConn);
					getAccessionInfo.Parameters.AddWithValue ("@id", tempICC_ID);
					SqlDataReader dr = getAccessionInfo.ExecuteReader ();
					dr.Read ();
					string partA = dr.GetValue (1).ToString (),
						partB = dr.GetValue (2).ToString (),
						partC = dr.GetValue (3).ToString ();
					dr.Close ();
					mimsyConn.Close ();
					resultFieldvalue = partA + "/" + partB + partC;
				}
				catch( Exception exp )
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in getmimsykey function: " + Environment.NewLine + specialInstructions
							+ Environment.NewLine + targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<numbersonly ") > -1 )
			{
				// 12 is the length of "<numbersonly". A numeric argument is a maximum digit count;
				// anything else keeps the whole integer.
				string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<numbersonly ") + 12).Trim ();
				tempString = tempString.Substring (0, tempString.IndexOf (">")).Trim ();
				if( char.IsNumber (tempString, 0) )
				{
					// With "<numbersonly 3>", an integer of 12345 returned by
					// RedString.GetStringInteger gives "123", while a shorter integer such as 45
					// stays "45".
					int maxLength = Convert.ToInt32 (tempString);
					int tempSourceFieldValue = RedString.GetStringInteger (resultFieldvalue);
					string tempLongValue = tempSourceFieldValue.ToString ();
					if( tempLongValue.Length < maxLength )
						maxLength = tempLongValue.Length;
					resultFieldvalue = tempLongValue.Substring (0, maxLength);
				}
				else
				{
					int tempSourceFieldValue = RedString.GetStringInteger (resultFieldvalue);
					resultFieldvalue = tempSourceFieldValue.ToString ();
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<getrelatedfield") > -1 )
			{
				// The whole lowercased instruction string is passed, so getRelatedField sees every
				// tag, not just its own.
				resultFieldvalue = this.getRelatedField (specialInstructions.ToLower (), oneDataRow);
			}
			if( specialInstructions.ToLower ().IndexOf ("<concatenate ") > -1 )
			{
				// 12 is the length of "<concatenate". The text up to the next '>', or to the end
				// when there is none, is evaluated against the row, with the current result handed
				// to EvaluateExpression.
				string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<concatenate ") + 12).Trim ();
				if( tempString.IndexOf (">") > -1 )
					tempString = tempString.Substring (0, tempString.IndexOf (">"));
				resultFieldvalue = this.EvaluateExpression (tempString, oneDataRow, resultFieldvalue);
			}
			// {date} becomes today's short date only from here on. Blocks above this point, apart
			// from the measurements builder with its own replacement, see the placeholder
			// unchanged.
			specialInstructions = specialInstructions.Replace ("{date}", DateTime.Now.ToShortDateString ());
			if( specialInstructions.ToLower ().IndexOf ("<truedatecombine ") > -1 )
			{
				// 17 is the length of "<truedatecombine " with its space; the argument names the
				// month, day and year columns in that order, with quotes removed.
				string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<truedatecombine ") + 17).Trim ();
				tempString = tempString.Substring (0, tempString.IndexOf (">"));
				tempString = tempString.Replace ("'", "").Replace ("\"", "");
				string[] tempSplit = tempString.Split (';');
				// A day outside 1-31 or a month outside 1-12, or either one not a whole number,
				// becomes "01"; a non-numeric year becomes "1800". Valid values are kept as typed,
				// so month "13", day "5" and year "abc" give "01/5/1800".
				string day = oneDataRow [tempSplit [1]].ToString ().Trim ();
				try
				{
					int ii = Convert.ToInt32 (day);
					if( ii < 1 || ii > 31 )
						day = "01";
				}
				catch
				{
					day = "01";
				}
				string month = oneDataRow [tempSplit [0]].ToString ().Trim ();
				try
				{
					int ii = Convert.ToInt32 (month);
					if( ii < 1 || ii > 12 )
						month = "01";
				}
				catch
				{
					month = "01";
				}
				string year = oneDataRow [tempSplit [2]].ToString ().Trim ();
				try
				{
					int ii = Convert.ToInt32 (year);
				}
				catch
				{
					year = "1800";
				}
				resultFieldvalue = month + "/" + day + "/" + year;
			}
			if( specialInstructions.ToLower ().IndexOf ("<datecombine ") > -1 )
			{
				// 13 is the length of "<datecombine " with its space; here the columns are listed
				// day;month;year and the output is day/month/year.
				string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<datecombine ") + 13).Trim ();
				tempString = tempString.Substring (0, tempString.IndexOf (">"));
				tempString = tempString.Replace ("'", "").Replace ("\"", "");
				string[] tempSplit = tempString.Split (';');
				string year = oneDataRow [tempSplit [2]].ToString ().Trim ();
				string month = oneDataRow [tempSplit [1]].ToString ().Trim ();
				string day = oneDataRow [tempSplit [0]].ToString ().Trim ();
				// Only a blank year drops parts: day "7" and month "3" with no year give "7/3",
				// and with no month either just "7". A blank month with a year of 1999 still gives
				// "7//1999".
				if( year == string.Empty )
				{
					if( month == string.Empty )
						resultFieldvalue = day;
					else
						resultFieldvalue = day + "/" + month;
				}
				else
					resultFieldvalue = day + "/" + month + "/" + year;
			}
			if( specialInstructions.ToLower ().IndexOf ("<ifselect") > -1 )
			{
				// 9 is the length of "<ifselect"; semicolons are removed from the statement, which
				// selectStatementResults runs with the key values. A false answer blanks the
				// result, while later blocks still run.
				string selectstatement = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<ifselect") + 9);
				selectstatement = selectstatement.Substring (0, selectstatement.IndexOf (">"));
				selectstatement = selectstatement.Replace (";", "").Trim ();
				if( !this.selectStatementResults (selectstatement, keyValue, keyValueString) )
					resultFieldvalue = "";
			}
			if( specialInstructions.ToLower ().IndexOf ("<ifnonzero") > -1 )
			{
				// 11 skips "<ifnonzero" and the one character after it; the argument lists columns
				// separated by ';'.
				string instr1 = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<ifnonzero") + 11).Trim ();
				instr1 = instr1.Substring (0, instr1.IndexOf (">"));
				string[] subinstr1 = instr1.Split (';');
				// Sums the listed columns as decimals, reporting and skipping any that do not
				// convert. A total of exactly zero returns "" at once, so no later instruction
				// runs; values 2 and -2, for example, suppress the field.
				decimal tempNumber = 0;
				foreach( string oneField in subinstr1 )
				{
					try
					{
						decimal t1 = Convert.ToDecimal (oneDataRow [oneField.ToString ().Replace ("'", "").Replace ("\"", "")]);
						tempNumber = tempNumber + t1;
					}
					catch( System.Exception exp )
					{
						if( numericUpDownConvertOnly.Value > -1 )
							QuickForms.NormalMessage ("Error in ifnonzero function: " + Environment.NewLine + specialInstructions
								+ Environment.NewLine + targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
					}
				}
				if( tempNumber == 0 )
					return "";
			}
			if( specialInstructions.ToLower ().IndexOf ("<ifnonblank") > -1 )
			{
				// Works like the zero test but on text: the result is blanked unless at least one
				// listed column is non-blank after trimming, and processing continues instead of
				// returning.
				string instr1 = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<ifnonblank") + 12).Trim ();
				instr1 = instr1.Substring (0, instr1.IndexOf (">"));
				string[] subinstr1 = instr1.Split (';');
				bool foundOne = false;
				foreach( string oneField in subinstr1 )
				{
					if( oneDataRow [oneField].ToString ().Trim () != string.Empty )
					{
						foundOne = true;
						break;
					}
				}
				if( !foundOne )
					resultFieldvalue = "";
			}
			if( specialInstructions.ToLower ().IndexOf ("<zeropadlastsegments ") > -1 )
			{
				// 21 is the length of "<zeropadlastsegments " with its space. All the remaining
				// instruction text, with every '>' removed, must parse as the width; otherwise the
				// width stays 5.
				string instr1 = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<zeropadlastsegments ") + 21).Trim ().Replace (
					">", "");
				int howMany = 5;
				try
				{
					howMany = Convert.ToInt32 (instr1);
				}
				catch
				{
				}
				if( resultFieldvalue != string.Empty )
				{
					// Every dot segment after the first is padded, so "1990.1.23" with width 5
					// becomes "1990.00001.00023". A value with no dot is left as it is, and longer
					// segments are not cut.
					string[] split = resultFieldvalue.Split ('.');
					if( split.Length > 1 )
					{
						for( int ii = 1; ii < split.Length; ii++ )
							split [ii] = split [ii].PadLeft (howMany, '0');
						resultFieldvalue = "";
						foreach( string oneSegment in split )
							resultFieldvalue = resultFieldvalue + oneSegment + ".";
						if( resultFieldvalue.EndsWith ("."))
							resultFieldvalue = resultFieldvalue.Substring (0, resultFieldvalue.Length - 1);
					}
				}
			}
			// Reads a yyyymmdd value as month/day/year, so "19991231" becomes "12/31/1999"; only
			// the first eight characters are used. Values of seven characters or fewer are
			// reported and kept.
			if( specialInstructions.ToLower ().IndexOf ("<datenumbertodate>") > -1 && resultFieldvalue != string.Empty )
			{
				if( resultFieldvalue.Length > 7 )
					resultFieldvalue = resultFieldvalue.Substring (4, 2) + "/" + resultFieldvalue.Substring (6, 2) + "/"
						+ resultFieldvalue.Substring (0, 4);
				else if( numericUpDownConvertOnly.Value > -1 )
					QuickForms.NormalMessage ("Error in datenumbertodate function: " + Environment.NewLine + specialInstructions
						+ Environment.NewLine + targetTable + "/" + fieldName + Environment.NewLine + "Data value: " + resultFieldvalue);
			}
			if( specialInstructions.ToLower ().IndexOf ("<fixdate>") > -1  )
			{
				resultFieldvalue = FixDate (resultFieldvalue);
			}
			if( specialInstructions.ToLower ().IndexOf ("<ifcount") > -1 )
			{
				try
				{
					// 8 is the length of "<ifcount"; the argument is column;text;count. The method
					// returns "" when RedString.GetOccurs of the text in that column differs from
					// the count; a malformed argument is reported and the value kept.
					string instr1 = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<ifcount") + 8).Trim ();
					instr1 = instr1.Substring (0, instr1.IndexOf (">"));
					string[] subinstr1 = instr1.Split (';');
					string field = subinstr1 [0];
					string find = subinstr1 [1].Replace ("'", "").Replace ("\"", "");
					int howmany = Convert.ToInt32 (subinstr1 [2]);
					string fvalue = oneDataRow [field].ToString ();
					if( RedString.GetOccurs (fvalue, find) != howmany )
						return "";
				}
				catch( System.Exception exp )
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in ifcount function: " + Environment.NewLine + specialInstructions
							+ Environment.NewLine + targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			// Blanks the result when it parses as a date on or after 1 January 1753. Earlier dates
			// stay, and a value that does not parse is reported and also stays.
			if( specialInstructions.ToLower ().IndexOf ("<notvaliddate") > -1 )
			{
				try
				{
					DateTime testDate = Convert.ToDateTime (resultFieldvalue);
					if( testDate >= Convert.ToDateTime ("01/01/1753") )
						resultFieldvalue = "";
				}
				catch( System.Exception exp )
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in notvaliddate function: " + Environment.NewLine + specialInstructions
							+ Environment.NewLine + targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<iftrue") > -1 )
			{
				// The tag must be followed by a space. The column named up to '>' is cast to bool,
				// and a false value returns "" so later instructions are skipped.
				int tt = specialInstructions.ToLower ().IndexOf ("<iftrue ");
				if( tt > -1 )
				{
					string tf = specialInstructions.Substring (tt + 8);
					tt = tf.IndexOf (">");
					if( tt > -1 )
					{
						tf = tf.Substring (0, tt);
						if( !(bool) oneDataRow [tf] )
							return "";
					}
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<if ") > -1 )
			{
				// Evaluates each "<if ...>" tag in turn on a working copy, deleting each tag after
				// use so the next search finds the following one.
				string tempSpecialInstructions = specialInstructions;
				while( tempSpecialInstructions.ToLower ().IndexOf ("<if ") > -1 )
				{
					try
					{
						bool foundMatch = false;
						string illusionField = "";
						int thefoundif = -1;
						bool affirmative = true;
						// A '!' anywhere in the remaining text, not only in this tag, negates this
						// test.
						if( tempSpecialInstructions.IndexOf ("!") > -1 )
							affirmative = false;
						thefoundif = tempSpecialInstructions.ToLower ().IndexOf ("<if ");
						if( thefoundif > -1 )
						{
							string tempString = tempSpecialInstructions.Substring (thefoundif + 4);
							// The tag body splits on ';' into condition, then-expression and
							// optional else-expression. The condition itself is cut at the first
							// ';' or the closing '>', whichever comes first.
							string[] tempSplit = tempString.Substring (0, tempString.IndexOf (">")).Split (';');
							int firstEnd = tempString.IndexOf (";");
							int lastEnd = tempString.IndexOf (">");
							if( firstEnd > -1 && firstEnd < lastEnd )
								lastEnd = firstEnd;
							if( lastEnd > -1 )
							{
								tempString = tempString.Substring (0, lastEnd).Trim ();
								// The column name is the condition's first word, so a space must
								// separate it from what follows, as in "status = 'a%','b'".
								illusionField = tempString.Trim () + " ";
								illusionField = illusionField.Substring (0, illusionField.IndexOf (" "));
								if( tempString.IndexOf ("'") > -1 )
								{
									// Quoted conditions list comma-separated values, tested
									// case-insensitively against the column. Two or more '%' means
									// contains, none means equals, a leading '%' means ends with,
									// and otherwise starts with; with "status = 'a%','b'", a
									// status of "Active" matches through "a%".
									string valueString = tempString.Substring (tempString.IndexOf ("'")).Replace ("'", "");
									string[] matchesFound = valueString.Split (',');
									foreach( string testvalue in matchesFound )
									{
										string thetest = testvalue.ToLower ().Trim ();
										if( RedString.GetOccurs (thetest, "%") > 1 )
										{
											//begins and ends
											if( oneDataRow [illusionField].ToString ().ToLower ().IndexOf (thetest.Replace ("%", "").ToLower ()) > -1 )
											{
												foundMatch = true;
												break;
											}
										}
										else if( RedString.GetOccurs (thetest, "%") == 0 )
										{
											if( oneDataRow [illusionField].ToString ().ToLower () == thetest.ToLower () )
											{
												foundMatch = true;
												break;
											}
										}
										else if( thetest.Trim ().StartsWith ("%") )
										{
											//ends
											if( oneDataRow [illusionField].ToString ().ToLower ().EndsWith (thetest.Replace ("%", "")) )
											{
												foundMatch = true;
												break;
											}
										}
										else
										{
											//begins
											if( oneDataRow [illusionField].ToString ().ToLower ().StartsWith (thetest.Replace ("%", "")) )
											{
												foundMatch = true;
												break;
											}
										}
									}
								}
								else
								{
									//just numerical equals
									try
									{
										// Unquoted conditions compare the number after '=' with
										// the column as decimals; if either fails to convert, the
										// test counts as no match.
										decimal numberOne = Convert.ToDecimal (tempString.Substring (tempString.IndexOf ("=") + 1).Trim ());
										decimal numberTwo = Convert.ToDecimal (oneDataRow [illusionField].ToString ());
										if( numberOne == numberTwo ) foundMatch = true;
									}
									catch { }
								}
								// On a match (or, when negated, on no match) a given
								// then-expression replaces the result via EvaluateExpression.
								// Otherwise the else-expression is used, and without one the
								// method returns "" immediately.
								if( affirmative )
								{
									//just `if`
									if( !foundMatch )
									{
										if( tempSplit.Length > 2 )
											resultFieldvalue = this.EvaluateExpression (tempSplit [2], oneDataRow, resultFieldvalue);
										else
											return "";
									}
									else
										if( tempSplit.Length > 1 ) resultFieldvalue = this.EvaluateExpression (tempSplit [1], oneDataRow, resultFieldvalue);
								}
								else
								{
									//just `if !`
									if( foundMatch )
									{
										if( tempSplit.Length > 2 )
											resultFieldvalue = this.EvaluateExpression (tempSplit [2], oneDataRow, resultFieldvalue);
										else
											return "";
									}
									else
										if( tempSplit.Length > 1 ) resultFieldvalue = this.EvaluateExpression (tempSplit [1], oneDataRow, resultFieldvalue);
								}
							}
						}
					}
					catch( System.Exception exp )
					{
						if( numericUpDownConvertOnly.Value > -1 )
							QuickForms.NormalMessage ("Error in if function: " + Environment.NewLine + specialInstructions + Environment.NewLine
								+ targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
					}
					// A blank result ends the loop. Otherwise the tag just tested is cut out of
					// the working copy, whether it sat at the start or in the middle.
					if( resultFieldvalue == string.Empty )
						break;
					int ifloc = tempSpecialInstructions.ToLower ().IndexOf ("<if ");
					int iflocend = tempSpecialInstructions.IndexOf (">", ifloc);
					if( ifloc == -1 || iflocend == -1 )
						break;
					else if( ifloc == 0 )
						tempSpecialInstructions = tempSpecialInstructions.Substring (iflocend + 1);
					else
						tempSpecialInstructions = tempSpecialInstructions.Substring (0, ifloc) + tempSpecialInstructions.Substring (iflocend + 1);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<copyafter") > -1 )
			{
				try
				{
					// 10 is the length of "<copyafter"; the quoted text is the marker, and an
					// optional ";n" picks the nth occurrence.
					string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<copyafter") + 10);
					tempString = tempString.Substring (0, tempString.IndexOf (">"));
					// {newline} lowercases the whole argument, becomes a line break, and adds a
					// trailing line break to both the marker and the result.
					if( tempString.ToLower ().IndexOf ("{newline}") > -1 )
					{
						tempString = tempString.ToLower ().Replace ("{newline}", Environment.NewLine) + Environment.NewLine;
						resultFieldvalue += Environment.NewLine;
					}
					int start = tempString.IndexOf ("'");
					if( start > -1 )
					{
						int instingnbr = -1;
						if( tempString.IndexOf (";") > -1 )
						{
							string[] splitit = tempString.Split (';');
							tempString = splitit [0];
							try
							{
								instingnbr = Convert.ToInt32 (splitit [1]);
							}
							catch
							{
							}
						}
						tempString = tempString.Substring (start).Replace ("'", "").ToLower ();
						// Without n, the result becomes the trimmed text after the first
						// case-insensitive match; if the marker is not found at all, the result is
						// blanked.
						if( resultFieldvalue.ToLower ().IndexOf (tempString) > -1 )
						{
							if( instingnbr == -1 )
								resultFieldvalue = resultFieldvalue.Substring (resultFieldvalue.ToLower ().IndexOf (tempString) + tempString.Length).Trim ();
							else
							{
								// With n, the result is compared one character at a time against
								// the marker, so this path only counts one-character markers.
								// "a-b-c" with marker "-" and n 2 gives "c"; fewer than n
								// occurrences keep the result.
								int aa = 0;
								int countString = 0;
								for( ; aa < resultFieldvalue.Length; aa++ )
								{
									if( resultFieldvalue.Substring (aa, 1) == tempString )
									{
										countString++;
										if( countString == instingnbr )
										{
											aa++;
											break;
										}
									}
								}
								if( aa < resultFieldvalue.Length )
									resultFieldvalue = resultFieldvalue.Substring (aa).Trim ();
							}
						}
						else
						{
							resultFieldvalue = "";
						}
					}
				}
				catch (System.Exception exp)
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in copyafter function: " + Environment.NewLine + specialInstructions + Environment.NewLine
							+ targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<accessfirst2parts>") > -1 )
			{
				// Collects two runs of digits, keeping the first character whatever it is; each
				// non-digit moves to the next run and the loop stops at the second one.
				// "A12-345-6" gives "A12.345", and "12--3" gives "12." because the two dashes end
				// it with the second run empty.
				resultFieldvalue = resultFieldvalue.Trim ();
				string[] temp1 = new string[2];
				int partNumber = 0;
				for( int ii = 0; ii < resultFieldvalue.Length; ii++ )
				{
					if( char.IsDigit (resultFieldvalue, ii) || ii == 0 )
						temp1 [partNumber] = temp1 [partNumber] + resultFieldvalue.Substring (ii, 1);
					else
						partNumber++;
					if( partNumber > 1 )
						break;
				}
				resultFieldvalue = temp1 [0] + "." + temp1 [1];
			}
			if( specialInstructions.ToLower ().IndexOf ("<first2segments>") > -1 && resultFieldvalue != string.Empty )
			{
				// Keeps the first two dot segments, so "1.2.3" becomes "1.2"; a value with no dot
				// is only trimmed.
				resultFieldvalue = resultFieldvalue.Trim ();
				string[] temp1 = resultFieldvalue.Split ('.');
				if( temp1.Length > 1 )
					resultFieldvalue = temp1 [0] + "." + temp1 [1];
			}
			if( specialInstructions.ToLower ().IndexOf ("<afterfirst2segments>") > -1 && resultFieldvalue != string.Empty )
			{
				resultFieldvalue = resultFieldvalue.Trim ();
				string[] temp1 = resultFieldvalue.Split ('.');
				resultFieldvalue = "";
				for( int ii = 2; ii < temp1.Length; ii++ )
					resultFieldvalue = resultFieldvalue + "." + temp1 [ii];
			}
			if( specialInstructions.ToLower ().IndexOf ("<pparchivalnumber") > -1 )
				resultFieldvalue = this.getArchivalNumber (fieldName, targetTable, resultFieldvalue);
			if( specialInstructions.ToLower ().IndexOf ("<catalogfirst2parts>") > -1 )
			{
				// Makes the same cut as the two-segment block above but without its length check,
				// so the trimmed value needs at least one dot; without one, the index exception
				// leaves this method.
				resultFieldvalue = resultFieldvalue.Trim ();
				string[] temp1 = resultFieldvalue.Split ('.');
				resultFieldvalue = temp1 [0] + "." + temp1 [1];
			}
			if( specialInstructions.ToLower ().IndexOf ("<copybefore") > -1 )
			{
				try
				{
					// 11 is the length of "<copybefore". The result becomes the trimmed text
					// before the first case-insensitive match of the quoted marker, or "" when the
					// marker is missing; failures here are swallowed without any message.
					string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<copybefore") + 11);
					tempString = tempString.Substring (0, tempString.IndexOf (">"));
					if( tempString.ToLower ().IndexOf ("{newline}") > -1 )
					{
						tempString = tempString.ToLower ().Replace ("{newline}", Environment.NewLine);
						resultFieldvalue += Environment.NewLine;
					}
					int start = tempString.IndexOf ("'");
					if( start > -1 )
					{
						tempString = tempString.Substring (start).Replace ("'", "").ToLower ();
						if( resultFieldvalue.ToLower ().IndexOf (tempString) > -1 )
							resultFieldvalue = resultFieldvalue.Substring (0, resultFieldvalue.ToLower ().IndexOf (tempString)).Trim ();
						else
						{
							resultFieldvalue = "";
						}
					}
				}
				catch
				{
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<prefix") > -1 )
			{
				try
				{
					// 7 is the length of "<prefix"; the text up to '>' with quotes removed is put
					// in front of the result, but only when the result is non-empty.
					string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<prefix") + 7).TrimStart ();
					tempString = tempString.Substring (0, tempString.IndexOf (">"));
					tempString = tempString.Replace ("\"", "").Replace ("'", "");
					if( resultFieldvalue != string.Empty )
						resultFieldvalue = tempString + resultFieldvalue;
				}
				catch (System.Exception exp)
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in prefix function: " + Environment.NewLine + specialInstructions + Environment.NewLine
							+ targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<suffix") > -1 )
			{
				try
				{
					// Unlike prefix, this appends to the original sourceFieldvalue, so any change
					// earlier blocks made to the result is replaced. An empty source leaves the
					// result alone.
					string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<suffix") + 7).TrimStart ();
					tempString = tempString.Substring (0, tempString.IndexOf (">"));
					tempString = tempString.Replace ("\"", "").Replace ("'", "");
					if( sourceFieldvalue != string.Empty )
						resultFieldvalue = sourceFieldvalue + tempString;
				}
				catch (System.Exception exp)
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in suffix function: " + Environment.NewLine + specialInstructions + Environment.NewLine
							+ targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<literal") > -1 )
			{
				try
				{
					// Replaces the result outright with the quote-stripped text after "<literal",
					// whatever the value was.
					string tempString = specialInstructions.Substring (specialInstructions.ToLower ().IndexOf ("<literal") + 8).TrimStart ();
					tempString = tempString.Substring (0, tempString.IndexOf (">"));
					tempString = tempString.Replace ("\"", "").Replace ("'", "");
					resultFieldvalue = tempString;
				}
				catch (System.Exception exp)
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in literal function: " + Environment.NewLine + specialInstructions + Environment.NewLine
							+ targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<translate;") > -1 )
			{
				try
				{
					int aa = specialInstructions.IndexOf ("<translate;");
					// The argument has the form column 'match';valueOne;valueTwo. The first word
					// picks the column, and the first single-quoted text in the whole instruction
					// string, lowercased, is the match. "<translate;status 'y';Yes;No>" gives
					// "Yes" when status is "Y" and "No" otherwise.
					string tempString = specialInstructions.Substring (aa + 11).Trim ();
					tempString = tempString.Substring (0, tempString.IndexOf (">"));
					aa = tempString.ToLower ().IndexOf ("{newline}");
					if( aa > -1 )
						tempString = tempString.Substring (0, aa) + Environment.NewLine + tempString.Substring (aa + 7 + 3);
					string[] split = tempString.Split (';');
					string fieldOne = "";
					string valueOne = "";
					string valueTwo = "";
					tempString = tempString.Substring (0, tempString.IndexOf (" "));
					aa = specialInstructions.IndexOf ("'");
					if( aa > -1 )
					{
						fieldOne = specialInstructions.Substring (aa + 1);
						fieldOne = fieldOne.Substring (0, fieldOne.IndexOf ("'")).Trim ().ToLower ();
					}
					valueOne = split [1].Replace ("'", "").Trim ();
					valueTwo = split [2].Replace ("'", "").Trim ();
					if( oneDataRow [tempString].ToString ().ToLower () == fieldOne )
						resultFieldvalue = valueOne;
					else
						resultFieldvalue = valueTwo;
				}
				catch (System.Exception exp)
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in translate function: " + Environment.NewLine + specialInstructions + Environment.NewLine
							+ targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<replace;") > -1 )
			{
				try
				{
					int aa = specialInstructions.IndexOf ("<replace;");
					string tempString = specialInstructions.Substring (aa + 9).Trim ();
					tempString = tempString.Replace (";;", "zzzz"); //double up means intentional
					tempString = tempString.Substring (0, tempString.IndexOf (">")).Replace ("\"", "").Replace ("'", "");
					aa = tempString.ToLower ().IndexOf ("{newline}");
					if( aa > -1 )
						tempString = tempString.Substring (0, aa) + Environment.NewLine + tempString.Substring (aa + 9);
					string[] split = tempString.Split (';');
					resultFieldvalue = resultFieldvalue.Replace (split [0].Replace ("zzzz", ";"), split [1].Replace ("zzzz", ";"));
				}
				catch (System.Exception exp)
				{
					if( numericUpDownConvertOnly.Value > -1 )
						QuickForms.NormalMessage ("Error in replace function: " + Environment.NewLine + specialInstructions + Environment.NewLine
							+ targetTable + "/" + fieldName + Environment.NewLine + exp.Message);
				}
			}
			if( specialInstructions.ToLower ().IndexOf ("<getproficiokey") > -1 )
			{
				// The entity name is everything after the first ';' in the whole instruction
				// string, with quotes and '>' removed. sourceFieldvalue is looked up by its
				// readable key in the target database, and the result is that entity's primary key
				// value.
				string tempString1 = specialInstructions.Substring (specialInstructions.IndexOf (";") + 1).Replace ("\"", "").Replace ("'", "")
					.Replace (">", "");
				EntitiesInfo tempEntity = EntitiesInfoFactory.CreateEntitiesInfo (tempString1);
				tempEntity.ConnectionString = ConnectionStringTools.ReplaceDataSource (targetDatabase);
				tempEntity.LoadByReadablePrimaryKey (sourceFieldvalue);
				resultFieldvalue = tempEntity.PrimaryKeyValue.ToString ();
			}
			if( specialInstructions.ToLower ().IndexOf ("<questorpatronnumber>") > -1 )
			{
				// Builds "Last, Suffix, First Middle" from the row, dropping separators when a
				// side is empty, so L, S, F and M give "L, S, F M". Rows whose Institutional value
				// is "n" use name_sort when set and this built name otherwise; any other
				// Institutional value uses the name column.
				string quoForename = oneDataRow ["Last_Name"].ToString ().Trim ();
				if( oneDataRow ["suffix"].ToString ().Trim () != string.Empty && oneDataRow ["last_name"].ToString ().Trim () != string.Empty )
					quoForename += ", ";
				quoForename += oneDataRow ["suffix"].ToString ();
				string quoBackname = oneDataRow ["first_name"].ToString ().Trim () + " " + oneDataRow ["middle_name"].ToString ().Trim ();
				if( quoForename != string.Empty && quoBackname != string.Empty )
					quoBackname = quoForename + ", " + quoBackname;
				else
					quoBackname = quoForename + quoBackname;
				string tempSort = oneDataRow ["name_sort"].ToString ().Trim ();
				if( oneDataRow ["Institutional"].ToString ().ToLower () == "n" )
				{
					if( tempSort == string.Empty )
						tempSort = quoBackname;
					resultFieldvalue = tempSort;
				}
				else
					resultFieldvalue = oneDataRow ["name"].ToString ().Trim ();
			}
			if( specialInstructions.ToLower ().IndexOf ("<questorpatronfirstname>") > -1 )
			{
				// Joins first and middle name with a space, or uses just the first name when the
				// middle name is blank.
				string quoFirstName = "";
				if( oneDataRow ["Middle_name"].ToString ().Trim () != string.Empty )
					quoFirstName = oneDataRow ["First_name"].ToString ().Trim () + " " + oneDataRow ["Middle_name"].ToString ().Trim ();
				else
					quoFirstName = oneDataRow ["First_name"].ToString ().Trim ();
				quoFirstName = quoFirstName.Trim ();
				resultFieldvalue = quoFirstName;
			}
			// Reaching here means no early-return test suppressed the value, though blocks above
			// may still have blanked it.
			return (resultFieldvalue);
		}
	}
}
