/*
 * Describes a subfield of a formatted memo field as an IPseudoFieldMetadata, and adds two quick
 * report helpers: an empty schema table for report fields and a parser for repeating memo text.
 * The metadata object takes its table, record type and rights from ParentField, and also its field
 * and word types until those are set, so ParentField must be assigned before any of these members
 * is read. RFM turns text that ends lines with " ||" and subfields with " __" into an array of
 * lines. Its getters address lines and subfields by one-based position and return an empty string
 * when either is out of range.
 */
using System;
using System.Collections;
using System.Data;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
	#region FormattedMemoSubfieldMetadata
	/// <summary>
	/// Most members are plain stored settings. The ones that compute something are FieldKey,
	/// DisplayLength, the lazily filled type properties and the members that forward to
	/// ParentField.
	/// </summary>
	public class FormattedMemoSubfieldMetadata : IPseudoFieldMetadata
	{
		public FormattedMemoSubfieldMetadata() {}

		public override string ToString()
		{
			// A record type of "Blank" shows the label alone; any other record type gives "Label
			// (Type)".
			if (this.RecordType != "Blank")
				return this.ReportLabel + " (" + this.RecordType + ")";
			else
				return this.ReportLabel;
		}

		#region fields specific to FormattedMemoSubfields
		/// <summary>
		/// -1 marks DisplayLength as not yet computed; rowIndex also starts at -1 until a caller
		/// assigns a row.
		/// </summary>
		private int rowIndex = -1;
		private int displayLength = -1;
		private StandardSupps standardSupplemental;
		private EntityTableNames helperTableName;
		private int subfieldIndex;
		private int numLines;
		private string validClauseFunctionName;

		public StandardSupps StandardSupplemental
		{
			get {return standardSupplemental;}
			set {standardSupplemental = value;}
		}

		public EntityTableNames HelperTableName
		{
			get {return helperTableName;}
			set {helperTableName = value;}
		}
		#endregion

		#region implement IPseudoFieldMetadata interface

		#region word file fields
		/// <summary>
		/// Both stay null until set or first read; FieldType and WordType then copy the parent's
		/// value here and keep it.
		/// </summary>
		private string fieldType;
		private string wordType;
		#endregion

		#region table, row, offset, and key
		public string TableName
		{
			get {return this.ParentField.TableName;}
		}

		public string FieldKey
		{
			// Joins the parent's table name, this field name and the subfield index: table T,
			// field F and index 2 give "T.F[2]".
			get {return this.TableName + "." + this.FieldName + "[" +
					this.SubfieldIndex.ToString() + "]";
			}
		}

		public int SubfieldIndex
		{
			get {return this.subfieldIndex;}
			set {this.subfieldIndex = value;}
		}

		
		public int RowIndex
		{
			get {return rowIndex;}
			set {rowIndex = value;}
		}
		#endregion

		#region SQL values
		private string fieldName;
		#endregion

		#region Word File Values
		public string FieldType
		{
			get
			{
				// The parent's type is copied once, so later changes on the parent are not seen
				// unless this is set back to null.
				if (fieldType == null)
					fieldType = ParentField.FieldType;
				return fieldType;
			}
			set {fieldType = value;}
		}


		public string WordType
		{
			get
			{
				if (wordType == null)
					wordType = ParentField.WordType;
				return wordType;
			}
			set {wordType = value;}
		}

		/// <summary>
		/// Defaults to SqlDbType.Text until set.
		/// </summary>
		protected SqlDbType databaseFieldType = SqlDbType.Text;

		public SqlDbType DatabaseFieldType
		{
			get {return databaseFieldType;}
			set {databaseFieldType = value;}
		}
		#endregion
		#region Report Values

		private decimal fieldLength;

		public virtual string FieldName
		{
			get {return fieldName;}
			set {fieldName = value;}
		}

		public virtual decimal FieldLength
		{
			get {return fieldLength;}
			set {fieldLength = value;}
		}

		public int DisplayLength
		{
			// Calculate the DisplayLength lazily because it may be modified
			// after creation. This prevents us from having to constantly
			// look up FieldLength which can be slow because it's a virtual
			// member.
			get 
			{
				// Computed only while the -1 sentinel is held, so a later FieldLength change is
				// ignored unless DisplayLength is set back to -1. Convert.ToInt32 rounds a tie to
				// the even integer: 12.5 becomes 12 and 13.5 becomes 14.
				if( displayLength == -1 )
				{
					displayLength	= Convert.ToInt32(FieldLength);
				}

				return displayLength; 
			}
			set { displayLength = value; }
		}

		private string reportLabel;

		public string ReportLabel
		{
			get {return reportLabel;}
			set {reportLabel = value;}
		}


		#endregion
		#region related field variables
		protected IPseudoFieldMetadata parentField;

		public IPseudoFieldMetadata ParentField
		{
			get {return parentField;}
			set {parentField = value;}
		}
		#endregion

		#region calculating field entry attributes
		private string subfieldLabel;

		public string FieldLabel
		{
			get {return subfieldLabel;}
			set {subfieldLabel = value;}
		}

        protected string skipFor = "";

		public string SkipFor
		{
			get {return skipFor;}
			set {skipFor = value;}
		}

		protected decimal fieldOrder;

		public decimal FieldOrder
		{
			get {return fieldOrder;}
			set {fieldOrder = value;}
		}

		private ERedFieldType redFieldType;

		public virtual ERedFieldType RedFieldType
		{
			get {return redFieldType;}
			set {redFieldType = value;}
		}
		#endregion
		#region used for new wizard, not old SQL or new ComplexQuery
		private string nodeLabel;

		public string NodeLabel
		{
			get {return nodeLabel;}
			set {nodeLabel = value;}
		}
		#endregion

		#region used by old SQL and new ComplexQuery
        /// <summary>
        /// The type of record that this field is used in.
        /// </summary>
		public virtual string RecordType
		{
			// Forwards to the parent, so reading it with no ParentField throws
			// NullReferenceException.
			get {return this.ParentField.RecordType;}
		}

		public ArrayList Subfields
		{
			// Returns no list at all, so callers get null rather than an empty ArrayList.
			get {return null;}
		}
		#endregion
		#region used only by new ComplexQuery
		public int DefaultNumLines
		{
			// Gives the same value as NumLines; no separate default is stored.
			get {return numLines;}
		}

		public int NumLines
		{
			get {return numLines;}
			set {numLines = value;}
		}

		public string ValidClauseFunctionName
		{
			get {return validClauseFunctionName;}
			set {validClauseFunctionName = value;}
		}

		public EFieldType FieldDataType
		{
			// Reads the fieldType backing field rather than the FieldType property. Until
			// FieldType has been read or set, it therefore passes null instead of the parent's
			// type.
			get {return RedData.GetFieldDataType(fieldType);}
		}

		protected EntityTableNames linkEntityTable = EntityTableNames.None;

		public EntityTableNames LinkEntityTable
		{
			get {return linkEntityTable;}
			set
			{
				// Assigning an equal value returns early and leaves the field as it was.
				if (linkEntityTable == value)
					return;

				linkEntityTable = value;
			}
		}

		protected string linkSourceReference = string.Empty;

		public string LinkSourceReference
		{
			get {return linkSourceReference;}
			set
			{
				if (linkSourceReference == value)
					return;

				linkSourceReference = value;
			}
		}

		protected string linkLookupKey = string.Empty;

		public string LinkLookupKey
		{
			get {return linkLookupKey;}
			set
			{
				if (linkLookupKey == value)
					return;

				linkLookupKey = value;
			}
		}

		protected string lookUpFilter = string.Empty;

		public string LookUpFilter
		{
			get {return lookUpFilter;}
			set {lookUpFilter = value;}
		}

		/// <summary>
		/// Starts as an empty array, not null, so callers can iterate over it without a null check.
		/// </summary>
		protected string[] linkDisplayFields = new string[0];

		public string[] LinkDisplayFields
		{
			get {return linkDisplayFields;}
			set {linkDisplayFields = value;}
		}

		public EDataAccessMode ReadOnlyModes
		{
			// RedReport is the only mode reported as read-only.
			get {return EDataAccessMode.RedReport;}
		}


		public EDataAccessMode EnabledModes
		{
			get
			{
				// everything but Batch Build and Loading
				return EDataAccessMode.RedReport |
					EDataAccessMode.AuthorityBuild |
					EDataAccessMode.Cataloging |
					EDataAccessMode.Lookup |
					EDataAccessMode.ComplexQuery |
					EDataAccessMode.ClassicAdmin;
			}
		}
		#endregion

		#region used by everything but ComplexQuery
		protected string authorityTableOverride = string.Empty;

		public string AuthorityTableKeyToUse
		{
			// Uses the override unless RedString.Empty reports it as empty, in which case
			// FieldLabel is used.
			get {return RedString.Empty(AuthorityTableOverride) ? FieldLabel : AuthorityTableOverride;}
		}

		public string AuthorityTableOverride
		{
			get {return authorityTableOverride;}
			set {authorityTableOverride = value;}
		}
		#endregion


        protected string fieldSymbol = String.Empty;

        public string FieldSymbol
        {
            get { return fieldSymbol; }
            set { fieldSymbol = value; }
        }

		protected RenlaTroExpressMaskTypes maskType = RenlaTroExpressMaskTypes.None;

		public RenlaTroExpressMaskTypes MaskType
		{
			get {return maskType;}
			set
			{
				if (maskType == value)
					return;

                maskType = value;
			}
		}

        protected MaskVersions maskVersion = MaskVersions.None;

        public MaskVersions MaskVersion
        {
            get { return maskVersion; }
            set
            {
                if (maskVersion == value)
                    return;

                maskVersion = value;
            }
        }
		protected string fieldMask = "";

		public string FieldMask
		{
			get {return fieldMask;}
			set
			{
				if (fieldMask == value)
					return;

				fieldMask = value;
			}
		}
        protected string lexTermDisplay = String.Empty;

        public string LexTermDisplay
        {
            get { return lexTermDisplay; }
            set { lexTermDisplay = value; }
        }

		public bool HasRights(EDataAccessMode dataAccessMode)
		{
			// Rights are not kept per subfield; the parent's answer is returned.
			return ParentField.HasRights(dataAccessMode);
		}


		public bool RecordLocked
		{
			get {return false;}
		}

        public bool IsRealField
        {
            get { return false; }
        }

		public bool IsRedirect
		{
            // Decided from FieldLabel alone, by FieldMetadata.CheckLabelForRedirect.
            get { return FieldMetadata.CheckLabelForRedirect(this.FieldLabel); }
		}
		#endregion
	}
	#endregion
}

