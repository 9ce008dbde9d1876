/*
 * Describes one supplemental field as IPseudoFieldMetadata so it can sit among other field
 * metadata. The data constructor copies the type number and word type from a SupplementalMetadata
 * record. It also builds the "TypeName:Label" full label that ToString returns. The parameterless
 * constructor leaves every default in place. Most interface members answer with fixed values: the
 * table is always Multrel, the record type "Blank", there is no parent or subfields, and nothing
 * is locked. The remaining properties hold what callers set, and the display length and authority
 * key fall back to defaults when unset.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;

using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
   /// <summary>
   /// This class is used to load a supplemental field's details.
   /// </summary>
   public class SupplementalField : IPseudoFieldMetadata
   {
      #region Standard Supplemental Accessors

      /// <summary>
      /// Identifies the standard supplemental type represented in this instance of the SupplementalField class (if any)
      /// </summary>
      public StandardSupps StandardSupplemental
      {
         get { return standardSupplemental; }
         set { standardSupplemental = value; }
      }
      private StandardSupps standardSupplemental;

      /// <summary>
      /// Used to specify which standard supplemental this field is pointing to.
      /// </summary>
      public EntityTableNames HelperTableName
      {
         get { return helperTableName; }
         set { helperTableName = value; }
      }
      private EntityTableNames helperTableName;

      #endregion

      /// <summary>
      /// Returns a description of the multipurpose note type
      /// </summary>
      public string FullLabel { get { return fullLabel; } }

      /// <summary>
      /// The word type that controls how the data will be assigned to 
      /// the MasterRecord I.E. Name, taxon, culture
      /// </summary>
      public string WordType { get { return wordType; } }

      /// <summary>
      /// Marker text placed just before the type number inside FieldKey, so a reader of a key such
      /// as "Multrel.Color(TypeNumber=5)" can find the number right after it.
      /// </summary>
      public const string TypeNumberFollowsThisText = "TypeNumber=";
      /// <summary>
      /// Used by DisplayLength whenever its backing field still holds the unset marker -1.
      /// </summary>
      public const int DefaultDisplayLength = 20;

      protected string fieldName = "";
      protected string fieldLabel = "";
      public string ValidClause = "";
      /// <summary>
      /// Stays -1 when the parameterless constructor is used; the data constructor overwrites it
      /// with the record's type number.
      /// </summary>
      public int TypeNumber = -1;
      protected string fullLabel = "";
      /// <summary>
      /// Left null by the parameterless constructor, since only the data constructor assigns it.
      /// </summary>
      private string wordType;
      protected string skipFor = "";
      protected decimal fieldOrder;
      protected string fieldType;
      protected Alvavik.CommonHybrid.ERedFieldType redFieldType;
      protected System.Data.SqlDbType databaseFieldType = SqlDbType.Text;
      #region Writeable Properties

      #region Link Table Stuff


      /// <summary>
      /// -1 means not yet set; DisplayLength swaps it for DefaultDisplayLength on first read.
      /// </summary>
      private int displayLength = -1;
      protected EntityTableNames linkEntityTable = EntityTableNames.None;
      protected string linkSourceReference = string.Empty;
      protected string linkLookupKey = string.Empty;
      protected string lookUpFilter = string.Empty;
      /// <summary>
      /// Starts as an empty array rather than null, so callers can enumerate it before anything is
      /// assigned.
      /// </summary>
      protected string[] linkDisplayFields = new string[0];

      #endregion


      #endregion Writeable Properties


      #region Construction

      public SupplementalField()
      {
      }

      /// <summary>
      /// Both data and suppLabel must be non-null, because members of each are read and Trim on a
      /// null label would throw. Example: Type_name " Notes " with suppLabel "Color " gives
      /// FieldLabel "Color" and FullLabel "Notes:Color", while FieldName keeps suppField exactly as
      /// given.
      /// </summary>
      public SupplementalField(SupplementalMetadata data, string suppField, string suppLabel)
      {

         fieldName = suppField;
         fieldLabel = suppLabel.Trim();
         TypeNumber = data.Type_nbr;
         fullLabel = data.Type_name.Trim() + ":" + suppLabel.Trim();
         wordType = data.Word_type;
      }

      #endregion

      #region Supplemental Interface Members

      public override string ToString()
      {
         return FullLabel;
      }

      public string FieldKey
      {
         // Built on the fixed table name, so field "Color" with type 5 yields
         // "Multrel.Color(TypeNumber=5)"; two supplemental field keys differ only by field name
         // and type number.
         get { return (TableName + "." + FieldName + "(TypeNumber=" + TypeNumber + ")"); }
      }

      public string TableName
      {
         // The same for every instance, whatever field or type the object describes.
         get { return EntityTableNames.Multrel.ToString(); }
      }

      public string FieldName
      {
         get { return fieldName; }
         set { fieldName = value; }
      }

      public string FieldLabel
      {
         get { return fieldLabel; }
         set { fieldLabel = value; }
      }

      public string SkipFor
      {
         get { return skipFor; }
         set { skipFor = value; }
      }

      public decimal FieldOrder
      {
         get { return fieldOrder; }
         set { fieldOrder = value; }
      }

      public string FieldType
      {
         get { return fieldType; }
         set { fieldType = value; }
      }

      public Alvavik.CommonHybrid.ERedFieldType RedFieldType
      {
         get { return redFieldType; }
         set { redFieldType = value; }
      }

      public SqlDbType DatabaseFieldType
      {
         get { return databaseFieldType; }
         set { databaseFieldType = value; }
      }

      public string RecordType
      {
         get
         {
            return "Blank";
         }
      }

      public string NodeLabel
      {
         get
         {
            return FieldLabel;
         }
      }

      public int DefaultNumLines
      {
         get { return 1; }
      }

      /// <summary>
      /// Always mirrors FieldLabel; a value assigned here is not stored.
      /// </summary>
      public string ReportLabel
      {
         get
         {
            return FieldLabel;
         }
         set
         {
         }
      }

      public IPseudoFieldMetadata ParentField
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Always null, so callers must test for null before enumerating.
      /// </summary>
      public ArrayList Subfields
      {
         get
         {
            return null;
         }
         set
         {
         }
      }

      public int SubfieldIndex
      {
         get
         {
            return -1;
         }
         set
         {
         }
      }
      public int RowIndex
      {
         get
         {
            return -1;
         }
         set
         {
         }
      }

      /// <summary>
      /// The first read of an unset length stores 20 and returns it. Assigning -1 later makes the
      /// next read fall back to 20 again, while 0 or any other value is returned as set.
      /// </summary>
      public int DisplayLength
      {
         get
         {
            if (displayLength == -1)
               displayLength = DefaultDisplayLength;
            return displayLength;
         }
         set
         {
            displayLength = value;
         }
      }

      public EFieldType FieldDataType
      {
         get
         {
            // The result depends on the FieldType string, which stays null until a caller sets it.
            return RedData.GetFieldDataType(FieldType);
         }
      }

      public EntityTableNames LinkEntityTable
      {
         get
         {
            return linkEntityTable;
         }
         set
         {
            // An equal value returns early and leaves the field as it is; any other value replaces
            // it.
            if (linkEntityTable == value)
               return;
            linkEntityTable = value;
         }
      }

      public string LinkSourceReference
      {
         get
         {
            return linkSourceReference;
         }
         set
         {
            if (linkSourceReference == value)
               return;
            linkSourceReference = value;
         }
      }

      public string LinkLookupKey
      {
         get
         {
            return linkLookupKey;
         }
         set
         {
            if (linkLookupKey == value)
               return;
            linkLookupKey = value;
         }
      }

      public string LookUpFilter
      {
         get
         {
            return lookUpFilter;
         }
         set
         {
            lookUpFilter = value;
         }
      }

      public string[] LinkDisplayFields
      {
         get
         {
            return linkDisplayFields;
         }
         set
         {
            linkDisplayFields = value;
         }
      }

      /// <summary>
      /// Supplementals do not support edit
      /// </summary>
      public EDataAccessMode ReadOnlyModes { get { return EDataAccessMode.View; } }

      /// <summary>
      /// Supplementals support all modes.
      /// </summary>
      public EDataAccessMode EnabledModes { get { return EDataAccessMode.Query | EDataAccessMode.View | EDataAccessMode.ModifyData | EDataAccessMode.DirectLookup | EDataAccessMode.QuickFile; } }

      /// <summary>
      /// The override starts null. Whenever RedString.Empty judges it empty, the field label is
      /// used as the authority table key; otherwise the override wins.
      /// </summary>
      public string AuthorityTableKeyToUse
      {
         get
         {
            if (RedString.Empty(AuthorityTableOverride))
               return FieldLabel;

            return AuthorityTableOverride;
         }
      }

      public string AuthorityTableOverride
      {
         get
         {
            return authorityTableOverride;
         }
         set
         {
            authorityTableOverride = value;
         }
      }
      private string authorityTableOverride = null;

      public string FieldSymbol
      {
         get
         {
            return string.Empty;
         }
      }

      public string LexTermDisplay
      {
         get
         {
            return string.Empty;
         }
      }

      #endregion Parent Interface Members

      #region Methods


      /// <summary>
      /// Returns true for every access mode, with no check against any user.
      /// </summary>
      public bool HasRights(Alvavik.CommonHybrid.EDataAccessMode dataAccessMode)
      {
         return true;
      }
      #endregion Methods

      #region Pseudo Field Members

      public RenlaTroExpressMaskTypes MaskType
      {
         get
         {
            return maskType;
         }
         set
         {
            if (maskType == value)
               return;
            maskType = value;
         }
      }

      public MaskVersions MaskVersion
      {
         get
         {
            return maskVersion;
         }
         set
         {
            if (maskVersion == value)
               return;
            maskVersion = value;
         }
      }

      public string FieldMask
      {
         get
         {
            return fieldMask;
         }
         set
         {
            if (fieldMask == value)
               return;
            fieldMask = value;
         }
      }
      /// <summary>
      /// Mask settings default to None and an empty mask until a caller sets them.
      /// </summary>
      protected RenlaTroExpressMaskTypes maskType = RenlaTroExpressMaskTypes.None;
      protected MaskVersions maskVersion = MaskVersions.None;
      protected string fieldMask = "";

      /// <summary>
      /// Supplemental Fields are not locked.
      /// </summary>
      /// <returns>False</returns>
      public bool RecordLocked
      {
         get
         {
            return false;
         }
      }

      public bool IsRealField
      {
         get
         {
            return true;
         }
      }

      public bool IsRedirect
      {
         get
         {
            return false;
         }
      }
      #endregion
   }
}
