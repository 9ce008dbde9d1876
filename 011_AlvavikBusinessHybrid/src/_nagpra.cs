/*
 * Maps a data source named nagpra onto a dOOdads entity with typed and string properties for its
 * 29 columns, and sends loads, inserts, updates and deletes through proc_nagpra stored procedures
 * prefixed by SchemaStoredProcedure. The s_ properties convert text to and from the typed values
 * and treat an empty string as a database null. The three command builders take parameters from
 * the nested Parameters class and bind each one to a row column by SourceColumn. WhereClause,
 * reached through Where and dropped by FlushData, adds filters to the entity's Query, while
 * ColumnNames and PropertyNames translate names through lazily built, case-insensitive tables.
 */
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so callers work with a derived class. It implements the name-translation lookups
	/// by delegating to the nested ColumnNames and PropertyNames tables. Every typed and s_
	/// property is virtual, and each s_ setter assigns through the typed setter, so an override of
	/// a typed setter also sees values that were set as text.
	/// </summary>
	public abstract class _nagpra : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
    /// <summary>
    /// Created on the first read of Where and set back to null by FlushData; it holds the cached
    /// filter parameters for this entity's Query.
    /// </summary>
    private _nagpra.WhereClause _whereClause;
		/// <summary>
		/// Both base properties are set to nagpra here, so every instance starts pointing at the
		/// same source; a derived constructor runs after this one and can still change them.
		/// </summary>
		public _nagpra()
		{
				this.QuerySource = "nagpra";
				this.MappingName = "nagpra";
		}
		/// <summary>
		/// Adds nothing to base.AddNew; a derived class can override it again and set column
		/// defaults after calling base.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
    public override void FlushData()
    {
      // The cached WhereClause is dropped before the base flush, so the next read of Where builds
      // a new one instead of handing back parameter objects from the old query.
      this._whereClause = null;
      base.FlushData();
    }
		public bool LoadAll()
		{
			// A null parameter list is passed because the load-all procedure is called with no
			// arguments.
			System.Collections.Specialized.ListDictionary parameters = null;
			// The procedure name is composed as "[" + prefix + "proc_nagpraLoadAll]"; with a
			// prefix of dbo. the text becomes [dbo.proc_nagpraLoadAll]. The bool is whatever
			// LoadFromSql returns.
			return base.LoadFromSql("["+ this.SchemaStoredProcedure +"proc_nagpraLoadAll]", parameters);
		}
		/// <summary>
		/// Loads by key through the LoadByPrimaryKey procedure; virtual, so a derived class can
		/// change how the key lookup is done.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The dictionary key is a fresh SqlParameter named @Record_id of type Int from the
			// Parameters getter, and the dictionary value is the key to match.
			parameters.Add(_nagpra.Parameters.Record_id, Record_id);
			return base.LoadFromSql("["+ this.SchemaStoredProcedure +"proc_nagpraLoadByPrimaryKey]", parameters);
		}
		/// <summary>
		/// Typed accessors read and write the current row through the base Get/Set helpers, keyed
		/// by the column name. record_id is also the key used by LoadByPrimaryKey, the delete
		/// command and the output parameter of the insert command.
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
		/// Text columns go through Getstring and Setstring. The parameter declared for context_id
		/// is NVarChar of size 15, shorter than the 60 used for the catalog-number columns.
		/// </summary>
		public virtual string Context_id
		{
			get
			{
				return base.Getstring("context_id");
			}
			set
			{
				base.Setstring("context_id", value);
			}
		}
		/// <summary>
		/// The parameter for action is NText, like most text columns here, so only context_id, the
		/// catalog numbers, add_by and upd_by have a declared NVarChar length.
		/// </summary>
		public virtual string Action
		{
			get
			{
				return base.Getstring("action");
			}
			set
			{
				base.Setstring("action", value);
			}
		}
		/// <summary>
		/// The type is a non-nullable DateTime, so a null action_dte can't be shown through this
		/// property; s_Action_dte reports a null column as an empty string instead.
		/// </summary>
		public virtual System.DateTime Action_dte
		{
			get
			{
				return base.GetDateTime("action_dte");
			}
			set
			{
				base.SetDateTime("action_dte", value);
			}
		}
		public virtual string Action_nam
		{
			get
			{
				return base.Getstring("action_nam");
			}
			set
			{
				base.Setstring("action_nam", value);
			}
		}
		public virtual string Contxt_syn
		{
			get
			{
				return base.Getstring("contxt_syn");
			}
			set
			{
				base.Setstring("contxt_syn", value);
			}
		}
		/// <summary>
		/// One of the five DateTime columns (action_dte, sd_date, hrafo_date, add_dte and upd_dte).
		/// All five use GetDateTime and SetDateTime and have the same null caveat as Action_dte.
		/// </summary>
		public virtual System.DateTime Sd_date
		{
			get
			{
				return base.GetDateTime("sd_date");
			}
			set
			{
				base.SetDateTime("sd_date", value);
			}
		}
		public virtual string Sd_name
		{
			get
			{
				return base.Getstring("sd_name");
			}
			set
			{
				base.Setstring("sd_name", value);
			}
		}
		public virtual string Sd_comment
		{
			get
			{
				return base.Getstring("sd_comment");
			}
			set
			{
				base.Setstring("sd_comment", value);
			}
		}
		/// <summary>
		/// rec_by is declared as NText on the parameter side, while add_by and upd_by are NVarChar
		/// of size 10.
		/// </summary>
		public virtual string Rec_by
		{
			get
			{
				return base.Getstring("rec_by");
			}
			set
			{
				base.Setstring("rec_by", value);
			}
		}
		public virtual string Tribe
		{
			get
			{
				return base.Getstring("tribe");
			}
			set
			{
				base.Setstring("tribe", value);
			}
		}
		/// <summary>
		/// cat_nbr, hr_catno and afo_catno share the same NVarChar size of 60 in Parameters.
		/// </summary>
		public virtual string Cat_nbr
		{
			get
			{
				return base.Getstring("cat_nbr");
			}
			set
			{
				base.Setstring("cat_nbr", value);
			}
		}
		public virtual string Hr_catno
		{
			get
			{
				return base.Getstring("hr_catno");
			}
			set
			{
				base.Setstring("hr_catno", value);
			}
		}
		public virtual string Afo_catno
		{
			get
			{
				return base.Getstring("afo_catno");
			}
			set
			{
				base.Setstring("afo_catno", value);
			}
		}
		public virtual string Hrafo_name
		{
			get
			{
				return base.Getstring("hrafo_name");
			}
			set
			{
				base.Setstring("hrafo_name", value);
			}
		}
		public virtual System.DateTime Hrafo_date
		{
			get
			{
				return base.GetDateTime("hrafo_date");
			}
			set
			{
				base.SetDateTime("hrafo_date", value);
			}
		}
		/// <summary>
		/// evidence, evi_type and evi_desc are three independent NText columns; nothing in this
		/// class ties their values together.
		/// </summary>
		public virtual string Evidence
		{
			get
			{
				return base.Getstring("evidence");
			}
			set
			{
				base.Setstring("evidence", value);
			}
		}
		public virtual string Evi_type
		{
			get
			{
				return base.Getstring("evi_type");
			}
			set
			{
				base.Setstring("evi_type", value);
			}
		}
		public virtual string Evi_desc
		{
			get
			{
				return base.Getstring("evi_desc");
			}
			set
			{
				base.Setstring("evi_desc", value);
			}
		}
		/// <summary>
		/// Directory only holds a string column value; nothing in this class touches the file
		/// system with it.
		/// </summary>
		public virtual string Directory
		{
			get
			{
				return base.Getstring("directory");
			}
			set
			{
				base.Setstring("directory", value);
			}
		}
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
		/// add_by, add_dte, upd_by and upd_dte are ordinary columns here. Nothing in this class
		/// fills them on insert or update, so callers or derived classes must set them.
		/// </summary>
		public virtual System.DateTime Add_dte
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
		public virtual System.DateTime Upd_dte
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
		/// The five User_ columns are the only ones whose names keep an upper-case letter. The
		/// Get/Set calls use User_1 exactly, while the name tables key it as user_1.
		/// </summary>
		public virtual string User_1
		{
			get
			{
				return base.Getstring("User_1");
			}
			set
			{
				base.Setstring("User_1", value);
			}
		}
		public virtual string User_2
		{
			get
			{
				return base.Getstring("User_2");
			}
			set
			{
				base.Setstring("User_2", value);
			}
		}
		public virtual string User_3
		{
			get
			{
				return base.Getstring("User_3");
			}
			set
			{
				base.Setstring("User_3", value);
			}
		}
		public virtual string User_4
		{
			get
			{
				return base.Getstring("User_4");
			}
			set
			{
				base.Setstring("User_4", value);
			}
		}
		public virtual string User_5
		{
			get
			{
				return base.Getstring("User_5");
			}
			set
			{
				base.Setstring("User_5", value);
			}
		}
		/// <summary>
		/// The getter returns string.Empty for a null record_id, otherwise the base int-to-text
		/// conversion. In the setter only the exact empty string becomes a null column; any other
		/// value, null included, goes to SetintAsString, and the int it returns is assigned through
		/// the virtual Record_id setter. Example: "" leaves record_id null, and "42" is handed to
		/// SetintAsString and its result is stored.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull("record_id") ? string.Empty : base.GetintAsString("record_id");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}
		/// <summary>
		/// For string columns the round trip goes through GetstringAsString and SetstringAsString.
		/// An empty string therefore can't be stored as a value through this property: it always
		/// becomes a database null.
		/// </summary>
		public virtual string s_Context_id
		{
			get
			{
				return this.IsColumnNull("context_id") ? string.Empty : base.GetstringAsString("context_id");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("context_id");
				else
					this.Context_id = base.SetstringAsString("context_id", value);
			}
		}
		public virtual string s_Action
		{
			get
			{
				return this.IsColumnNull("action") ? string.Empty : base.GetstringAsString("action");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("action");
				else
					this.Action = base.SetstringAsString("action", value);
			}
		}
		/// <summary>
		/// The date text is produced and parsed by GetDateTimeAsString and SetDateTimeAsString, so
		/// format, culture and the handling of unparseable text are set by the base class, not
		/// here.
		/// </summary>
		public virtual string s_Action_dte
		{
			get
			{
				return this.IsColumnNull("action_dte") ? string.Empty : base.GetDateTimeAsString("action_dte");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("action_dte");
				else
					this.Action_dte = base.SetDateTimeAsString("action_dte", value);
			}
		}
		public virtual string s_Action_nam
		{
			get
			{
				return this.IsColumnNull("action_nam") ? string.Empty : base.GetstringAsString("action_nam");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("action_nam");
				else
					this.Action_nam = base.SetstringAsString("action_nam", value);
			}
		}
		public virtual string s_Contxt_syn
		{
			get
			{
				return this.IsColumnNull("contxt_syn") ? string.Empty : base.GetstringAsString("contxt_syn");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("contxt_syn");
				else
					this.Contxt_syn = base.SetstringAsString("contxt_syn", value);
			}
		}
		/// <summary>
		/// Same empty-means-null rule as the other s_ properties; the converted date then goes
		/// through the virtual Sd_date setter.
		/// </summary>
		public virtual string s_Sd_date
		{
			get
			{
				return this.IsColumnNull("sd_date") ? string.Empty : base.GetDateTimeAsString("sd_date");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("sd_date");
				else
					this.Sd_date = base.SetDateTimeAsString("sd_date", value);
			}
		}
		public virtual string s_Sd_name
		{
			get
			{
				return this.IsColumnNull("sd_name") ? string.Empty : base.GetstringAsString("sd_name");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("sd_name");
				else
					this.Sd_name = base.SetstringAsString("sd_name", value);
			}
		}
		public virtual string s_Sd_comment
		{
			get
			{
				return this.IsColumnNull("sd_comment") ? string.Empty : base.GetstringAsString("sd_comment");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("sd_comment");
				else
					this.Sd_comment = base.SetstringAsString("sd_comment", value);
			}
		}
		public virtual string s_Rec_by
		{
			get
			{
				return this.IsColumnNull("rec_by") ? string.Empty : base.GetstringAsString("rec_by");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("rec_by");
				else
					this.Rec_by = base.SetstringAsString("rec_by", value);
			}
		}
		public virtual string s_Tribe
		{
			get
			{
				return this.IsColumnNull("tribe") ? string.Empty : base.GetstringAsString("tribe");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("tribe");
				else
					this.Tribe = base.SetstringAsString("tribe", value);
			}
		}
		public virtual string s_Cat_nbr
		{
			get
			{
				return this.IsColumnNull("cat_nbr") ? string.Empty : base.GetstringAsString("cat_nbr");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_nbr");
				else
					this.Cat_nbr = base.SetstringAsString("cat_nbr", value);
			}
		}
		public virtual string s_Hr_catno
		{
			get
			{
				return this.IsColumnNull("hr_catno") ? string.Empty : base.GetstringAsString("hr_catno");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("hr_catno");
				else
					this.Hr_catno = base.SetstringAsString("hr_catno", value);
			}
		}
		public virtual string s_Afo_catno
		{
			get
			{
				return this.IsColumnNull("afo_catno") ? string.Empty : base.GetstringAsString("afo_catno");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("afo_catno");
				else
					this.Afo_catno = base.SetstringAsString("afo_catno", value);
			}
		}
		public virtual string s_Hrafo_name
		{
			get
			{
				return this.IsColumnNull("hrafo_name") ? string.Empty : base.GetstringAsString("hrafo_name");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("hrafo_name");
				else
					this.Hrafo_name = base.SetstringAsString("hrafo_name", value);
			}
		}
		/// <summary>
		/// hrafo_date follows the same pattern: a null column reads as empty text, and empty text
		/// written here clears the column to null.
		/// </summary>
		public virtual string s_Hrafo_date
		{
			get
			{
				return this.IsColumnNull("hrafo_date") ? string.Empty : base.GetDateTimeAsString("hrafo_date");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("hrafo_date");
				else
					this.Hrafo_date = base.SetDateTimeAsString("hrafo_date", value);
			}
		}
		public virtual string s_Evidence
		{
			get
			{
				return this.IsColumnNull("evidence") ? string.Empty : base.GetstringAsString("evidence");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("evidence");
				else
					this.Evidence = base.SetstringAsString("evidence", value);
			}
		}
		public virtual string s_Evi_type
		{
			get
			{
				return this.IsColumnNull("evi_type") ? string.Empty : base.GetstringAsString("evi_type");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("evi_type");
				else
					this.Evi_type = base.SetstringAsString("evi_type", value);
			}
		}
		public virtual string s_Evi_desc
		{
			get
			{
				return this.IsColumnNull("evi_desc") ? string.Empty : base.GetstringAsString("evi_desc");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("evi_desc");
				else
					this.Evi_desc = base.SetstringAsString("evi_desc", value);
			}
		}
		public virtual string s_Directory
		{
			get
			{
				return this.IsColumnNull("directory") ? string.Empty : base.GetstringAsString("directory");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("directory");
				else
					this.Directory = base.SetstringAsString("directory", value);
			}
		}
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull("add_by") ? string.Empty : base.GetstringAsString("add_by");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_by");
				else
					this.Add_by = base.SetstringAsString("add_by", value);
			}
		}
		/// <summary>
		/// Because a null add_dte reads back as an empty string, callers that need to tell null
		/// apart should use IsColumnNull rather than comparing the text.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull("add_dte") ? string.Empty : base.GetDateTimeAsString("add_dte");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("add_dte", value);
			}
		}
		public virtual string s_Upd_by
		{
			get
			{
				return this.IsColumnNull("upd_by") ? string.Empty : base.GetstringAsString("upd_by");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("upd_by");
				else
					this.Upd_by = base.SetstringAsString("upd_by", value);
			}
		}
		public virtual string s_Upd_dte
		{
			get
			{
				return this.IsColumnNull("upd_dte") ? string.Empty : base.GetDateTimeAsString("upd_dte");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("upd_dte");
				else
					this.Upd_dte = base.SetDateTimeAsString("upd_dte", value);
			}
		}
		/// <summary>
		/// Passes the mixed-case name User_1 to IsColumnNull, the AsString helpers and
		/// SetColumnNull, matching the typed accessor.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull("User_1") ? string.Empty : base.GetstringAsString("User_1");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("User_1");
				else
					this.User_1 = base.SetstringAsString("User_1", value);
			}
		}
		public virtual string s_User_2
		{
			get
			{
				return this.IsColumnNull("User_2") ? string.Empty : base.GetstringAsString("User_2");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("User_2");
				else
					this.User_2 = base.SetstringAsString("User_2", value);
			}
		}
		public virtual string s_User_3
		{
			get
			{
				return this.IsColumnNull("User_3") ? string.Empty : base.GetstringAsString("User_3");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("User_3");
				else
					this.User_3 = base.SetstringAsString("User_3", value);
			}
		}
		public virtual string s_User_4
		{
			get
			{
				return this.IsColumnNull("User_4") ? string.Empty : base.GetstringAsString("User_4");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("User_4");
				else
					this.User_4 = base.SetstringAsString("User_4", value);
			}
		}
		public virtual string s_User_5
		{
			get
			{
				return this.IsColumnNull("User_5") ? string.Empty : base.GetstringAsString("User_5");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("User_5");
				else
					this.User_5 = base.SetstringAsString("User_5", value);
			}
		}
    /// <summary>
    /// Created lazily and cached in _whereClause, so repeated reads return the same WhereClause and
    /// its cached parameters until FlushData drops it. The entity is passed in so the clause can
    /// add parameters to this entity's Query.
    /// </summary>
    public WhereClause Where
    {
      get
      {
        if (this._whereClause == null)
        {
          this._whereClause = new WhereClause(this);
        }
 
        return this._whereClause;
      }
    }
  		public string ColumnNameToPropertyName(string columnName)
		{
			// Implements the lookup interface. Matching ignores case, and a name that isn't one of
			// the 29 columns gives null, because a Hashtable returns null for a missing key.
			return ColumnNames.ToPropertyName(columnName);
		}
		public string PropertyNameToColumnName(string propertyName)
		{
			// Reverse of ColumnNameToPropertyName; for example, Action_dte or ACTION_DTE both give
			// action_dte.
			return PropertyNames.ToColumnName(propertyName);
		}
 		protected override System.Data.IDbCommand GetInsertCommand()
		{
    		System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			// StoredProcedure means CommandText is taken as a procedure name, not as SQL text.
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "["+ this.SchemaStoredProcedure +"proc_nagpraInsert]";
			CreateParameters(cmd);
			System.Data.SqlClient.SqlParameter p;
			// Looked up by name because CreateParameters added its own instance; a new
			// Parameters.Record_id object would not be the one in this collection, so
			// CreateParameters must run first.
			p = cmd.Parameters[Parameters.Record_id.ParameterName];
			// Output rather than InputOutput, so the row's current record_id is not sent in
			// @Record_id; only the procedure's returned value is read.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		/// <summary>
		/// Sends all 29 columns from each row's Current version, with record_id as an ordinary
		/// input parameter.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
    		System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "["+ this.SchemaStoredProcedure +"proc_nagpraUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		/// <summary>
		/// Only record_id is needed, so this command adds just that one parameter instead of
		/// calling CreateParameters.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
    		System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "["+ this.SchemaStoredProcedure +"proc_nagpraDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Record_id);
			// The key value is read from the row's record_id column in its Current version.
			p.SourceColumn = "record_id";
			p.SourceVersion = System.Data.DataRowVersion.Current;
 			return cmd;
		}
	  	/// <summary>
	  	/// Adds one parameter per column in table order, each a fresh SqlParameter from the
	  	/// Parameters class. SourceColumn names the row column to read, and SourceVersion Current
	  	/// sends the row's present values. The SourceColumn strings must match the row's column
	  	/// names exactly, including the capital U of the User_ columns. It returns the same cmd it
	  	/// was given.
	  	/// </summary>
	  	private IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Context_id);
			p.SourceColumn = "context_id";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Action);
			p.SourceColumn = "action";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Action_dte);
			p.SourceColumn = "action_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Action_nam);
			p.SourceColumn = "action_nam";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Contxt_syn);
			p.SourceColumn = "contxt_syn";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sd_date);
			p.SourceColumn = "sd_date";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sd_name);
			p.SourceColumn = "sd_name";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sd_comment);
			p.SourceColumn = "sd_comment";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Rec_by);
			p.SourceColumn = "rec_by";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Tribe);
			p.SourceColumn = "tribe";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_nbr);
			p.SourceColumn = "cat_nbr";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Hr_catno);
			p.SourceColumn = "hr_catno";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Afo_catno);
			p.SourceColumn = "afo_catno";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Hrafo_name);
			p.SourceColumn = "hrafo_name";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Hrafo_date);
			p.SourceColumn = "hrafo_date";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Evidence);
			p.SourceColumn = "evidence";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Evi_type);
			p.SourceColumn = "evi_type";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Evi_desc);
			p.SourceColumn = "evi_desc";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Directory);
			p.SourceColumn = "directory";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Upd_by);
			p.SourceColumn = "upd_by";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Upd_dte);
			p.SourceColumn = "upd_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			// The User_ columns keep their capital U in SourceColumn, matching the names used by
			// the typed accessors and ColumnNames.
			p = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn = "User_1";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn = "User_2";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn = "User_3";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn = "User_4";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn = "User_5";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}	
  	/// <summary>
  	/// Every getter returns a new SqlParameter and never a shared one, because one SqlParameter can
  	/// belong to only one SqlParameterCollection at a time; CreateParameters, GetDeleteCommand,
  	/// LoadByPrimaryKey and the where clauses each rely on getting their own. Each name is @ plus
  	/// the property name, so the stored procedures' parameter names must match.
  	/// </summary>
  	public class Parameters 
		{
			public static SqlParameter Record_id
			{
				get
				{
					// Size 0 here and on the DateTime parameters, because these are fixed-size SQL
					// types whose size comes from the type.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter Context_id
			{
				get
				{
					// For NVarChar the size counts characters, so @Context_id is declared for up
					// to 15.
					return new SqlParameter("@Context_id", SqlDbType.NVarChar, 15);
				}
			}
			public static SqlParameter Action
			{
				get
				{
					// 1073741823 is 2^30 − 1, the largest ntext length in characters; every NText
					// parameter in this class uses it.
					return new SqlParameter("@Action", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Action_dte
			{
				get
				{
					return new SqlParameter("@Action_dte", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Action_nam
			{
				get
				{
					return new SqlParameter("@Action_nam", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Contxt_syn
			{
				get
				{
					return new SqlParameter("@Contxt_syn", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sd_date
			{
				get
				{
					return new SqlParameter("@Sd_date", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Sd_name
			{
				get
				{
					return new SqlParameter("@Sd_name", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sd_comment
			{
				get
				{
					return new SqlParameter("@Sd_comment", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Rec_by
			{
				get
				{
					return new SqlParameter("@Rec_by", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Tribe
			{
				get
				{
					return new SqlParameter("@Tribe", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Cat_nbr
			{
				get
				{
					// The three catalog-number parameters are the only NVarChar ones sized 60.
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Hr_catno
			{
				get
				{
					return new SqlParameter("@Hr_catno", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Afo_catno
			{
				get
				{
					return new SqlParameter("@Afo_catno", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Hrafo_name
			{
				get
				{
					return new SqlParameter("@Hrafo_name", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Hrafo_date
			{
				get
				{
					return new SqlParameter("@Hrafo_date", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Evidence
			{
				get
				{
					return new SqlParameter("@Evidence", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Evi_type
			{
				get
				{
					return new SqlParameter("@Evi_type", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Evi_desc
			{
				get
				{
					return new SqlParameter("@Evi_desc", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Directory
			{
				get
				{
					return new SqlParameter("@Directory", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Add_by
			{
				get
				{
					// @Add_by and @Upd_by are both declared as NVarChar of size 10.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 10);
				}
			}
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Upd_by
			{
				get
				{
					return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 10);
				}
			}
			public static SqlParameter Upd_dte
			{
				get
				{
					return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
				}
			}
		}
		/// <summary>
		/// Constants give the database column names as used by the Get/Set calls and by
		/// SourceColumn. All are lowercase except the five User_ names.
		/// </summary>
		public class ColumnNames
		{
      		public const string Record_id = "record_id";
      		public const string Context_id = "context_id";
      		public const string Action = "action";
      		public const string Action_dte = "action_dte";
      		public const string Action_nam = "action_nam";
      		public const string Contxt_syn = "contxt_syn";
      		public const string Sd_date = "sd_date";
      		public const string Sd_name = "sd_name";
      		public const string Sd_comment = "sd_comment";
      		public const string Rec_by = "rec_by";
      		public const string Tribe = "tribe";
      		public const string Cat_nbr = "cat_nbr";
      		public const string Hr_catno = "hr_catno";
      		public const string Afo_catno = "afo_catno";
      		public const string Hrafo_name = "hrafo_name";
      		public const string Hrafo_date = "hrafo_date";
      		public const string Evidence = "evidence";
      		public const string Evi_type = "evi_type";
      		public const string Evi_desc = "evi_desc";
      		public const string Directory = "directory";
      		public const string Add_by = "add_by";
      		public const string Add_dte = "add_dte";
      		public const string Upd_by = "upd_by";
      		public const string Upd_dte = "upd_dte";
      		public const string User_1 = "User_1";
      		public const string User_2 = "User_2";
      		public const string User_3 = "User_3";
      		public const string User_4 = "User_4";
      		public const string User_5 = "User_5";

			/// <summary>
			/// On the first call, fills the shared ht table with lowercased column names as keys
			/// and property names as values, then looks up the lowercased argument. Example:
			/// ToPropertyName("EVI_TYPE") lowercases to evi_type and returns Evi_type. An unknown
			/// name returns null, and a null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					// Keys go through ToLower even when they are already lowercase; this only
					// changes the User_ entries, which are stored under user_1 to user_5.
					ht[Record_id.ToLower()] = "Record_id";
					ht[Context_id.ToLower()] = "Context_id";
					ht[Action.ToLower()] = "Action";
					ht[Action_dte.ToLower()] = "Action_dte";
					ht[Action_nam.ToLower()] = "Action_nam";
					ht[Contxt_syn.ToLower()] = "Contxt_syn";
					ht[Sd_date.ToLower()] = "Sd_date";
					ht[Sd_name.ToLower()] = "Sd_name";
					ht[Sd_comment.ToLower()] = "Sd_comment";
					ht[Rec_by.ToLower()] = "Rec_by";
					ht[Tribe.ToLower()] = "Tribe";
					ht[Cat_nbr.ToLower()] = "Cat_nbr";
					ht[Hr_catno.ToLower()] = "Hr_catno";
					ht[Afo_catno.ToLower()] = "Afo_catno";
					ht[Hrafo_name.ToLower()] = "Hrafo_name";
					ht[Hrafo_date.ToLower()] = "Hrafo_date";
					ht[Evidence.ToLower()] = "Evidence";
					ht[Evi_type.ToLower()] = "Evi_type";
					ht[Evi_desc.ToLower()] = "Evi_desc";
					ht[Directory.ToLower()] = "Directory";
					ht[Add_by.ToLower()] = "Add_by";
					ht[Add_dte.ToLower()] = "Add_dte";
					ht[Upd_by.ToLower()] = "Upd_by";
					ht[Upd_dte.ToLower()] = "Upd_dte";
					ht[User_1.ToLower()] = "User_1";
					ht[User_2.ToLower()] = "User_2";
					ht[User_3.ToLower()] = "User_3";
					ht[User_4.ToLower()] = "User_4";
					ht[User_5.ToLower()] = "User_5";
				}
				return (string)ht[columnName.ToLower()];
			}


			/// <summary>
			/// Static, so one table is shared by every instance. It starts null and is filled by
			/// the first ToPropertyName call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
     	 	public ColumnNames()
			{
			}
		}
		/// <summary>
		/// Constants name the typed properties of the entity, for code that refers to a property by
		/// string, for example through the mapping lookups.
		/// </summary>
		public class PropertyNames
		{
      		public const string Record_id = "Record_id";
      		public const string Context_id = "Context_id";
      		public const string Action = "Action";
      		public const string Action_dte = "Action_dte";
      		public const string Action_nam = "Action_nam";
      		public const string Contxt_syn = "Contxt_syn";
      		public const string Sd_date = "Sd_date";
      		public const string Sd_name = "Sd_name";
      		public const string Sd_comment = "Sd_comment";
      		public const string Rec_by = "Rec_by";
      		public const string Tribe = "Tribe";
      		public const string Cat_nbr = "Cat_nbr";
      		public const string Hr_catno = "Hr_catno";
      		public const string Afo_catno = "Afo_catno";
      		public const string Hrafo_name = "Hrafo_name";
      		public const string Hrafo_date = "Hrafo_date";
      		public const string Evidence = "Evidence";
      		public const string Evi_type = "Evi_type";
      		public const string Evi_desc = "Evi_desc";
      		public const string Directory = "Directory";
      		public const string Add_by = "Add_by";
      		public const string Add_dte = "Add_dte";
      		public const string Upd_by = "Upd_by";
      		public const string Upd_dte = "Upd_dte";
      		public const string User_1 = "User_1";
      		public const string User_2 = "User_2";
      		public const string User_3 = "User_3";
      		public const string User_4 = "User_4";
      		public const string User_5 = "User_5";

			/// <summary>
			/// Mirror of ToPropertyName with its own static table, keyed by lowercased property
			/// names and holding column names. ToColumnName("Hrafo_Name") looks up hrafo_name and
			/// returns hrafo_name; ToColumnName("user_5") returns User_5.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					// Values keep the exact column spelling, so the User_ entries return
					// capitalised names while the rest are lowercase.
					ht[Record_id.ToLower()] = "record_id";
					ht[Context_id.ToLower()] = "context_id";
					ht[Action.ToLower()] = "action";
					ht[Action_dte.ToLower()] = "action_dte";
					ht[Action_nam.ToLower()] = "action_nam";
					ht[Contxt_syn.ToLower()] = "contxt_syn";
					ht[Sd_date.ToLower()] = "sd_date";
					ht[Sd_name.ToLower()] = "sd_name";
					ht[Sd_comment.ToLower()] = "sd_comment";
					ht[Rec_by.ToLower()] = "rec_by";
					ht[Tribe.ToLower()] = "tribe";
					ht[Cat_nbr.ToLower()] = "cat_nbr";
					ht[Hr_catno.ToLower()] = "hr_catno";
					ht[Afo_catno.ToLower()] = "afo_catno";
					ht[Hrafo_name.ToLower()] = "hrafo_name";
					ht[Hrafo_date.ToLower()] = "hrafo_date";
					ht[Evidence.ToLower()] = "evidence";
					ht[Evi_type.ToLower()] = "evi_type";
					ht[Evi_desc.ToLower()] = "evi_desc";
					ht[Directory.ToLower()] = "directory";
					ht[Add_by.ToLower()] = "add_by";
					ht[Add_dte.ToLower()] = "add_dte";
					ht[Upd_by.ToLower()] = "upd_by";
					ht[Upd_dte.ToLower()] = "upd_dte";
					ht[User_1.ToLower()] = "User_1";
					ht[User_2.ToLower()] = "User_2";
					ht[User_3.ToLower()] = "User_3";
					ht[User_4.ToLower()] = "User_4";
					ht[User_5.ToLower()] = "User_5";
				}
				return (string)ht[propertyName.ToLower()];
			}


			/// <summary>
			/// Separate from ColumnNames.ht; each class builds its own table on first use.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
     	 	public PropertyNames()
			{
			}
		}
		/// <summary>
		/// Names of the s_ text properties, each being the property name with an s_ prefix; no
		/// lookup table is built for them.
		/// </summary>
		public class StringPropertyNames
		{
      		public const string Record_id = "s_Record_id";
      		public const string Context_id = "s_Context_id";
      		public const string Action = "s_Action";
      		public const string Action_dte = "s_Action_dte";
      		public const string Action_nam = "s_Action_nam";
      		public const string Contxt_syn = "s_Contxt_syn";
      		public const string Sd_date = "s_Sd_date";
      		public const string Sd_name = "s_Sd_name";
      		public const string Sd_comment = "s_Sd_comment";
      		public const string Rec_by = "s_Rec_by";
      		public const string Tribe = "s_Tribe";
      		public const string Cat_nbr = "s_Cat_nbr";
      		public const string Hr_catno = "s_Hr_catno";
      		public const string Afo_catno = "s_Afo_catno";
      		public const string Hrafo_name = "s_Hrafo_name";
      		public const string Hrafo_date = "s_Hrafo_date";
      		public const string Evidence = "s_Evidence";
      		public const string Evi_type = "s_Evi_type";
      		public const string Evi_desc = "s_Evi_desc";
      		public const string Directory = "s_Directory";
      		public const string Add_by = "s_Add_by";
      		public const string Add_dte = "s_Add_dte";
      		public const string Upd_by = "s_Upd_by";
      		public const string Upd_dte = "s_Upd_dte";
      		public const string User_1 = "s_User_1";
      		public const string User_2 = "s_User_2";
      		public const string User_3 = "s_User_3";
      		public const string User_4 = "s_User_4";
      		public const string User_5 = "s_User_5";
		}
    /// <summary>
    /// Holds one cached WhereParameter per column for the entity's Query, plus a TearOff object
    /// that makes a new parameter on every read. Both routes register the parameter with
    /// _entity.Query as soon as it is created.
    /// </summary>
    public class WhereClause
    {
      /// <summary>
      /// Takes the owning entity as a BusinessEntity; only its Query member is used here.
      /// </summary>
      public WhereClause(BusinessEntity entity)
      {
        this._entity = entity;
      }
      /// <summary>
      /// Lazily builds one TearOffWhereParameter that points back at this clause. It holds no other
      /// state, so WhereClauseReset leaves it in place.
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
      /// Each property get creates a new WhereParameter from the column name and a fresh
      /// SqlParameter, adds it to the entity's Query and returns it. Reading TearOff.Action_dte
      /// twice adds two separate conditions on action_dte, for example a lower and an upper bound,
      /// which the cached properties on WhereClause can't do.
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
						// Pairs the column name with a new @Record_id parameter; the SQL type and
						// size of the filter value come from the Parameters getter.
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Record_id, _nagpra.Parameters.Record_id);
						// Registration happens inside the getter, so merely reading the property,
						// even only to inspect it, adds a condition to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Context_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Context_id, _nagpra.Parameters.Context_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Action
				{
					get
					{
						// Columns declared as NText, like action, get NText filter parameters too.
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Action, _nagpra.Parameters.Action);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Action_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Action_dte, _nagpra.Parameters.Action_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Action_nam
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Action_nam, _nagpra.Parameters.Action_nam);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Contxt_syn
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Contxt_syn, _nagpra.Parameters.Contxt_syn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sd_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Sd_date, _nagpra.Parameters.Sd_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sd_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Sd_name, _nagpra.Parameters.Sd_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sd_comment
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Sd_comment, _nagpra.Parameters.Sd_comment);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Rec_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Rec_by, _nagpra.Parameters.Rec_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Tribe
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Tribe, _nagpra.Parameters.Tribe);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Cat_nbr, _nagpra.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Hr_catno
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Hr_catno, _nagpra.Parameters.Hr_catno);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Afo_catno
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Afo_catno, _nagpra.Parameters.Afo_catno);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Hrafo_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Hrafo_name, _nagpra.Parameters.Hrafo_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Hrafo_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Hrafo_date, _nagpra.Parameters.Hrafo_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Evidence
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Evidence, _nagpra.Parameters.Evidence);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Evi_type
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Evi_type, _nagpra.Parameters.Evi_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Evi_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Evi_desc, _nagpra.Parameters.Evi_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Directory
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Directory, _nagpra.Parameters.Directory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Add_by, _nagpra.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Add_dte, _nagpra.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Upd_by, _nagpra.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.Upd_dte, _nagpra.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.User_1, _nagpra.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.User_2, _nagpra.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.User_3, _nagpra.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.User_4, _nagpra.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_nagpra.ColumnNames.User_5, _nagpra.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
        /// <summary>
        /// A nested class can read the enclosing WhereClause's private _entity, which is how these
        /// getters reach the Query.
        /// </summary>
        private WhereClause _clause;
      }
      #endregion

			/// <summary>
			/// The first read takes a parameter from TearOff, which adds it to the Query, and
			/// caches it. Later reads return that same object and add nothing, so values set on it
			/// apply to a single condition.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}
					return _Record_id_W;
				}
			}

			/// <summary>
			/// Same caching rule as Record_id: one condition on context_id per clause until
			/// WhereClauseReset clears the cache.
			/// </summary>
			public WhereParameter Context_id
			{
				get
				{
					if(_Context_id_W == null)
					{
						_Context_id_W = TearOff.Context_id;
					}
					return _Context_id_W;
				}
			}

			public WhereParameter Action
			{
				get
				{
					if(_Action_W == null)
					{
						_Action_W = TearOff.Action;
					}
					return _Action_W;
				}
			}

			public WhereParameter Action_dte
			{
				get
				{
					if(_Action_dte_W == null)
					{
						_Action_dte_W = TearOff.Action_dte;
					}
					return _Action_dte_W;
				}
			}

			public WhereParameter Action_nam
			{
				get
				{
					if(_Action_nam_W == null)
					{
						_Action_nam_W = TearOff.Action_nam;
					}
					return _Action_nam_W;
				}
			}

			public WhereParameter Contxt_syn
			{
				get
				{
					if(_Contxt_syn_W == null)
					{
						_Contxt_syn_W = TearOff.Contxt_syn;
					}
					return _Contxt_syn_W;
				}
			}

			public WhereParameter Sd_date
			{
				get
				{
					if(_Sd_date_W == null)
					{
						_Sd_date_W = TearOff.Sd_date;
					}
					return _Sd_date_W;
				}
			}

			public WhereParameter Sd_name
			{
				get
				{
					if(_Sd_name_W == null)
					{
						_Sd_name_W = TearOff.Sd_name;
					}
					return _Sd_name_W;
				}
			}

			public WhereParameter Sd_comment
			{
				get
				{
					if(_Sd_comment_W == null)
					{
						_Sd_comment_W = TearOff.Sd_comment;
					}
					return _Sd_comment_W;
				}
			}

			public WhereParameter Rec_by
			{
				get
				{
					if(_Rec_by_W == null)
					{
						_Rec_by_W = TearOff.Rec_by;
					}
					return _Rec_by_W;
				}
			}

			public WhereParameter Tribe
			{
				get
				{
					if(_Tribe_W == null)
					{
						_Tribe_W = TearOff.Tribe;
					}
					return _Tribe_W;
				}
			}

			public WhereParameter Cat_nbr
			{
				get
				{
					if(_Cat_nbr_W == null)
					{
						_Cat_nbr_W = TearOff.Cat_nbr;
					}
					return _Cat_nbr_W;
				}
			}

			public WhereParameter Hr_catno
			{
				get
				{
					if(_Hr_catno_W == null)
					{
						_Hr_catno_W = TearOff.Hr_catno;
					}
					return _Hr_catno_W;
				}
			}

			public WhereParameter Afo_catno
			{
				get
				{
					if(_Afo_catno_W == null)
					{
						_Afo_catno_W = TearOff.Afo_catno;
					}
					return _Afo_catno_W;
				}
			}

			public WhereParameter Hrafo_name
			{
				get
				{
					if(_Hrafo_name_W == null)
					{
						_Hrafo_name_W = TearOff.Hrafo_name;
					}
					return _Hrafo_name_W;
				}
			}

			/// <summary>
			/// For a range on hrafo_date, use this cached parameter for one bound and
			/// TearOff.Hrafo_date for the other, since this property returns the same object every
			/// time.
			/// </summary>
			public WhereParameter Hrafo_date
			{
				get
				{
					if(_Hrafo_date_W == null)
					{
						_Hrafo_date_W = TearOff.Hrafo_date;
					}
					return _Hrafo_date_W;
				}
			}

			public WhereParameter Evidence
			{
				get
				{
					if(_Evidence_W == null)
					{
						_Evidence_W = TearOff.Evidence;
					}
					return _Evidence_W;
				}
			}

			public WhereParameter Evi_type
			{
				get
				{
					if(_Evi_type_W == null)
					{
						_Evi_type_W = TearOff.Evi_type;
					}
					return _Evi_type_W;
				}
			}

			public WhereParameter Evi_desc
			{
				get
				{
					if(_Evi_desc_W == null)
					{
						_Evi_desc_W = TearOff.Evi_desc;
					}
					return _Evi_desc_W;
				}
			}

			public WhereParameter Directory
			{
				get
				{
					if(_Directory_W == null)
					{
						_Directory_W = TearOff.Directory;
					}
					return _Directory_W;
				}
			}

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

			public WhereParameter User_1
			{
				get
				{
					if(_User_1_W == null)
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
					if(_User_2_W == null)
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
					if(_User_3_W == null)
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
					if(_User_4_W == null)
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
					if(_User_5_W == null)
					{
						_User_5_W = TearOff.User_5;
					}
					return _User_5_W;
				}
			}

      /// <summary>
      /// Clears all 29 cached parameters and then flushes the Query's where parameters. Clearing
      /// the cache matters: without it the next read would return the old object instead of
      /// registering a new one with the Query.
      /// </summary>
      public void WhereClauseReset()
      {
			_Record_id_W = null;
			_Context_id_W = null;
			_Action_W = null;
			_Action_dte_W = null;
			_Action_nam_W = null;
			_Contxt_syn_W = null;
			_Sd_date_W = null;
			_Sd_name_W = null;
			_Sd_comment_W = null;
			_Rec_by_W = null;
			_Tribe_W = null;
			_Cat_nbr_W = null;
			_Hr_catno_W = null;
			_Afo_catno_W = null;
			_Hrafo_name_W = null;
			_Hrafo_date_W = null;
			_Evidence_W = null;
			_Evi_type_W = null;
			_Evi_desc_W = null;
			_Directory_W = null;
			_Add_by_W = null;
			_Add_dte_W = null;
			_Upd_by_W = null;
			_Upd_dte_W = null;
			_User_1_W = null;
			_User_2_W = null;
			_User_3_W = null;
			_User_4_W = null;
			_User_5_W = null;

        // This runs after the cache fields are cleared, and it is the only call to
        // FlushWhereParameters in this class.
        _entity.Query.FlushWhereParameters();
      }
    
    #region WhereParameter Members
				
			/// <summary>
			/// Cache fields start null; a null field means that property has not added its
			/// condition since the clause was made or last reset.
			/// </summary>
			private WhereParameter _Record_id_W = null;

			private WhereParameter _Context_id_W = null;

			private WhereParameter _Action_W = null;

			private WhereParameter _Action_dte_W = null;

			private WhereParameter _Action_nam_W = null;

			private WhereParameter _Contxt_syn_W = null;

			private WhereParameter _Sd_date_W = null;

			private WhereParameter _Sd_name_W = null;

			private WhereParameter _Sd_comment_W = null;

			private WhereParameter _Rec_by_W = null;

			private WhereParameter _Tribe_W = null;

			private WhereParameter _Cat_nbr_W = null;

			private WhereParameter _Hr_catno_W = null;

			private WhereParameter _Afo_catno_W = null;

			private WhereParameter _Hrafo_name_W = null;

			private WhereParameter _Hrafo_date_W = null;

			private WhereParameter _Evidence_W = null;

			private WhereParameter _Evi_type_W = null;

			private WhereParameter _Evi_desc_W = null;

			private WhereParameter _Directory_W = null;

			private WhereParameter _Add_by_W = null;

			private WhereParameter _Add_dte_W = null;

			private WhereParameter _Upd_by_W = null;

			private WhereParameter _Upd_dte_W = null;

			private WhereParameter _User_1_W = null;

			private WhereParameter _User_2_W = null;

			private WhereParameter _User_3_W = null;

			private WhereParameter _User_4_W = null;

			private WhereParameter _User_5_W = null;
		
      /// <summary>
      /// The owning entity, given at construction; both the tear-off getters and WhereClauseReset
      /// use its Query.
      /// </summary>
      private BusinessEntity _entity;
      /// <summary>
      /// Built on the first read of TearOff and kept for as long as the clause exists.
      /// </summary>
      private TearOffWhereParameter _tearOff;
    
    #endregion
  }
	}
}