namespace Alvavik.BusinessHybrid.QuickReport
{
public class QuickReportFields
    {
        private System.Data.DataTable qrfields;

        public System.Data.DataTable QRfieldsDataTable
        {
            get { return qrfields; }
        }
        /// <summary>
        /// The table is built at once, so QRfieldsDataTable is never null. It holds columns only,
        /// with no rows.
        /// </summary>
        public QuickReportFields()
        {
            CreateTable();
        }

        private void CreateTable()
        {
         this.qrfields = new DataTable("qrfields");

         DataColumnCollection columns =  this.qrfields.Columns;
         // There are eleven columns: QRfieldID, Subfield and MultrelType are int, the rest are
         // strings, and no primary key is set.
         DataColumn[] cols = {
               new DataColumn("QRfieldID", typeof(int) ),
               new DataColumn("ReportLabel", typeof(string)),
               new DataColumn("RedTable", typeof(string)),
               new DataColumn("Field", typeof(string)),
               new DataColumn("Subfield", typeof(int)),
               new DataColumn("MultrelType", typeof(int)),
               new DataColumn("Deftype", typeof(string)),
               new DataColumn("FieldCalc", typeof(string)),
               new DataColumn("RepeaterFilter", typeof(string)),
               new DataColumn("GroupFunction", typeof(string)),
               new DataColumn("LineLimit", typeof(string))
                   };
         columns.AddRange(cols);
        }

    }
    public class RFM
    {
        /// <summary>
        /// RM is never assigned, so it holds the default char '\0'. It is the internal line
        /// separator, and FM ('\x01') is the internal subfield separator.
        /// </summary>
        private char RM;
        private char FM = '\x01';
        public string[] rfmLines;
        private string rfm;
        /// <summary>
        /// These are the text delimiters, each with a leading space: " ||" ends a line and " __"
        /// ends a subfield.
        /// </summary>
        private string R_dlm = " ||";
        private string F_dlm = " __";
        public RFM(string repeatingMemo)
        {
            // A null memo becomes an empty string, which still splits into one empty line.
            if (repeatingMemo == null)
            {
                Rfm = string.Empty;
                return;
            }

            Rfm = repeatingMemo;

        }
        public string Rfm
        {
            get { return rfm; }
            set  //assumes passed argument string uses the text delimiters
            {//replace the text delimiters with the internal delimiter characters
                // The text is converted to the internal separators, so the getter returns that
                // form rather than the text that was passed in. For example, "a __b ||c" is stored
                // as a, FM, b, RM, c and split into the lines "a FM b" and "c". A null value
                // throws here; the constructor guards against null.
                rfm = value.Replace(R_dlm, RM.ToString()).Replace(F_dlm, FM.ToString());

                //parse lines and store in array
                rfmLines =rfm.Split(RM);
            }
        }

