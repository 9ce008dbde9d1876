/*
 * Maps the artist table to an entity class. Typed properties read and write columns of the current
 * row through the SqlClientEntity base. The s_ properties expose the same columns as strings, with
 * an empty string standing for database null. A nested WhereClause registers filter parameters on
 * the entity's Query. Loading runs stored procedures through LoadFromSql, and the overridden
 * Get…Command methods supply insert, update and delete stored-procedure commands; insert and
 * update bind 37 SqlParameters to row columns by name. ColumnNames, PropertyNames and the
 * SourceColumn strings in CreateParameters must stay spelled in step, because lookups and bindings
 * rely on them matching.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Abstract, so code must create a concrete subclass to use these members. It inherits row
    /// access, Query and LoadFromSql from SqlClientEntity. The two public lookup methods in the
    /// Mapping Lookups region serve the Alvavik.SystemFramework interface it declares.
    /// </summary>
    public abstract class _artist : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Both names are set before any load or save runs, because the base class has no other
        /// source for them in this code. QuerySource and MappingName both name the artist table. A
        /// subclass constructor runs after this one, so it can still override either value.
        /// </summary>
        public _artist()
        {
            this.QuerySource = "artist";
            this.MappingName = "artist";
        }

        /// <summary>
        /// Adds nothing to the base behaviour. It exists as a virtual hook that a subclass can
        /// extend, for example to give new rows default values after the base has created the row.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
        }

        /// <summary>
        /// Dropping the cached WhereClause means the next read of Where builds a fresh clause with
        /// empty per-column caches. Without this, cached WhereParameter objects from earlier
        /// filtering would outlive the flushed data.
        /// </summary>
        public override void FlushData()
        {
            // Only the reference is dropped. WhereClauseReset is not called here, so whatever the
            // base flush does to Query is the only clearing of registered where parameters.
            _whereClause = null;
            base.FlushData();
        }

        #region LoadAll
        /// <summary>
        /// Loads all of the records in the database, and sets the currentRow to the first row
        /// </summary>
        public bool LoadAll()
        {
            // A null parameter list tells LoadFromSql the procedure takes no arguments. That
            // differs from LoadByPrimaryKey, which builds a ListDictionary.
            ListDictionary parameters = null;

            // The procedure name is the SchemaStoredProcedure prefix plus proc_artistLoadAll,
            // wrapped in square brackets. The same bracketed pattern is used by every command in
            // this class, so changing the prefix convention affects all five procedures.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_artistLoadAll]", parameters);
        }
        #endregion

        #region LoadByPrimaryKey
        public virtual bool LoadByPrimaryKey(System.Int32 Record_id)
        {
            // Keys of the dictionary are SqlParameter objects and values are the argument values.
            // LoadFromSql receives both the parameter definition and what to send for it.
            ListDictionary parameters = new ListDictionary();
            // Parameters.Record_id builds a new SqlParameter on every read, so this key is a fresh
            // object named @Record_id with type Int. For example, calling LoadByPrimaryKey(42)
            // stores that parameter with the value 42.
            parameters.Add(_artist.Parameters.Record_id, Record_id);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_artistLoadByPrimaryKey]", parameters);
        }
        #endregion

        #region Properties


        /// <summary>
        /// Each typed property reads or writes one column of the current row by passing its
        /// ColumnNames constant to the base getter or setter. The string columns all use Getstring
        /// and Setstring.
        /// </summary>
        public virtual System.String Author_nam
        {
            get
            {
                return base.Getstring(ColumnNames.Author_nam);
            }

            set
            {
                base.Setstring(ColumnNames.Author_nam, value);
            }
        }

        public virtual System.String Title
        {
            get
            {
                return base.Getstring(ColumnNames.Title);
            }

            set
            {
                base.Setstring(ColumnNames.Title, value);
            }
        }

        /// <summary>
        /// A property named Type hides nothing in this class, but inside _artist an unqualified
        /// Type refers to this member rather than System.Type.
        /// </summary>
        public virtual System.String Type
        {
            get
            {
                return base.Getstring(ColumnNames.Type);
            }

            set
            {
                base.Setstring(ColumnNames.Type, value);
            }
        }

        /// <summary>
        /// Birth year is held as a string, not a number; its parameter is NVarChar of length 4. A
        /// value such as "1853" fits, but text such as an approximate year with a prefix would
        /// exceed the declared size.
        /// </summary>
        public virtual System.String Birth_year
        {
            get
            {
                return base.Getstring(ColumnNames.Birth_year);
            }

            set
            {
                base.Setstring(ColumnNames.Birth_year, value);
            }
        }

        /// <summary>
        /// Same string-year shape as Birth_year, with a four-character NVarChar parameter.
        /// </summary>
        public virtual System.String Death_year
        {
            get
            {
                return base.Getstring(ColumnNames.Death_year);
            }

            set
            {
                base.Setstring(ColumnNames.Death_year, value);
            }
        }

        /// <summary>
        /// Also stored as text; its parameter allows 9 characters, enough for a range written like
        /// "1880-1890".
        /// </summary>
        public virtual System.String Prod_years
        {
            get
            {
                return base.Getstring(ColumnNames.Prod_years);
            }

            set
            {
                base.Setstring(ColumnNames.Prod_years, value);
            }
        }

        /// <summary>
        /// A free-form text field of up to 30 characters, per its NVarChar(30) parameter. It is
        /// separate from Birth_year, Death_year and Prod_years.
        /// </summary>
        public virtual System.String Dates
        {
            get
            {
                return base.Getstring(ColumnNames.Dates);
            }

            set
            {
                base.Setstring(ColumnNames.Dates, value);
            }
        }

        public virtual System.String Nation
        {
            get
            {
                return base.Getstring(ColumnNames.Nation);
            }

            set
            {
                base.Setstring(ColumnNames.Nation, value);
            }
        }

        /// <summary>
        /// Notes, Accompl and Headings map to NText parameters, so unlike most string columns they
        /// are long-text values rather than bounded NVarChar.
        /// </summary>
        public virtual System.String Notes
        {
            get
            {
                return base.Getstring(ColumnNames.Notes);
            }

            set
            {
                base.Setstring(ColumnNames.Notes, value);
            }
        }

        public virtual System.String Accompl
        {
            get
            {
                return base.Getstring(ColumnNames.Accompl);
            }

            set
            {
                base.Setstring(ColumnNames.Accompl, value);
            }
        }

        public virtual System.String Headings
        {
            get
            {
                return base.Getstring(ColumnNames.Headings);
            }

            set
            {
                base.Setstring(ColumnNames.Headings, value);
            }
        }

        /// <summary>
        /// Add_by and Upd_by are 20-character NVarChar values; nothing in this class fills them
        /// automatically on insert or update, so callers must set them.
        /// </summary>
        public virtual System.String Add_by
        {
            get
            {
                return base.Getstring(ColumnNames.Add_by);
            }

            set
            {
                base.Setstring(ColumnNames.Add_by, value);
            }
        }

        /// <summary>
        /// Uses the DateTime accessors of the base instead of the string ones. Reading it is not
        /// guarded by a null check here; use s_Add_dte for a null-aware string form.
        /// </summary>
        public virtual System.DateTime Add_dte
        {
            get
            {
                return base.GetDateTime(ColumnNames.Add_dte);
            }

            set
            {
                base.SetDateTime(ColumnNames.Add_dte, value);
            }
        }

        public virtual System.String Upd_by
        {
            get
            {
                return base.Getstring(ColumnNames.Upd_by);
            }

            set
            {
                base.Setstring(ColumnNames.Upd_by, value);
            }
        }

        /// <summary>
        /// Like Add_dte, it is a DateTime column with no automatic stamping in this class.
        /// </summary>
        public virtual System.DateTime Upd_dte
        {
            get
            {
                return base.GetDateTime(ColumnNames.Upd_dte);
            }

            set
            {
                base.SetDateTime(ColumnNames.Upd_dte, value);
            }
        }

        /// <summary>
        /// User_1 to User_5 are all NText columns with identical accessors; they differ only in the
        /// column they address.
        /// </summary>
        public virtual System.String User_1
        {
            get
            {
                return base.Getstring(ColumnNames.User_1);
            }

            set
            {
                base.Setstring(ColumnNames.User_1, value);
            }
        }

        public virtual System.String User_2
        {
            get
            {
                return base.Getstring(ColumnNames.User_2);
            }

            set
            {
                base.Setstring(ColumnNames.User_2, value);
            }
        }

        public virtual System.String User_3
        {
            get
            {
                return base.Getstring(ColumnNames.User_3);
            }

            set
            {
                base.Setstring(ColumnNames.User_3, value);
            }
        }

        public virtual System.String User_4
        {
            get
            {
                return base.Getstring(ColumnNames.User_4);
            }

            set
            {
                base.Setstring(ColumnNames.User_4, value);
            }
        }

        public virtual System.String User_5
        {
            get
            {
                return base.Getstring(ColumnNames.User_5);
            }

            set
            {
                base.Setstring(ColumnNames.User_5, value);
            }
        }

        /// <summary>
        /// The only Int column. On insert its parameter is switched to Output in GetInsertCommand,
        /// so the database-produced value can flow back to this column.
        /// </summary>
        public virtual System.Int32 Record_id
        {
            get
            {
                return base.Getint(ColumnNames.Record_id);
            }

            set
            {
                base.Setint(ColumnNames.Record_id, value);
            }
        }

        /// <summary>
        /// Backed by a fixed-length Char(40) parameter, the only Char parameter in this class.
        /// Every other text column uses NVarChar or NText.
        /// </summary>
        public virtual System.String File_name
        {
            get
            {
                return base.Getstring(ColumnNames.File_name);
            }

            set
            {
                base.Setstring(ColumnNames.File_name, value);
            }
        }

        /// <summary>
        /// Sortable1 to Sortable15 are NVarChar(50) columns. Unlike every other column, their names
        /// keep mixed case ("Sortable1") in ColumnNames, PropertyNames and SourceColumn.
        /// </summary>
        public virtual System.String Sortable1
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable1);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable1, value);
            }
        }

        public virtual System.String Sortable2
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable2);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable2, value);
            }
        }

        public virtual System.String Sortable3
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable3);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable3, value);
            }
        }

        public virtual System.String Sortable4
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable4);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable4, value);
            }
        }

        public virtual System.String Sortable5
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable5);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable5, value);
            }
        }

        public virtual System.String Sortable6
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable6);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable6, value);
            }
        }

        public virtual System.String Sortable7
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable7);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable7, value);
            }
        }

        public virtual System.String Sortable8
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable8);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable8, value);
            }
        }

        public virtual System.String Sortable9
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable9);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable9, value);
            }
        }

        public virtual System.String Sortable10
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable10);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable10, value);
            }
        }

        public virtual System.String Sortable11
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable11);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable11, value);
            }
        }

        public virtual System.String Sortable12
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable12);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable12, value);
            }
        }

        public virtual System.String Sortable13
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable13);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable13, value);
            }
        }

        public virtual System.String Sortable14
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable14);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable14, value);
            }
        }

        public virtual System.String Sortable15
        {
            get
            {
                return base.Getstring(ColumnNames.Sortable15);
            }

            set
            {
                base.Setstring(ColumnNames.Sortable15, value);
            }
        }


        #region String Properties


        /// <summary>
        /// String view of Author_nam: reads turn database null into string.Empty, and writes turn
        /// string.Empty into database null. All s_ properties follow this pattern, which suits text
        /// boxes and other string-only bindings.
        /// </summary>
        public virtual System.String s_Author_nam
        {
            get
            {
                // The null check must come first, because the AsString conversion is reached only
                // for non-null columns. Example: a null author_nam reads back as "", and "Monet"
                // reads back as "Monet".
                return IsColumnNull(_artist.ColumnNames.Author_nam) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Author_nam);
            }

            set
            {

                // Only string.Empty clears the column. A null value fails the equality test and
                // takes the else branch, so null is passed to SetstringAsString rather than
                // producing a database null. The converted result is then assigned through the
                // typed property.
                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Author_nam); else this.Author_nam = base.SetstringAsString(_artist.ColumnNames.Author_nam, value);
            }
        }

        /// <summary>
        /// Round trip: setting s_Title to "" stores database null, and reading s_Title then gives
        /// "" again. Title itself would then expose whatever Getstring returns for a null column.
        /// </summary>
        public virtual System.String s_Title
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Title) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Title);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Title); else this.Title = base.SetstringAsString(_artist.ColumnNames.Title, value);
            }
        }

        public virtual System.String s_Type
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Type) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Type);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Type); else this.Type = base.SetstringAsString(_artist.ColumnNames.Type, value);
            }
        }

        public virtual System.String s_Birth_year
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Birth_year) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Birth_year);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Birth_year); else this.Birth_year = base.SetstringAsString(_artist.ColumnNames.Birth_year, value);
            }
        }

        public virtual System.String s_Death_year
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Death_year) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Death_year);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Death_year); else this.Death_year = base.SetstringAsString(_artist.ColumnNames.Death_year, value);
            }
        }

        public virtual System.String s_Prod_years
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Prod_years) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Prod_years);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Prod_years); else this.Prod_years = base.SetstringAsString(_artist.ColumnNames.Prod_years, value);
            }
        }

        public virtual System.String s_Dates
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Dates) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Dates);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Dates); else this.Dates = base.SetstringAsString(_artist.ColumnNames.Dates, value);
            }
        }

        public virtual System.String s_Nation
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Nation) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Nation);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Nation); else this.Nation = base.SetstringAsString(_artist.ColumnNames.Nation, value);
            }
        }

        public virtual System.String s_Notes
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Notes) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Notes);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Notes); else this.Notes = base.SetstringAsString(_artist.ColumnNames.Notes, value);
            }
        }

        public virtual System.String s_Accompl
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Accompl) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Accompl);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Accompl); else this.Accompl = base.SetstringAsString(_artist.ColumnNames.Accompl, value);
            }
        }

        public virtual System.String s_Headings
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Headings) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Headings);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Headings); else this.Headings = base.SetstringAsString(_artist.ColumnNames.Headings, value);
            }
        }

        public virtual System.String s_Add_by
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Add_by);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Add_by); else this.Add_by = base.SetstringAsString(_artist.ColumnNames.Add_by, value);
            }
        }

        /// <summary>
        /// Converts between text and the Add_dte DateTime with the base's DateTimeAsString helpers.
        /// Parsing and formatting rules therefore come from the base class, not from this property.
        /// </summary>
        public virtual System.String s_Add_dte
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(_artist.ColumnNames.Add_dte);
            }

            set
            {

                // An empty string makes add_dte null. Any other text goes through
                // SetDateTimeAsString, and the resulting DateTime is assigned via the Add_dte
                // setter.
                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Add_dte); else this.Add_dte = base.SetDateTimeAsString(_artist.ColumnNames.Add_dte, value);
            }
        }

        public virtual System.String s_Upd_by
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Upd_by) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Upd_by);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Upd_by); else this.Upd_by = base.SetstringAsString(_artist.ColumnNames.Upd_by, value);
            }
        }

        /// <summary>
        /// Same null-as-empty contract as s_Add_dte, applied to the update timestamp.
        /// </summary>
        public virtual System.String s_Upd_dte
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Upd_dte) ? string.Empty : base.GetDateTimeAsString(_artist.ColumnNames.Upd_dte);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Upd_dte); else this.Upd_dte = base.SetDateTimeAsString(_artist.ColumnNames.Upd_dte, value);
            }
        }

        public virtual System.String s_User_1
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.User_1) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.User_1);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.User_1); else this.User_1 = base.SetstringAsString(_artist.ColumnNames.User_1, value);
            }
        }

        public virtual System.String s_User_2
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.User_2) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.User_2);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.User_2); else this.User_2 = base.SetstringAsString(_artist.ColumnNames.User_2, value);
            }
        }

        public virtual System.String s_User_3
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.User_3) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.User_3);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.User_3); else this.User_3 = base.SetstringAsString(_artist.ColumnNames.User_3, value);
            }
        }

        public virtual System.String s_User_4
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.User_4) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.User_4);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.User_4); else this.User_4 = base.SetstringAsString(_artist.ColumnNames.User_4, value);
            }
        }

        public virtual System.String s_User_5
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.User_5) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.User_5);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.User_5); else this.User_5 = base.SetstringAsString(_artist.ColumnNames.User_5, value);
            }
        }

        /// <summary>
        /// Integer key exposed as text. A null record_id reads as "", and for example 42 reads as
        /// whatever GetintAsString makes of 42.
        /// </summary>
        public virtual System.String s_Record_id
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Record_id) ? string.Empty : base.GetintAsString(_artist.ColumnNames.Record_id);
            }

            set
            {

                // Setting "" makes the key column null, which also happens to be the only way this
                // class produces a null key. Any other text is converted by SetintAsString and
                // assigned through Record_id.
                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Record_id); else this.Record_id = base.SetintAsString(_artist.ColumnNames.Record_id, value);
            }
        }

        /// <summary>
        /// The Char(40) column is read through the plain string helpers like the NVarChar ones, so
        /// any padding the database adds to a fixed-length value appears in the text returned.
        /// </summary>
        public virtual System.String s_File_name
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.File_name) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.File_name);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.File_name); else this.File_name = base.SetstringAsString(_artist.ColumnNames.File_name, value);
            }
        }

        /// <summary>
        /// The fifteen s_Sortable properties share the same null-as-empty rule and differ only in
        /// the column constant.
        /// </summary>
        public virtual System.String s_Sortable1
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable1);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable1); else this.Sortable1 = base.SetstringAsString(_artist.ColumnNames.Sortable1, value);
            }
        }

        public virtual System.String s_Sortable2
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable2);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable2); else this.Sortable2 = base.SetstringAsString(_artist.ColumnNames.Sortable2, value);
            }
        }

        public virtual System.String s_Sortable3
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable3);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable3); else this.Sortable3 = base.SetstringAsString(_artist.ColumnNames.Sortable3, value);
            }
        }

        public virtual System.String s_Sortable4
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable4);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable4); else this.Sortable4 = base.SetstringAsString(_artist.ColumnNames.Sortable4, value);
            }
        }

        public virtual System.String s_Sortable5
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable5);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable5); else this.Sortable5 = base.SetstringAsString(_artist.ColumnNames.Sortable5, value);
            }
        }

        public virtual System.String s_Sortable6
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable6);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable6); else this.Sortable6 = base.SetstringAsString(_artist.ColumnNames.Sortable6, value);
            }
        }

        public virtual System.String s_Sortable7
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable7);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable7); else this.Sortable7 = base.SetstringAsString(_artist.ColumnNames.Sortable7, value);
            }
        }

        public virtual System.String s_Sortable8
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable8);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable8); else this.Sortable8 = base.SetstringAsString(_artist.ColumnNames.Sortable8, value);
            }
        }

        public virtual System.String s_Sortable9
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable9);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable9); else this.Sortable9 = base.SetstringAsString(_artist.ColumnNames.Sortable9, value);
            }
        }

        public virtual System.String s_Sortable10
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable10);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable10); else this.Sortable10 = base.SetstringAsString(_artist.ColumnNames.Sortable10, value);
            }
        }

        public virtual System.String s_Sortable11
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable11);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable11); else this.Sortable11 = base.SetstringAsString(_artist.ColumnNames.Sortable11, value);
            }
        }

        public virtual System.String s_Sortable12
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable12);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable12); else this.Sortable12 = base.SetstringAsString(_artist.ColumnNames.Sortable12, value);
            }
        }

        public virtual System.String s_Sortable13
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable13);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable13); else this.Sortable13 = base.SetstringAsString(_artist.ColumnNames.Sortable13, value);
            }
        }

        public virtual System.String s_Sortable14
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable14);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable14); else this.Sortable14 = base.SetstringAsString(_artist.ColumnNames.Sortable14, value);
            }
        }

        public virtual System.String s_Sortable15
        {
            get
            {
                return IsColumnNull(_artist.ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(_artist.ColumnNames.Sortable15);
            }

            set
            {

                if (string.Empty == value) this.SetColumnNull(_artist.ColumnNames.Sortable15); else this.Sortable15 = base.SetstringAsString(_artist.ColumnNames.Sortable15, value);
            }
        }

        #endregion
        #endregion

        #region Where Clause
        /// <summary>
        /// Filter builder bound to one entity. Each named property lazily creates one
        /// WhereParameter for its column and registers it on the entity's Query, while TearOff
        /// creates a new one on every read. The caller configures the returned parameter before
        /// running a query.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity is kept as its BusinessEntity base. Only its Query member is used, to
            /// register and flush where parameters.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }

            /// <summary>
            /// Created on first use and reused afterwards. The tear-off holds no per-column cache,
            /// only a back-reference to this clause, so one instance is enough.
            /// </summary>
            public TearOffWhereParameter TearOff
            {
                get
                {
                    if (_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

            #region WhereParameter TearOff's
            /// <summary>
            /// Factory of uncached where parameters. Every property read builds a new
            /// WhereParameter and adds it to Query, so reading the same property twice registers
            /// two separate conditions on that column.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }

                /// <summary>
                /// Read this only when a new condition is wanted: the getter has the side effect of
                /// adding to Query, so even an unused read adds a parameter.
                /// </summary>
                public WhereParameter Author_nam
                {
                    get
                    {
                        // Pairs the column name with a fresh SqlParameter template from
                        // Parameters. That gives the condition the same name, type and size as the
                        // stored-procedure parameter for this column.
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Author_nam, _artist.Parameters.Author_nam);
                        // Registration happens inside the getter, so the condition is part of the
                        // query before the caller has set anything on it.
                        this._clause._entity.Query.AddWhereParameter(where);
                        // Returning the same object that was registered lets the caller configure
                        // the condition already stored in Query.
                        return where;
                    }
                }

                public WhereParameter Title
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Title, _artist.Parameters.Title);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Type
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Type, _artist.Parameters.Type);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Birth_year
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Birth_year, _artist.Parameters.Birth_year);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Death_year
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Death_year, _artist.Parameters.Death_year);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Prod_years
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Prod_years, _artist.Parameters.Prod_years);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Dates
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Dates, _artist.Parameters.Dates);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Nation
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Nation, _artist.Parameters.Nation);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Notes
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Notes, _artist.Parameters.Notes);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Accompl
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Accompl, _artist.Parameters.Accompl);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Headings
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Headings, _artist.Parameters.Headings);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Add_by
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Add_by, _artist.Parameters.Add_by);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Add_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Add_dte, _artist.Parameters.Add_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Upd_by
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Upd_by, _artist.Parameters.Upd_by);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Upd_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Upd_dte, _artist.Parameters.Upd_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter User_1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.User_1, _artist.Parameters.User_1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter User_2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.User_2, _artist.Parameters.User_2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter User_3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.User_3, _artist.Parameters.User_3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter User_4
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.User_4, _artist.Parameters.User_4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter User_5
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.User_5, _artist.Parameters.User_5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Record_id conditions use the Int parameter template, so values compared against
                /// the key are typed as integers rather than text.
                /// </summary>
                public WhereParameter Record_id
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Record_id, _artist.Parameters.Record_id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter File_name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.File_name, _artist.Parameters.File_name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable1, _artist.Parameters.Sortable1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable2, _artist.Parameters.Sortable2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable3, _artist.Parameters.Sortable3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable4
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable4, _artist.Parameters.Sortable4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable5
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable5, _artist.Parameters.Sortable5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable6
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable6, _artist.Parameters.Sortable6);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable7
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable7, _artist.Parameters.Sortable7);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable8
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable8, _artist.Parameters.Sortable8);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable9
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable9, _artist.Parameters.Sortable9);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable10
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable10, _artist.Parameters.Sortable10);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable11
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable11, _artist.Parameters.Sortable11);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable12
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable12, _artist.Parameters.Sortable12);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable13
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable13, _artist.Parameters.Sortable13);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable14
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable14, _artist.Parameters.Sortable14);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sortable15
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_artist.ColumnNames.Sortable15, _artist.Parameters.Sortable15);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Back-reference used to reach the clause's private _entity, which a nested class
                /// can access.
                /// </summary>
                private WhereClause _clause;
            }
            #endregion

            /// <summary>
            /// Clears both the per-column caches and the entity's registered where parameters.
            /// Doing both keeps them in step, so a later read of a named property registers a fresh
            /// parameter through TearOff instead of returning one from before the reset.
            /// </summary>
            public void WhereClauseReset()
            {
                // All 37 cached fields are reset, one for each column property in this clause. A
                // column added later needs its field cleared here too, or its old parameter would
                // survive the reset.
                _Author_nam_W = null;
                _Title_W = null;
                _Type_W = null;
                _Birth_year_W = null;
                _Death_year_W = null;
                _Prod_years_W = null;
                _Dates_W = null;
                _Nation_W = null;
                _Notes_W = null;
                _Accompl_W = null;
                _Headings_W = null;
                _Add_by_W = null;
                _Add_dte_W = null;
                _Upd_by_W = null;
                _Upd_dte_W = null;
                _User_1_W = null;
                _User_2_W = null;
                _User_3_W = null;
                _User_4_W = null;
                _User_5_W = null;
                _Record_id_W = null;
                _File_name_W = null;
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
                _Sortable11_W = null;
                _Sortable12_W = null;
                _Sortable13_W = null;
                _Sortable14_W = null;
                _Sortable15_W = null;

                // Runs after the caches are nulled. Calling only this would leave named properties
                // returning parameters that had just been flushed from Query.
                _entity.Query.FlushWhereParameters();
            }

            #region WherePropertyName
            /// <summary>
            /// Cached form of TearOff.Author_nam. The first read creates and registers the
            /// parameter, and later reads return the same object without adding more. Example:
            /// reading Where.Author_nam twice adds one condition, while reading
            /// Where.TearOff.Author_nam twice adds two.
            /// </summary>
            public WhereParameter Author_nam
            {
                get
                {
                    // A null field means nothing has been registered for this column since
                    // construction or the last WhereClauseReset.
                    if (_Author_nam_W == null)
                    {
                        _Author_nam_W = TearOff.Author_nam;
                    }
                    return _Author_nam_W;
                }
            }

            public WhereParameter Title
            {
                get
                {
                    if (_Title_W == null)
                    {
                        _Title_W = TearOff.Title;
                    }
                    return _Title_W;
                }
            }

            public WhereParameter Type
            {
                get
                {
                    if (_Type_W == null)
                    {
                        _Type_W = TearOff.Type;
                    }
                    return _Type_W;
                }
            }

            public WhereParameter Birth_year
            {
                get
                {
                    if (_Birth_year_W == null)
                    {
                        _Birth_year_W = TearOff.Birth_year;
                    }
                    return _Birth_year_W;
                }
            }

            public WhereParameter Death_year
            {
                get
                {
                    if (_Death_year_W == null)
                    {
                        _Death_year_W = TearOff.Death_year;
                    }
                    return _Death_year_W;
                }
            }

            public WhereParameter Prod_years
            {
                get
                {
                    if (_Prod_years_W == null)
                    {
                        _Prod_years_W = TearOff.Prod_years;
                    }
                    return _Prod_years_W;
                }
            }

            public WhereParameter Dates
            {
                get
                {
                    if (_Dates_W == null)
                    {
                        _Dates_W = TearOff.Dates;
                    }
                    return _Dates_W;
                }
            }

            public WhereParameter Nation
            {
                get
                {
                    if (_Nation_W == null)
                    {
                        _Nation_W = TearOff.Nation;
                    }
                    return _Nation_W;
                }
            }

            public WhereParameter Notes
            {
                get
                {
                    if (_Notes_W == null)
                    {
                        _Notes_W = TearOff.Notes;
                    }
                    return _Notes_W;
                }
            }

            public WhereParameter Accompl
            {
                get
                {
                    if (_Accompl_W == null)
                    {
                        _Accompl_W = TearOff.Accompl;
                    }
                    return _Accompl_W;
                }
            }

            public WhereParameter Headings
            {
                get
                {
                    if (_Headings_W == null)
                    {
                        _Headings_W = TearOff.Headings;
                    }
                    return _Headings_W;
                }
            }

            public WhereParameter Add_by
            {
                get
                {
                    if (_Add_by_W == null)
                    {
                        _Add_by_W = TearOff.Add_by;
                    }
                    return _Add_by_W;
                }
            }

            public WhereParameter Add_dte
            {
                get
                {
                    if (_Add_dte_W == null)
                    {
                        _Add_dte_W = TearOff.Add_dte;
                    }
                    return _Add_dte_W;
                }
            }

            public WhereParameter Upd_by
            {
                get
                {
                    if (_Upd_by_W == null)
                    {
                        _Upd_by_W = TearOff.Upd_by;
                    }
                    return _Upd_by_W;
                }
            }

            public WhereParameter Upd_dte
            {
                get
                {
                    if (_Upd_dte_W == null)
                    {
                        _Upd_dte_W = TearOff.Upd_dte;
                    }
                    return _Upd_dte_W;
                }
            }

            public WhereParameter User_1
            {
                get
                {
                    if (_User_1_W == null)
                    {
                        _User_1_W = TearOff.User_1;
                    }
                    return _User_1_W;
                }
            }

            public WhereParameter User_2
            {
                get
                {
                    if (_User_2_W == null)
                    {
                        _User_2_W = TearOff.User_2;
                    }
                    return _User_2_W;
                }
            }

            public WhereParameter User_3
            {
                get
                {
                    if (_User_3_W == null)
                    {
                        _User_3_W = TearOff.User_3;
                    }
                    return _User_3_W;
                }
            }

            public WhereParameter User_4
            {
                get
                {
                    if (_User_4_W == null)
                    {
                        _User_4_W = TearOff.User_4;
                    }
                    return _User_4_W;
                }
            }

            public WhereParameter User_5
            {
                get
                {
                    if (_User_5_W == null)
                    {
                        _User_5_W = TearOff.User_5;
                    }
                    return _User_5_W;
                }
            }

            /// <summary>
            /// Same caching as the other columns; repeated reads share one key condition until
            /// WhereClauseReset.
            /// </summary>
            public WhereParameter Record_id
            {
                get
                {
                    if (_Record_id_W == null)
                    {
                        _Record_id_W = TearOff.Record_id;
                    }
                    return _Record_id_W;
                }
            }

            public WhereParameter File_name
            {
                get
                {
                    if (_File_name_W == null)
                    {
                        _File_name_W = TearOff.File_name;
                    }
                    return _File_name_W;
                }
            }

            public WhereParameter Sortable1
            {
                get
                {
                    if (_Sortable1_W == null)
                    {
                        _Sortable1_W = TearOff.Sortable1;
                    }
                    return _Sortable1_W;
                }
            }

            public WhereParameter Sortable2
            {
                get
                {
                    if (_Sortable2_W == null)
                    {
                        _Sortable2_W = TearOff.Sortable2;
                    }
                    return _Sortable2_W;
                }
            }

            public WhereParameter Sortable3
            {
                get
                {
                    if (_Sortable3_W == null)
                    {
                        _Sortable3_W = TearOff.Sortable3;
                    }
                    return _Sortable3_W;
                }
            }

            public WhereParameter Sortable4
            {
                get
                {
                    if (_Sortable4_W == null)
                    {
                        _Sortable4_W = TearOff.Sortable4;
                    }
                    return _Sortable4_W;
                }
            }

            public WhereParameter Sortable5
            {
                get
                {
                    if (_Sortable5_W == null)
                    {
                        _Sortable5_W = TearOff.Sortable5;
                    }
                    return _Sortable5_W;
                }
            }

            public WhereParameter Sortable6
            {
                get
                {
                    if (_Sortable6_W == null)
                    {
                        _Sortable6_W = TearOff.Sortable6;
                    }
                    return _Sortable6_W;
                }
            }

            public WhereParameter Sortable7
            {
                get
                {
                    if (_Sortable7_W == null)
                    {
                        _Sortable7_W = TearOff.Sortable7;
                    }
                    return _Sortable7_W;
                }
            }

            public WhereParameter Sortable8
            {
                get
                {
                    if (_Sortable8_W == null)
                    {
                        _Sortable8_W = TearOff.Sortable8;
                    }
                    return _Sortable8_W;
                }
            }

            public WhereParameter Sortable9
            {
                get
                {
                    if (_Sortable9_W == null)
                    {
                        _Sortable9_W = TearOff.Sortable9;
                    }
                    return _Sortable9_W;
                }
            }

            public WhereParameter Sortable10
            {
                get
                {
                    if (_Sortable10_W == null)
                    {
                        _Sortable10_W = TearOff.Sortable10;
                    }
                    return _Sortable10_W;
                }
            }

            public WhereParameter Sortable11
            {
                get
                {
                    if (_Sortable11_W == null)
                    {
                        _Sortable11_W = TearOff.Sortable11;
                    }
                    return _Sortable11_W;
                }
            }

            public WhereParameter Sortable12
            {
                get
                {
                    if (_Sortable12_W == null)
                    {
                        _Sortable12_W = TearOff.Sortable12;
                    }
                    return _Sortable12_W;
                }
            }

            public WhereParameter Sortable13
            {
                get
                {
                    if (_Sortable13_W == null)
                    {
                        _Sortable13_W = TearOff.Sortable13;
                    }
                    return _Sortable13_W;
                }
            }

            public WhereParameter Sortable14
            {
                get
                {
                    if (_Sortable14_W == null)
                    {
                        _Sortable14_W = TearOff.Sortable14;
                    }
                    return _Sortable14_W;
                }
            }

            public WhereParameter Sortable15
            {
                get
                {
                    if (_Sortable15_W == null)
                    {
                        _Sortable15_W = TearOff.Sortable15;
                    }
                    return _Sortable15_W;
                }
            }
            #endregion

            /// <summary>
            /// Cache fields for the named where properties. Each starts null, is filled on first
            /// read, and is set back to null only by WhereClauseReset.
            /// </summary>
            private WhereParameter _Author_nam_W = null;
            private WhereParameter _Title_W = null;
            private WhereParameter _Type_W = null;
            private WhereParameter _Birth_year_W = null;
            private WhereParameter _Death_year_W = null;
            private WhereParameter _Prod_years_W = null;
            private WhereParameter _Dates_W = null;
            private WhereParameter _Nation_W = null;
            private WhereParameter _Notes_W = null;
            private WhereParameter _Accompl_W = null;
            private WhereParameter _Headings_W = null;
            private WhereParameter _Add_by_W = null;
            private WhereParameter _Add_dte_W = null;
            private WhereParameter _Upd_by_W = null;
            private WhereParameter _Upd_dte_W = null;
            private WhereParameter _User_1_W = null;
            private WhereParameter _User_2_W = null;
            private WhereParameter _User_3_W = null;
            private WhereParameter _User_4_W = null;
            private WhereParameter _User_5_W = null;
            private WhereParameter _Record_id_W = null;
            private WhereParameter _File_name_W = null;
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
            private WhereParameter _Sortable11_W = null;
            private WhereParameter _Sortable12_W = null;
            private WhereParameter _Sortable13_W = null;
            private WhereParameter _Sortable14_W = null;
            private WhereParameter _Sortable15_W = null;

            /// <summary>
            /// Never reassigned after construction, so every parameter this clause creates goes to
            /// the same entity's Query.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Lazily created by the TearOff property and not cleared by WhereClauseReset.
            /// </summary>
            private TearOffWhereParameter _tearOff;
        }

        /// <summary>
        /// Entry point for filtering, as in Where.Title, which registers a condition on the
        /// entity's Query. The clause is created on first access and reused until FlushData
        /// discards it.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                // Passing this ties the clause to this entity instance, so two entities never
                // share where caches.
                if (_whereClause == null)
                    _whereClause = new WhereClause(this);

                return _whereClause;
            }
        }

        /// <summary>
        /// Null until Where is first read; FlushData sets it back to null.
        /// </summary>
        private WhereClause _whereClause = null;
        #endregion

        #region Mapping Lookups
        /// <summary>
        /// Case-insensitive translation from a database column name to the property name, delegated
        /// to the static table in ColumnNames. An unknown name yields null.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return _artist.ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Reverse translation, property name to column name, through PropertyNames. It ignores
        /// case in the same way and also yields null for an unknown name.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return _artist.PropertyNames.ToColumnName(propertyName);
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Factory for SqlParameter templates, one per column. Each getter returns a new object on
        /// every read, because an ADO.NET SqlParameter may belong to only one parameter collection
        /// at a time. A shared instance could not be added to several commands or where clauses.
        /// </summary>
        public class Parameters
        {
            #region Author_nam
            /// <summary>
            /// Name, type and size here must match the stored procedures' parameter declarations.
            /// The name must also be unique, because GetInsertCommand looks parameters up by name.
            /// </summary>
            public static SqlParameter Author_nam
            {
                get
                {
                    return new SqlParameter("@Author_nam", SqlDbType.NVarChar, 200);
                }
            }
            #endregion

            #region Title
            /// <summary>
            /// Title allows 400 characters, twice the 200 allowed for Author_nam and Type.
            /// </summary>
            public static SqlParameter Title
            {
                get
                {
                    return new SqlParameter("@Title", SqlDbType.NVarChar, 400);
                }
            }
            #endregion

            #region Type
            public static SqlParameter Type
            {
                get
                {
                    return new SqlParameter("@Type", SqlDbType.NVarChar, 200);
                }
            }
            #endregion

            #region Birth_year
            /// <summary>
            /// Size 4 applies to both year parameters; four-digit years such as "1900" fill it
            /// exactly.
            /// </summary>
            public static SqlParameter Birth_year
            {
                get
                {
                    return new SqlParameter("@Birth_year", SqlDbType.NVarChar, 4);
                }
            }
            #endregion

            #region Death_year
            public static SqlParameter Death_year
            {
                get
                {
                    return new SqlParameter("@Death_year", SqlDbType.NVarChar, 4);
                }
            }
            #endregion

            #region Prod_years
            /// <summary>
            /// Nine characters accommodate a span of two four-digit years joined by one separator
            /// character, e.g. "1880-1890".
            /// </summary>
            public static SqlParameter Prod_years
            {
                get
                {
                    return new SqlParameter("@Prod_years", SqlDbType.NVarChar, 9);
                }
            }
            #endregion

            #region Dates
            public static SqlParameter Dates
            {
                get
                {
                    return new SqlParameter("@Dates", SqlDbType.NVarChar, 30);
                }
            }
            #endregion

            #region Nation
            public static SqlParameter Nation
            {
                get
                {
                    return new SqlParameter("@Nation", SqlDbType.NVarChar, 400);
                }
            }
            #endregion

            #region Notes
            /// <summary>
            /// NText parameters carry a size of 1073741823, which is 2^30 − 1. The same size is
            /// used for Notes, Accompl, Headings and User_1 to User_5.
            /// </summary>
            public static SqlParameter Notes
            {
                get
                {
                    return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region Accompl
            public static SqlParameter Accompl
            {
                get
                {
                    return new SqlParameter("@Accompl", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region Headings
            public static SqlParameter Headings
            {
                get
                {
                    return new SqlParameter("@Headings", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region Add_by
            public static SqlParameter Add_by
            {
                get
                {
                    return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
                }
            }
            #endregion

            #region Add_dte
            /// <summary>
            /// DateTime is fixed-width, so the size argument of 0 does not limit the value. Upd_dte
            /// uses the same definition.
            /// </summary>
            public static SqlParameter Add_dte
            {
                get
                {
                    return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
                }
            }
            #endregion

            #region Upd_by
            public static SqlParameter Upd_by
            {
                get
                {
                    return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 20);
                }
            }
            #endregion

            #region Upd_dte
            public static SqlParameter Upd_dte
            {
                get
                {
                    return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
                }
            }
            #endregion

            #region User_1
            public static SqlParameter User_1
            {
                get
                {
                    return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region User_2
            public static SqlParameter User_2
            {
                get
                {
                    return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region User_3
            public static SqlParameter User_3
            {
                get
                {
                    return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region User_4
            public static SqlParameter User_4
            {
                get
                {
                    return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region User_5
            public static SqlParameter User_5
            {
                get
                {
                    return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
                }
            }
            #endregion

            #region Record_id
            /// <summary>
            /// Also fixed-width with size 0. GetInsertCommand takes the instance created by
            /// CreateParameters and turns it into an output parameter, while update and delete send
            /// it as input.
            /// </summary>
            public static SqlParameter Record_id
            {
                get
                {
                    return new SqlParameter("@Record_id", SqlDbType.Int, 0);
                }
            }
            #endregion

            #region File_name
            /// <summary>
            /// Char rather than NVarChar, with 40 characters: a fixed-length, non-Unicode parameter
            /// type unlike all other text parameters here.
            /// </summary>
            public static SqlParameter File_name
            {
                get
                {
                    return new SqlParameter("@File_name", SqlDbType.Char, 40);
                }
            }
            #endregion

            #region Sortable1
            /// <summary>
            /// All fifteen Sortable parameters are NVarChar(50) and differ only in name.
            /// </summary>
            public static SqlParameter Sortable1
            {
                get
                {
                    return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable2
            public static SqlParameter Sortable2
            {
                get
                {
                    return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable3
            public static SqlParameter Sortable3
            {
                get
                {
                    return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable4
            public static SqlParameter Sortable4
            {
                get
                {
                    return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable5
            public static SqlParameter Sortable5
            {
                get
                {
                    return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable6
            public static SqlParameter Sortable6
            {
                get
                {
                    return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable7
            public static SqlParameter Sortable7
            {
                get
                {
                    return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable8
            public static SqlParameter Sortable8
            {
                get
                {
                    return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable9
            public static SqlParameter Sortable9
            {
                get
                {
                    return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable10
            public static SqlParameter Sortable10
            {
                get
                {
                    return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable11
            public static SqlParameter Sortable11
            {
                get
                {
                    return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable12
            public static SqlParameter Sortable12
            {
                get
                {
                    return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable13
            public static SqlParameter Sortable13
            {
                get
                {
                    return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable14
            public static SqlParameter Sortable14
            {
                get
                {
                    return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

            #region Sortable15
            public static SqlParameter Sortable15
            {
                get
                {
                    return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
                }
            }
            #endregion

        }
        #endregion

        #region ColumnNames
        /// <summary>
        /// Database column names as constants. All are lowercase except Sortable1 to Sortable15,
        /// which keep their capital S. Lookups lowercase both keys and input, so casing differences
        /// only matter where names are compared exactly, such as SourceColumn.
        /// </summary>
        public class ColumnNames
        {
            public const string Author_nam = "author_nam";
            public const string Title = "title";
            public const string Type = "type";
            public const string Birth_year = "birth_year";
            public const string Death_year = "death_year";
            public const string Prod_years = "prod_years";
            public const string Dates = "dates";
            public const string Nation = "nation";
            public const string Notes = "notes";
            public const string Accompl = "accompl";
            public const string Headings = "headings";
            public const string Add_by = "add_by";
            public const string Add_dte = "add_dte";
            public const string Upd_by = "upd_by";
            public const string Upd_dte = "upd_dte";
            public const string User_1 = "user_1";
            public const string User_2 = "user_2";
            public const string User_3 = "user_3";
            public const string User_4 = "user_4";
            public const string User_5 = "user_5";
            public const string Record_id = "record_id";
            public const string File_name = "file_name";
            /// <summary>
            /// Column and property spellings are identical for the Sortable columns, so the two
            /// lookup tables map these names to themselves apart from key lowercasing.
            /// </summary>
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
            public const string Sortable11 = "Sortable11";
            public const string Sortable12 = "Sortable12";
            public const string Sortable13 = "Sortable13";
            public const string Sortable14 = "Sortable14";
            public const string Sortable15 = "Sortable15";

            /// <summary>
            /// Builds the lookup table on first call, then answers from it. Example: "AUTHOR_NAM"
            /// is lowercased to "author_nam" and returns "Author_nam", and "Sortable3" becomes key
            /// "sortable3" and returns "Sortable3". A null argument throws when ToLower is called
            /// on it.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                // The table is static, so it is built once for all _artist instances and lives for
                // the rest of the application's lifetime.
                if (ht == null)
                {
                    ht = new Hashtable();

                    // Keys are lowercased when stored to match the lowercased lookup below.
                    // Mixed-case constants such as Sortable1 would otherwise never be found.
                    ht[Author_nam.ToLower()] = _artist.PropertyNames.Author_nam;
                    ht[Title.ToLower()] = _artist.PropertyNames.Title;
                    ht[Type.ToLower()] = _artist.PropertyNames.Type;
                    ht[Birth_year.ToLower()] = _artist.PropertyNames.Birth_year;
                    ht[Death_year.ToLower()] = _artist.PropertyNames.Death_year;
                    ht[Prod_years.ToLower()] = _artist.PropertyNames.Prod_years;
                    ht[Dates.ToLower()] = _artist.PropertyNames.Dates;
                    ht[Nation.ToLower()] = _artist.PropertyNames.Nation;
                    ht[Notes.ToLower()] = _artist.PropertyNames.Notes;
                    ht[Accompl.ToLower()] = _artist.PropertyNames.Accompl;
                    ht[Headings.ToLower()] = _artist.PropertyNames.Headings;
                    ht[Add_by.ToLower()] = _artist.PropertyNames.Add_by;
                    ht[Add_dte.ToLower()] = _artist.PropertyNames.Add_dte;
                    ht[Upd_by.ToLower()] = _artist.PropertyNames.Upd_by;
                    ht[Upd_dte.ToLower()] = _artist.PropertyNames.Upd_dte;
                    ht[User_1.ToLower()] = _artist.PropertyNames.User_1;
                    ht[User_2.ToLower()] = _artist.PropertyNames.User_2;
                    ht[User_3.ToLower()] = _artist.PropertyNames.User_3;
                    ht[User_4.ToLower()] = _artist.PropertyNames.User_4;
                    ht[User_5.ToLower()] = _artist.PropertyNames.User_5;
                    ht[Record_id.ToLower()] = _artist.PropertyNames.Record_id;
                    ht[File_name.ToLower()] = _artist.PropertyNames.File_name;
                    ht[Sortable1.ToLower()] = _artist.PropertyNames.Sortable1;
                    ht[Sortable2.ToLower()] = _artist.PropertyNames.Sortable2;
                    ht[Sortable3.ToLower()] = _artist.PropertyNames.Sortable3;
                    ht[Sortable4.ToLower()] = _artist.PropertyNames.Sortable4;
                    ht[Sortable5.ToLower()] = _artist.PropertyNames.Sortable5;
                    ht[Sortable6.ToLower()] = _artist.PropertyNames.Sortable6;
                    ht[Sortable7.ToLower()] = _artist.PropertyNames.Sortable7;
                    ht[Sortable8.ToLower()] = _artist.PropertyNames.Sortable8;
                    ht[Sortable9.ToLower()] = _artist.PropertyNames.Sortable9;
                    ht[Sortable10.ToLower()] = _artist.PropertyNames.Sortable10;
                    ht[Sortable11.ToLower()] = _artist.PropertyNames.Sortable11;
                    ht[Sortable12.ToLower()] = _artist.PropertyNames.Sortable12;
                    ht[Sortable13.ToLower()] = _artist.PropertyNames.Sortable13;
                    ht[Sortable14.ToLower()] = _artist.PropertyNames.Sortable14;
                    ht[Sortable15.ToLower()] = _artist.PropertyNames.Sortable15;

                }

                // A Hashtable returns null for a missing key, and casting null to string stays
                // null. An unmapped column name therefore yields null rather than an exception.
                return (string)ht[columnName.ToLower()];
            }

            /// <summary>
            /// Shared lazy cache for ToPropertyName; it stays null until the first call.
            /// </summary>
            static private Hashtable ht = null;
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Property names as constants. Each matches a typed property declared above, and the
        /// mapping methods use these constants to translate column names.
        /// </summary>
        public class PropertyNames
        {
            public const string Author_nam = "Author_nam";
            public const string Title = "Title";
            public const string Type = "Type";
            public const string Birth_year = "Birth_year";
            public const string Death_year = "Death_year";
            public const string Prod_years = "Prod_years";
            public const string Dates = "Dates";
            public const string Nation = "Nation";
            public const string Notes = "Notes";
            public const string Accompl = "Accompl";
            public const string Headings = "Headings";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Upd_by = "Upd_by";
            public const string Upd_dte = "Upd_dte";
            public const string User_1 = "User_1";
            public const string User_2 = "User_2";
            public const string User_3 = "User_3";
            public const string User_4 = "User_4";
            public const string User_5 = "User_5";
            public const string Record_id = "Record_id";
            public const string File_name = "File_name";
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
            public const string Sortable11 = "Sortable11";
            public const string Sortable12 = "Sortable12";
            public const string Sortable13 = "Sortable13";
            public const string Sortable14 = "Sortable14";
            public const string Sortable15 = "Sortable15";


            /// <summary>
            /// Reverse of ColumnNames.ToPropertyName, with the same lowercase keys and lazy static
            /// table. Example: "record_ID" becomes key "record_id" and returns "record_id", and
            /// "sortable1" returns "Sortable1" with the column's original casing.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {

                if (ht == null)
                {
                    ht = new Hashtable();

                    // Values are the exact column spellings, not lowercased. Callers that need the
                    // column's real case, such as the Sortable columns, get it back unchanged.
                    ht[Author_nam.ToLower()] = _artist.ColumnNames.Author_nam;
                    ht[Title.ToLower()] = _artist.ColumnNames.Title;
                    ht[Type.ToLower()] = _artist.ColumnNames.Type;
                    ht[Birth_year.ToLower()] = _artist.ColumnNames.Birth_year;
                    ht[Death_year.ToLower()] = _artist.ColumnNames.Death_year;
                    ht[Prod_years.ToLower()] = _artist.ColumnNames.Prod_years;
                    ht[Dates.ToLower()] = _artist.ColumnNames.Dates;
                    ht[Nation.ToLower()] = _artist.ColumnNames.Nation;
                    ht[Notes.ToLower()] = _artist.ColumnNames.Notes;
                    ht[Accompl.ToLower()] = _artist.ColumnNames.Accompl;
                    ht[Headings.ToLower()] = _artist.ColumnNames.Headings;
                    ht[Add_by.ToLower()] = _artist.ColumnNames.Add_by;
                    ht[Add_dte.ToLower()] = _artist.ColumnNames.Add_dte;
                    ht[Upd_by.ToLower()] = _artist.ColumnNames.Upd_by;
                    ht[Upd_dte.ToLower()] = _artist.ColumnNames.Upd_dte;
                    ht[User_1.ToLower()] = _artist.ColumnNames.User_1;
                    ht[User_2.ToLower()] = _artist.ColumnNames.User_2;
                    ht[User_3.ToLower()] = _artist.ColumnNames.User_3;
                    ht[User_4.ToLower()] = _artist.ColumnNames.User_4;
                    ht[User_5.ToLower()] = _artist.ColumnNames.User_5;
                    ht[Record_id.ToLower()] = _artist.ColumnNames.Record_id;
                    ht[File_name.ToLower()] = _artist.ColumnNames.File_name;
                    ht[Sortable1.ToLower()] = _artist.ColumnNames.Sortable1;
                    ht[Sortable2.ToLower()] = _artist.ColumnNames.Sortable2;
                    ht[Sortable3.ToLower()] = _artist.ColumnNames.Sortable3;
                    ht[Sortable4.ToLower()] = _artist.ColumnNames.Sortable4;
                    ht[Sortable5.ToLower()] = _artist.ColumnNames.Sortable5;
                    ht[Sortable6.ToLower()] = _artist.ColumnNames.Sortable6;
                    ht[Sortable7.ToLower()] = _artist.ColumnNames.Sortable7;
                    ht[Sortable8.ToLower()] = _artist.ColumnNames.Sortable8;
                    ht[Sortable9.ToLower()] = _artist.ColumnNames.Sortable9;
                    ht[Sortable10.ToLower()] = _artist.ColumnNames.Sortable10;
                    ht[Sortable11.ToLower()] = _artist.ColumnNames.Sortable11;
                    ht[Sortable12.ToLower()] = _artist.ColumnNames.Sortable12;
                    ht[Sortable13.ToLower()] = _artist.ColumnNames.Sortable13;
                    ht[Sortable14.ToLower()] = _artist.ColumnNames.Sortable14;
                    ht[Sortable15.ToLower()] = _artist.ColumnNames.Sortable15;

                }

                // Unknown property names yield null. A null argument throws at ToLower, as in
                // ToPropertyName.
                return (string)ht[propertyName.ToLower()];
            }

            /// <summary>
            /// A separate static table from the one in ColumnNames, although both share the name
            /// ht, because each nested class declares its own.
            /// </summary>
            static private Hashtable ht = null;
        }
        #endregion

        #region StringPropertyNames
        /// <summary>
        /// Names of the string-view s_ properties, keyed by the same member names as PropertyNames.
        /// Each value is the property name with an s_ prefix, so Title maps to "s_Title".
        /// </summary>
        public class StringPropertyNames
        {
            public const string Author_nam = "s_Author_nam";
            public const string Title = "s_Title";
            public const string Type = "s_Type";
            public const string Birth_year = "s_Birth_year";
            public const string Death_year = "s_Death_year";
            public const string Prod_years = "s_Prod_years";
            public const string Dates = "s_Dates";
            public const string Nation = "s_Nation";
            public const string Notes = "s_Notes";
            public const string Accompl = "s_Accompl";
            public const string Headings = "s_Headings";
            public const string Add_by = "s_Add_by";
            public const string Add_dte = "s_Add_dte";
            public const string Upd_by = "s_Upd_by";
            public const string Upd_dte = "s_Upd_dte";
            public const string User_1 = "s_User_1";
            public const string User_2 = "s_User_2";
            public const string User_3 = "s_User_3";
            public const string User_4 = "s_User_4";
            public const string User_5 = "s_User_5";
            public const string Record_id = "s_Record_id";
            public const string File_name = "s_File_name";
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
            public const string Sortable11 = "s_Sortable11";
            public const string Sortable12 = "s_Sortable12";
            public const string Sortable13 = "s_Sortable13";
            public const string Sortable14 = "s_Sortable14";
            public const string Sortable15 = "s_Sortable15";
        }
        #endregion

        #region Custom Code

        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // Same bracketed schema-prefix naming as the load procedures, here for
            // proc_artistInsert.
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_artistInsert]";
            // This call must come before the lookup below, because the parameter indexer only
            // finds parameters already in the collection; looking up @Record_id first would fail.
            CreateParameters(cmd);
            SqlParameter p;
            // A new template parameter is created only to read its name, "@Record_id". The indexer
            // then returns the instance CreateParameters added, which is the one that gets
            // modified.
            p = cmd.Parameters[_artist.Parameters.Record_id.ParameterName];
            // Output direction makes the database write @Record_id rather than read it. Any value
            // in the new row's record_id is therefore not sent as input on insert.
            p.Direction = ParameterDirection.Output;
            return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_artistUpdate]";
            // Unlike insert, no parameter direction is changed, so every value flows from the row
            // to the procedure.
            CreateParameters(cmd);
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_artistDelete]";
            SqlParameter p;
            // Add returns the parameter it was given, so p is the fresh template and can be
            // configured after being added.
            p = cmd.Parameters.Add(_artist.Parameters.Record_id);
            // Binds the parameter to the record_id column, so the adapter fills it from the row
            // being deleted.
            p.SourceColumn = "record_id";
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// Adds one parameter per column, 37 in all, each bound to its row column by SourceColumn
        /// and set to read the Current row version. It changes cmd in place and returns the same
        /// object; both callers ignore the return value.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter p;
            // Each Add takes a fresh template from Parameters, so commands built by separate calls
            // never share SqlParameter instances.
            p = cmd.Parameters.Add(_artist.Parameters.Author_nam);
            // SourceColumn strings repeat the ColumnNames values as literals. Renaming a column
            // means changing it here as well, or the parameter would no longer find its column.
            p.SourceColumn = "author_nam";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Title);
            p.SourceColumn = "title";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Type);
            p.SourceColumn = "type";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Birth_year);
            p.SourceColumn = "birth_year";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Death_year);
            p.SourceColumn = "death_year";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Prod_years);
            p.SourceColumn = "prod_years";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Dates);
            p.SourceColumn = "dates";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Nation);
            p.SourceColumn = "nation";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Notes);
            p.SourceColumn = "notes";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Accompl);
            p.SourceColumn = "accompl";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Headings);
            p.SourceColumn = "headings";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Add_by);
            p.SourceColumn = "add_by";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Add_dte);
            p.SourceColumn = "add_dte";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Upd_by);
            p.SourceColumn = "upd_by";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Upd_dte);
            p.SourceColumn = "upd_dte";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.User_1);
            p.SourceColumn = "user_1";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.User_2);
            p.SourceColumn = "user_2";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.User_3);
            p.SourceColumn = "user_3";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.User_4);
            p.SourceColumn = "user_4";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.User_5);
            p.SourceColumn = "user_5";
            p.SourceVersion = DataRowVersion.Current;
            // @Record_id is added in column order like the others. GetInsertCommand later switches
            // it to output, while GetUpdateCommand keeps it as input.
            p = cmd.Parameters.Add(_artist.Parameters.Record_id);
            p.SourceColumn = "record_id";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.File_name);
            p.SourceColumn = "file_name";
            p.SourceVersion = DataRowVersion.Current;
            // The Sortable source columns keep their capital S, matching ColumnNames exactly; a
            // lowercase spelling here would not match the row's column name.
            p = cmd.Parameters.Add(_artist.Parameters.Sortable1);
            p.SourceColumn = "Sortable1";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable2);
            p.SourceColumn = "Sortable2";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable3);
            p.SourceColumn = "Sortable3";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable4);
            p.SourceColumn = "Sortable4";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable5);
            p.SourceColumn = "Sortable5";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable6);
            p.SourceColumn = "Sortable6";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable7);
            p.SourceColumn = "Sortable7";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable8);
            p.SourceColumn = "Sortable8";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable9);
            p.SourceColumn = "Sortable9";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable10);
            p.SourceColumn = "Sortable10";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable11);
            p.SourceColumn = "Sortable11";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable12);
            p.SourceColumn = "Sortable12";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable13);
            p.SourceColumn = "Sortable13";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable14);
            p.SourceColumn = "Sortable14";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_artist.Parameters.Sortable15);
            p.SourceColumn = "Sortable15";
            p.SourceVersion = DataRowVersion.Current;

            // The same command instance is returned after all parameters are added, so chaining
            // the result is equivalent to using cmd directly.
            return cmd;
        }
        #endregion
    }
}
