/*
 * Maps rows of the Authorities table onto a dOOdads SqlClientEntity: callers load rows through
 * stored procedures, read and change columns through properties, and save through the commands
 * returned by the overridden GetInsertCommand, GetUpdateCommand and GetDeleteCommand. Typed
 * properties pass a column name to the base Get and Set helpers for the current row. The s_
 * properties expose the same columns as text, turning a database null into an empty string and an
 * empty string back into a null. Insert and update share CreateParameters, which ties every column
 * to a fresh parameter from the Parameters class through SourceColumn, and insert marks @Record_id
 * as output. Filters go through Where, which lazily builds a WhereClause whose per-column
 * WhereParameter objects are registered on the entity's Query, and ColumnNames and PropertyNames
 * convert column and property spellings without regard to letter case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Abstract, so it is only used through a derived class. Every property works on the current
    /// row the base class holds, and each instance keeps its own filter state in _whereClause.
    /// </summary>
    public abstract class _Authorities : SqlClientEntity, IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Filled lazily by the Where getter and set back to null by FlushData. While it is null,
        /// no WhereClause and none of its cached WhereParameter objects exist for this entity.
        /// </summary>
        private _Authorities.WhereClause _whereClause = null;
        #region Constructors
        /// <summary>
        /// Sets the table name for both querying and mapping before any other call, so LoadAll,
        /// LoadByPrimaryKey and Where-based queries aim at Authorities from the first use of the
        /// instance.
        /// </summary>
        public _Authorities()
        {
            QuerySource = "Authorities";
            MappingName = "Authorities";
        }
        #endregion
        #region Overrides
        /// <summary>
        /// Forwards to the base unchanged. Because it is an override it can be overridden again in
        /// a derived class, which must call this first so the base work still runs.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
        }
        public override void FlushData()
        {
            // Cleared before the base flush so the next read of Where builds a new WhereClause
            // with every cached WhereParameter field null, instead of handing back parameters made
            // before the flush.
            _whereClause = null;
            base.FlushData();
        }
        #endregion
        #region LoadAll Methods
        /// <summary>
        /// Runs the load-all stored procedure with no parameters and returns the LoadFromSql result
        /// unchanged, so the caller decides what a false result means.
        /// </summary>
        public bool LoadAll()
        {
            // A null dictionary, not an empty one, is what this method passes to LoadFromSql to
            // send no parameters.
            System.Collections.Specialized.ListDictionary parameters = null;
            // Every procedure name in this class is built the same way: the SchemaStoredProcedure
            // prefix plus a fixed name inside one pair of brackets. Changing the prefix therefore
            // moves all five procedures (load all, load by key, insert, update, delete) together.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AuthoritiesLoadAll]", parameters);
        }
        #endregion
        #region LoadByPrimaryKey Methods
        public virtual bool LoadByPrimaryKey(int Record_id)
        {
            // A new dictionary per call, so parameters from one lookup never leak into the next.
            ListDictionary parameters = new ListDictionary();
            // The key is a freshly built SqlParameter from Parameters.Record_id (Int, named
            // @Record_id) and the value is the boxed int. The dictionary pairs the parameter
            // definition with the value to send.
            parameters.Add(Parameters.Record_id, Record_id);
            // Uses the same bracketed prefix rule as LoadAll, so both loads follow
            // SchemaStoredProcedure.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AuthoritiesLoadByPrimaryKey]", parameters);
        }
        #endregion
        #region Properties
        
        /// <summary>
        /// Reads and writes the lowercase "record_id" column although the property is spelled
        /// Record_id; ColumnNames and PropertyNames pair the two spellings. An int cannot hold
        /// null, so null checks go through s_Record_id or IsColumnNull.
        /// </summary>
        public virtual int Record_id
        {
            get
            {
                return base.Getint("record_id");
            }
            set
            {
             	base.Setint("record_id", value);
            }
        }

        /// <summary>
        /// Term column. On insert and update its parameter is NVarChar with size 200, the longest
        /// fixed length among the text parameters.
        /// </summary>
        public virtual string Term
        {
            get
            {
                return base.Getstring("Term");
            }
            set
            {
             	base.Setstring("Term", value);
            }
        }

        /// <summary>
        /// TermType column, saved through an NVarChar parameter of size 100.
        /// </summary>
        public virtual string TermType
        {
            get
            {
                return base.Getstring("TermType");
            }
            set
            {
             	base.Setstring("TermType", value);
            }
        }

        /// <summary>
        /// Subfields column. It is saved with size -1, which ADO.NET uses to declare NVarChar(max),
        /// so no fixed length is set for it.
        /// </summary>
        public virtual string Subfields
        {
            get
            {
                return base.Getstring("Subfields");
            }
            set
            {
             	base.Setstring("Subfields", value);
            }
        }

        /// <summary>
        /// MARCData column. Like Subfields, it is saved through a size -1 NVarChar parameter.
        /// </summary>
        public virtual string MARCData
        {
            get
            {
                return base.Getstring("MARCData");
            }
            set
            {
             	base.Setstring("MARCData", value);
            }
        }

        /// <summary>
        /// MARCTagsCode column, saved through an NVarChar parameter of size 50.
        /// </summary>
        public virtual string MARCTagsCode
        {
            get
            {
                return base.Getstring("MARCTagsCode");
            }
            set
            {
             	base.Setstring("MARCTagsCode", value);
            }
        }

        /// <summary>
        /// MARCCustomSubtags column, saved with NVarChar size -1.
        /// </summary>
        public virtual string MARCCustomSubtags
        {
            get
            {
                return base.Getstring("MARCCustomSubtags");
            }
            set
            {
             	base.Setstring("MARCCustomSubtags", value);
            }
        }

        /// <summary>
        /// MARCIndicators column, saved with NVarChar size -1 rather than a fixed length.
        /// </summary>
        public virtual string MARCIndicators
        {
            get
            {
                return base.Getstring("MARCIndicators");
            }
            set
            {
             	base.Setstring("MARCIndicators", value);
            }
        }

        /// <summary>
        /// EADDefault column, saved with NVarChar size -1.
        /// </summary>
        public virtual string EADDefault
        {
            get
            {
                return base.Getstring("EADDefault");
            }
            set
            {
             	base.Setstring("EADDefault", value);
            }
        }

        /// <summary>
        /// EADCustom column. Its insert and update parameter is NVarChar with size -1, the same as
        /// EADDefault.
        /// </summary>
        public virtual string EADCustom
        {
            get
            {
                return base.Getstring("EADCustom");
            }
            set
            {
             	base.Setstring("EADCustom", value);
            }
        }

        /// <summary>
        /// Thesaurus column, saved as NVarChar of size 100, the same size as TermType and
        /// CatSource.
        /// </summary>
        public virtual string Thesaurus
        {
            get
            {
                return base.Getstring("Thesaurus");
            }
            set
            {
             	base.Setstring("Thesaurus", value);
            }
        }

        /// <summary>
        /// Established column. Although it is read as a string, its parameter is NChar of size 1,
        /// so it is sent as one fixed-width character.
        /// </summary>
        public virtual string Established
        {
            get
            {
                return base.Getstring("Established");
            }
            set
            {
             	base.Setstring("Established", value);
            }
        }

        /// <summary>
        /// MARCControlId column, saved through an NVarChar parameter of size 50.
        /// </summary>
        public virtual string MARCControlId
        {
            get
            {
                return base.Getstring("MARCControlId");
            }
            set
            {
             	base.Setstring("MARCControlId", value);
            }
        }

        /// <summary>
        /// OrigCatalog column. Like Established, it is saved as NChar of size 1.
        /// </summary>
        public virtual string OrigCatalog
        {
            get
            {
                return base.Getstring("OrigCatalog");
            }
            set
            {
             	base.Setstring("OrigCatalog", value);
            }
        }

        /// <summary>
        /// IdNumber column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string IdNumber
        {
            get
            {
                return base.Getstring("IdNumber");
            }
            set
            {
             	base.Setstring("IdNumber", value);
            }
        }

        /// <summary>
        /// NumberSource column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string NumberSource
        {
            get
            {
                return base.Getstring("NumberSource");
            }
            set
            {
             	base.Setstring("NumberSource", value);
            }
        }

        /// <summary>
        /// CatSource column, saved as NVarChar of size 100.
        /// </summary>
        public virtual string CatSource
        {
            get
            {
                return base.Getstring("CatSource");
            }
            set
            {
             	base.Setstring("CatSource", value);
            }
        }

        /// <summary>
        /// CallNumber_1 column. It and CallNumber_2 are each saved as NVarChar of size 50.
        /// </summary>
        public virtual string CallNumber_1
        {
            get
            {
                return base.Getstring("CallNumber_1");
            }
            set
            {
             	base.Setstring("CallNumber_1", value);
            }
        }

        /// <summary>
        /// Second call number column, handled separately from CallNumber_1 in every command and
        /// filter.
        /// </summary>
        public virtual string CallNumber_2
        {
            get
            {
                return base.Getstring("CallNumber_2");
            }
            set
            {
             	base.Setstring("CallNumber_2", value);
            }
        }

        /// <summary>
        /// MARCDate column as a DateTime. That value type cannot be null, so a null column has to
        /// be detected through s_MARCDate, which returns an empty string for it, or through
        /// IsColumnNull.
        /// </summary>
        public virtual DateTime MARCDate
        {
            get
            {
                return base.GetDateTime("MARCDate");
            }
            set
            {
             	base.SetDateTime("MARCDate", value);
            }
        }

        /// <summary>
        /// GeneralInfo column, saved with NVarChar size -1.
        /// </summary>
        public virtual string GeneralInfo
        {
            get
            {
                return base.Getstring("GeneralInfo");
            }
            set
            {
             	base.Setstring("GeneralInfo", value);
            }
        }

        /// <summary>
        /// ElectronicLocation column, saved with NVarChar size -1.
        /// </summary>
        public virtual string ElectronicLocation
        {
            get
            {
                return base.Getstring("ElectronicLocation");
            }
            set
            {
             	base.Setstring("ElectronicLocation", value);
            }
        }

        /// <summary>
        /// Backed by the lowercase "add_by" column while the property is Add_by. Its parameter is
        /// NVarChar of size 10, the same as Upd_by.
        /// </summary>
        public virtual string Add_by
        {
            get
            {
                return base.Getstring("add_by");
            }
            set
            {
             	base.Setstring("add_by", value);
            }
        }

        /// <summary>
        /// Backed by the lowercase "add_dte" column as a DateTime. It is saved through a DateTime
        /// parameter whose size 0 plays no part for a fixed-size type.
        /// </summary>
        public virtual DateTime Add_dte
        {
            get
            {
                return base.GetDateTime("add_dte");
            }
            set
            {
             	base.SetDateTime("add_dte", value);
            }
        }

        /// <summary>
        /// Backed by the lowercase "upd_by" column and saved as NVarChar of size 10.
        /// </summary>
        public virtual string Upd_by
        {
            get
            {
                return base.Getstring("upd_by");
            }
            set
            {
             	base.Setstring("upd_by", value);
            }
        }

        /// <summary>
        /// Backed by the lowercase "upd_dte" column as a DateTime. As with Add_dte, a null is only
        /// visible through the s_ form or IsColumnNull.
        /// </summary>
        public virtual DateTime Upd_dte
        {
            get
            {
                return base.GetDateTime("upd_dte");
            }
            set
            {
             	base.SetDateTime("upd_dte", value);
            }
        }

        /// <summary>
        /// PersonalName column. This column and the name and term columns after it, down to
        /// OtherTerm, are all saved with NVarChar size -1.
        /// </summary>
        public virtual string PersonalName
        {
            get
            {
                return base.Getstring("PersonalName");
            }
            set
            {
             	base.Setstring("PersonalName", value);
            }
        }

        /// <summary>
        /// CorporateName column, saved with NVarChar size -1.
        /// </summary>
        public virtual string CorporateName
        {
            get
            {
                return base.Getstring("CorporateName");
            }
            set
            {
             	base.Setstring("CorporateName", value);
            }
        }

        /// <summary>
        /// MeetingName column, saved with NVarChar size -1.
        /// </summary>
        public virtual string MeetingName
        {
            get
            {
                return base.Getstring("MeetingName");
            }
            set
            {
             	base.Setstring("MeetingName", value);
            }
        }

        /// <summary>
        /// UniformTitle column, saved with NVarChar size -1.
        /// </summary>
        public virtual string UniformTitle
        {
            get
            {
                return base.Getstring("UniformTitle");
            }
            set
            {
             	base.Setstring("UniformTitle", value);
            }
        }

        /// <summary>
        /// TopicTerm column, saved with NVarChar size -1. It is separate from Term, whose parameter
        /// is limited to 200.
        /// </summary>
        public virtual string TopicTerm
        {
            get
            {
                return base.Getstring("TopicTerm");
            }
            set
            {
             	base.Setstring("TopicTerm", value);
            }
        }

        /// <summary>
        /// GeographicTerm column, saved with NVarChar size -1.
        /// </summary>
        public virtual string GeographicTerm
        {
            get
            {
                return base.Getstring("GeographicTerm");
            }
            set
            {
             	base.Setstring("GeographicTerm", value);
            }
        }

        /// <summary>
        /// GenreForm column, saved with NVarChar size -1.
        /// </summary>
        public virtual string GenreForm
        {
            get
            {
                return base.Getstring("GenreForm");
            }
            set
            {
             	base.Setstring("GenreForm", value);
            }
        }

        /// <summary>
        /// Occupation column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Occupation
        {
            get
            {
                return base.Getstring("Occupation");
            }
            set
            {
             	base.Setstring("Occupation", value);
            }
        }

        public virtual string Function
        {
            get
            {
                return base.Getstring("Function");
            }
            set
            {
             	base.Setstring("Function", value);
            }
        }

        /// <summary>
        /// Subdivision column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Subdivision
        {
            get
            {
                return base.Getstring("Subdivision");
            }
            set
            {
             	base.Setstring("Subdivision", value);
            }
        }

        /// <summary>
        /// OtherTerm column, saved with NVarChar size -1.
        /// </summary>
        public virtual string OtherTerm
        {
            get
            {
                return base.Getstring("OtherTerm");
            }
            set
            {
             	base.Setstring("OtherTerm", value);
            }
        }

        /// <summary>
        /// First of the numbered columns Data_1 through Data_10. Each maps one to one to its own
        /// column and is saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_1
        {
            get
            {
                return base.Getstring("Data_1");
            }
            set
            {
             	base.Setstring("Data_1", value);
            }
        }

        /// <summary>
        /// Data_2 column, with the same size -1 parameter as Data_1.
        /// </summary>
        public virtual string Data_2
        {
            get
            {
                return base.Getstring("Data_2");
            }
            set
            {
             	base.Setstring("Data_2", value);
            }
        }

        /// <summary>
        /// Data_3 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_3
        {
            get
            {
                return base.Getstring("Data_3");
            }
            set
            {
             	base.Setstring("Data_3", value);
            }
        }

        /// <summary>
        /// Data_4 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_4
        {
            get
            {
                return base.Getstring("Data_4");
            }
            set
            {
             	base.Setstring("Data_4", value);
            }
        }

        /// <summary>
        /// Data_5 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_5
        {
            get
            {
                return base.Getstring("Data_5");
            }
            set
            {
             	base.Setstring("Data_5", value);
            }
        }

        /// <summary>
        /// Data_6 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_6
        {
            get
            {
                return base.Getstring("Data_6");
            }
            set
            {
             	base.Setstring("Data_6", value);
            }
        }

        /// <summary>
        /// Data_7 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_7
        {
            get
            {
                return base.Getstring("Data_7");
            }
            set
            {
             	base.Setstring("Data_7", value);
            }
        }

        /// <summary>
        /// Data_8 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_8
        {
            get
            {
                return base.Getstring("Data_8");
            }
            set
            {
             	base.Setstring("Data_8", value);
            }
        }

        /// <summary>
        /// Data_9 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Data_9
        {
            get
            {
                return base.Getstring("Data_9");
            }
            set
            {
             	base.Setstring("Data_9", value);
            }
        }

        /// <summary>
        /// Data_10, the last numbered Data column. Its name sorts between Data_1 and Data_2 as
        /// text, which matters only where names are compared as strings.
        /// </summary>
        public virtual string Data_10
        {
            get
            {
                return base.Getstring("Data_10");
            }
            set
            {
             	base.Setstring("Data_10", value);
            }
        }

        /// <summary>
        /// First of the numbered columns Linking_1 through Linking_5, each saved with NVarChar size
        /// -1.
        /// </summary>
        public virtual string Linking_1
        {
            get
            {
                return base.Getstring("Linking_1");
            }
            set
            {
             	base.Setstring("Linking_1", value);
            }
        }

        /// <summary>
        /// Linking_2 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Linking_2
        {
            get
            {
                return base.Getstring("Linking_2");
            }
            set
            {
             	base.Setstring("Linking_2", value);
            }
        }

        /// <summary>
        /// Linking_3 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Linking_3
        {
            get
            {
                return base.Getstring("Linking_3");
            }
            set
            {
             	base.Setstring("Linking_3", value);
            }
        }

        /// <summary>
        /// Linking_4 column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Linking_4
        {
            get
            {
                return base.Getstring("Linking_4");
            }
            set
            {
             	base.Setstring("Linking_4", value);
            }
        }

        /// <summary>
        /// Linking_5, the last Linking column, saved with NVarChar size -1.
        /// </summary>
        public virtual string Linking_5
        {
            get
            {
                return base.Getstring("Linking_5");
            }
            set
            {
             	base.Setstring("Linking_5", value);
            }
        }

        /// <summary>
        /// First of the columns Sortable1 through Sortable10. Unlike Data_1 and Linking_1 they have
        /// no underscore, and each is saved as NVarChar of size 50 rather than size -1.
        /// </summary>
        public virtual string Sortable1
        {
            get
            {
                return base.Getstring("Sortable1");
            }
            set
            {
             	base.Setstring("Sortable1", value);
            }
        }

        /// <summary>
        /// Sortable2 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable2
        {
            get
            {
                return base.Getstring("Sortable2");
            }
            set
            {
             	base.Setstring("Sortable2", value);
            }
        }

        /// <summary>
        /// Sortable3 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable3
        {
            get
            {
                return base.Getstring("Sortable3");
            }
            set
            {
             	base.Setstring("Sortable3", value);
            }
        }

        /// <summary>
        /// Sortable4 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable4
        {
            get
            {
                return base.Getstring("Sortable4");
            }
            set
            {
             	base.Setstring("Sortable4", value);
            }
        }

        /// <summary>
        /// Sortable5 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable5
        {
            get
            {
                return base.Getstring("Sortable5");
            }
            set
            {
             	base.Setstring("Sortable5", value);
            }
        }

        /// <summary>
        /// Sortable6 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable6
        {
            get
            {
                return base.Getstring("Sortable6");
            }
            set
            {
             	base.Setstring("Sortable6", value);
            }
        }

        /// <summary>
        /// Sortable7 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable7
        {
            get
            {
                return base.Getstring("Sortable7");
            }
            set
            {
             	base.Setstring("Sortable7", value);
            }
        }

        /// <summary>
        /// Sortable8 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable8
        {
            get
            {
                return base.Getstring("Sortable8");
            }
            set
            {
             	base.Setstring("Sortable8", value);
            }
        }

        /// <summary>
        /// Sortable9 column, saved as NVarChar of size 50.
        /// </summary>
        public virtual string Sortable9
        {
            get
            {
                return base.Getstring("Sortable9");
            }
            set
            {
             	base.Setstring("Sortable9", value);
            }
        }

        /// <summary>
        /// Sortable10, the last Sortable column, saved as NVarChar of size 50 like the others.
        /// </summary>
        public virtual string Sortable10
        {
            get
            {
                return base.Getstring("Sortable10");
            }
            set
            {
             	base.Setstring("Sortable10", value);
            }
        }


/// <summary>
	/// Maps to Authorities.record_id
	/// </summary>
		virtual public string s_Record_id
		{
			// A null column reads back as an empty string. Otherwise GetintAsString turns the int
			// into text, so a stored 42 comes back as "42".
			get
			{
				return IsColumnNull("record_id") ? string.Empty : base.GetintAsString("record_id");
			}
			set
			{
				// Only the exact empty string means null here. Any other text, including
				// whitespace, goes to SetintAsString for conversion.
				if(string.Empty == value)
				{
					SetColumnNull("record_id");
				}
				else
				{
					// SetintAsString turns the text into the int that is then assigned through the
					// virtual Record_id setter, so an override of Record_id in a derived class
					// also runs for string writes.
					Record_id = base.SetintAsString("record_id", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Term
	/// </summary>
		virtual public string s_Term
		{
			get
			{
				// An empty string is returned both for a null column and for a column holding an
				// empty string, so through s_Term the two cannot be told apart.
				return IsColumnNull("Term") ? string.Empty : base.GetstringAsString("Term");
			}
			set
			{
				// Writing an empty string stores a null, never an empty string. A read-then-write
				// round trip through s_Term therefore turns stored empty strings into nulls.
				if(string.Empty == value)
				{
					SetColumnNull("Term");
				}
				else
				{
					// The result of SetstringAsString is written through the virtual Term property
					// rather than straight to the row.
					Term = base.SetstringAsString("Term", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.TermType
	/// </summary>
		virtual public string s_TermType
		{
			get
			{
				// Same null-to-empty rule as s_Term. Any non-null text is whatever
				// GetstringAsString produces for the current row.
				return IsColumnNull("TermType") ? string.Empty : base.GetstringAsString("TermType");
			}
			set
			{
				// An empty TermType string becomes a null in the row, not a zero-length value.
				if(string.Empty == value)
				{
					SetColumnNull("TermType");
				}
				else
				{
					TermType = base.SetstringAsString("TermType", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Subfields
	/// </summary>
		virtual public string s_Subfields
		{
			get
			{
				// Returns an empty string for a null Subfields column, so callers binding this to
				// text controls never receive null from it.
				return IsColumnNull("Subfields") ? string.Empty : base.GetstringAsString("Subfields");
			}
			set
			{
				// Clearing a bound field writes a null into Subfields.
				if(string.Empty == value)
				{
					SetColumnNull("Subfields");
				}
				else
				{
					Subfields = base.SetstringAsString("Subfields", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.MARCData
	/// </summary>
		virtual public string s_MARCData
		{
			get
			{
				// Null MARCData reads as an empty string. Otherwise the full text comes back
				// through GetstringAsString.
				return IsColumnNull("MARCData") ? string.Empty : base.GetstringAsString("MARCData");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("MARCData");
				}
				else
				{
					MARCData = base.SetstringAsString("MARCData", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.MARCTagsCode
	/// </summary>
		virtual public string s_MARCTagsCode
		{
			get
			{
				// Null MARCTagsCode reads as an empty string, so an absent code and an empty code
				// look the same.
				return IsColumnNull("MARCTagsCode") ? string.Empty : base.GetstringAsString("MARCTagsCode");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("MARCTagsCode");
				}
				else
				{
					MARCTagsCode = base.SetstringAsString("MARCTagsCode", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.MARCCustomSubtags
	/// </summary>
		virtual public string s_MARCCustomSubtags
		{
			get
			{
				// A null MARCCustomSubtags column gives an empty string.
				return IsColumnNull("MARCCustomSubtags") ? string.Empty : base.GetstringAsString("MARCCustomSubtags");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("MARCCustomSubtags");
				}
				else
				{
					MARCCustomSubtags = base.SetstringAsString("MARCCustomSubtags", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.MARCIndicators
	/// </summary>
		virtual public string s_MARCIndicators
		{
			get
			{
				// A null MARCIndicators column gives an empty string.
				return IsColumnNull("MARCIndicators") ? string.Empty : base.GetstringAsString("MARCIndicators");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("MARCIndicators");
				}
				else
				{
					MARCIndicators = base.SetstringAsString("MARCIndicators", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.EADDefault
	/// </summary>
		virtual public string s_EADDefault
		{
			get
			{
				// A null EADDefault column gives an empty string.
				return IsColumnNull("EADDefault") ? string.Empty : base.GetstringAsString("EADDefault");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("EADDefault");
				}
				else
				{
					EADDefault = base.SetstringAsString("EADDefault", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.EADCustom
	/// </summary>
		virtual public string s_EADCustom
		{
			get
			{
				// A null EADCustom column gives an empty string, which a later write of that same
				// value turns into a stored null.
				return IsColumnNull("EADCustom") ? string.Empty : base.GetstringAsString("EADCustom");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("EADCustom");
				}
				else
				{
					EADCustom = base.SetstringAsString("EADCustom", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Thesaurus
	/// </summary>
		virtual public string s_Thesaurus
		{
			get
			{
				// A null Thesaurus column gives an empty string.
				return IsColumnNull("Thesaurus") ? string.Empty : base.GetstringAsString("Thesaurus");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Thesaurus");
				}
				else
				{
					Thesaurus = base.SetstringAsString("Thesaurus", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Established
	/// </summary>
		virtual public string s_Established
		{
			get
			{
				// A null Established column gives an empty string. Otherwise it returns the single
				// character held in the column as text.
				return IsColumnNull("Established") ? string.Empty : base.GetstringAsString("Established");
			}
			set
			{
				// An empty string clears Established to null rather than sending a zero-length
				// value to the NChar(1) parameter.
				if(string.Empty == value)
				{
					SetColumnNull("Established");
				}
				else
				{
					Established = base.SetstringAsString("Established", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.MARCControlId
	/// </summary>
		virtual public string s_MARCControlId
		{
			get
			{
				// A null MARCControlId column gives an empty string.
				return IsColumnNull("MARCControlId") ? string.Empty : base.GetstringAsString("MARCControlId");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("MARCControlId");
				}
				else
				{
					MARCControlId = base.SetstringAsString("MARCControlId", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.OrigCatalog
	/// </summary>
		virtual public string s_OrigCatalog
		{
			get
			{
				// A null OrigCatalog column gives an empty string. Like Established, it holds at
				// most one character when saved through its NChar(1) parameter.
				return IsColumnNull("OrigCatalog") ? string.Empty : base.GetstringAsString("OrigCatalog");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("OrigCatalog");
				}
				else
				{
					OrigCatalog = base.SetstringAsString("OrigCatalog", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.IdNumber
	/// </summary>
		virtual public string s_IdNumber
		{
			get
			{
				// A null IdNumber column gives an empty string.
				return IsColumnNull("IdNumber") ? string.Empty : base.GetstringAsString("IdNumber");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("IdNumber");
				}
				else
				{
					IdNumber = base.SetstringAsString("IdNumber", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.NumberSource
	/// </summary>
		virtual public string s_NumberSource
		{
			get
			{
				// A null NumberSource column gives an empty string.
				return IsColumnNull("NumberSource") ? string.Empty : base.GetstringAsString("NumberSource");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("NumberSource");
				}
				else
				{
					NumberSource = base.SetstringAsString("NumberSource", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.CatSource
	/// </summary>
		virtual public string s_CatSource
		{
			get
			{
				// A null CatSource column gives an empty string.
				return IsColumnNull("CatSource") ? string.Empty : base.GetstringAsString("CatSource");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("CatSource");
				}
				else
				{
					CatSource = base.SetstringAsString("CatSource", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.CallNumber_1
	/// </summary>
		virtual public string s_CallNumber_1
		{
			get
			{
				// A null CallNumber_1 column gives an empty string.
				return IsColumnNull("CallNumber_1") ? string.Empty : base.GetstringAsString("CallNumber_1");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("CallNumber_1");
				}
				else
				{
					CallNumber_1 = base.SetstringAsString("CallNumber_1", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.CallNumber_2
	/// </summary>
		virtual public string s_CallNumber_2
		{
			get
			{
				// A null CallNumber_2 column gives an empty string, handled separately from
				// CallNumber_1.
				return IsColumnNull("CallNumber_2") ? string.Empty : base.GetstringAsString("CallNumber_2");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("CallNumber_2");
				}
				else
				{
					CallNumber_2 = base.SetstringAsString("CallNumber_2", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.MARCDate
	/// </summary>
		virtual public string s_MARCDate
		{
			get
			{
				// A non-null MARCDate is turned into text by GetDateTimeAsString, so the base
				// helper, not this class, decides the format of the returned text.
				return IsColumnNull("MARCDate") ? string.Empty : base.GetDateTimeAsString("MARCDate");
			}
			set
			{
				// An empty string makes MARCDate null, the only way to clear it, since the
				// DateTime property itself cannot take null.
				if(string.Empty == value)
				{
					SetColumnNull("MARCDate");
				}
				else
				{
					// SetDateTimeAsString turns the text into the DateTime that is then assigned
					// through the virtual MARCDate setter.
					MARCDate = base.SetDateTimeAsString("MARCDate", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.GeneralInfo
	/// </summary>
		virtual public string s_GeneralInfo
		{
			get
			{
				// A null GeneralInfo column gives an empty string.
				return IsColumnNull("GeneralInfo") ? string.Empty : base.GetstringAsString("GeneralInfo");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("GeneralInfo");
				}
				else
				{
					GeneralInfo = base.SetstringAsString("GeneralInfo", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.ElectronicLocation
	/// </summary>
		virtual public string s_ElectronicLocation
		{
			get
			{
				// A null ElectronicLocation column gives an empty string.
				return IsColumnNull("ElectronicLocation") ? string.Empty : base.GetstringAsString("ElectronicLocation");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("ElectronicLocation");
				}
				else
				{
					ElectronicLocation = base.SetstringAsString("ElectronicLocation", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.add_by
	/// </summary>
		virtual public string s_Add_by
		{
			get
			{
				// The null check and the conversion use the lowercase "add_by" column while the
				// assignment goes through the Add_by property, so both spellings have to stay in
				// step with ColumnNames.
				return IsColumnNull("add_by") ? string.Empty : base.GetstringAsString("add_by");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("add_by");
				}
				else
				{
					Add_by = base.SetstringAsString("add_by", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.add_dte
	/// </summary>
		virtual public string s_Add_dte
		{
			get
			{
				// A null add_dte column gives an empty string. Otherwise GetDateTimeAsString
				// formats the stored date.
				return IsColumnNull("add_dte") ? string.Empty : base.GetDateTimeAsString("add_dte");
			}
			set
			{
				// An empty string clears add_dte to null, which the DateTime property Add_dte
				// cannot do.
				if(string.Empty == value)
				{
					SetColumnNull("add_dte");
				}
				else
				{
					// The converted DateTime is written through Add_dte, keyed to the lowercase
					// column inside that property.
					Add_dte = base.SetDateTimeAsString("add_dte", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.upd_by
	/// </summary>
		virtual public string s_Upd_by
		{
			get
			{
				// A null upd_by column gives an empty string, using the lowercase column spelling.
				return IsColumnNull("upd_by") ? string.Empty : base.GetstringAsString("upd_by");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("upd_by");
				}
				else
				{
					Upd_by = base.SetstringAsString("upd_by", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.upd_dte
	/// </summary>
		virtual public string s_Upd_dte
		{
			get
			{
				// A null upd_dte column gives an empty string. Otherwise GetDateTimeAsString
				// formats it the same way as the other date columns.
				return IsColumnNull("upd_dte") ? string.Empty : base.GetDateTimeAsString("upd_dte");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("upd_dte");
				}
				else
				{
					// The converted DateTime goes through the virtual Upd_dte setter.
					Upd_dte = base.SetDateTimeAsString("upd_dte", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.PersonalName
	/// </summary>
		virtual public string s_PersonalName
		{
			get
			{
				// A null PersonalName column gives an empty string.
				return IsColumnNull("PersonalName") ? string.Empty : base.GetstringAsString("PersonalName");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("PersonalName");
				}
				else
				{
					PersonalName = base.SetstringAsString("PersonalName", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.CorporateName
	/// </summary>
		virtual public string s_CorporateName
		{
			get
			{
				// A null CorporateName column gives an empty string.
				return IsColumnNull("CorporateName") ? string.Empty : base.GetstringAsString("CorporateName");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("CorporateName");
				}
				else
				{
					CorporateName = base.SetstringAsString("CorporateName", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.MeetingName
	/// </summary>
		virtual public string s_MeetingName
		{
			get
			{
				// A null MeetingName column gives an empty string.
				return IsColumnNull("MeetingName") ? string.Empty : base.GetstringAsString("MeetingName");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("MeetingName");
				}
				else
				{
					MeetingName = base.SetstringAsString("MeetingName", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.UniformTitle
	/// </summary>
		virtual public string s_UniformTitle
		{
			get
			{
				// A null UniformTitle column gives an empty string.
				return IsColumnNull("UniformTitle") ? string.Empty : base.GetstringAsString("UniformTitle");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("UniformTitle");
				}
				else
				{
					UniformTitle = base.SetstringAsString("UniformTitle", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.TopicTerm
	/// </summary>
		virtual public string s_TopicTerm
		{
			get
			{
				// A null TopicTerm column gives an empty string.
				return IsColumnNull("TopicTerm") ? string.Empty : base.GetstringAsString("TopicTerm");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("TopicTerm");
				}
				else
				{
					TopicTerm = base.SetstringAsString("TopicTerm", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.GeographicTerm
	/// </summary>
		virtual public string s_GeographicTerm
		{
			get
			{
				// A null GeographicTerm column gives an empty string.
				return IsColumnNull("GeographicTerm") ? string.Empty : base.GetstringAsString("GeographicTerm");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("GeographicTerm");
				}
				else
				{
					GeographicTerm = base.SetstringAsString("GeographicTerm", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.GenreForm
	/// </summary>
		virtual public string s_GenreForm
		{
			get
			{
				// A null GenreForm column gives an empty string.
				return IsColumnNull("GenreForm") ? string.Empty : base.GetstringAsString("GenreForm");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("GenreForm");
				}
				else
				{
					GenreForm = base.SetstringAsString("GenreForm", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Occupation
	/// </summary>
		virtual public string s_Occupation
		{
			get
			{
				// A null Occupation column gives an empty string.
				return IsColumnNull("Occupation") ? string.Empty : base.GetstringAsString("Occupation");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Occupation");
				}
				else
				{
					Occupation = base.SetstringAsString("Occupation", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Function
	/// </summary>
		virtual public string s_Function
		{
			get
			{
				// A null Function column gives an empty string.
				return IsColumnNull("Function") ? string.Empty : base.GetstringAsString("Function");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Function");
				}
				else
				{
					Function = base.SetstringAsString("Function", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Subdivision
	/// </summary>
		virtual public string s_Subdivision
		{
			get
			{
				// A null Subdivision column gives an empty string.
				return IsColumnNull("Subdivision") ? string.Empty : base.GetstringAsString("Subdivision");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Subdivision");
				}
				else
				{
					Subdivision = base.SetstringAsString("Subdivision", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.OtherTerm
	/// </summary>
		virtual public string s_OtherTerm
		{
			get
			{
				// A null OtherTerm column gives an empty string.
				return IsColumnNull("OtherTerm") ? string.Empty : base.GetstringAsString("OtherTerm");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("OtherTerm");
				}
				else
				{
					OtherTerm = base.SetstringAsString("OtherTerm", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_1
	/// </summary>
		virtual public string s_Data_1
		{
			get
			{
				// A null Data_1 column gives an empty string. Data_2 through Data_10 follow the
				// same rule.
				return IsColumnNull("Data_1") ? string.Empty : base.GetstringAsString("Data_1");
			}
			set
			{
				// Empty input nulls Data_1. The same holds for each numbered Data column.
				if(string.Empty == value)
				{
					SetColumnNull("Data_1");
				}
				else
				{
					Data_1 = base.SetstringAsString("Data_1", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_2
	/// </summary>
		virtual public string s_Data_2
		{
			get
			{
				// A null Data_2 column gives an empty string.
				return IsColumnNull("Data_2") ? string.Empty : base.GetstringAsString("Data_2");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_2");
				}
				else
				{
					Data_2 = base.SetstringAsString("Data_2", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_3
	/// </summary>
		virtual public string s_Data_3
		{
			get
			{
				// A null Data_3 column gives an empty string.
				return IsColumnNull("Data_3") ? string.Empty : base.GetstringAsString("Data_3");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_3");
				}
				else
				{
					Data_3 = base.SetstringAsString("Data_3", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_4
	/// </summary>
		virtual public string s_Data_4
		{
			get
			{
				// A null Data_4 column gives an empty string.
				return IsColumnNull("Data_4") ? string.Empty : base.GetstringAsString("Data_4");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_4");
				}
				else
				{
					Data_4 = base.SetstringAsString("Data_4", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_5
	/// </summary>
		virtual public string s_Data_5
		{
			get
			{
				// A null Data_5 column gives an empty string.
				return IsColumnNull("Data_5") ? string.Empty : base.GetstringAsString("Data_5");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_5");
				}
				else
				{
					Data_5 = base.SetstringAsString("Data_5", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_6
	/// </summary>
		virtual public string s_Data_6
		{
			get
			{
				// A null Data_6 column gives an empty string.
				return IsColumnNull("Data_6") ? string.Empty : base.GetstringAsString("Data_6");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_6");
				}
				else
				{
					Data_6 = base.SetstringAsString("Data_6", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_7
	/// </summary>
		virtual public string s_Data_7
		{
			get
			{
				// A null Data_7 column gives an empty string.
				return IsColumnNull("Data_7") ? string.Empty : base.GetstringAsString("Data_7");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_7");
				}
				else
				{
					Data_7 = base.SetstringAsString("Data_7", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_8
	/// </summary>
		virtual public string s_Data_8
		{
			get
			{
				// A null Data_8 column gives an empty string.
				return IsColumnNull("Data_8") ? string.Empty : base.GetstringAsString("Data_8");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_8");
				}
				else
				{
					Data_8 = base.SetstringAsString("Data_8", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_9
	/// </summary>
		virtual public string s_Data_9
		{
			get
			{
				// A null Data_9 column gives an empty string.
				return IsColumnNull("Data_9") ? string.Empty : base.GetstringAsString("Data_9");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_9");
				}
				else
				{
					Data_9 = base.SetstringAsString("Data_9", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Data_10
	/// </summary>
		virtual public string s_Data_10
		{
			get
			{
				// A null Data_10 column gives an empty string.
				return IsColumnNull("Data_10") ? string.Empty : base.GetstringAsString("Data_10");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Data_10");
				}
				else
				{
					Data_10 = base.SetstringAsString("Data_10", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Linking_1
	/// </summary>
		virtual public string s_Linking_1
		{
			get
			{
				// A null Linking_1 column gives an empty string. The other Linking columns follow
				// the same rule.
				return IsColumnNull("Linking_1") ? string.Empty : base.GetstringAsString("Linking_1");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Linking_1");
				}
				else
				{
					Linking_1 = base.SetstringAsString("Linking_1", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Linking_2
	/// </summary>
		virtual public string s_Linking_2
		{
			get
			{
				// A null Linking_2 column gives an empty string.
				return IsColumnNull("Linking_2") ? string.Empty : base.GetstringAsString("Linking_2");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Linking_2");
				}
				else
				{
					Linking_2 = base.SetstringAsString("Linking_2", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Linking_3
	/// </summary>
		virtual public string s_Linking_3
		{
			get
			{
				// A null Linking_3 column gives an empty string.
				return IsColumnNull("Linking_3") ? string.Empty : base.GetstringAsString("Linking_3");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Linking_3");
				}
				else
				{
					Linking_3 = base.SetstringAsString("Linking_3", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Linking_4
	/// </summary>
		virtual public string s_Linking_4
		{
			get
			{
				// A null Linking_4 column gives an empty string.
				return IsColumnNull("Linking_4") ? string.Empty : base.GetstringAsString("Linking_4");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Linking_4");
				}
				else
				{
					Linking_4 = base.SetstringAsString("Linking_4", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Linking_5
	/// </summary>
		virtual public string s_Linking_5
		{
			get
			{
				// A null Linking_5 column gives an empty string.
				return IsColumnNull("Linking_5") ? string.Empty : base.GetstringAsString("Linking_5");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Linking_5");
				}
				else
				{
					Linking_5 = base.SetstringAsString("Linking_5", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable1
	/// </summary>
		virtual public string s_Sortable1
		{
			get
			{
				// A null Sortable1 column gives an empty string. Sortable2 through Sortable10
				// behave the same way.
				return IsColumnNull("Sortable1") ? string.Empty : base.GetstringAsString("Sortable1");
			}
			set
			{
				// Empty input nulls Sortable1 instead of storing a zero-length value.
				if(string.Empty == value)
				{
					SetColumnNull("Sortable1");
				}
				else
				{
					Sortable1 = base.SetstringAsString("Sortable1", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable2
	/// </summary>
		virtual public string s_Sortable2
		{
			get
			{
				// A null Sortable2 column gives an empty string.
				return IsColumnNull("Sortable2") ? string.Empty : base.GetstringAsString("Sortable2");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable2");
				}
				else
				{
					Sortable2 = base.SetstringAsString("Sortable2", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable3
	/// </summary>
		virtual public string s_Sortable3
		{
			get
			{
				// A null Sortable3 column gives an empty string.
				return IsColumnNull("Sortable3") ? string.Empty : base.GetstringAsString("Sortable3");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable3");
				}
				else
				{
					Sortable3 = base.SetstringAsString("Sortable3", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable4
	/// </summary>
		virtual public string s_Sortable4
		{
			get
			{
				// A null Sortable4 column gives an empty string.
				return IsColumnNull("Sortable4") ? string.Empty : base.GetstringAsString("Sortable4");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable4");
				}
				else
				{
					Sortable4 = base.SetstringAsString("Sortable4", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable5
	/// </summary>
		virtual public string s_Sortable5
		{
			get
			{
				// A null Sortable5 column gives an empty string.
				return IsColumnNull("Sortable5") ? string.Empty : base.GetstringAsString("Sortable5");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable5");
				}
				else
				{
					Sortable5 = base.SetstringAsString("Sortable5", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable6
	/// </summary>
		virtual public string s_Sortable6
		{
			get
			{
				// A null Sortable6 column gives an empty string.
				return IsColumnNull("Sortable6") ? string.Empty : base.GetstringAsString("Sortable6");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable6");
				}
				else
				{
					Sortable6 = base.SetstringAsString("Sortable6", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable7
	/// </summary>
		virtual public string s_Sortable7
		{
			get
			{
				// A null Sortable7 column gives an empty string.
				return IsColumnNull("Sortable7") ? string.Empty : base.GetstringAsString("Sortable7");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable7");
				}
				else
				{
					Sortable7 = base.SetstringAsString("Sortable7", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable8
	/// </summary>
		virtual public string s_Sortable8
		{
			get
			{
				// A null Sortable8 column gives an empty string.
				return IsColumnNull("Sortable8") ? string.Empty : base.GetstringAsString("Sortable8");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable8");
				}
				else
				{
					Sortable8 = base.SetstringAsString("Sortable8", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable9
	/// </summary>
		virtual public string s_Sortable9
		{
			get
			{
				// A null Sortable9 column gives an empty string.
				return IsColumnNull("Sortable9") ? string.Empty : base.GetstringAsString("Sortable9");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable9");
				}
				else
				{
					Sortable9 = base.SetstringAsString("Sortable9", value);
				}
			}
		}
		
		
		
/// <summary>
	/// Maps to Authorities.Sortable10
	/// </summary>
		virtual public string s_Sortable10
		{
			get
			{
				// A null Sortable10 column gives an empty string, the last of the s_ text
				// properties.
				return IsColumnNull("Sortable10") ? string.Empty : base.GetstringAsString("Sortable10");
			}
			set
			{
				if(string.Empty == value)
				{
					SetColumnNull("Sortable10");
				}
				else
				{
					Sortable10 = base.SetstringAsString("Sortable10", value);
				}
			}
		}
		


		
		
		
		
		#endregion
		
		#region Where Clause
		
		/// <summary>
		/// Created on first read and reused after that, so all filters set through Where for one
		/// query land on the same WhereClause and share its cached parameters. FlushData sets it
		/// back to null.
		/// </summary>
		public _Authorities.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passing this entity lets the clause add its parameters to this entity's own
					// Query.
					_whereClause = new _Authorities.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		#endregion
		
		#region Helper Functions
		/// <summary>
		/// Delegates to the static table in ColumnNames. The lookup ignores letter case and returns
		/// null for a name that is not a column here, so "ADD_BY" gives "Add_by".
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Authorities.ColumnNames.ToPropertyName(columnName);
		}
		/// <summary>
		/// The reverse lookup, through PropertyNames: "Record_ID" gives "record_id", and an unknown
		/// name gives null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _Authorities.PropertyNames.ToColumnName(propertyName);
		}
				#endregion
		#region "protected override IDbCommand GetXCommand"
		/// <summary>
		/// Builds the insert command as a stored procedure call whose parameters come from
		/// CreateParameters, so the current value of every column is sent.
		/// </summary>
		protected override IDbCommand GetInsertCommand()	
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuthoritiesInsert]";

			// Fills the command in place. The returned reference is the same cmd, so it is not
			// needed here.
			this.CreateParameters(cmd);
			SqlParameter p;
			// Looked up by name in the collection CreateParameters just filled. The name comes
			// from a fresh Parameters.Record_id, which is "@Record_id".
			p = cmd.Parameters[Parameters.Record_id.ParameterName];
			// An output direction lets the procedure return a value in @Record_id. Through the
			// SourceColumn set in CreateParameters that value is tied to the record_id column. The
			// update and delete commands keep the key as input.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}	

		/// <summary>
		/// Update uses the same full parameter set as insert, all as input, so record_id goes in
		/// alongside the current value of every other column.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{	
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuthoritiesUpdate]";

			this.CreateParameters(cmd);
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuthoritiesDelete]";

			SqlParameter p;
			// A fresh parameter from Parameters, since one already held by another command's
			// collection could not be added here.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Adds one parameter per column, each built fresh by Parameters and tied to its column
		/// through SourceColumn with the Current row version. The command is changed in place and
		/// also returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;		
			p = cmd.Parameters.Add(Parameters.Record_id);
			// SourceColumn uses the table spelling "record_id"; it is how ADO.NET matches a
			// parameter to a DataRow column, and the parameter name @Record_id plays no part in
			// that match.
			p.SourceColumn = "record_id";
			// Current means the value as edited on the row, not the value first loaded, so unsaved
			// edits are what the procedures receive.
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Term);
			// Term and the columns below follow the same three-step pattern. A new column needs an
			// entry in Parameters and a block like this to take part in insert and update.
			p.SourceColumn = "Term";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.TermType);
			p.SourceColumn = "TermType";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Subfields);
			p.SourceColumn = "Subfields";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MARCData);
			p.SourceColumn = "MARCData";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MARCTagsCode);
			p.SourceColumn = "MARCTagsCode";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MARCCustomSubtags);
			p.SourceColumn = "MARCCustomSubtags";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MARCIndicators);
			p.SourceColumn = "MARCIndicators";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.EADDefault);
			p.SourceColumn = "EADDefault";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.EADCustom);
			p.SourceColumn = "EADCustom";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Thesaurus);
			p.SourceColumn = "Thesaurus";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Established);
			p.SourceColumn = "Established";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MARCControlId);
			p.SourceColumn = "MARCControlId";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.OrigCatalog);
			p.SourceColumn = "OrigCatalog";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.IdNumber);
			p.SourceColumn = "IdNumber";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.NumberSource);
			p.SourceColumn = "NumberSource";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CatSource);
			p.SourceColumn = "CatSource";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CallNumber_1);
			p.SourceColumn = "CallNumber_1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CallNumber_2);
			p.SourceColumn = "CallNumber_2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MARCDate);
			// MARCDate is bound like the text columns. Its DateTime type comes from the parameter
			// built in Parameters, not from this binding.
			p.SourceColumn = "MARCDate";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GeneralInfo);
			p.SourceColumn = "GeneralInfo";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ElectronicLocation);
			p.SourceColumn = "ElectronicLocation";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Add_by);
			// SourceColumn uses the lowercase table spelling add_by while the parameter is
			// @Add_by; this line, not the names, links the two.
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Add_dte);
			// Same lowercase binding for add_dte, sent through the DateTime parameter @Add_dte.
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Upd_by);
			// Lowercase upd_by bound to @Upd_by.
			p.SourceColumn = "upd_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Upd_dte);
			// Lowercase upd_dte bound to @Upd_dte, the last of the differently spelled columns.
			p.SourceColumn = "upd_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PersonalName);
			p.SourceColumn = "PersonalName";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CorporateName);
			p.SourceColumn = "CorporateName";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MeetingName);
			p.SourceColumn = "MeetingName";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.UniformTitle);
			p.SourceColumn = "UniformTitle";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.TopicTerm);
			p.SourceColumn = "TopicTerm";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GeographicTerm);
			p.SourceColumn = "GeographicTerm";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GenreForm);
			p.SourceColumn = "GenreForm";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Occupation);
			p.SourceColumn = "Occupation";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Function);
			p.SourceColumn = "Function";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Subdivision);
			p.SourceColumn = "Subdivision";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.OtherTerm);
			p.SourceColumn = "OtherTerm";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_1);
			// The ten Data columns are bound in numeric order, each to its own parameter of size
			// -1.
			p.SourceColumn = "Data_1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_2);
			p.SourceColumn = "Data_2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_3);
			p.SourceColumn = "Data_3";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_4);
			p.SourceColumn = "Data_4";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_5);
			p.SourceColumn = "Data_5";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_6);
			p.SourceColumn = "Data_6";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_7);
			p.SourceColumn = "Data_7";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_8);
			p.SourceColumn = "Data_8";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_9);
			p.SourceColumn = "Data_9";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Data_10);
			p.SourceColumn = "Data_10";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Linking_1);
			// The five Linking columns are bound the same way as the Data columns.
			p.SourceColumn = "Linking_1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Linking_2);
			p.SourceColumn = "Linking_2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Linking_3);
			p.SourceColumn = "Linking_3";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Linking_4);
			p.SourceColumn = "Linking_4";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Linking_5);
			p.SourceColumn = "Linking_5";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable1);
			// The ten Sortable columns are bound last, each with a size 50 parameter.
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;



			return cmd;
		}
		#endregion
		#region class Parameters
		/// <summary>
		/// Each property builds a new SqlParameter on every read. A SqlParameter can belong to only
		/// one SqlParameterCollection at a time, and the load, insert, update, delete and filter
		/// paths each add their own copy.
		/// </summary>
		public class Parameters
		{
			/// <summary>
			/// Key parameter, used by load by key, insert (as output), update and delete.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					// Size 0 is given for the fixed-size Int type, where the size is not used.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Term parameter, the only one declared with length 200.
			/// </summary>
			public static SqlParameter Term
			{
				get
				{
					// 200 is the declared maximum length in characters for values sent through
					// @Term.
					return new SqlParameter("@Term", SqlDbType.NVarChar, 200);
				}
			}

			/// <summary>
			/// TermType parameter with length 100.
			/// </summary>
			public static SqlParameter TermType
			{
				get
				{
					return new SqlParameter("@TermType", SqlDbType.NVarChar, 100);
				}
			}

			/// <summary>
			/// Subfields parameter. Size -1 declares NVarChar(max), the form used for the long text
			/// columns.
			/// </summary>
			public static SqlParameter Subfields
			{
				get
				{
					// -1 is the size value ADO.NET takes as NVarChar(max).
					return new SqlParameter("@Subfields", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// MARCData parameter, also NVarChar(max).
			/// </summary>
			public static SqlParameter MARCData
			{
				get
				{
					return new SqlParameter("@MARCData", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// MARCTagsCode parameter with length 50.
			/// </summary>
			public static SqlParameter MARCTagsCode
			{
				get
				{
					return new SqlParameter("@MARCTagsCode", SqlDbType.NVarChar, 50);
				}
			}

			/// <summary>
			/// MARCCustomSubtags parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter MARCCustomSubtags
			{
				get
				{
					return new SqlParameter("@MARCCustomSubtags", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// MARCIndicators parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter MARCIndicators
			{
				get
				{
					return new SqlParameter("@MARCIndicators", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// EADDefault parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter EADDefault
			{
				get
				{
					return new SqlParameter("@EADDefault", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// EADCustom parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter EADCustom
			{
				get
				{
					return new SqlParameter("@EADCustom", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Thesaurus parameter with length 100.
			/// </summary>
			public static SqlParameter Thesaurus
			{
				get
				{
					return new SqlParameter("@Thesaurus", SqlDbType.NVarChar, 100);
				}
			}

			/// <summary>
			/// Established parameter, a fixed-width single character.
			/// </summary>
			public static SqlParameter Established
			{
				get
				{
					// NChar of length 1, one of only two fixed-width text parameters here.
					return new SqlParameter("@Established", SqlDbType.NChar, 1);
				}
			}

			/// <summary>
			/// MARCControlId parameter with length 50.
			/// </summary>
			public static SqlParameter MARCControlId
			{
				get
				{
					return new SqlParameter("@MARCControlId", SqlDbType.NVarChar, 50);
				}
			}

			/// <summary>
			/// OrigCatalog parameter, the other NChar of length 1.
			/// </summary>
			public static SqlParameter OrigCatalog
			{
				get
				{
					return new SqlParameter("@OrigCatalog", SqlDbType.NChar, 1);
				}
			}

			/// <summary>
			/// IdNumber parameter with length 50.
			/// </summary>
			public static SqlParameter IdNumber
			{
				get
				{
					return new SqlParameter("@IdNumber", SqlDbType.NVarChar, 50);
				}
			}

			/// <summary>
			/// NumberSource parameter with length 50.
			/// </summary>
			public static SqlParameter NumberSource
			{
				get
				{
					return new SqlParameter("@NumberSource", SqlDbType.NVarChar, 50);
				}
			}

			/// <summary>
			/// CatSource parameter with length 100.
			/// </summary>
			public static SqlParameter CatSource
			{
				get
				{
					return new SqlParameter("@CatSource", SqlDbType.NVarChar, 100);
				}
			}

			/// <summary>
			/// CallNumber_1 parameter with length 50.
			/// </summary>
			public static SqlParameter CallNumber_1
			{
				get
				{
					return new SqlParameter("@CallNumber_1", SqlDbType.NVarChar, 50);
				}
			}

			/// <summary>
			/// CallNumber_2 parameter with length 50.
			/// </summary>
			public static SqlParameter CallNumber_2
			{
				get
				{
					return new SqlParameter("@CallNumber_2", SqlDbType.NVarChar, 50);
				}
			}

			/// <summary>
			/// MARCDate parameter of SqlDbType.DateTime.
			/// </summary>
			public static SqlParameter MARCDate
			{
				get
				{
					// Size 0 as for the int key, since DateTime has a fixed size.
					return new SqlParameter("@MARCDate", SqlDbType.DateTime, 0);
				}
			}

			/// <summary>
			/// GeneralInfo parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter GeneralInfo
			{
				get
				{
					return new SqlParameter("@GeneralInfo", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// ElectronicLocation parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter ElectronicLocation
			{
				get
				{
					return new SqlParameter("@ElectronicLocation", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Add_by parameter, named with a capital A although the column is add_by.
			/// </summary>
			public static SqlParameter Add_by
			{
				get
				{
					// Length 10, the shortest NVarChar here, shared with Upd_by.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 10);
				}
			}

			/// <summary>
			/// Add_dte parameter of type DateTime.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}

			/// <summary>
			/// Upd_by parameter with length 10.
			/// </summary>
			public static SqlParameter Upd_by
			{
				get
				{
					return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 10);
				}
			}

			/// <summary>
			/// Upd_dte parameter of type DateTime, size 0.
			/// </summary>
			public static SqlParameter Upd_dte
			{
				get
				{
					return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
				}
			}

			/// <summary>
			/// PersonalName parameter, NVarChar(max), like every name and term parameter after it
			/// through OtherTerm.
			/// </summary>
			public static SqlParameter PersonalName
			{
				get
				{
					return new SqlParameter("@PersonalName", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// CorporateName parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter CorporateName
			{
				get
				{
					return new SqlParameter("@CorporateName", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// MeetingName parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter MeetingName
			{
				get
				{
					return new SqlParameter("@MeetingName", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// UniformTitle parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter UniformTitle
			{
				get
				{
					return new SqlParameter("@UniformTitle", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// TopicTerm parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter TopicTerm
			{
				get
				{
					return new SqlParameter("@TopicTerm", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// GeographicTerm parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter GeographicTerm
			{
				get
				{
					return new SqlParameter("@GeographicTerm", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// GenreForm parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter GenreForm
			{
				get
				{
					return new SqlParameter("@GenreForm", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Occupation parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter Occupation
			{
				get
				{
					return new SqlParameter("@Occupation", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Function parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter Function
			{
				get
				{
					return new SqlParameter("@Function", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Subdivision parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter Subdivision
			{
				get
				{
					return new SqlParameter("@Subdivision", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// OtherTerm parameter, NVarChar(max).
			/// </summary>
			public static SqlParameter OtherTerm
			{
				get
				{
					return new SqlParameter("@OtherTerm", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Data_1 parameter. All ten Data parameters are NVarChar(max).
			/// </summary>
			public static SqlParameter Data_1
			{
				get
				{
					return new SqlParameter("@Data_1", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_2
			{
				get
				{
					return new SqlParameter("@Data_2", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_3
			{
				get
				{
					return new SqlParameter("@Data_3", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_4
			{
				get
				{
					return new SqlParameter("@Data_4", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_5
			{
				get
				{
					return new SqlParameter("@Data_5", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_6
			{
				get
				{
					return new SqlParameter("@Data_6", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_7
			{
				get
				{
					return new SqlParameter("@Data_7", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_8
			{
				get
				{
					return new SqlParameter("@Data_8", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_9
			{
				get
				{
					return new SqlParameter("@Data_9", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Data_10
			{
				get
				{
					return new SqlParameter("@Data_10", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Linking_1 parameter. All five Linking parameters are NVarChar(max).
			/// </summary>
			public static SqlParameter Linking_1
			{
				get
				{
					return new SqlParameter("@Linking_1", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Linking_2
			{
				get
				{
					return new SqlParameter("@Linking_2", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Linking_3
			{
				get
				{
					return new SqlParameter("@Linking_3", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Linking_4
			{
				get
				{
					return new SqlParameter("@Linking_4", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Linking_5
			{
				get
				{
					return new SqlParameter("@Linking_5", SqlDbType.NVarChar, -1);
				}
			}

			/// <summary>
			/// Sortable1 parameter. All ten Sortable parameters are NVarChar with length 50.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get
				{
					// 50 characters, shorter than the unbounded Data and Linking parameters.
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}

		}
		#endregion
		#region class ColumnNames
		/// <summary>
		/// Holds the exact table spellings of the columns. Most equal the property names, and the
		/// five that differ (record_id, add_by, add_dte, upd_by, upd_dte) are all lowercase.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// Lowercase table spelling, used as the column key by the typed properties and by the
			/// record_id filter and binding.
			/// </summary>
			public const string Record_id = "record_id";
			public const string Term = "Term";
			public const string TermType = "TermType";
			public const string Subfields = "Subfields";
			public const string MARCData = "MARCData";
			public const string MARCTagsCode = "MARCTagsCode";
			public const string MARCCustomSubtags = "MARCCustomSubtags";
			public const string MARCIndicators = "MARCIndicators";
			public const string EADDefault = "EADDefault";
			public const string EADCustom = "EADCustom";
			public const string Thesaurus = "Thesaurus";
			public const string Established = "Established";
			public const string MARCControlId = "MARCControlId";
			public const string OrigCatalog = "OrigCatalog";
			public const string IdNumber = "IdNumber";
			public const string NumberSource = "NumberSource";
			public const string CatSource = "CatSource";
			public const string CallNumber_1 = "CallNumber_1";
			public const string CallNumber_2 = "CallNumber_2";
			public const string MARCDate = "MARCDate";
			public const string GeneralInfo = "GeneralInfo";
			public const string ElectronicLocation = "ElectronicLocation";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Upd_by = "upd_by";
			public const string Upd_dte = "upd_dte";
			public const string PersonalName = "PersonalName";
			public const string CorporateName = "CorporateName";
			public const string MeetingName = "MeetingName";
			public const string UniformTitle = "UniformTitle";
			public const string TopicTerm = "TopicTerm";
			public const string GeographicTerm = "GeographicTerm";
			public const string GenreForm = "GenreForm";
			public const string Occupation = "Occupation";
			public const string Function = "Function";
			public const string Subdivision = "Subdivision";
			public const string OtherTerm = "OtherTerm";
			public const string Data_1 = "Data_1";
			public const string Data_2 = "Data_2";
			public const string Data_3 = "Data_3";
			public const string Data_4 = "Data_4";
			public const string Data_5 = "Data_5";
			public const string Data_6 = "Data_6";
			public const string Data_7 = "Data_7";
			public const string Data_8 = "Data_8";
			public const string Data_9 = "Data_9";
			public const string Data_10 = "Data_10";
			public const string Linking_1 = "Linking_1";
			public const string Linking_2 = "Linking_2";
			public const string Linking_3 = "Linking_3";
			public const string Linking_4 = "Linking_4";
			public const string Linking_5 = "Linking_5";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			
			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. Keys are
			/// lowercased column names, so any letter case finds the same entry.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					// Filled right after creation, before the lookup below, so the first call
					// already sees every entry.
					ht = new Hashtable();
					
					// Where the column and property spellings differ, the property name is written
					// as a literal; for the rest the constant serves as both key source and value.
					ht[Record_id.ToLower()] = "Record_id";
					// For Term and the other same-spelled columns, the stored value is the column
					// constant itself, which is also the property name.
					ht[Term.ToLower()] = Term;
					ht[TermType.ToLower()] = TermType;
					ht[Subfields.ToLower()] = Subfields;
					ht[MARCData.ToLower()] = MARCData;
					ht[MARCTagsCode.ToLower()] = MARCTagsCode;
					ht[MARCCustomSubtags.ToLower()] = MARCCustomSubtags;
					ht[MARCIndicators.ToLower()] = MARCIndicators;
					ht[EADDefault.ToLower()] = EADDefault;
					ht[EADCustom.ToLower()] = EADCustom;
					ht[Thesaurus.ToLower()] = Thesaurus;
					ht[Established.ToLower()] = Established;
					ht[MARCControlId.ToLower()] = MARCControlId;
					ht[OrigCatalog.ToLower()] = OrigCatalog;
					ht[IdNumber.ToLower()] = IdNumber;
					ht[NumberSource.ToLower()] = NumberSource;
					ht[CatSource.ToLower()] = CatSource;
					ht[CallNumber_1.ToLower()] = CallNumber_1;
					ht[CallNumber_2.ToLower()] = CallNumber_2;
					ht[MARCDate.ToLower()] = MARCDate;
					ht[GeneralInfo.ToLower()] = GeneralInfo;
					ht[ElectronicLocation.ToLower()] = ElectronicLocation;
					// Example: ToPropertyName("Add_By") lowercases to "add_by" and finds "Add_by"
					// through this entry.
					ht[Add_by.ToLower()] = "Add_by";
					ht[Add_dte.ToLower()] = "Add_dte";
					ht[Upd_by.ToLower()] = "Upd_by";
					ht[Upd_dte.ToLower()] = "Upd_dte";
					ht[PersonalName.ToLower()] = PersonalName;
					ht[CorporateName.ToLower()] = CorporateName;
					ht[MeetingName.ToLower()] = MeetingName;
					ht[UniformTitle.ToLower()] = UniformTitle;
					ht[TopicTerm.ToLower()] = TopicTerm;
					ht[GeographicTerm.ToLower()] = GeographicTerm;
					ht[GenreForm.ToLower()] = GenreForm;
					ht[Occupation.ToLower()] = Occupation;
					ht[Function.ToLower()] = Function;
					ht[Subdivision.ToLower()] = Subdivision;
					ht[OtherTerm.ToLower()] = OtherTerm;
					ht[Data_1.ToLower()] = Data_1;
					ht[Data_2.ToLower()] = Data_2;
					ht[Data_3.ToLower()] = Data_3;
					ht[Data_4.ToLower()] = Data_4;
					ht[Data_5.ToLower()] = Data_5;
					ht[Data_6.ToLower()] = Data_6;
					ht[Data_7.ToLower()] = Data_7;
					ht[Data_8.ToLower()] = Data_8;
					ht[Data_9.ToLower()] = Data_9;
					ht[Data_10.ToLower()] = Data_10;
					ht[Linking_1.ToLower()] = Linking_1;
					ht[Linking_2.ToLower()] = Linking_2;
					ht[Linking_3.ToLower()] = Linking_3;
					ht[Linking_4.ToLower()] = Linking_4;
					ht[Linking_5.ToLower()] = Linking_5;
					ht[Sortable1.ToLower()] = Sortable1;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable5.ToLower()] = Sortable5;
					ht[Sortable6.ToLower()] = Sortable6;
					ht[Sortable7.ToLower()] = Sortable7;
					ht[Sortable8.ToLower()] = Sortable8;
					ht[Sortable9.ToLower()] = Sortable9;
					ht[Sortable10.ToLower()] = Sortable10;
				}
				// Hashtable returns null for a missing key, so an unknown column name yields null
				// rather than an exception. A null argument fails at ToLower with a
				// NullReferenceException.
				return (string)ht[columnName.ToLower()];
			}
			/// <summary>
			/// A public constructor, although all members are static and nothing here needs an
			/// instance.
			/// </summary>
			public ColumnNames() {}
			/// <summary>
			/// Static, so one table is shared by every caller in the process and built once. It
			/// stays null until the first ToPropertyName call.
			/// </summary>
			static Hashtable ht = null;
		}
		#endregion
		
		#region class PropertyNames
		/// <summary>
		/// Property spellings of every typed property. They differ from ColumnNames only in the
		/// capitalized Record_id, Add_by, Add_dte, Upd_by and Upd_dte.
		/// </summary>
		public class PropertyNames
		{
			public const string Record_id = "Record_id";
			public const string Term = "Term";
			public const string TermType = "TermType";
			public const string Subfields = "Subfields";
			public const string MARCData = "MARCData";
			public const string MARCTagsCode = "MARCTagsCode";
			public const string MARCCustomSubtags = "MARCCustomSubtags";
			public const string MARCIndicators = "MARCIndicators";
			public const string EADDefault = "EADDefault";
			public const string EADCustom = "EADCustom";
			public const string Thesaurus = "Thesaurus";
			public const string Established = "Established";
			public const string MARCControlId = "MARCControlId";
			public const string OrigCatalog = "OrigCatalog";
			public const string IdNumber = "IdNumber";
			public const string NumberSource = "NumberSource";
			public const string CatSource = "CatSource";
			public const string CallNumber_1 = "CallNumber_1";
			public const string CallNumber_2 = "CallNumber_2";
			public const string MARCDate = "MARCDate";
			public const string GeneralInfo = "GeneralInfo";
			public const string ElectronicLocation = "ElectronicLocation";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string PersonalName = "PersonalName";
			public const string CorporateName = "CorporateName";
			public const string MeetingName = "MeetingName";
			public const string UniformTitle = "UniformTitle";
			public const string TopicTerm = "TopicTerm";
			public const string GeographicTerm = "GeographicTerm";
			public const string GenreForm = "GenreForm";
			public const string Occupation = "Occupation";
			public const string Function = "Function";
			public const string Subdivision = "Subdivision";
			public const string OtherTerm = "OtherTerm";
			public const string Data_1 = "Data_1";
			public const string Data_2 = "Data_2";
			public const string Data_3 = "Data_3";
			public const string Data_4 = "Data_4";
			public const string Data_5 = "Data_5";
			public const string Data_6 = "Data_6";
			public const string Data_7 = "Data_7";
			public const string Data_8 = "Data_8";
			public const string Data_9 = "Data_9";
			public const string Data_10 = "Data_10";
			public const string Linking_1 = "Linking_1";
			public const string Linking_2 = "Linking_2";
			public const string Linking_3 = "Linking_3";
			public const string Linking_4 = "Linking_4";
			public const string Linking_5 = "Linking_5";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			
			/// <summary>
			/// Mirror of ToPropertyName: it lowercases the property name, so "term" and "TERM" both
			/// find the Term column, and a miss returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// The key is "record_id", from the lowercased property name, and the value is
					// the column spelling, which happens to be the same lowercase text.
					ht[Record_id.ToLower()] = "record_id";
					ht[Term.ToLower()] = Term;
					ht[TermType.ToLower()] = TermType;
					ht[Subfields.ToLower()] = Subfields;
					ht[MARCData.ToLower()] = MARCData;
					ht[MARCTagsCode.ToLower()] = MARCTagsCode;
					ht[MARCCustomSubtags.ToLower()] = MARCCustomSubtags;
					ht[MARCIndicators.ToLower()] = MARCIndicators;
					ht[EADDefault.ToLower()] = EADDefault;
					ht[EADCustom.ToLower()] = EADCustom;
					ht[Thesaurus.ToLower()] = Thesaurus;
					ht[Established.ToLower()] = Established;
					ht[MARCControlId.ToLower()] = MARCControlId;
					ht[OrigCatalog.ToLower()] = OrigCatalog;
					ht[IdNumber.ToLower()] = IdNumber;
					ht[NumberSource.ToLower()] = NumberSource;
					ht[CatSource.ToLower()] = CatSource;
					ht[CallNumber_1.ToLower()] = CallNumber_1;
					ht[CallNumber_2.ToLower()] = CallNumber_2;
					ht[MARCDate.ToLower()] = MARCDate;
					ht[GeneralInfo.ToLower()] = GeneralInfo;
					ht[ElectronicLocation.ToLower()] = ElectronicLocation;
					// Literal values for the four audit columns, since their property constants
					// carry capitals the table names do not have; "ADD_BY" maps to "add_by".
					ht[Add_by.ToLower()] = "add_by";
					ht[Add_dte.ToLower()] = "add_dte";
					ht[Upd_by.ToLower()] = "upd_by";
					ht[Upd_dte.ToLower()] = "upd_dte";
					ht[PersonalName.ToLower()] = PersonalName;
					ht[CorporateName.ToLower()] = CorporateName;
					ht[MeetingName.ToLower()] = MeetingName;
					ht[UniformTitle.ToLower()] = UniformTitle;
					ht[TopicTerm.ToLower()] = TopicTerm;
					ht[GeographicTerm.ToLower()] = GeographicTerm;
					ht[GenreForm.ToLower()] = GenreForm;
					ht[Occupation.ToLower()] = Occupation;
					ht[Function.ToLower()] = Function;
					ht[Subdivision.ToLower()] = Subdivision;
					ht[OtherTerm.ToLower()] = OtherTerm;
					ht[Data_1.ToLower()] = Data_1;
					ht[Data_2.ToLower()] = Data_2;
					ht[Data_3.ToLower()] = Data_3;
					ht[Data_4.ToLower()] = Data_4;
					ht[Data_5.ToLower()] = Data_5;
					ht[Data_6.ToLower()] = Data_6;
					ht[Data_7.ToLower()] = Data_7;
					ht[Data_8.ToLower()] = Data_8;
					ht[Data_9.ToLower()] = Data_9;
					ht[Data_10.ToLower()] = Data_10;
					ht[Linking_1.ToLower()] = Linking_1;
					ht[Linking_2.ToLower()] = Linking_2;
					ht[Linking_3.ToLower()] = Linking_3;
					ht[Linking_4.ToLower()] = Linking_4;
					ht[Linking_5.ToLower()] = Linking_5;
					ht[Sortable1.ToLower()] = Sortable1;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable5.ToLower()] = Sortable5;
					ht[Sortable6.ToLower()] = Sortable6;
					ht[Sortable7.ToLower()] = Sortable7;
					ht[Sortable8.ToLower()] = Sortable8;
					ht[Sortable9.ToLower()] = Sortable9;
					ht[Sortable10.ToLower()] = Sortable10;
				}
				// Same null rules as ToPropertyName: a miss gives null and a null argument throws
				// at ToLower.
				return (string)ht[propertyName.ToLower()];
			}
			public PropertyNames() {}
			/// <summary>
			/// Separate from the ColumnNames table, so each direction owns its own lazily built
			/// map.
			/// </summary>
			static Hashtable ht = null;
		}
		#endregion
		#region Properties
				
		#region StringPropertyNames Class
		/// <summary>
		/// Names of the s_ text properties, each the typed property name with an s_ prefix, so a
		/// column can be addressed by name in its text form.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Record_id = "s_Record_id";
			public const string Term = "s_Term";
			public const string TermType = "s_TermType";
			public const string Subfields = "s_Subfields";
			public const string MARCData = "s_MARCData";
			public const string MARCTagsCode = "s_MARCTagsCode";
			public const string MARCCustomSubtags = "s_MARCCustomSubtags";
			public const string MARCIndicators = "s_MARCIndicators";
			public const string EADDefault = "s_EADDefault";
			public const string EADCustom = "s_EADCustom";
			public const string Thesaurus = "s_Thesaurus";
			public const string Established = "s_Established";
			public const string MARCControlId = "s_MARCControlId";
			public const string OrigCatalog = "s_OrigCatalog";
			public const string IdNumber = "s_IdNumber";
			public const string NumberSource = "s_NumberSource";
			public const string CatSource = "s_CatSource";
			public const string CallNumber_1 = "s_CallNumber_1";
			public const string CallNumber_2 = "s_CallNumber_2";
			public const string MARCDate = "s_MARCDate";
			public const string GeneralInfo = "s_GeneralInfo";
			public const string ElectronicLocation = "s_ElectronicLocation";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Upd_by = "s_Upd_by";
			public const string Upd_dte = "s_Upd_dte";
			public const string PersonalName = "s_PersonalName";
			public const string CorporateName = "s_CorporateName";
			public const string MeetingName = "s_MeetingName";
			public const string UniformTitle = "s_UniformTitle";
			public const string TopicTerm = "s_TopicTerm";
			public const string GeographicTerm = "s_GeographicTerm";
			public const string GenreForm = "s_GenreForm";
			public const string Occupation = "s_Occupation";
			public const string Function = "s_Function";
			public const string Subdivision = "s_Subdivision";
			public const string OtherTerm = "s_OtherTerm";
			public const string Data_1 = "s_Data_1";
			public const string Data_2 = "s_Data_2";
			public const string Data_3 = "s_Data_3";
			public const string Data_4 = "s_Data_4";
			public const string Data_5 = "s_Data_5";
			public const string Data_6 = "s_Data_6";
			public const string Data_7 = "s_Data_7";
			public const string Data_8 = "s_Data_8";
			public const string Data_9 = "s_Data_9";
			public const string Data_10 = "s_Data_10";
			public const string Linking_1 = "s_Linking_1";
			public const string Linking_2 = "s_Linking_2";
			public const string Linking_3 = "s_Linking_3";
			public const string Linking_4 = "s_Linking_4";
			public const string Linking_5 = "s_Linking_5";
			public const string Sortable1 = "s_Sortable1";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable10 = "s_Sortable10";
		}
		#endregion
		
		#region WhereClause Class
		/// <summary>
		/// Filter builder for one entity. Each property hands out a WhereParameter for one column,
		/// created through TearOff and cached so repeated reads reuse it; WhereClauseReset drops
		/// both the cache and the entity's registered filters.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the base BusinessEntity type; the clause needs only the entity's Query to
			/// register filters.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and cached, like the clause itself.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						// The tear-off keeps a reference back to this clause to reach the entity.
						_tearOff = new TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties of WhereClause, every read here creates a new
			/// WhereParameter and adds it to the entity's Query. Reading TearOff.MARCDate twice
			/// therefore registers two separate conditions on MARCDate, for example a lower and an
			/// upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Record_id
				{
					get
					{
						// The column name uses the table spelling record_id and is paired with a
						// fresh @Record_id parameter, so each condition carries its own value.
						WhereParameter where = new WhereParameter("record_id", Parameters.Record_id);
						// Registration happens on read, before the caller sets any value or
						// operator. A read whose result is not used still leaves a condition on
						// the query.
						this._clause._entity.Query.AddWhereParameter(where);					
						// The returned object is the one just registered, so setting its value
						// afterwards changes the registered condition.
						return where;
					}
				}
			
				public WhereParameter Term
				{
					get
					{
						// Term condition, created with the same register-on-read rule as
						// Record_id.
						WhereParameter where = new WhereParameter("Term", Parameters.Term);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter TermType
				{
					get
					{
						WhereParameter where = new WhereParameter("TermType", Parameters.TermType);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Subfields
				{
					get
					{
						WhereParameter where = new WhereParameter("Subfields", Parameters.Subfields);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter MARCData
				{
					get
					{
						WhereParameter where = new WhereParameter("MARCData", Parameters.MARCData);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter MARCTagsCode
				{
					get
					{
						WhereParameter where = new WhereParameter("MARCTagsCode", Parameters.MARCTagsCode);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter MARCCustomSubtags
				{
					get
					{
						WhereParameter where = new WhereParameter("MARCCustomSubtags", Parameters.MARCCustomSubtags);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter MARCIndicators
				{
					get
					{
						WhereParameter where = new WhereParameter("MARCIndicators", Parameters.MARCIndicators);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter EADDefault
				{
					get
					{
						WhereParameter where = new WhereParameter("EADDefault", Parameters.EADDefault);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter EADCustom
				{
					get
					{
						WhereParameter where = new WhereParameter("EADCustom", Parameters.EADCustom);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Thesaurus
				{
					get
					{
						WhereParameter where = new WhereParameter("Thesaurus", Parameters.Thesaurus);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Established
				{
					get
					{
						WhereParameter where = new WhereParameter("Established", Parameters.Established);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter MARCControlId
				{
					get
					{
						WhereParameter where = new WhereParameter("MARCControlId", Parameters.MARCControlId);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter OrigCatalog
				{
					get
					{
						WhereParameter where = new WhereParameter("OrigCatalog", Parameters.OrigCatalog);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter IdNumber
				{
					get
					{
						WhereParameter where = new WhereParameter("IdNumber", Parameters.IdNumber);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter NumberSource
				{
					get
					{
						WhereParameter where = new WhereParameter("NumberSource", Parameters.NumberSource);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter CatSource
				{
					get
					{
						WhereParameter where = new WhereParameter("CatSource", Parameters.CatSource);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter CallNumber_1
				{
					get
					{
						WhereParameter where = new WhereParameter("CallNumber_1", Parameters.CallNumber_1);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter CallNumber_2
				{
					get
					{
						WhereParameter where = new WhereParameter("CallNumber_2", Parameters.CallNumber_2);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter MARCDate
				{
					get
					{
						// Each read adds a new MARCDate condition with its own DateTime parameter,
						// so a date range uses two reads.
						WhereParameter where = new WhereParameter("MARCDate", Parameters.MARCDate);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter GeneralInfo
				{
					get
					{
						WhereParameter where = new WhereParameter("GeneralInfo", Parameters.GeneralInfo);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter ElectronicLocation
				{
					get
					{
						WhereParameter where = new WhereParameter("ElectronicLocation", Parameters.ElectronicLocation);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Add_by
				{
					get
					{
						// Uses lowercase add_by, the table spelling, not the property spelling.
						WhereParameter where = new WhereParameter("add_by", Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Add_dte
				{
					get
					{
						// Uses lowercase add_dte as the filtered column.
						WhereParameter where = new WhereParameter("add_dte", Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Upd_by
				{
					get
					{
						// Uses lowercase upd_by as the filtered column.
						WhereParameter where = new WhereParameter("upd_by", Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Upd_dte
				{
					get
					{
						// Uses lowercase upd_dte as the filtered column.
						WhereParameter where = new WhereParameter("upd_dte", Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter PersonalName
				{
					get
					{
						WhereParameter where = new WhereParameter("PersonalName", Parameters.PersonalName);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter CorporateName
				{
					get
					{
						WhereParameter where = new WhereParameter("CorporateName", Parameters.CorporateName);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter MeetingName
				{
					get
					{
						WhereParameter where = new WhereParameter("MeetingName", Parameters.MeetingName);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter UniformTitle
				{
					get
					{
						WhereParameter where = new WhereParameter("UniformTitle", Parameters.UniformTitle);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter TopicTerm
				{
					get
					{
						WhereParameter where = new WhereParameter("TopicTerm", Parameters.TopicTerm);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter GeographicTerm
				{
					get
					{
						WhereParameter where = new WhereParameter("GeographicTerm", Parameters.GeographicTerm);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter GenreForm
				{
					get
					{
						WhereParameter where = new WhereParameter("GenreForm", Parameters.GenreForm);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Occupation
				{
					get
					{
						WhereParameter where = new WhereParameter("Occupation", Parameters.Occupation);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Function
				{
					get
					{
						WhereParameter where = new WhereParameter("Function", Parameters.Function);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Subdivision
				{
					get
					{
						WhereParameter where = new WhereParameter("Subdivision", Parameters.Subdivision);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter OtherTerm
				{
					get
					{
						WhereParameter where = new WhereParameter("OtherTerm", Parameters.OtherTerm);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_1
				{
					get
					{
						// Data columns are filtered through NVarChar(max) parameters like those
						// used for saving.
						WhereParameter where = new WhereParameter("Data_1", Parameters.Data_1);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_2
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_2", Parameters.Data_2);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_3
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_3", Parameters.Data_3);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_4
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_4", Parameters.Data_4);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_5
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_5", Parameters.Data_5);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_6
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_6", Parameters.Data_6);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_7
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_7", Parameters.Data_7);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_8
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_8", Parameters.Data_8);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_9
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_9", Parameters.Data_9);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Data_10
				{
					get
					{
						WhereParameter where = new WhereParameter("Data_10", Parameters.Data_10);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Linking_1
				{
					get
					{
						WhereParameter where = new WhereParameter("Linking_1", Parameters.Linking_1);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Linking_2
				{
					get
					{
						WhereParameter where = new WhereParameter("Linking_2", Parameters.Linking_2);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Linking_3
				{
					get
					{
						WhereParameter where = new WhereParameter("Linking_3", Parameters.Linking_3);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Linking_4
				{
					get
					{
						WhereParameter where = new WhereParameter("Linking_4", Parameters.Linking_4);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Linking_5
				{
					get
					{
						WhereParameter where = new WhereParameter("Linking_5", Parameters.Linking_5);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable1
				{
					get
					{
						// Sortable filters use the length 50 parameters.
						WhereParameter where = new WhereParameter("Sortable1", Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable2", Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable3", Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable4", Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable5", Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable6", Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable7", Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable8", Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable9", Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}
			
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable10", Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);					
						return where;
					}
				}

		
				/// <summary>
				/// Back reference used only to reach the entity's Query through the clause's
				/// private _entity field, which a nested class may access.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached: the first read takes one parameter from TearOff, which also registers it,
			/// and later reads return that same object without registering it again.
			/// </summary>
			public WhereParameter Record_id
			{
				get 
				{ 
					// Null until the first read, and null again after WhereClauseReset.
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}	
					
					return _Record_id_W; 
				}
			}
			
			/// <summary>
			/// Term filter, cached the same way, so several reads of Where.Term change one
			/// condition.
			/// </summary>
			public WhereParameter Term
			{
				get 
				{ 
					if(_Term_W == null)
					{
						_Term_W = TearOff.Term;
					}	
					
					return _Term_W; 
				}
			}
			
			/// <summary>
			/// TermType filter, cached after the first read.
			/// </summary>
			public WhereParameter TermType
			{
				get 
				{ 
					if(_TermType_W == null)
					{
						_TermType_W = TearOff.TermType;
					}	
					
					return _TermType_W; 
				}
			}
			
			/// <summary>
			/// Subfields filter, cached after the first read.
			/// </summary>
			public WhereParameter Subfields
			{
				get 
				{ 
					if(_Subfields_W == null)
					{
						_Subfields_W = TearOff.Subfields;
					}	
					
					return _Subfields_W; 
				}
			}
			
			/// <summary>
			/// MARCData filter, cached after the first read.
			/// </summary>
			public WhereParameter MARCData
			{
				get 
				{ 
					if(_MARCData_W == null)
					{
						_MARCData_W = TearOff.MARCData;
					}	
					
					return _MARCData_W; 
				}
			}
			
			/// <summary>
			/// MARCTagsCode filter, cached after the first read.
			/// </summary>
			public WhereParameter MARCTagsCode
			{
				get 
				{ 
					if(_MARCTagsCode_W == null)
					{
						_MARCTagsCode_W = TearOff.MARCTagsCode;
					}	
					
					return _MARCTagsCode_W; 
				}
			}
			
			/// <summary>
			/// MARCCustomSubtags filter, cached after the first read.
			/// </summary>
			public WhereParameter MARCCustomSubtags
			{
				get 
				{ 
					if(_MARCCustomSubtags_W == null)
					{
						_MARCCustomSubtags_W = TearOff.MARCCustomSubtags;
					}	
					
					return _MARCCustomSubtags_W; 
				}
			}
			
			/// <summary>
			/// MARCIndicators filter, cached after the first read.
			/// </summary>
			public WhereParameter MARCIndicators
			{
				get 
				{ 
					if(_MARCIndicators_W == null)
					{
						_MARCIndicators_W = TearOff.MARCIndicators;
					}	
					
					return _MARCIndicators_W; 
				}
			}
			
			/// <summary>
			/// EADDefault filter, cached after the first read.
			/// </summary>
			public WhereParameter EADDefault
			{
				get 
				{ 
					if(_EADDefault_W == null)
					{
						_EADDefault_W = TearOff.EADDefault;
					}	
					
					return _EADDefault_W; 
				}
			}
			
			/// <summary>
			/// EADCustom filter, cached after the first read.
			/// </summary>
			public WhereParameter EADCustom
			{
				get 
				{ 
					if(_EADCustom_W == null)
					{
						_EADCustom_W = TearOff.EADCustom;
					}	
					
					return _EADCustom_W; 
				}
			}
			
			/// <summary>
			/// Thesaurus filter, cached after the first read.
			/// </summary>
			public WhereParameter Thesaurus
			{
				get 
				{ 
					if(_Thesaurus_W == null)
					{
						_Thesaurus_W = TearOff.Thesaurus;
					}	
					
					return _Thesaurus_W; 
				}
			}
			
			/// <summary>
			/// Established filter, cached after the first read.
			/// </summary>
			public WhereParameter Established
			{
				get 
				{ 
					if(_Established_W == null)
					{
						_Established_W = TearOff.Established;
					}	
					
					return _Established_W; 
				}
			}
			
			/// <summary>
			/// MARCControlId filter, cached after the first read.
			/// </summary>
			public WhereParameter MARCControlId
			{
				get 
				{ 
					if(_MARCControlId_W == null)
					{
						_MARCControlId_W = TearOff.MARCControlId;
					}	
					
					return _MARCControlId_W; 
				}
			}
			
			/// <summary>
			/// OrigCatalog filter, cached after the first read.
			/// </summary>
			public WhereParameter OrigCatalog
			{
				get 
				{ 
					if(_OrigCatalog_W == null)
					{
						_OrigCatalog_W = TearOff.OrigCatalog;
					}	
					
					return _OrigCatalog_W; 
				}
			}
			
			/// <summary>
			/// IdNumber filter, cached after the first read.
			/// </summary>
			public WhereParameter IdNumber
			{
				get 
				{ 
					if(_IdNumber_W == null)
					{
						_IdNumber_W = TearOff.IdNumber;
					}	
					
					return _IdNumber_W; 
				}
			}
			
			/// <summary>
			/// NumberSource filter, cached after the first read.
			/// </summary>
			public WhereParameter NumberSource
			{
				get 
				{ 
					if(_NumberSource_W == null)
					{
						_NumberSource_W = TearOff.NumberSource;
					}	
					
					return _NumberSource_W; 
				}
			}
			
			/// <summary>
			/// CatSource filter, cached after the first read.
			/// </summary>
			public WhereParameter CatSource
			{
				get 
				{ 
					if(_CatSource_W == null)
					{
						_CatSource_W = TearOff.CatSource;
					}	
					
					return _CatSource_W; 
				}
			}
			
			/// <summary>
			/// CallNumber_1 filter, cached after the first read.
			/// </summary>
			public WhereParameter CallNumber_1
			{
				get 
				{ 
					if(_CallNumber_1_W == null)
					{
						_CallNumber_1_W = TearOff.CallNumber_1;
					}	
					
					return _CallNumber_1_W; 
				}
			}
			
			/// <summary>
			/// CallNumber_2 filter, cached separately from CallNumber_1.
			/// </summary>
			public WhereParameter CallNumber_2
			{
				get 
				{ 
					if(_CallNumber_2_W == null)
					{
						_CallNumber_2_W = TearOff.CallNumber_2;
					}	
					
					return _CallNumber_2_W; 
				}
			}
			
			/// <summary>
			/// MARCDate is cached like the others, so for two bounds on the date read
			/// TearOff.MARCDate twice instead.
			/// </summary>
			public WhereParameter MARCDate
			{
				get 
				{ 
					if(_MARCDate_W == null)
					{
						_MARCDate_W = TearOff.MARCDate;
					}	
					
					return _MARCDate_W; 
				}
			}
			
			/// <summary>
			/// GeneralInfo filter, cached after the first read.
			/// </summary>
			public WhereParameter GeneralInfo
			{
				get 
				{ 
					if(_GeneralInfo_W == null)
					{
						_GeneralInfo_W = TearOff.GeneralInfo;
					}	
					
					return _GeneralInfo_W; 
				}
			}
			
			/// <summary>
			/// ElectronicLocation filter, cached after the first read.
			/// </summary>
			public WhereParameter ElectronicLocation
			{
				get 
				{ 
					if(_ElectronicLocation_W == null)
					{
						_ElectronicLocation_W = TearOff.ElectronicLocation;
					}	
					
					return _ElectronicLocation_W; 
				}
			}
			
			/// <summary>
			/// Add_by filter; the underlying condition targets the lowercase add_by column.
			/// </summary>
			public WhereParameter Add_by
			{
				get 
				{ 
					if(_Add_by_W == null)
					{
						_Add_by_W = TearOff.Add_by;
					}	
					
					return _Add_by_W; 
				}
			}
			
			/// <summary>
			/// Add_dte filter; the underlying condition targets add_dte.
			/// </summary>
			public WhereParameter Add_dte
			{
				get 
				{ 
					if(_Add_dte_W == null)
					{
						_Add_dte_W = TearOff.Add_dte;
					}	
					
					return _Add_dte_W; 
				}
			}
			
			/// <summary>
			/// Upd_by filter; the underlying condition targets upd_by.
			/// </summary>
			public WhereParameter Upd_by
			{
				get 
				{ 
					if(_Upd_by_W == null)
					{
						_Upd_by_W = TearOff.Upd_by;
					}	
					
					return _Upd_by_W; 
				}
			}
			
			/// <summary>
			/// Upd_dte filter; the underlying condition targets upd_dte.
			/// </summary>
			public WhereParameter Upd_dte
			{
				get 
				{ 
					if(_Upd_dte_W == null)
					{
						_Upd_dte_W = TearOff.Upd_dte;
					}	
					
					return _Upd_dte_W; 
				}
			}
			
			/// <summary>
			/// PersonalName filter, cached after the first read.
			/// </summary>
			public WhereParameter PersonalName
			{
				get 
				{ 
					if(_PersonalName_W == null)
					{
						_PersonalName_W = TearOff.PersonalName;
					}	
					
					return _PersonalName_W; 
				}
			}
			
			/// <summary>
			/// CorporateName filter, cached after the first read.
			/// </summary>
			public WhereParameter CorporateName
			{
				get 
				{ 
					if(_CorporateName_W == null)
					{
						_CorporateName_W = TearOff.CorporateName;
					}	
					
					return _CorporateName_W; 
				}
			}
			
			/// <summary>
			/// MeetingName filter, cached after the first read.
			/// </summary>
			public WhereParameter MeetingName
			{
				get 
				{ 
					if(_MeetingName_W == null)
					{
						_MeetingName_W = TearOff.MeetingName;
					}	
					
					return _MeetingName_W; 
				}
			}
			
			/// <summary>
			/// UniformTitle filter, cached after the first read.
			/// </summary>
			public WhereParameter UniformTitle
			{
				get 
				{ 
					if(_UniformTitle_W == null)
					{
						_UniformTitle_W = TearOff.UniformTitle;
					}	
					
					return _UniformTitle_W; 
				}
			}
			
			/// <summary>
			/// TopicTerm filter, cached after the first read.
			/// </summary>
			public WhereParameter TopicTerm
			{
				get 
				{ 
					if(_TopicTerm_W == null)
					{
						_TopicTerm_W = TearOff.TopicTerm;
					}	
					
					return _TopicTerm_W; 
				}
			}
			
			/// <summary>
			/// GeographicTerm filter, cached after the first read.
			/// </summary>
			public WhereParameter GeographicTerm
			{
				get 
				{ 
					if(_GeographicTerm_W == null)
					{
						_GeographicTerm_W = TearOff.GeographicTerm;
					}	
					
					return _GeographicTerm_W; 
				}
			}
			
			/// <summary>
			/// GenreForm filter, cached after the first read.
			/// </summary>
			public WhereParameter GenreForm
			{
				get 
				{ 
					if(_GenreForm_W == null)
					{
						_GenreForm_W = TearOff.GenreForm;
					}	
					
					return _GenreForm_W; 
				}
			}
			
			/// <summary>
			/// Occupation filter, cached after the first read.
			/// </summary>
			public WhereParameter Occupation
			{
				get 
				{ 
					if(_Occupation_W == null)
					{
						_Occupation_W = TearOff.Occupation;
					}	
					
					return _Occupation_W; 
				}
			}
			
			/// <summary>
			/// Function filter, cached after the first read.
			/// </summary>
			public WhereParameter Function
			{
				get 
				{ 
					if(_Function_W == null)
					{
						_Function_W = TearOff.Function;
					}	
					
					return _Function_W; 
				}
			}
			
			/// <summary>
			/// Subdivision filter, cached after the first read.
			/// </summary>
			public WhereParameter Subdivision
			{
				get 
				{ 
					if(_Subdivision_W == null)
					{
						_Subdivision_W = TearOff.Subdivision;
					}	
					
					return _Subdivision_W; 
				}
			}
			
			/// <summary>
			/// OtherTerm filter, cached after the first read.
			/// </summary>
			public WhereParameter OtherTerm
			{
				get 
				{ 
					if(_OtherTerm_W == null)
					{
						_OtherTerm_W = TearOff.OtherTerm;
					}	
					
					return _OtherTerm_W; 
				}
			}
			
			/// <summary>
			/// Data_1 filter. Each numbered Data filter has its own cache slot.
			/// </summary>
			public WhereParameter Data_1
			{
				get 
				{ 
					if(_Data_1_W == null)
					{
						_Data_1_W = TearOff.Data_1;
					}	
					
					return _Data_1_W; 
				}
			}
			
			/// <summary>
			/// Data_2 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_2
			{
				get 
				{ 
					if(_Data_2_W == null)
					{
						_Data_2_W = TearOff.Data_2;
					}	
					
					return _Data_2_W; 
				}
			}
			
			/// <summary>
			/// Data_3 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_3
			{
				get 
				{ 
					if(_Data_3_W == null)
					{
						_Data_3_W = TearOff.Data_3;
					}	
					
					return _Data_3_W; 
				}
			}
			
			/// <summary>
			/// Data_4 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_4
			{
				get 
				{ 
					if(_Data_4_W == null)
					{
						_Data_4_W = TearOff.Data_4;
					}	
					
					return _Data_4_W; 
				}
			}
			
			/// <summary>
			/// Data_5 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_5
			{
				get 
				{ 
					if(_Data_5_W == null)
					{
						_Data_5_W = TearOff.Data_5;
					}	
					
					return _Data_5_W; 
				}
			}
			
			/// <summary>
			/// Data_6 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_6
			{
				get 
				{ 
					if(_Data_6_W == null)
					{
						_Data_6_W = TearOff.Data_6;
					}	
					
					return _Data_6_W; 
				}
			}
			
			/// <summary>
			/// Data_7 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_7
			{
				get 
				{ 
					if(_Data_7_W == null)
					{
						_Data_7_W = TearOff.Data_7;
					}	
					
					return _Data_7_W; 
				}
			}
			
			/// <summary>
			/// Data_8 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_8
			{
				get 
				{ 
					if(_Data_8_W == null)
					{
						_Data_8_W = TearOff.Data_8;
					}	
					
					return _Data_8_W; 
				}
			}
			
			/// <summary>
			/// Data_9 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_9
			{
				get 
				{ 
					if(_Data_9_W == null)
					{
						_Data_9_W = TearOff.Data_9;
					}	
					
					return _Data_9_W; 
				}
			}
			
			/// <summary>
			/// Data_10 filter, cached after the first read.
			/// </summary>
			public WhereParameter Data_10
			{
				get 
				{ 
					if(_Data_10_W == null)
					{
						_Data_10_W = TearOff.Data_10;
					}	
					
					return _Data_10_W; 
				}
			}
			
			/// <summary>
			/// Linking_1 filter. Each Linking filter has its own cache slot.
			/// </summary>
			public WhereParameter Linking_1
			{
				get 
				{ 
					if(_Linking_1_W == null)
					{
						_Linking_1_W = TearOff.Linking_1;
					}	
					
					return _Linking_1_W; 
				}
			}
			
			/// <summary>
			/// Linking_2 filter, cached after the first read.
			/// </summary>
			public WhereParameter Linking_2
			{
				get 
				{ 
					if(_Linking_2_W == null)
					{
						_Linking_2_W = TearOff.Linking_2;
					}	
					
					return _Linking_2_W; 
				}
			}
			
			/// <summary>
			/// Linking_3 filter, cached after the first read.
			/// </summary>
			public WhereParameter Linking_3
			{
				get 
				{ 
					if(_Linking_3_W == null)
					{
						_Linking_3_W = TearOff.Linking_3;
					}	
					
					return _Linking_3_W; 
				}
			}
			
			/// <summary>
			/// Linking_4 filter, cached after the first read.
			/// </summary>
			public WhereParameter Linking_4
			{
				get 
				{ 
					if(_Linking_4_W == null)
					{
						_Linking_4_W = TearOff.Linking_4;
					}	
					
					return _Linking_4_W; 
				}
			}
			
			/// <summary>
			/// Linking_5 filter, cached after the first read.
			/// </summary>
			public WhereParameter Linking_5
			{
				get 
				{ 
					if(_Linking_5_W == null)
					{
						_Linking_5_W = TearOff.Linking_5;
					}	
					
					return _Linking_5_W; 
				}
			}
			
			/// <summary>
			/// Sortable1 filter. Each Sortable filter has its own cache slot.
			/// </summary>
			public WhereParameter Sortable1
			{
				get 
				{ 
					if(_Sortable1_W == null)
					{
						_Sortable1_W = TearOff.Sortable1;
					}	
					
					return _Sortable1_W; 
				}
			}
			
			/// <summary>
			/// Sortable2 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable2
			{
				get 
				{ 
					if(_Sortable2_W == null)
					{
						_Sortable2_W = TearOff.Sortable2;
					}	
					
					return _Sortable2_W; 
				}
			}
			
			/// <summary>
			/// Sortable3 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable3
			{
				get 
				{ 
					if(_Sortable3_W == null)
					{
						_Sortable3_W = TearOff.Sortable3;
					}	
					
					return _Sortable3_W; 
				}
			}
			
			/// <summary>
			/// Sortable4 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable4
			{
				get 
				{ 
					if(_Sortable4_W == null)
					{
						_Sortable4_W = TearOff.Sortable4;
					}	
					
					return _Sortable4_W; 
				}
			}
			
			/// <summary>
			/// Sortable5 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable5
			{
				get 
				{ 
					if(_Sortable5_W == null)
					{
						_Sortable5_W = TearOff.Sortable5;
					}	
					
					return _Sortable5_W; 
				}
			}
			
			/// <summary>
			/// Sortable6 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable6
			{
				get 
				{ 
					if(_Sortable6_W == null)
					{
						_Sortable6_W = TearOff.Sortable6;
					}	
					
					return _Sortable6_W; 
				}
			}
			
			/// <summary>
			/// Sortable7 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable7
			{
				get 
				{ 
					if(_Sortable7_W == null)
					{
						_Sortable7_W = TearOff.Sortable7;
					}	
					
					return _Sortable7_W; 
				}
			}
			
			/// <summary>
			/// Sortable8 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable8
			{
				get 
				{ 
					if(_Sortable8_W == null)
					{
						_Sortable8_W = TearOff.Sortable8;
					}	
					
					return _Sortable8_W; 
				}
			}
			
			/// <summary>
			/// Sortable9 filter, cached after the first read.
			/// </summary>
			public WhereParameter Sortable9
			{
				get 
				{ 
					if(_Sortable9_W == null)
					{
						_Sortable9_W = TearOff.Sortable9;
					}	
					
					return _Sortable9_W; 
				}
			}
			
			/// <summary>
			/// Sortable10 filter, the last cached property; WhereClauseReset clears it along with
			/// the rest.
			/// </summary>
			public WhereParameter Sortable10
			{
				get 
				{ 
					if(_Sortable10_W == null)
					{
						_Sortable10_W = TearOff.Sortable10;
					}	
					
					return _Sortable10_W; 
				}
			}
			#region WhereClauseReset
			/// <summary>
			/// Clears the cached parameters and then the entity's registered filters, so the next
			/// read of any property creates and registers a fresh parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				// Every cache slot is nulled. A slot left filled would keep returning a parameter
				// that the flush below removed from the Query, so the caller could set it while
				// its condition no longer took part in the query.
				_Record_id_W = null;
				_Term_W = null;
				_TermType_W = null;
				_Subfields_W = null;
				_MARCData_W = null;
				_MARCTagsCode_W = null;
				_MARCCustomSubtags_W = null;
				_MARCIndicators_W = null;
				_EADDefault_W = null;
				_EADCustom_W = null;
				_Thesaurus_W = null;
				_Established_W = null;
				_MARCControlId_W = null;
				_OrigCatalog_W = null;
				_IdNumber_W = null;
				_NumberSource_W = null;
				_CatSource_W = null;
				_CallNumber_1_W = null;
				_CallNumber_2_W = null;
				_MARCDate_W = null;
				_GeneralInfo_W = null;
				_ElectronicLocation_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Upd_by_W = null;
				_Upd_dte_W = null;
				_PersonalName_W = null;
				_CorporateName_W = null;
				_MeetingName_W = null;
				_UniformTitle_W = null;
				_TopicTerm_W = null;
				_GeographicTerm_W = null;
				_GenreForm_W = null;
				_Occupation_W = null;
				_Function_W = null;
				_Subdivision_W = null;
				_OtherTerm_W = null;
				_Data_1_W = null;
				_Data_2_W = null;
				_Data_3_W = null;
				_Data_4_W = null;
				_Data_5_W = null;
				_Data_6_W = null;
				_Data_7_W = null;
				_Data_8_W = null;
				_Data_9_W = null;
				_Data_10_W = null;
				_Linking_1_W = null;
				_Linking_2_W = null;
				_Linking_3_W = null;
				_Linking_4_W = null;
				_Linking_5_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_Sortable6_W = null;
				_Sortable7_W = null;
				_Sortable8_W = null;
				_Sortable9_W = null;
				_Sortable10_W = null;
				// Runs after the cache is cleared; together the two steps leave both the clause
				// and the Query with no filters.
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
			
			/// <summary>
			/// One cache slot per column, each filled by the matching property and emptied by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Term_W = null;
			private WhereParameter _TermType_W = null;
			private WhereParameter _Subfields_W = null;
			private WhereParameter _MARCData_W = null;
			private WhereParameter _MARCTagsCode_W = null;
			private WhereParameter _MARCCustomSubtags_W = null;
			private WhereParameter _MARCIndicators_W = null;
			private WhereParameter _EADDefault_W = null;
			private WhereParameter _EADCustom_W = null;
			private WhereParameter _Thesaurus_W = null;
			private WhereParameter _Established_W = null;
			private WhereParameter _MARCControlId_W = null;
			private WhereParameter _OrigCatalog_W = null;
			private WhereParameter _IdNumber_W = null;
			private WhereParameter _NumberSource_W = null;
			private WhereParameter _CatSource_W = null;
			private WhereParameter _CallNumber_1_W = null;
			private WhereParameter _CallNumber_2_W = null;
			private WhereParameter _MARCDate_W = null;
			private WhereParameter _GeneralInfo_W = null;
			private WhereParameter _ElectronicLocation_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _PersonalName_W = null;
			private WhereParameter _CorporateName_W = null;
			private WhereParameter _MeetingName_W = null;
			private WhereParameter _UniformTitle_W = null;
			private WhereParameter _TopicTerm_W = null;
			private WhereParameter _GeographicTerm_W = null;
			private WhereParameter _GenreForm_W = null;
			private WhereParameter _Occupation_W = null;
			private WhereParameter _Function_W = null;
			private WhereParameter _Subdivision_W = null;
			private WhereParameter _OtherTerm_W = null;
			private WhereParameter _Data_1_W = null;
			private WhereParameter _Data_2_W = null;
			private WhereParameter _Data_3_W = null;
			private WhereParameter _Data_4_W = null;
			private WhereParameter _Data_5_W = null;
			private WhereParameter _Data_6_W = null;
			private WhereParameter _Data_7_W = null;
			private WhereParameter _Data_8_W = null;
			private WhereParameter _Data_9_W = null;
			private WhereParameter _Data_10_W = null;
			private WhereParameter _Linking_1_W = null;
			private WhereParameter _Linking_2_W = null;
			private WhereParameter _Linking_3_W = null;
			private WhereParameter _Linking_4_W = null;
			private WhereParameter _Linking_5_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable7_W = null;
			private WhereParameter _Sortable8_W = null;
			private WhereParameter _Sortable9_W = null;
			private WhereParameter _Sortable10_W = null;
			
			/// <summary>
			/// Set once in the constructor. The TearOff properties reach it to add parameters to
			/// this entity's Query.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Built on the first TearOff read. It holds no per-column state, so one instance
			/// serves every read.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}
		#endregion
		
		#endregion	
	}
}