        public int GetNumberLines()
        {
            // Always at least 1, since splitting even an empty string gives one element.
            return rfmLines.Length;
        }
        public string GetFM(int line)
        {
            if (line > 0 & line <= rfmLines.Length) { return rfmLines[line - 1].Replace(FM.ToString(), F_dlm); } //return delimiter to original


            else { return ""; }
        }//gets the line in the RFM, replacing the internal FM with the text delimiter

        public string GetFMsubfield(int line, int subfield)
        {
            if (line > 0 & line <= rfmLines.Length)
            {
                string[] FMsubs = rfmLines[line - 1].Split(FM);

                if (subfield > 0 & subfield <= FMsubs.Length) { return FMsubs[subfield - 1]; }
                else { return ""; }
            }
            else
            {
                return "";
            }
        }

        public string GetFMsubfield(int line, int subfield, bool removeSelfdocLabel)
        {
            //Added this overload to allow only sending certain parts of the FM's directly, instead of concatenating the elements
            if (line > 0 & line <= rfmLines.Length)
            {
                string[] FMsubs = rfmLines[line - 1].Split(FM);

                if (subfield > 0 & subfield <= FMsubs.Length) 
                {
                    string temp = FMsubs[subfield - 1];
                    if (removeSelfdocLabel && temp.IndexOf("]") > -1)
                        temp = temp.Substring(temp.IndexOf("]") + 1);
                    return temp; 
                }
                else { return ""; }
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Return the array of subfields for all lines, for the specified subfield.  Lines without the subfield give an empty string.
        /// </summary>
        public string[] GetAllFMsubfields(int subfield)
        {
            // Each line adds its subfield, or an empty string, followed by RM. The last RM is then
            // removed and the string is split on RM, giving one entry per line. For the example,
            // subfield 2 gives ["b", ""].
            System.Text.StringBuilder ssb = new System.Text.StringBuilder();
            string[] result;
            foreach (string rfmLine in rfmLines)
            {
                string[] FMsubs = rfmLine.Split(FM);
                if (subfield > 0 & subfield <= FMsubs.Length)
                {
                    ssb.Append(FMsubs[subfield - 1]).Append(RM);
                }
                else
                {
                    ssb.Append(string.Empty).Append(RM);
                }
            }
            if (ssb.Length > 0)
            {
                ssb.Remove(ssb.Length - 1, 1);
                result = ssb.ToString().Split(RM);
            }
            else
            {
                result = new string[0];
            }
            return result;
        }

        /// <summary>
        /// Works like the one-argument overload, then strips each entry up to its first ']' when
        /// removeSelfdocLabel is set.
        /// </summary>
        public string[] GetAllFMsubfields(int subfield, bool removeSelfdocLabel)
        {
            //Added this overload to allow only sending certain parts of the FM's directly, instead of concatenating the elements
            System.Text.StringBuilder ssb = new System.Text.StringBuilder();
            string[] result;
            foreach (string rfmLine in rfmLines)
            {
                string[] FMsubs = rfmLine.Split(FM);
                if (subfield > 0 & subfield <= FMsubs.Length)
                {
                    ssb.Append(FMsubs[subfield - 1]).Append(RM);
                }
                else
                {
                    ssb.Append(string.Empty).Append(RM);
                }
            }
            if (ssb.Length > 0)
            {
                ssb.Remove(ssb.Length - 1, 1);
                result = ssb.ToString().Split(RM);
            }
            else
            {
                result = new string[0];
            }
            if (removeSelfdocLabel)
            {
                for (int i = 0;i < result.Length; i++)
                {
                    if (result[i].IndexOf("]") > -1)
                        result[i] = result[i].Substring(result[i].IndexOf("]") + 1);
                }
            }
            return result;
        }

        /// <summary>
        /// Return All Lines of the RFM as an array
        /// </summary>
        public string[] GetAllFMs()
        {
            //stops delimited output in repeater boxes when Repeater Filter is set to empty
            string[] outputLines = new string[rfmLines.Length];
            // An empty memo gives no lines here, whereas GetNumberLines reports 1 for it.
            if (rfm.Length < 1) { return new string[0]; } //handle empty repeating memo
            for (int i = 0; i < rfmLines.Length; i++)
            {
                if (rfmLines[i].Length > 0)
                { outputLines[i] = rfmLines[i].Replace(FM.ToString(), F_dlm); }
                else { outputLines[i] = ""; }
            }
            return outputLines;
        }

        public string GetFirstOrLastFM(string Choice)
        {
            // Any choice other than First picks the last line, and with one line both give the
            // same result. rfmLines always has at least one element, so neither index fails.
            if (Choice == QuickReportConstants.RepeaterFilter.First)
            {return rfmLines[0].Replace(FM.ToString(), F_dlm); } //stops delimited output in repeater boxes when Repeater Filter is set to table values from parent records
            else
            { return rfmLines[rfmLines.Length - 1].Replace(FM.ToString(), F_dlm); }
        }
        public string GetFirstOrLastSubfield(string Choice, int subfield)
        {
            // Line positions are one-based: 1 is the first line and rfmLines.Length is the last.
            if (Choice == QuickReportConstants.RepeaterFilter.First)
            {
                return GetFMsubfield(1, subfield);
            }
            else
            {
                return GetFMsubfield(rfmLines.Length, subfield);
            }
        } //gets the subfield of the specified FM line

    }

}
