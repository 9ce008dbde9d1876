/*
 * Parses a formatted memo definition string into a title, two flags and an ordered list of
 * subfield descriptors. The constructor does all the work. It normalises line breaks and reads the
 * first line as the header. It then matches each later line against one regex that splits it into
 * a label, a type symbol, a line count, a width and a trailing when clause. From each when clause
 * it first strips and applies the OVERRIDE, PICTURE and MASKTYPE parts, then parses SETCLASS or
 * AUTOFILL into a string array whose first four slots drive the link settings through setStrings.
 * For a repeating memo it also writes RedFieldType back onto the passed field metadata.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// FormattedMemoMetadata:  A class to break apart a formatted memo definition from
	/// the Software Description file.
	/// </summary>
	public class FormattedMemoMetadata
	{
		/// <summary>
		/// Holds one FormattedMemoSubfieldMetadata per matched subfield line, in the order the
		/// lines appear; it stays empty when the memo string is empty or has no line break.
		/// </summary>
		private ArrayList subfields = new ArrayList();
		/// <summary>
		/// Header text with any self-doc or repeating marker cut off; it stays null when the
		/// constructor returns early.
		/// </summary>
		private string title;
		private bool selfDocumenting;
		/// <summary>
		/// Kept so that IsRepeatingFormattedMemo can read the type the constructor may have set on
		/// this same object.
		/// </summary>
		private IPseudoFieldMetadata fieldMetadata;

		/// <summary>
		/// FormattedMemoMetadata - The user passes in a FormattedMemoMetadataHolder,
		/// which hold the formatted memo string to parse.  We parse the memo details and
		/// create subfields that describe each component of the formatted memo.
		/// </summary>
		/// <param name="fieldMetadata">The metadata of the field being parsed.</param>
		public FormattedMemoMetadata(IFormattedMemoMetadataHolder fieldMetadata)
		{
			this.fieldMetadata = fieldMetadata;
			
			string fmtMemoStr = fieldMetadata.FormattedMemo;

			// When RedString.Empty reports the definition empty, the object keeps no title, no
			// subfields and selfDocumenting false.
			if (RedString.Empty(fmtMemoStr))
			{
				return;
			}

			// Line breaks are normalised to \r\n: bare \n characters are dropped and each \r is
			// expanded. Text using \r\n or lone \r therefore ends every line in \r\n, while text
			// using only \n collapses onto one line and then has no header break.
			fmtMemoStr = fmtMemoStr.Replace("\n", "");
			fmtMemoStr = fmtMemoStr.Replace("\r", "\r\n");
			// The trailing space gives the regex's any-character step after the width digits
			// something to consume on a last line that ends in its width. Without it, "Note$/1,40"
			// would match with Width backtracked to 4 and the 0 taken as the separator, and
			// "Note$/1,4" would not match at all.
			fmtMemoStr += " ";    // My messy hack to make sure pattern works.

			// The break is looked up as Environment.NewLine, so it only lines up with the \r\n
			// produced above where that is the platform newline.
			int titleEnd = fmtMemoStr.IndexOf(Environment.NewLine);
			if ( titleEnd == -1 )
			{
				// Invalid formatted memo: ignore it.
				return;
			}
			string fmHdr = fmtMemoStr.Substring(0, titleEnd);


			//determine if this is a self-documenting formatted memo
			int firstParen = fmHdr.ToLower().IndexOf("(self-doc");

			if ( firstParen == -1 )
			{
				//no self-doc or repeating
				selfDocumenting = false;
				title = fmHdr;
			}
			else
			{
				//self-doc or repeating
				selfDocumenting = true;
                // Cuts the one character before the parenthesis, normally the separating space,
                // and trims. For "Local Registration (Self-doc)" the parenthesis is at index 19
                // and the title is the first 18 characters, "Local Registration". The marker
                // therefore must not start the header.
                title = fmHdr.Substring(0, firstParen - 1).Trim();
			}


			//determine if this is a repeating formatted memo
			int firstParen1 = fmHdr.ToLower().IndexOf("(repeating");

			// The repeating marker is checked independently of self-doc, so a header can set both.
			// The title cut here replaces the self-doc one, and the repeating type is stored on
			// the caller's field metadata rather than in a field of this class.
			if ( firstParen1 != -1 )
			{
				fieldMetadata.RedFieldType = ERedFieldType.RepeatingFormattedMemo;
                title = fmHdr.Substring(0, firstParen1 - 1).Trim();
			}

			//Now, get details on each component (subfield) of the memo.
			string pattern = @"(?<SubfieldLabel>.+)(?<SubfieldSymbol>.)/(?<NumLines>\d+),(?<Width>\d+).(?<When>.*)";
			// Label is greedy, so the symbol is the single character just before the last slash
			// that is followed by digits, a comma and digits. The unescaped dot after Width
			// accepts any one character. No part crosses a \n, so each match stays within one line
			// and When keeps the line's trailing \r. For example, "Loan Nbr$/1,12.x" gives label
			// "Loan Nbr", symbol "$", 1 line, width 12 and when "x".
			Regex r = new Regex(pattern);

			// Matching starts just past the header's line break, so the title line is never read
			// as a subfield.
			MatchCollection mc = r.Matches(fmtMemoStr, titleEnd+Environment.NewLine.Length);
			
			for (int i = 0; i < mc.Count; i++)
			{
				Match subFooMatch = mc[i];

				FormattedMemoSubfieldMetadata subFoo = new FormattedMemoSubfieldMetadata();
				subFoo.ParentField = fieldMetadata;
				subFoo.FieldName = fieldMetadata.FieldName;
				subFoo.FieldLabel			= subFooMatch.Result("${SubfieldLabel}").Trim();
				// Labels number subfields from 1, padded to two characters: a first subfield
				// labelled "Origin" gets the node label " 1, Origin". The report label puts the
				// parent field label and a comma in front of that.
				subFoo.NodeLabel			= (i+1).ToString().PadLeft(2) +", " + subFooMatch.Result("${SubfieldLabel}").Trim();
				subFoo.ReportLabel			= fieldMetadata.FieldLabel + "," +(i+1).ToString().PadLeft(2) +", " + subFooMatch.Result("${SubfieldLabel}").Trim();

				// Need to set FieldType before FieldSymbol becuase this is special for AP and MC types.
				subFoo.RedFieldType = RedFieldTypeTools.GetRedFieldType(subFooMatch.Result("${SubfieldSymbol}"), "");

				// For accounting-period and multiple-choice types the symbol is taken from the
				// label instead. The label's last four characters plus ")" become FieldSymbol and
				// are cut from the label, so such labels need at least four characters.
				if (subFoo.RedFieldType == ERedFieldType.AccountingPeriod || subFoo.RedFieldType == ERedFieldType.MultipleChoice)
				{
					//Get the last part of the FieldLabel, which should be "(NN)"
					int lastParenOffset = subFoo.FieldLabel.Length - 4;
					subFoo.FieldSymbol = subFoo.FieldLabel.Substring(lastParenOffset) + ")";

					//Now, strip out the "(NN)" from the end of the FieldLabel.
					subFoo.FieldLabel  = subFoo.FieldLabel.Substring(0, lastParenOffset);
				}
				else
				{
					subFoo.FieldSymbol			= subFooMatch.Result("${SubfieldSymbol}");
				}


				// The regex guarantees digits here, so Convert fails only on values too large for
				// an int.
				subFoo.NumLines				= Convert.ToInt32(subFooMatch.Result("${NumLines}"));
				subFoo.FieldLength			= Convert.ToInt32(subFooMatch.Result("${Width}"));
				string when					= subFooMatch.Result("${When}");

				//Since the AUTOFILL parser is so stupid, we'll parse these formatted memo items separately from the When Clause
				//Therefore, we remove OVERRIDE(), and PICTURE() elements from the When Clause before we proceed to parse.
				string parsedOverrides		= "";
				// Overrides are applied before the when clause is parsed, so any property that the
				// SETCLASS or AUTOFILL handling sets later, such as RedFieldType,
				// AuthorityTableOverride or the link fields, replaces the override value.
				// getOverrides needs "OVERRIDE(", and a bare OVERRIDE yields an empty clause that
				// sets nothing.
				if (when.ToUpper().IndexOf("OVERRIDE") > -1)
				{
					parsedOverrides = getOverrides(when);
					when = removeOverrides(when);
					setOverrides(subFoo, parsedOverrides);
				}
				string parsedMask		= "";
				// MASKTYPE is read only inside this block, after the PICTURE part has been
				// removed. A mask type without a PICTURE stays in the when clause unused, and a
				// PICTURE without a MASKTYPE gets the Simple type.
				if (when.ToUpper().IndexOf("PICTURE") > -1)
				{
					parsedMask = getMask(when);
					when = removeMask(when);
					string parsedMaskType = getMaskType(when);
					if (parsedMaskType == string.Empty)
					{
						subFoo.MaskType = RenlaTroExpressMaskTypes.Simple; // Default
					}
					else
					{
						// Enum.Parse ignores case and throws on a name that is not a
						// RenlaTroExpressMaskTypes member.
						subFoo.MaskType = (RenlaTroExpressMaskTypes)Enum.Parse(typeof(RenlaTroExpressMaskTypes),parsedMaskType.Trim(),true);
					}
					when = removeMaskType(when);
					subFoo.MaskVersion	= MaskVersions.DevExpress;
					subFoo.FieldMask	= parsedMask;
				}

				//Parse the When element of the Subfield descriptor
				string[] linkage			= parseWhenClause(when, subFoo);

				// Slot 0 stays null when the clause had no SETCLASS or AUTOFILL, or when AUTOFILL
				// had no second parameter; in that case no link settings are touched.
				if (linkage[0] != null)
				{
					// Slot 0 is compared case-sensitively and is upper-case because
					// parseWhenClause upper-cases the clause. autoFill writes TBLFILE for tblfile,
					// locked_table and stacked clauses alike, with slot 1 holding its table
					// argument.
					if (linkage[0].CompareTo("TBLFILE") == 0)
					{
						subFoo.AuthorityTableOverride = linkage[1];
					}
					else if (linkage[0].CompareTo("STACKED") == 0)
					{
						// A STACKED slot 0 can only come from SETCLASS("STACKED-name"), where slot
						// 1 is the text after the dash, or null when there is no dash.
						subFoo.AuthorityTableOverride = linkage[1];

						subFoo.RedFieldType = ERedFieldType.Stacked;
					}
					else
					{
						//Should be "^", '#' or some other link value.
						linkage = setStrings(linkage, subFoo);

						// Slot 1 is null for names that setStrings does not map, and for the
						// type-only names such as MEMO, unless a SETCLASS dash supplied it; in
						// that case no link is set up.
						if (linkage[1] != null)
						{
							try
							{
								// A slot 0 that is not an EntityTableNames member is swallowed,
								// which leaves LinkEntityTable as it was, possibly set by an
								// override, while the other link fields are still assigned.
								subFoo.LinkEntityTable		= (EntityTableNames)Enum.Parse(typeof(EntityTableNames), linkage[0].ToString(),true);
							}
							catch{}
							subFoo.LinkLookupKey			= linkage[1] == null ? string.Empty : linkage[1].ToString();
							subFoo.LinkSourceReference	= linkage[2] == null ? string.Empty : linkage[2].ToString();
							// The when clause yields a single display field and replaces any list
							// that an override set.
							subFoo.LinkDisplayFields = new string[1];
							subFoo.LinkDisplayFields[0]	= linkage[3] == null ? string.Empty : linkage[3].ToString();
						}
						else
						{
							linkage[0] = "";			// No SupertableJump link to another module.
						}
					}
				}

				// The lookbehind and lookahead capture, case-insensitively, the text after "valid"
				// and whitespace up to the last "(" on the line, keeping the clause's own case.
				// For example, "valid CheckRange(1,10)" gives "CheckRange"; without a match the
				// name is empty.
				Match match = Regex.Match(when, "(?<=valid\\s).*(?=\\()", RegexOptions.IgnoreCase);

				string validParam = string.Empty;
				if (match.Success)
				{
					validParam = match.Groups[0].ToString();
				}

				subFoo.ValidClauseFunctionName = validParam;

				// SubfieldIndex is zero-based, one less than the number shown in the labels.
				subFoo.SubfieldIndex = i;
				subfields.Add(subFoo);
			}
		}

		#region --- Supporting member functions  -------
		
		public int SubfieldCount
		{
			get {return subfields.Count;}
		}

		public string Title
		{
			get {return title;}
		}

		public bool SelfDocumenting
		{
			get {return selfDocumenting;}
		}

		/// <summary>
		/// Reads the type from the current FieldMetadata, which the constructor sets for a
		/// "(repeating" header, so replacing FieldMetadata changes the answer.
		/// </summary>
		public bool IsRepeatingFormattedMemo
		{
			get
			{
				return (this.FieldMetadata.RedFieldType == ERedFieldType.RepeatingFormattedMemo);
			}
		}

		/// <summary>
		/// Returns the list itself, so changes made by callers show up in SubfieldCount.
		/// </summary>
		public ArrayList Subfields
		{
			get {return subfields;}
		}

		public IPseudoFieldMetadata FieldMetadata
		{
			get { return fieldMetadata; }
			set { fieldMetadata = value; }
		}

		#endregion

		/// <summary>
		/// Returns the entire OVERRIDE(...) string, or "" if not found.
		/// </summary>
		/// <param name="whenClause"></param>
		/// <returns></returns>
		private string getOverrides(string whenClause)
		{
			// Indices found in the upper-cased copy are used on the original string, which has the
			// same length. The first ")" after the opening ends the element, so "x
			// OVERRIDE(LOOKUPKEY=k) y" returns "OVERRIDE(LOOKUPKEY=k)" in its original case.
			int overrideElementStart = whenClause.ToUpper().IndexOf("OVERRIDE(");
			if (overrideElementStart == -1)
			{
				// Can't find OVERIDE(
				return "";
			}

			int overrideElementEnd = whenClause.IndexOf(")",overrideElementStart);
			if (overrideElementEnd==-1)
			{
				// Can't find the closing paren.
				return "";
			}
			if (overrideElementEnd<overrideElementStart)
			{
				// closeing paren appears before the opening paren (shouldn't happen).
				return "";
			}
			return whenClause.Substring(overrideElementStart, (overrideElementEnd-overrideElementStart)+1);
		}

		private string removeOverrides(string whenClause)
		{
			int overrideElementStart = whenClause.ToUpper().IndexOf("OVERRIDE(");
			if (overrideElementStart == -1)
			{
				// Can't find OVERIDE(
				return whenClause;
			}

			int overrideElementEnd = whenClause.IndexOf(")",overrideElementStart);
			if (overrideElementEnd==-1)
			{
				// Can't find the closing paren.
				return whenClause;
			}
			if (overrideElementEnd<overrideElementStart)
			{
				// closeing paren appears before the opening paren (shouldn't happen).
				return whenClause;
			}
			
			// Joins the text before "OVERRIDE(" and after its closing ")", so "x OVERRIDE(A=b) y"
			// becomes "x  y".
			return whenClause.Substring(0,overrideElementStart) + whenClause.Substring(overrideElementEnd+1);
		}

		/// <summary>
		/// Returns the quoted text of the PICTURE field mask, or "" if not found.
		/// </summary>
		/// <param name="whenClause"></param>
		/// <returns></returns>
		private string getMask(string whenClause)
		{
			int maskElementStart = whenClause.ToUpper().IndexOf("PICTURE");
			if (maskElementStart == -1)
			{
				// Can't find PICTURE
				return "";
			}

			// The opening quote is the first double quote after PICTURE, or failing that the first
			// single quote. The closing quote is searched the same way from just after it, double
			// quote first. PICTURE "99-99" yields 99-99 with every quote removed.
			maskElementStart = whenClause.IndexOf("\"",maskElementStart);
			if (maskElementStart == -1)
			{
				maskElementStart = whenClause.ToUpper().IndexOf("PICTURE");
				maskElementStart = whenClause.IndexOf("'",maskElementStart);
			}

			int maskElementEnd = whenClause.IndexOf("\"",maskElementStart+1);
			if (maskElementEnd==-1)
			{
				maskElementEnd = whenClause.IndexOf("'",maskElementStart+1);
			}
			
			// Can't find the closing paren(s).
			if ((maskElementEnd==-1) || (maskElementEnd<maskElementStart))
			{
				// closeing paren appears before the opening paren (shouldn't happen).
				return "";
			}
			string fieldMask = whenClause.Substring(maskElementStart, (maskElementEnd-maskElementStart)+1);
			return fieldMask.Replace("\"","").Replace("'","");
		}

		private string removeMask(string whenClause)
		{
			int maskElementStart = whenClause.ToUpper().IndexOf("PICTURE");
			if (maskElementStart == -1)
			{
				// Can't find PICTURE
				return whenClause;
			}

			// Cuts from the start of PICTURE through the closing quote and keeps the text on both
			// sides, so x PICTURE "9" y becomes "x  y".
			int maskElementEnd = whenClause.IndexOf("\"",maskElementStart);
			if (maskElementEnd==-1)
			{
				maskElementEnd = whenClause.IndexOf("'",maskElementStart);
			}
			int maskElementStop = whenClause.IndexOf("\"",maskElementEnd+1);
			if (maskElementStop==-1)
			{
				maskElementStop = whenClause.IndexOf("'",maskElementEnd+1);
			}

			// Can't find the closing paren(s).
			if ((maskElementStop==-1) || (maskElementStop<maskElementStart))
			{
				// closing paren appears before the opening paren (shouldn't happen).
				return whenClause;
			}
			
			return whenClause.Substring(0,maskElementStart) + whenClause.Substring(maskElementStop+1);
		}

		private string getMaskType(string whenClause)
		{
			// Uses the same quote search as getMask, anchored at MASKTYPE. It runs on the clause
			// after removeMask, so the PICTURE quotes are already gone.
			int maskElementStart = whenClause.ToUpper().IndexOf("MASKTYPE");
			if (maskElementStart == -1)
			{
				// Can't find MASKTYPE
				return "";
			}

			maskElementStart = whenClause.IndexOf("\"",maskElementStart);
			if (maskElementStart == -1)
			{
				maskElementStart = whenClause.ToUpper().IndexOf("MASKTYPE");
				maskElementStart = whenClause.IndexOf("'",maskElementStart);
			}

			int maskElementEnd = whenClause.IndexOf("\"",maskElementStart+1);
			if (maskElementEnd==-1)
			{
				maskElementEnd = whenClause.IndexOf("'",maskElementStart+1);
			}
			
			// Can't find the closing paren(s).
			if ((maskElementEnd==-1) || (maskElementEnd<maskElementStart))
			{
				// closeing paren appears before the opening paren (shouldn't happen).
				return "";
			}
			string maskType = whenClause.Substring(maskElementStart, (maskElementEnd-maskElementStart)+1);
			return maskType.Replace("\"","").Replace("'","");
		}

		private string removeMaskType(string whenClause)
		{
			// Removes MASKTYPE through its closing quote in the same way removeMask does, leaving
			// the rest for parseWhenClause.
			int maskTypeElementStart = whenClause.ToUpper().IndexOf("MASKTYPE");
			if (maskTypeElementStart == -1)
			{
				// Can't find MASKTYPE
				return whenClause;
			}

			int maskTypeElementEnd = whenClause.IndexOf("\"",maskTypeElementStart);
			if (maskTypeElementEnd==-1)
			{
				maskTypeElementEnd = whenClause.IndexOf("'",maskTypeElementStart);
			}
			int maskTypeElementStop = whenClause.IndexOf("\"",maskTypeElementEnd+1);
			if (maskTypeElementStop==-1)
			{
				maskTypeElementStop = whenClause.IndexOf("'",maskTypeElementEnd+1);
			}

			// Can't find the closing paren(s).
			if ((maskTypeElementStop==-1) || (maskTypeElementStop<maskTypeElementStart))
			{
				// closing paren appears before the opening paren (shouldn't happen).
				return whenClause;
			}
			
			return whenClause.Substring(0,maskTypeElementStart) + whenClause.Substring(maskTypeElementStop+1);
		}

		private void setOverrides(FormattedMemoSubfieldMetadata subfield, string overrideClause)
		{
			int overrideIndex = 0;

			// Each key is found anywhere in the clause, in any case. The number added to its index
			// is the key's length including "=", for example 13 for NEWFIELDTYPE= and 23 for
			// AUTHORITYTABLEOVERRIDE=, so renaming a key means changing its offset too.
			overrideIndex = overrideClause.ToUpper().IndexOf("NEWFIELDTYPE=");
			if (overrideIndex > -1)
			{
				subfield.FieldType = parseOverride(overrideClause.Substring(overrideIndex + 13));
			}
			
			overrideIndex = overrideClause.ToUpper().IndexOf("ENTITYTABLE=");
			if (overrideIndex > -1)
			{
				string entityTable = parseOverride(overrideClause.Substring(overrideIndex + 12));
				// Unlike the link parsing in the constructor, this Enum.Parse has no catch, so an
				// unknown or empty table name throws out of the constructor.
				subfield.LinkEntityTable = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), entityTable, true); 
			}

			overrideIndex = overrideClause.ToUpper().IndexOf("SOURCEREFERENCE=");
			if (overrideIndex > -1)
			{
				subfield.LinkSourceReference= parseOverride(overrideClause.Substring(overrideIndex + 16));
			}
			
			overrideIndex = overrideClause.ToUpper().IndexOf("LOOKUPKEY=");
			if (overrideIndex > -1)
			{
				subfield.LinkLookupKey = parseOverride(overrideClause.Substring(overrideIndex + 10));
			}

			overrideIndex = overrideClause.ToUpper().IndexOf("DISPLAYFIELDS=");
			if (overrideIndex > -1)
			{
				// The value is split on commas. From OVERRIDE(LOOKUPKEY="k";DISPLAYFIELDS=a,b) the
				// lookup key is k and the display fields are a and b.
				subfield.LinkDisplayFields = parseOverride(overrideClause.Substring(overrideIndex + 14)).Split(",".ToCharArray()[0]);
			}

			overrideIndex = overrideClause.ToUpper().IndexOf("AUTHORITYTABLEOVERRIDE=");
			if (overrideIndex > -1)
			{
				subfield.AuthorityTableOverride = parseOverride(overrideClause.Substring(overrideIndex + 23));
			}

			overrideIndex = overrideClause.ToUpper().IndexOf("REDFIELDTYPE=");
			if (overrideIndex > -1)
			{
				string redFieldType = parseOverride(overrideClause.Substring(overrideIndex + 13));
				subfield.RedFieldType = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), redFieldType, true); 
			}
		}

		/// <summary>
		/// Removes all double quotes, and parses to the first occurence of a semi-colon or closeing paren.
		/// </summary>
		/// <param name="valueString"></param>
		/// <returns></returns>
		private string parseOverride(string valueString)
		{
			// Remove and double quotes first.
			valueString = valueString.Replace("\"","");

			if (valueString==string.Empty)
			{
				return "";
			}

			// The value ends at whichever of ";" or ")" comes first. Quotes were stripped from the
			// whole rest of the clause, not just from this value, and with neither delimiter the
			// value is empty.
			int firstSemicolon = valueString.IndexOf(";");
			int firstParen = valueString.IndexOf(")");
			int firstDelimiter = firstSemicolon;

			if ((firstSemicolon == -1) && (firstParen == -1))
			{
				return "";
			}

			if (firstSemicolon == -1)
			{
				firstDelimiter = firstParen;
			}
			else if (firstParen == -1)
			{
				firstDelimiter = firstSemicolon;
			}
			else if (firstSemicolon < firstParen)
			{
				firstDelimiter = firstSemicolon;
			}
			else
			{
				firstDelimiter = firstParen;
			}

			if (firstDelimiter > -1)
			{
				return valueString.Substring(0, firstDelimiter);
			}
			return "";
		}
		private string[] setStrings(string[] parsedCommand, FormattedMemoSubfieldMetadata subfield)
		{

			// Matches the upper-case link name case-sensitively and fills slot 1 with the lookup
			// key, slot 2 with the source table and slot 3 with the display field. Some names also
			// rewrite slot 0, for example EXHIBIT to EXHIBT, ACCESS_NBR to access and GENAID to
			// GENA, because the caller parses slot 0 as an EntityTableNames value. The type-only
			// names at the top leave slots 1 to 3 as they were.
			string firstParam = parsedCommand[0];
			switch (firstParam)
			{
				case "MEMO":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("&", "");
					break;

				case "FORMATTED":	
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("*", "");
					break;

				case "REPEATING_MEMO":	
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("|", "");
					break;

				case "ARTIST":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("!", "");
					break;

				case "PATRON":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("@", "");
					break;

				case "PATRON_NAME":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("#", "");
					break;

				case "DATE":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("$", "");
					break;

				//NOTE - Need to do this to support "EXHIBIT"... maybe other links if the file has been hand-edited.
				case "EXHIBIT":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[0] = "EXHIBT";
					parsedCommand[1] = "exhibt_id";
					parsedCommand[2] = "EXHIBT";
					parsedCommand[3] = "exhibit_dsc";
					break;
					
				case "EXHIBT":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "exhibt_id";
					parsedCommand[2] = "EXHIBT";
					parsedCommand[3] = "exhibit_dsc";
					break;

				case "NAGPMAIN":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "record_id";
					parsedCommand[2] = "NAGPMAIN";
					parsedCommand[3] = "date_discv";
					break;
					
				case "OBJECTS":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "cat_nbr";
					parsedCommand[2] = "OBJECTS";
					parsedCommand[3] = "cat_nam";
					break;

				case "OLOANF":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "loan_id";
					parsedCommand[2] = "oloanf";
					parsedCommand[3] = "loan_desc";
					break;

				case "OLOANT":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "loan_id";
					parsedCommand[2] = "oloant";
					parsedCommand[3] = "loan_desc";
					break;

				case "DEAC":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "deac_nbr";
					parsedCommand[2] = "deac";
					parsedCommand[3] = "comment";
					break;

				case "ACCESS_NBR":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[0] = "access";
					parsedCommand[1] = "access_nbr";
					parsedCommand[2] = "ACCESS";
					parsedCommand[3] = "aq_source";
					break;

				case "RESTRICT":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "res_nbr";
					parsedCommand[2] = "restrict";
					parsedCommand[3] = "access";
					break;

				case "CONSERV":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "CAT_NBR";
					parsedCommand[2] = "CONSERV";
					parsedCommand[3] = "CONS_1";
					break;

				case "GENA":
					// GENA, GENB and SITE get their own field types, while the GENAID, GENBID and
					// SITEID spellings map to the same tables with the ^ link type.
					subfield.RedFieldType = ERedFieldType.GenA;
					parsedCommand[1] = "gen_id";
					parsedCommand[2] = "gena";
					parsedCommand[3] = "gen_desc";
					break;

				case "GENB":
					subfield.RedFieldType = ERedFieldType.GenB;
					parsedCommand[1] = "gen_id";
					parsedCommand[2] = "genb";
					parsedCommand[3] = "gen_desc";
					break;

				case "GENAID":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[0] = "GENA";
					parsedCommand[1] = "gen_id";
					parsedCommand[2] = "gena";
					parsedCommand[3] = "gen_desc";
					break;

				case "GENBID":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[0] = "GENB";
					parsedCommand[1] = "gen_id";
					parsedCommand[2] = "genb";
					parsedCommand[3] = "gen_desc";
					break;

				case "ORDER":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "order_id";
					parsedCommand[2] = "order";
					parsedCommand[3] = "order_dsc";
					break;

				case "MSTRCXT":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "master";
					parsedCommand[2] = "mstrcxt";
					parsedCommand[3] = "descriptio";
					break;

				case "CONTEXT":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "context";
					parsedCommand[2] = "context";
					parsedCommand[3] = "descriptio";
					break;

				case "SITE_CONTEXT":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[0] = "CONTEXT";
					parsedCommand[1] = "context";
					parsedCommand[2] = "context";
					parsedCommand[3] = "descriptio";
					break;

				case "BIBLIO":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[1] = "callnbr";
					parsedCommand[2] = "biblio";
					parsedCommand[3] = "title";
					break;

				case "SITE":
					subfield.RedFieldType = ERedFieldType.Site;
					// SITE keys on sitename and shows site_id, while SITEID below keys on site_id
					// and shows sitename.
					parsedCommand[1] = "sitename";
					parsedCommand[2] = "site";
					parsedCommand[3] = "site_id";
					break;

				case "SITEID":
					subfield.RedFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
					parsedCommand[0] = "SITE";
					parsedCommand[1] = "site_id";
					parsedCommand[2] = "site";
					parsedCommand[3] = "sitename";
					break;
				// Unknown names return the array unchanged, so a null slot 1 makes the caller drop
				// the link.
				default:
					break;
			}

			return parsedCommand;

		}


		private string[] parseWhenClause(string WhenClause, FormattedMemoSubfieldMetadata subfield)
		{
			/*	These are the valid WhenClause strings I seen in the SOFTDESC.M.I've just extracted
			 *	the "$" or "^" commands from the FormattedMemo command.
			 * 
			 *	autofill("#1","$1-#2",0)												
			 * 
			 *	autofill("^", "access_nbr","access","aq_source","fileunit_control","access1_access_nbr",0,0)	
			 * 
			 *	autofill((tblfile()),"last_nam",-1,"|")									
			 * 
			 *	autofill((tblfile()),"(category)",-1,"|")									
			 * 
			 *	autofill("currmo",0," ")												
			 * 
			 *	autofill("current_date",0,0) 
			 * 
			 *	autofill("current_microsecond",0,0)
			 * 
			 *	autofill("current_time",0,0)
			 * 
			 *	autofill("current_year",-3,"<uinfo.date_fmt>","4") 
			 */

			if (WhenClause.ToUpper().IndexOf("SETCLASS") > -1)
			{
				// SETCLASS is checked before AUTOFILL, so a clause containing both is read as
				// SETCLASS. Both parsers receive the upper-cased clause, so the tokens they return
				// are upper-case.
				return setClass(WhenClause.ToUpper(), subfield);
			}

			if (WhenClause.ToUpper().IndexOf("AUTOFILL") > -1)
			{
				return autoFill(WhenClause.ToUpper(), subfield);
			}
			// With neither keyword the result is an all-null array, which the constructor treats
			// as no linkage.
			return new string[15];
		}

		private string[] setClass (string WhenClause, FormattedMemoSubfieldMetadata subfield)
		{	
			// Fifteen slots are allocated, but the constructor reads only slots 0 to 3.
			string [] result = new string[15];
			// Skips the "(" and the quote after it, and stops before the character preceding the
			// first ")". SETCLASS("GENA-X") therefore gives GENA-X, which the dash splits into
			// GENA in slot 0 and X in slot 1; without a dash the whole name goes to slot 0.
			int indexOfStart	= WhenClause.IndexOf("(") +2;
			int indexOfStop	= WhenClause.IndexOf(")") -1;
			string ClassName	= WhenClause.Substring(indexOfStart, indexOfStop - indexOfStart);
			
			int dashIndex = ClassName.IndexOf("-");
			if (dashIndex > -1)
			{
				result[0] = ClassName.Substring(0, dashIndex);
				string subClassName = ClassName.Substring(dashIndex+1);
				subClassName = ClassName.Substring(dashIndex+1);
				result[1] = subClassName;
			}
			else if (indexOfStart > -1)
			{
				result[0] = WhenClause.Substring(indexOfStart, indexOfStop - indexOfStart);
			}
			return result;
		}

		private string[] autoFill(string AutoClause, FormattedMemoSubfieldMetadata subfield)
		{
			string[] result = new string[15];

			//		autofill((tblfile()),"community",-1,"|")
			//		autofill((locked_table("ARCHITECTURES")),"ARCHITECTURE_ID",-1,"|")
			//		autofill((locked_table("Locations")),"Location",-1,"|")

			int indexOfStart	= AutoClause.IndexOf("(") +2;
			int indexOfStop		= AutoClause.IndexOf(",") -1;
			string ClassName	= AutoClause.Substring(indexOfStart, indexOfStop - indexOfStart); 

			// For any tblfile, locked_table or stacked clause, slot 0 becomes TBLFILE and slot 1
			// is the text between the first and second commas minus its last character. The field
			// type is ~ for locked_table, % for stacked and ^ otherwise, and locked_table wins
			// when both appear.
			if ((AutoClause.IndexOf("TBLFILE") > -1) | (AutoClause.IndexOf("LOCKED_TABLE") > -1) | (AutoClause.IndexOf("STACKED") > -1))
			{
				result[0] = "TBLFILE";
				string ClassNbr	= AutoClause.Substring(indexOfStop+2);
				int nextComma = ClassNbr.IndexOf(",");
				ClassNbr = ClassNbr.Substring(0, nextComma - 1);
				subfield.RedFieldType	= RedFieldTypeTools.GetRedFieldType("!","");
				if (AutoClause.IndexOf("LOCKED_TABLE") > -1)
				{
					subfield.RedFieldType	= RedFieldTypeTools.GetRedFieldType("~","");
				}
				else if (AutoClause.IndexOf("STACKED") > -1)
				{
					subfield.RedFieldType	= RedFieldTypeTools.GetRedFieldType("%","");
				}
				else
				{
					subfield.RedFieldType	= RedFieldTypeTools.GetRedFieldType("^","");
				}
				result[1]			= ClassNbr;
			}
			else
			{
				// All other AUTOFILL clauses are split into parameters by parseCommand.
				result = parseCommand(AutoClause);
			}

			return result;
		}

		private string[] parseCommand(string command)
		{
			/*	Parse the autofill command into tokens .....
			 *
			 * autofill((tblfile()),"(category)",-1,"|")
			 * autofill("access_nbr","access","aq_source","fileunit_control","access1_access_nbr",0)
			 */

			int baseIndex = command.ToUpper().IndexOf("AUTOFILL");
			// Skips the nine characters of "AUTOFILL(" and turns both quote kinds into "}", so a
			// single delimiter marks quoted parameters.
			command = command.Substring(baseIndex + 9);
			command = command.Replace("'","}");
			command = command.Replace("\"","}");

			string[] result	= new string[15];
			int param = 0;

			// Each pass removes one comma-separated parameter from the front. Only parameter 1,
			// stored in slots 0 and 2, and parameter 8, stored in slot 3, are kept. The loop
			// leaves only through the break, when a quoted parameter has no comma after it, so the
			// last parameter needs to be quoted. For example, AUTOFILL("X","ACCESS","Y") puts
			// ACCESS in slots 0 and 2 and stops after "Y".
			while (true)
			{
				if (command.Substring(0,1).CompareTo("}") == 0)
				{
					int firstIndex = 0;
					int lastIndex = command.IndexOf("}",firstIndex + 1);
					string firstChunk =	command.Substring(firstIndex + 1, lastIndex - (firstIndex + 1));
					int nextIndex = command.IndexOf(",",lastIndex + 1);
					// IndexOf returns -1 when no comma follows, which is also less than or equal
					// to lastIndex.
					if (nextIndex <= lastIndex)
					{
						break;
					}
					command = command.Substring(nextIndex + 1);
					switch(param)
					{
						case 1:
							result[0] = firstChunk;
							result[2] = firstChunk;
							break;
						case 8:
							result[3] = firstChunk;
							break;
						default:
							break;
					}
					param++;
				} 
				else
				{
					int firstIndex = 0;
					int nextIndex = command.IndexOf(",");
					// An unquoted parameter runs to the next comma and is kept as it is, including
					// any spaces or brackets.
					string firstChunk =	command.Substring(firstIndex, nextIndex - firstIndex);
					command = command.Substring(nextIndex + 1);
					switch(param)
					{
						case 1:
							result[0] = firstChunk;
							result[2] = firstChunk;
							break;
						case 8:
							result[3] = firstChunk;
							break;
						default:
							break;
					}
					param++;
				}
			}
			return result;
		}

	}
	/*	Example of a (Not very) Formatted Memo, as it appears in SOFTDESC.M.

		Local Registration (Self-doc)
		Reg_prefix/2.a.!TBLFILE,DBSTATUS
		Reg_no/9.n.$autofill("fileunit_reg_no",-1,"#")
		Reg_suffix/1.a.
		Reg_yr/4.a.$autofill("current_year",0,0)
		Loan Nbr/7.c.
		Loan Source/4.n.
		Our Nbr/9.n.*autofill("fileunit_control.record_id",-1,"#")
		Nbr Items/4.n.*autofill("fileunit_control.item_count",-1,"#")
		Origin/*autofill("fileunit_control.origin3",-1,"#")
		Access/^autofill("access","access_nbr","fileunit_control","access1_access_nbr",0)
	*/
}
