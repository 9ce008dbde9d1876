/*
 * Derives a supplemental field's lookup, mask and type settings by parsing its valid clause text
 * during construction. GetRedFieldType runs parseWhenClause, which first cuts out and applies an
 * OVERRIDE(...) section, then a PICTURE mask and MASKTYPE, and then passes what is left to
 * setClass or autoFill. Those two return a 15-slot array and may set redFieldType themselves.
 * GetRedFieldType maps slots 0 to 3 onto the authority table override or the link settings, and a
 * one-character symbol after fldsymb has the final say on the red field type. The numeric and date
 * subclasses set their field type and red field type after base construction.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;


using Alvavik.CommonHybrid;


namespace Alvavik.BusinessHybrid
{
public class SupplementalExtendedField : Alvavik.BusinessHybrid.SupplementalField
{
  #region Init and Constructors
  public const String FieldSimpleText = "fldsymb";
  public SupplementalExtendedField()
    : base() { }
  public SupplementalExtendedField(SupplementalMetadata data, String field, String label, string validClause)
    : base(data, field, label)
  {
    ValidClause = validClause;
    // GetRedFieldType returns the redFieldType field after parsing may have changed it, so this
    // assignment keeps what the clause chose.
    redFieldType = GetRedFieldType(validClause);
  }
  #endregion Init and Constructors

  #region RedFieldType Methods
  /// <summary>
  /// Slot 0 holds a table name or TBLFILE, slot 1 the authority table or lookup key, slot 2 the
  /// source reference and slot 3 the single display field; an array whose slot 0 is null skips all
  /// link assignments.
  /// </summary>
  private ERedFieldType GetRedFieldType(string validClause)
  {
    string[] ParsedValidClause = parseWhenClause(validClause);
    if (ParsedValidClause[0] != null)
    {
      ParsedValidClause = cleanCommand(ParsedValidClause);
      if (ParsedValidClause[0].CompareTo("TBLFILE") == 0)
      {
        AuthorityTableOverride = ParsedValidClause[1];
      }
      else if (ParsedValidClause[1] != null)
      {
        try
        {
          // An unrecognised table name leaves linkEntityTable as it was instead of failing
          // construction.
          linkEntityTable = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), ParsedValidClause[0].ToString(), true);
        }
        catch { }
        LinkLookupKey = ParsedValidClause[1].ToString();
        LinkSourceReference = ParsedValidClause[2].ToString();
        LinkDisplayFields = new String[1];
        LinkDisplayFields[0] = ParsedValidClause[3].ToString();
      }
      else
      {
        ParsedValidClause[0] = "";
      }
    }
    // Works on the raw clause, so an explicit symbol overrides a type chosen by autoFill or an
    // override; a result that is not exactly one character is ignored.
    string specifiedSymbol = GetSpecifiedFieldSymbol(validClause);
    if (specifiedSymbol.Length == 1)
    {
      redFieldType = RedFieldTypeTools.GetRedFieldType(specifiedSymbol, "");
    }

    return redFieldType;
  }
  private string GetSpecifiedFieldSymbol(string validClause)
  {
    // validClause should contain at least one field type specification delimited by quotes.
    // e.g. &fldsymb( "%LOT_NO" = "EXHBSTD,'EXHBTLOT.EXHIBIT_NO'" ) 

    int fldsymbPosition = validClause.ToLower().IndexOf(FieldSimpleText.ToLower()); // The location of the text "fldsymb" if it exists.

    if (fldsymbPosition == -1)
    {
      return String.Empty;
    }

    int firstQuote = validClause.ToLower().IndexOf("\"", fldsymbPosition);
    if (firstQuote == -1)
    {
      return String.Empty;
    }
    // Takes the one character after the first double quote that follows fldsymb; in the example
    // above that is %.
    return validClause.Substring(firstQuote + 1, 1);
  }



  /// <summary>
  /// Strips single quotes from every non-null slot in place and returns the same array; e.g.
  /// 'COLORS becomes COLORS.
  /// </summary>
  private string[] cleanCommand(string[] parsedCommand)
  {
    int iter = 0, MAXITER = parsedCommand.GetLength(0);
    while (iter < MAXITER)
    {
      if (parsedCommand[iter] != null)
      {
        parsedCommand[iter] = parsedCommand[iter].Replace("'", "");
      }
      iter++;
    }
    return parsedCommand;
  }

  /// <summary>
  /// The override section is cut out first so its text is not read as a mask or command, and the
  /// picture is removed before MASKTYPE is looked up so its quotes are not taken as the type's.
  /// With neither SETCLASS nor AUTOFILL present an all-null array is returned.
  /// </summary>
  private string[] parseWhenClause(string WhenClause)
  {
    string overrideClause = "";
    if (WhenClause.ToUpper().IndexOf("OVERRIDE") > - 1)
    {
      overrideClause = getOverrides(WhenClause);
      WhenClause = removeOverrides(WhenClause);
      setOverrides(overrideClause);
    }
    string maskClause = "";
    if (WhenClause.ToUpper().IndexOf("PICTURE") > -1)
    {
      maskClause = getMask(WhenClause);
      WhenClause = removeMask(WhenClause);
      //When we retrieve the mask type, we parse it then remove it from the When Clause
      string Masktype = getMaskType(WhenClause);
      // Without MASKTYPE the mask type follows the field name: names starting with NUM in any case
      // get Numeric, all others Simple.
      if (Masktype == String.Empty)
      {
        if (FieldName.Substring(0, 3).ToUpper() == "NUM")
        {
          maskType = RenlaTroExpressMaskTypes.Numeric;
        }
        else
        {
          maskType = RenlaTroExpressMaskTypes.Simple;
        }
      }
      else
      {
        // Throws when the text is not a RenlaTroExpressMaskTypes name; matching ignores case.
        MaskType = (RenlaTroExpressMaskTypes)Enum.Parse(typeof(RenlaTroExpressMaskTypes), Masktype.Trim(), true);
      }

      WhenClause = removeMaskType(WhenClause);
      MaskVersion = MaskVersions.DevExpress;
      fieldMask = maskClause;
    }


    if (WhenClause.ToUpper().IndexOf("SETCLASS") > -1)
    {
      return setClass(WhenClause.ToUpper());
    }
    else if (WhenClause.ToUpper().IndexOf("AUTOFILL") > -1)
    {
      return autoFill(WhenClause.ToUpper());
    }

    return new String[15];
  }
  /// <summary>
  /// Returns the text between the first pair of quotes after PICTURE, trying double before single
  /// quotes, with the quotes removed; e.g. PICTURE "999-99" gives 999-99, and a missing closing
  /// quote gives empty.
  /// </summary>
  private string getMask(string whenClause)
  {
    // Retrieve Mask
    int indexPos = whenClause.ToUpper().IndexOf("PICTURE");
    if (indexPos == -1)
      return "";
    indexPos = whenClause.IndexOf("\"", indexPos);
    if (indexPos == -1)
    {
      indexPos = whenClause.ToUpper().IndexOf("PICTURE");
      indexPos = whenClause.IndexOf("'", indexPos);
    }
    int searchEnd = whenClause.IndexOf("\"", indexPos + 1);
    if (searchEnd == -1)
    {
      searchEnd = whenClause.IndexOf("'", indexPos + 1);
    }
    if (searchEnd == -1 || searchEnd < indexPos)
      return "";
    return whenClause.Substring(indexPos, searchEnd - indexPos + 1).Replace("\"", "").Replace("'", "");
  }
  /// <summary>
  /// Same search as getMask keyed on MASKTYPE; e.g. MASKTYPE 'Numeric' gives Numeric, which the
  /// caller parses as an enum name.
  /// </summary>
  private string getMaskType(string whenClause)
  {
    // Retrieve Mask Type
    int indexPos = whenClause.ToUpper().IndexOf("MASKTYPE");
    if (indexPos == -1)
      return "";
    indexPos = whenClause.IndexOf("\"", indexPos);
    if (indexPos == -1)
    {
      indexPos = whenClause.ToUpper().IndexOf("MASKTYPE");
      indexPos = whenClause.IndexOf("'", indexPos);
    }
    int searchEnd = whenClause.IndexOf("\"", indexPos + 1);
    if (searchEnd == -1)
    {
      searchEnd = whenClause.IndexOf("'", indexPos + 1);
    }
    if (searchEnd == -1 || searchEnd < indexPos)
      return "";
    return whenClause.Substring(indexPos, searchEnd - indexPos + 1).Replace("\"", "").Replace("'", "");
  }

  /// <summary>
  /// Cuts from the MASKTYPE keyword through its closing quote and keeps the text on both sides;
  /// without a closing quote the clause is returned unchanged.
  /// </summary>
  private string removeMaskType(string whenClause)
  {
    // Remove Mask Type
    int indexPos = whenClause.ToUpper().IndexOf("MASKTYPE");
    if (indexPos == -1)
      return whenClause;
    int searchStart = whenClause.IndexOf("\"", indexPos);
    if (searchStart == -1)
    {
      searchStart = whenClause.IndexOf("'", indexPos);
    }
    int searchEnd = whenClause.IndexOf("\"", searchStart + 1);
    if (searchEnd == -1)
    {
      searchEnd = whenClause.IndexOf("'", searchStart + 1);
    }
    if (searchEnd == -1 || searchEnd < indexPos)
      return whenClause;
    return whenClause.Substring(0, indexPos) + whenClause.Substring(searchEnd + 1);
  }

  /// <summary>
  /// Cuts from OVERRIDE( through the first ), so override values cannot themselves contain a
  /// closing parenthesis.
  /// </summary>
  private string removeOverrides(string whenClause)
  {
    // Remove Overrides
    int indexPos = whenClause.ToUpper().IndexOf("OVERRIDE(");
    if (indexPos == -1)
      return whenClause;
    int searchEnd = whenClause.IndexOf(")", indexPos);
    if (searchEnd == -1 || searchEnd < indexPos)
      return whenClause;
    return whenClause.Substring(0, indexPos) + whenClause.Substring(searchEnd + 1);
  }

  /// <summary>
  /// The returned section keeps its closing parenthesis, which parseOverride uses to end the last
  /// value.
  /// </summary>
  private string getOverrides(string whenClause)
  {// Retrieve Overrides
    int indexPos = whenClause.ToUpper().IndexOf("OVERRIDE(");
    if (indexPos == -1)
      return "";
    int searchEnd = whenClause.IndexOf(")", indexPos);
    if (searchEnd == -1 || searchEnd < indexPos)
      return "";
    return whenClause.Substring(indexPos, searchEnd - indexPos + 1);
  }

  /// <summary>
  /// Each key is found case-insensitively and its value starts right after it, the added offsets
  /// being the key lengths, e.g. 13 for NEWFIELDTYPE=. For example
  /// OVERRIDE(LOOKUPKEY=ID;SOURCEREFERENCE=REF) sets LinkLookupKey to ID and LinkSourceReference to
  /// REF. Entity table and red field type values are parsed as enum names ignoring case, and an
  /// unknown name throws out of the constructor.
  /// </summary>
  private void setOverrides(string overrideClause)
  {
    int indexPos = 0;
    indexPos = overrideClause.ToUpper().IndexOf("NEWFIELDTYPE=");
    string newFieldType;
    if (indexPos > -1)
    {
      newFieldType = parseOverride(overrideClause.Substring(indexPos + 13));
      // Replace value of FieldType
      FieldType = newFieldType;
    }
    indexPos = overrideClause.ToUpper().IndexOf("ENTITYTABLE=");
    string availableReferences;
    if (indexPos > -1)
    {
      availableReferences = parseOverride(overrideClause.Substring(indexPos + 12));
      LinkEntityTable = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), availableReferences, true);
    }
    indexPos = overrideClause.ToUpper().IndexOf("SOURCEREFERENCE=");
    if (indexPos > -1)
    {
      LinkSourceReference = parseOverride(overrideClause.Substring(indexPos + 16));
    }
    indexPos = overrideClause.ToUpper().IndexOf("LOOKUPKEY=");
    if (indexPos > -1)
    {
      LinkLookupKey = parseOverride(overrideClause.Substring(indexPos + 10));
    }
    indexPos = overrideClause.ToUpper().IndexOf("DISPLAYFIELDS=");
    string displayFieldOverrideClause;
    if (indexPos > -1)
    {
      displayFieldOverrideClause = parseOverride(overrideClause.Substring(indexPos + 14));
      // Display fields are comma separated; e.g. NAME,TITLE gives two entries.
      LinkDisplayFields = displayFieldOverrideClause.Split(",".ToCharArray()[0]);
    }
    indexPos = overrideClause.ToUpper().IndexOf("AUTHORITYTABLEOVERRIDE=");
    if (indexPos > -1)
    {
      AuthorityTableOverride = parseOverride(overrideClause.Substring(indexPos + 23));
    }
    indexPos = overrideClause.ToUpper().IndexOf("REDFIELDTYPE=");
    if (indexPos> -1)
    {
      string redFieldTypeOverride = parseOverride(overrideClause.Substring(indexPos +13));
      RedFieldType = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), redFieldTypeOverride, true);
    }
  }

  /// <summary>
  /// Drops double quotes, then returns the text before whichever of ; or ) comes first; e.g.
  /// ID;X=Y) gives ID, and text containing neither gives empty.
  /// </summary>
  private string parseOverride(string valueString)
  {
    valueString = valueString.Replace("\"", "");
    if (valueString == string.Empty)
      return "";

    int searchEnd = valueString.IndexOf(";");
    int searchEnd2 = valueString.IndexOf(")");
    int determiningCount = searchEnd;
    if (searchEnd == -1 && searchEnd2 == -1)
      return "";
    if (searchEnd == -1)
      determiningCount = searchEnd2;
    else if (searchEnd2 == -1)
      determiningCount = searchEnd;
    else if (searchEnd < searchEnd2)
      determiningCount = searchEnd;
    else determiningCount = searchEnd2;
    if (determiningCount > -1)
      return valueString.Substring(0, determiningCount);
    return "";
  }

  /// <summary>
  /// Mirrors removeMaskType for the PICTURE keyword and its quoted mask.
  /// </summary>
  private string removeMask(string whenClause)
  {
    // Remove Mask
    int indexPos = whenClause.ToUpper().IndexOf("PICTURE");
    if (indexPos == -1)
      return whenClause;
    int searchStart = whenClause.IndexOf("\"", indexPos);
    if (searchStart == -1)
    {
      searchStart = whenClause.IndexOf("'", indexPos);
    }
    int searchEnd = whenClause.IndexOf("\"", searchStart + 1);
    if (searchEnd == -1)
    {
      searchEnd = whenClause.IndexOf("'", searchStart + 1);
    }
    if (searchEnd == -1 || searchEnd < indexPos)
      return whenClause;
    return whenClause.Substring(0, indexPos) + whenClause.Substring(searchEnd + 1);
  }

  /// <summary>
  /// Expects uppercased input with a quoted argument: the start skips the parenthesis and the
  /// opening quote, and the end stops before the quote ahead of the first ). E.g.
  /// &amp;SETCLASS('NOTE-MEMO') gives slot 0 NOTE and slot 1 MEMO, while &amp;SETCLASS("TEXT")
  /// gives slot 0 TEXT.
  /// </summary>
  private string[] setClass(string WhenClause) // e.g. "&SETCLASS(NOTE-REGISTRATE)" , or &SETCLASS("TEXT")
  {
    String[] parsedValidClause = new String[15];
    int AuthorityTableOverrideStart = WhenClause.IndexOf("(") + 2;
    int AuthorityTableOverrideEnd = WhenClause.IndexOf(")") - 1;
    string parsedAuthorityTableOverride = WhenClause.Substring(AuthorityTableOverrideStart, AuthorityTableOverrideEnd - AuthorityTableOverrideStart);

    int NoteLoc = parsedAuthorityTableOverride.IndexOf("-");
    if (NoteLoc > -1)
    {
      parsedValidClause[0] = parsedAuthorityTableOverride.Substring(0, NoteLoc);
      string to_add = parsedAuthorityTableOverride.Substring(NoteLoc + 1);
      to_add = parsedAuthorityTableOverride.Substring(NoteLoc + 1);
      parsedValidClause[1] = to_add;
    }
    else if (AuthorityTableOverrideStart > -1)
    {
      parsedValidClause[0] = WhenClause.Substring(AuthorityTableOverrideStart, AuthorityTableOverrideEnd - AuthorityTableOverrideStart);
    }
    return parsedValidClause;
  }

  /// <summary>
  /// Cuts the clause to begin at AUTOFILL. Table-type autofills put TBLFILE in slot 0 and the
  /// second argument in slot 1, choosing the symbol by precedence: LOCKED_TABLE gives ~, then
  /// STACKED gives %, otherwise ^.
  /// </summary>
  private string[] autoFill(string AutoClause)
  {
    String[] parsedValidClause = new String[15];

    AutoClause = AutoClause.ToUpper();
    AutoClause = AutoClause.Substring(AutoClause.IndexOf("AUTOFILL"));
    int AuthorityTableStart = AutoClause.IndexOf("(") + 2;
    int AuthorityTableEnd = AutoClause.IndexOf(",") - 1;

    String parsedAuthorityTable = AutoClause.Substring(AuthorityTableStart, AuthorityTableEnd - AuthorityTableStart);
    if (AutoClause.IndexOf("TBLFILE") > -1 |
        AutoClause.IndexOf("LOCKED_TABLE") > -1 |
        AutoClause.IndexOf("STACKED") > -1)
    {
      parsedValidClause[0] = "TBLFILE";
      // AuthorityTableEnd + 2 is the position just after the first comma, and cutting one before
      // the next comma drops the closing quote; e.g. AUTOFILL('TBLFILE','COLORS',...) leaves
      // 'COLORS, which cleanCommand turns into COLORS.
      String tempvalid = AutoClause.Substring(AuthorityTableEnd + 2);
      int nextMark = tempvalid.IndexOf(",");
      tempvalid = tempvalid.Substring(0, nextMark - 1);
      if (AutoClause.IndexOf("LOCKED_TABLE") > -1)
      {
        redFieldType = RedFieldTypeTools.GetRedFieldType("~", "");
      }
      else if (AutoClause.IndexOf("STACKED") > -1)
      {
        redFieldType = RedFieldTypeTools.GetRedFieldType("%", "");
      }
      else
      {
        redFieldType = RedFieldTypeTools.GetRedFieldType("^", "");
      }

      parsedValidClause[1] = tempvalid;
    }
    //Namelookup. Populate parsedValidClause for the huge LookUpEdit() command.
    else if (AutoClause.IndexOf("NAMELOOKUP") > -1)
    {
      // NAMELOOKUPPAT is tested first because it also contains NAMELOOKUP.
      if (AutoClause.IndexOf("NAMELOOKUPPAT") > -1)
      {
        redFieldType = RedFieldTypeTools.GetRedFieldType("@", "");
        AutoClause = "PATRON";

      }
      else
      {
        redFieldType = RedFieldTypeTools.GetRedFieldType("!", "");
        AutoClause = "ARTIST";
      }
      // Only slot 1 is filled here and in the exhibit branch, so GetRedFieldType leaves the link
      // settings alone for these.
      parsedValidClause[1] = AutoClause;
    }
      //Exhibit. Populate parsedValidClause for the huge LookUpEdit() command.
    else if (AutoClause.IndexOf("('EXHIBT'") > -1)
    {
      // No field symbol as this goes directly to LookUpEdit function in AutoFill()
      redFieldType = ERedFieldType.redExhbtBtn;
      AutoClause = "EXHIBT";
      parsedValidClause[1] = AutoClause;
    }
    else    //Command
    {
      parsedValidClause = parseCommand(AutoClause);
    }
    return parsedValidClause;
  }

  /// <summary>
  /// Skips AUTOFILL and the character after it, turns both quote kinds into }, then reads arguments
  /// left to right: quoted ones end at the next } and bare ones at the next comma. Argument 1 goes
  /// to slots 0 and 2 and argument 8 to slot 3; the others are only counted. E.g.
  /// AUTOFILL('A','B',...) puts B in slots 0 and 2.
  /// </summary>
  private string[] parseCommand(string command)
  {
    int loc = command.ToUpper().IndexOf("AUTOFILL");

    command = command.Substring(loc + 9);
    command = command.Replace("'", "}");
    command = command.Replace("\"", "}");

    string[] comm = new string[15];

    int numberParams = 0;
    while (true)
    {
      int sloc, eloc, commaplace;
      string str;
      if (command.Substring(0, 1).CompareTo("}") == 0)
      {
        sloc = 0;
        eloc = command.IndexOf("}", sloc + 1);
        str = command.Substring(sloc + 1, eloc - sloc - 1);

        commaplace = command.IndexOf(",", eloc + 1);
        // A quoted argument with no comma after it ends the loop and is not stored.
        if (commaplace <= eloc)
        {
          break;
        }
        command = command.Substring(commaplace + 1);

        switch (numberParams)
        {
          case 1: comm[0] = str; comm[2] = str; break;
          case 8: comm[3] = str; break;
        }

        numberParams++;
      }
      else
      {
        sloc = 0;
        commaplace = command.IndexOf(",");
        str = command.Substring(sloc, commaplace - sloc);
        command = command.Substring(commaplace + 1);

        switch (numberParams)
        {
          case 1: comm[0] = str; comm[2] = str; break;
          case 8: comm[3] = str; break;
        }

        numberParams++;
      }

    }

    return comm;
  }

  #endregion // RedFieldType


}
///<summary>
///Column data wrapper for the SUPPLEMNTAL Metadata table SQL Server data type NUMERIC.
///</summary>
public class NumericSupplementalField : Alvavik.BusinessHybrid.SupplementalExtendedField
{
  
  public NumericSupplementalField()
    : base() { }
  ///<summary>
  /// Constructor.
  ///</summary>
  public NumericSupplementalField(SupplementalMetadata data, String field, String label, string validClause)
    : base(data, field, label,validClause) 
  {
    // These run after the base constructor has parsed the clause, so they replace any field type
    // or red field type chosen by the clause or its overrides.
    this.fieldType = "N";
    redFieldType = ERedFieldType.redNumeric;
  }
}

///<summary>
///Column data wrapper for the SUPPLEMNTAL Metadata table SQL Server data type DATE.
///</summary>
public class DateSupplementalField : Alvavik.BusinessHybrid.SupplementalField {
  
  public DateSupplementalField() : base() {}
  ///<summary>
  /// Constructor.
  ///</summary>
  public DateSupplementalField(SupplementalMetadata data, String fieldName, String label) 
    : base(data, fieldName, label) {
      // Date fields derive from SupplementalField directly, so no valid clause is parsed and these
      // values stay fixed.
      this.fieldType = "D";
      redFieldType = ERedFieldType.redDate;  
  }
}

}
