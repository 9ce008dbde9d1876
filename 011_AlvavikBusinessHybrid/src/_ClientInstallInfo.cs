/*
 * Maps one SQL Server table onto an abstract entity with a typed property and a string property
 * for each column. Rows are loaded through stored procedures and saved through insert, update and
 * delete commands whose parameters are bound to row columns. Queries are built through Where,
 * which lazily creates a WhereClause holding this entity; each filter property there creates a
 * WhereParameter, registers it with the entity's Query and caches it until WhereClauseReset or
 * FlushData discards it. Parameters hands out a new SqlParameter for a column on every read, and
 * loading, saving and filtering all use it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a derived class can be instantiated. The mapping-lookup interface is met
	/// by ColumnNameToPropertyName and PropertyNameToColumnName further down, which forward to the
	/// nested name tables.
	/// </summary>
	public abstract class _ClientInstallInfo : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
    /// <summary>
    /// Null until Where is first read and set back to null by FlushData. The next Where read after
    /// a flush therefore builds a new WhereClause with an empty cache instead of returning
    /// parameters from the previous query.
    /// </summary>
    private _ClientInstallInfo.WhereClause _whereClause;
		/// <summary>
		/// The table name is handed to the base class twice, once as the query source and once as
		/// the mapping name. Every typed property below reads and writes columns of that mapping by
		/// literal column name.
		/// </summary>
		public _ClientInstallInfo()
		{
			this.QuerySource = "ClientInstallInfo";
			this.MappingName = "ClientInstallInfo";
		}
	
		/// <summary>
		/// Adds no behaviour beyond the base call. Nothing in this class fills columns on a new
		/// row, including the Add_ and Change_ audit columns, so callers must set any values the
		/// insert procedure needs.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
    /// <summary>
    /// The cached WhereClause is dropped before the base flush. Otherwise Where would keep
    /// returning WhereParameter objects cached for the old query, and reading them would add
    /// nothing new to the query. WhereClauseReset is not called here; the old clause is simply
    /// abandoned.
    /// </summary>
    public override void FlushData()
    {
      _whereClause = null;
      base.FlushData();
    }
		
		#region LoadAll/LoadByPrimaryKey Methods
	/// <summary>
	/// A null parameter dictionary means the load-all procedure is called with no arguments. The
	/// procedure name is built by placing SchemaStoredProcedure directly in front of the fixed name
	/// inside square brackets. The result is whatever LoadFromSql reports.
	/// </summary>
	public bool LoadAll()
	{
      ListDictionary parameters = null;
      return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClientInstallInfoLoadAll]", parameters);
	}

	public virtual bool LoadByPrimaryKey(int Id)
	{
      ListDictionary parameters = new ListDictionary();
      // Parameters.Id builds a new SqlParameter on each read, so this key is a private instance.
      // No parameter object is shared with another load or command.
      parameters.Add(_ClientInstallInfo.Parameters.Id, Id);

      return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClientInstallInfoLoadByPrimaryKey]", parameters);
	}
		
    #endregion
		
		#region Properties


				
		/// <summary>
		/// Each typed property reads and writes the current row through the base Get/Set helper for
		/// its type, using the exact column-name string. These strings must match ColumnNames and
		/// the SourceColumn values in CreateParameters, or saving and filtering will refer to a
		/// different column than the property does.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.Getint("Id");
			}

			set
			{
				base.Setint("Id", value);
			}
		}

		public virtual string ProductKeyType
		{
			get
			{
				return base.Getstring("ProductKeyType");
			}

			set
			{
				base.Setstring("ProductKeyType", value);
			}
		}

		public virtual int ClientSystemID
		{
			get
			{
				return base.Getint("ClientSystemID");
			}

			set
			{
				base.Setint("ClientSystemID", value);
			}
		}

		public virtual string CustomizationType
		{
			get
			{
				return base.Getstring("CustomizationType");
			}

			set
			{
				base.Setstring("CustomizationType", value);
			}
		}

		public virtual string InstitutionName
		{
			get
			{
				return base.Getstring("InstitutionName");
			}

			set
			{
				base.Setstring("InstitutionName", value);
			}
		}

		public virtual int MaxConcurrentUsers
		{
			get
			{
				return base.Getint("MaxConcurrentUsers");
			}

			set
			{
				base.Setint("MaxConcurrentUsers", value);
			}
		}

		/// <summary>
		/// The bool properties cannot express database null. To find out whether a column such as
		/// Collections is null, read s_Collections, which returns an empty string in that case.
		/// </summary>
		public virtual bool Collections
		{
			get
			{
				return base.Getbool("Collections");
			}

			set
			{
				base.Setbool("Collections", value);
			}
		}

		public virtual bool Archives
		{
			get
			{
				return base.Getbool("Archives");
			}

			set
			{
				base.Setbool("Archives", value);
			}
		}

		public virtual bool Archaeology
		{
			get
			{
				return base.Getbool("Archaeology");
			}

			set
			{
				base.Setbool("Archaeology", value);
			}
		}

		public virtual bool Proficio_RFI
		{
			get
			{
				return base.Getbool("Proficio_RFI");
			}

			set
			{
				base.Setbool("Proficio_RFI", value);
			}
		}

		public virtual bool Lexicon_AAT
		{
			get
			{
				return base.Getbool("Lexicon_AAT");
			}

			set
			{
				base.Setbool("Lexicon_AAT", value);
			}
		}

		public virtual bool Lexicon_NOM
		{
			get
			{
				return base.Getbool("Lexicon_NOM");
			}

			set
			{
				base.Setbool("Lexicon_NOM", value);
			}
		}

		public virtual bool Lexicon_HCO
		{
			get
			{
				return base.Getbool("Lexicon_HCO");
			}

			set
			{
				base.Setbool("Lexicon_HCO", value);
			}
		}

		/// <summary>
		/// An int column. Its string twin s_TotalTrialDays is the only way in this class to store
		/// null. For example, assigning "" sets the column to null, while assigning "30" converts
		/// the text and sets TotalTrialDays to 30.
		/// </summary>
		public virtual int TotalTrialDays
		{
			get
			{
				return base.Getint("TotalTrialDays");
			}

			set
			{
				base.Setint("TotalTrialDays", value);
			}
		}

		/// <summary>
		/// ProductKey and ProductKeyEncrypted are independent string columns, each saved as
		/// NVarChar with size 50. No code in this class derives one from the other, so both must be
		/// set explicitly.
		/// </summary>
		public virtual string ProductKey
		{
			get
			{
				return base.Getstring("ProductKey");
			}

			set
			{
				base.Setstring("ProductKey", value);
			}
		}

		public virtual string ProductKeyEncrypted
		{
			get
			{
				return base.Getstring("ProductKeyEncrypted");
			}

			set
			{
				base.Setstring("ProductKeyEncrypted", value);
			}
		}

		/// <summary>
		/// Add_dte, Add_by, Change_dte and Change_by are plain columns here. They are stored as
		/// given, and this class never stamps them on insert or update.
		/// </summary>
		public virtual DateTime Add_dte
		{
			get
			{
				return base.GetDateTime("Add_dte");
			}

			set
			{
				base.SetDateTime("Add_dte", value);
			}
		}

		public virtual string Add_by
		{
			get
			{
				return base.Getstring("Add_by");
			}

			set
			{
				base.Setstring("Add_by", value);
			}
		}

		public virtual DateTime Change_dte
		{
			get
			{
				return base.GetDateTime("Change_dte");
			}

			set
			{
				base.SetDateTime("Change_dte", value);
			}
		}

		public virtual string Change_by
		{
			get
			{
				return base.Getstring("Change_by");
			}

			set
			{
				base.Setstring("Change_by", value);
			}
		}

		public virtual DateTime LicenseExpiration
		{
			get
			{
				return base.GetDateTime("LicenseExpiration");
			}

			set
			{
				base.SetDateTime("LicenseExpiration", value);
			}
		}

		public virtual int MaxDirectories
		{
			get
			{
				return base.Getint("MaxDirectories");
			}

			set
			{
				base.Setint("MaxDirectories", value);
			}
		}

		public virtual bool IsElements
		{
			get
			{
				return base.Getbool("IsElements");
			}

			set
			{
				base.Setbool("IsElements", value);
			}
		}

		public virtual bool IsTrial
		{
			get
			{
				return base.Getbool("IsTrial");
			}

			set
			{
				base.Setbool("IsTrial", value);
			}
		}

		/// <summary>
		/// General_1 to General_3 are saved with NVarChar size 50. The GeneralMemo_ columns that
		/// follow are saved with NVarChar size 1073741823.
		/// </summary>
		public virtual string General_1
		{
			get
			{
				return base.Getstring("General_1");
			}

			set
			{
				base.Setstring("General_1", value);
			}
		}

		public virtual string General_2
		{
			get
			{
				return base.Getstring("General_2");
			}

			set
			{
				base.Setstring("General_2", value);
			}
		}

		public virtual string General_3
		{
			get
			{
				return base.Getstring("General_3");
			}

			set
			{
				base.Setstring("General_3", value);
			}
		}

		public virtual string GeneralMemo_1
		{
			get
			{
				return base.Getstring("GeneralMemo_1");
			}

			set
			{
				base.Setstring("GeneralMemo_1", value);
			}
		}

		public virtual string GeneralMemo_2
		{
			get
			{
				return base.Getstring("GeneralMemo_2");
			}

			set
			{
				base.Setstring("GeneralMemo_2", value);
			}
		}

		public virtual string GeneralMemo_3
		{
			get
			{
				return base.Getstring("GeneralMemo_3");
			}

			set
			{
				base.Setstring("GeneralMemo_3", value);
			}
		}

		public virtual bool Lexicon_NM3
		{
			get
			{
				return base.Getbool("Lexicon_NM3");
			}

			set
			{
				base.Setbool("Lexicon_NM3", value);
			}
		}

		/// <summary>
		/// Last typed property. The columns appear in the same order in ColumnNames, PropertyNames,
		/// Parameters and CreateParameters; keep that order when adding a column so the lists stay
		/// easy to compare.
		/// </summary>
		public virtual bool IsEnterprise
		{
			get
			{
				return base.Getbool("IsEnterprise");
			}

			set
			{
				base.Setbool("IsEnterprise", value);
			}
		}


		/// <summary>
		/// String form of Id. The getter returns an empty string when the column is null and
		/// otherwise the base helper's text form. The setter stores null for an empty string; any
		/// other text is converted by SetintAsString, and the int it returns is assigned through
		/// the virtual Id property, so an override of Id still runs.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull("Id") ? string.Empty : base.GetintAsString("Id");
			}
			
			set
			{
				// Only an empty string stands for null here. A null reference is not equal to
				// string.Empty, so it takes the else branch and is passed to the conversion
				// helper.
				if(string.Empty == value)
					SetColumnNull("Id");
				else
					Id = base.SetintAsString("Id", value);
			}
		}
		
		public virtual string s_ProductKeyType
		{
			get
			{
				// For string columns, an empty string can never reach the base setter through this
				// property: "" always becomes database null. To store an actual empty string,
				// assign ProductKeyType directly.
				return IsColumnNull("ProductKeyType") ? string.Empty : base.GetstringAsString("ProductKeyType");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("ProductKeyType");
				else
					ProductKeyType = base.SetstringAsString("ProductKeyType", value);
			}
		}
		
		public virtual string s_ClientSystemID
		{
			get
			{
				return IsColumnNull("ClientSystemID") ? string.Empty : base.GetintAsString("ClientSystemID");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("ClientSystemID");
				else
					ClientSystemID = base.SetintAsString("ClientSystemID", value);
			}
		}
		
		public virtual string s_CustomizationType
		{
			get
			{
				return IsColumnNull("CustomizationType") ? string.Empty : base.GetstringAsString("CustomizationType");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("CustomizationType");
				else
					CustomizationType = base.SetstringAsString("CustomizationType", value);
			}
		}
		
		public virtual string s_InstitutionName
		{
			get
			{
				return IsColumnNull("InstitutionName") ? string.Empty : base.GetstringAsString("InstitutionName");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("InstitutionName");
				else
					InstitutionName = base.SetstringAsString("InstitutionName", value);
			}
		}
		
		public virtual string s_MaxConcurrentUsers
		{
			get
			{
				return IsColumnNull("MaxConcurrentUsers") ? string.Empty : base.GetintAsString("MaxConcurrentUsers");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("MaxConcurrentUsers");
				else
					MaxConcurrentUsers = base.SetintAsString("MaxConcurrentUsers", value);
			}
		}
		
		public virtual string s_Collections
		{
			get
			{
				// Unlike the bool property, this getter gives three outcomes: an empty string for
				// null, or the helper's text form of true or false. Callers can therefore tell an
				// unset flag from a false one.
				return IsColumnNull("Collections") ? string.Empty : base.GetboolAsString("Collections");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Collections");
				else
					Collections = base.SetboolAsString("Collections", value);
			}
		}
		
		public virtual string s_Archives
		{
			get
			{
				return IsColumnNull("Archives") ? string.Empty : base.GetboolAsString("Archives");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Archives");
				else
					Archives = base.SetboolAsString("Archives", value);
			}
		}
		
		public virtual string s_Archaeology
		{
			get
			{
				return IsColumnNull("Archaeology") ? string.Empty : base.GetboolAsString("Archaeology");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Archaeology");
				else
					Archaeology = base.SetboolAsString("Archaeology", value);
			}
		}
		
		public virtual string s_Proficio_RFI
		{
			get
			{
				return IsColumnNull("Proficio_RFI") ? string.Empty : base.GetboolAsString("Proficio_RFI");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Proficio_RFI");
				else
					Proficio_RFI = base.SetboolAsString("Proficio_RFI", value);
			}
		}
		
		public virtual string s_Lexicon_AAT
		{
			get
			{
				return IsColumnNull("Lexicon_AAT") ? string.Empty : base.GetboolAsString("Lexicon_AAT");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Lexicon_AAT");
				else
					Lexicon_AAT = base.SetboolAsString("Lexicon_AAT", value);
			}
		}
		
		public virtual string s_Lexicon_NOM
		{
			get
			{
				return IsColumnNull("Lexicon_NOM") ? string.Empty : base.GetboolAsString("Lexicon_NOM");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Lexicon_NOM");
				else
					Lexicon_NOM = base.SetboolAsString("Lexicon_NOM", value);
			}
		}
		
		public virtual string s_Lexicon_HCO
		{
			get
			{
				return IsColumnNull("Lexicon_HCO") ? string.Empty : base.GetboolAsString("Lexicon_HCO");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Lexicon_HCO");
				else
					Lexicon_HCO = base.SetboolAsString("Lexicon_HCO", value);
			}
		}
		
		public virtual string s_TotalTrialDays
		{
			get
			{
				return IsColumnNull("TotalTrialDays") ? string.Empty : base.GetintAsString("TotalTrialDays");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("TotalTrialDays");
				else
					TotalTrialDays = base.SetintAsString("TotalTrialDays", value);
			}
		}
		
		public virtual string s_ProductKey
		{
			get
			{
				return IsColumnNull("ProductKey") ? string.Empty : base.GetstringAsString("ProductKey");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("ProductKey");
				else
					ProductKey = base.SetstringAsString("ProductKey", value);
			}
		}
		
		public virtual string s_ProductKeyEncrypted
		{
			get
			{
				return IsColumnNull("ProductKeyEncrypted") ? string.Empty : base.GetstringAsString("ProductKeyEncrypted");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("ProductKeyEncrypted");
				else
					ProductKeyEncrypted = base.SetstringAsString("ProductKeyEncrypted", value);
			}
		}
		
		public virtual string s_Add_dte
		{
			get
			{
				// DateTime columns follow the same pattern. The text is converted by
				// SetDateTimeAsString, and the resulting DateTime is assigned through Add_dte; an
				// empty string clears the column to null.
				return IsColumnNull("Add_dte") ? string.Empty : base.GetDateTimeAsString("Add_dte");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Add_dte");
				else
					Add_dte = base.SetDateTimeAsString("Add_dte", value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull("Add_by") ? string.Empty : base.GetstringAsString("Add_by");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Add_by");
				else
					Add_by = base.SetstringAsString("Add_by", value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				return IsColumnNull("Change_dte") ? string.Empty : base.GetDateTimeAsString("Change_dte");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Change_dte");
				else
					Change_dte = base.SetDateTimeAsString("Change_dte", value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return IsColumnNull("Change_by") ? string.Empty : base.GetstringAsString("Change_by");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Change_by");
				else
					Change_by = base.SetstringAsString("Change_by", value);
			}
		}
		
		public virtual string s_LicenseExpiration
		{
			get
			{
				return IsColumnNull("LicenseExpiration") ? string.Empty : base.GetDateTimeAsString("LicenseExpiration");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("LicenseExpiration");
				else
					LicenseExpiration = base.SetDateTimeAsString("LicenseExpiration", value);
			}
		}
		
		public virtual string s_MaxDirectories
		{
			get
			{
				return IsColumnNull("MaxDirectories") ? string.Empty : base.GetintAsString("MaxDirectories");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("MaxDirectories");
				else
					MaxDirectories = base.SetintAsString("MaxDirectories", value);
			}
		}
		
		public virtual string s_IsElements
		{
			get
			{
				return IsColumnNull("IsElements") ? string.Empty : base.GetboolAsString("IsElements");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("IsElements");
				else
					IsElements = base.SetboolAsString("IsElements", value);
			}
		}
		
		public virtual string s_IsTrial
		{
			get
			{
				return IsColumnNull("IsTrial") ? string.Empty : base.GetboolAsString("IsTrial");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("IsTrial");
				else
					IsTrial = base.SetboolAsString("IsTrial", value);
			}
		}
		
		public virtual string s_General_1
		{
			get
			{
				return IsColumnNull("General_1") ? string.Empty : base.GetstringAsString("General_1");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("General_1");
				else
					General_1 = base.SetstringAsString("General_1", value);
			}
		}
		
		public virtual string s_General_2
		{
			get
			{
				return IsColumnNull("General_2") ? string.Empty : base.GetstringAsString("General_2");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("General_2");
				else
					General_2 = base.SetstringAsString("General_2", value);
			}
		}
		
		public virtual string s_General_3
		{
			get
			{
				return IsColumnNull("General_3") ? string.Empty : base.GetstringAsString("General_3");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("General_3");
				else
					General_3 = base.SetstringAsString("General_3", value);
			}
		}
		
		public virtual string s_GeneralMemo_1
		{
			get
			{
				return IsColumnNull("GeneralMemo_1") ? string.Empty : base.GetstringAsString("GeneralMemo_1");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("GeneralMemo_1");
				else
					GeneralMemo_1 = base.SetstringAsString("GeneralMemo_1", value);
			}
		}
		
		public virtual string s_GeneralMemo_2
		{
			get
			{
				return IsColumnNull("GeneralMemo_2") ? string.Empty : base.GetstringAsString("GeneralMemo_2");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("GeneralMemo_2");
				else
					GeneralMemo_2 = base.SetstringAsString("GeneralMemo_2", value);
			}
		}
		
		public virtual string s_GeneralMemo_3
		{
			get
			{
				return IsColumnNull("GeneralMemo_3") ? string.Empty : base.GetstringAsString("GeneralMemo_3");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("GeneralMemo_3");
				else
					GeneralMemo_3 = base.SetstringAsString("GeneralMemo_3", value);
			}
		}
		
		public virtual string s_Lexicon_NM3
		{
			get
			{
				return IsColumnNull("Lexicon_NM3") ? string.Empty : base.GetboolAsString("Lexicon_NM3");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Lexicon_NM3");
				else
					Lexicon_NM3 = base.SetboolAsString("Lexicon_NM3", value);
			}
		}
		
		/// <summary>
		/// Last string property. Every s_ property has a matching constant in StringPropertyNames,
		/// which holds these names with the s_ prefix.
		/// </summary>
		public virtual string s_IsEnterprise
		{
			get
			{
				return IsColumnNull("IsEnterprise") ? string.Empty : base.GetboolAsString("IsEnterprise");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("IsEnterprise");
				else
					IsEnterprise = base.SetboolAsString("IsEnterprise", value);
			}
		}

			#endregion
		
		#region String Properties

		#endregion

		#region Where Clause
    /// <summary>
    /// Lazily creates a single WhereClause bound to this entity and then keeps returning it.
    /// Because the clause caches its parameters, all code that reads Where before the next
    /// FlushData configures the same set of filter parameters.
    /// </summary>
    public _ClientInstallInfo.WhereClause Where
    {
      get
			{
        if(_whereClause == null)
        {
          _whereClause = new _ClientInstallInfo.WhereClause(this);
        }

				return _whereClause;
      }
    }

		#endregion

    #region IBusinessEntity
    /// <summary>
    /// Delegates to the static table in ColumnNames. Column and property names are spelled the same
    /// here, so the result is the canonical spelling of the input: "maxdirectories" gives
    /// "MaxDirectories". An unknown name gives null, and a null name throws when ToLower is called
    /// on it.
    /// </summary>
    public string ColumnNameToPropertyName(string columnName)
    {
      return _ClientInstallInfo.ColumnNames.ToPropertyName(columnName);
    }

    /// <summary>
    /// Mirror of the method above, going through PropertyNames. For example "ISTRIAL" gives
    /// "IsTrial" and an unknown name gives null.
    /// </summary>
    public string PropertyNameToColumnName(string propertyName)
    {
      return _ClientInstallInfo.PropertyNames.ToColumnName(propertyName);
    }
    #endregion
		
		#region Query Logic
		protected override IDbCommand GetInsertCommand()
		{   
			SqlCommand cmd = new SqlCommand();
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClientInstallInfoInsert]";
      CreateParameters(cmd);
     	SqlParameter p;
      // Looked up by name, so CreateParameters must run before this line. Afterwards the
      // collection already holds @Id, added by CreateParameters with SourceColumn "Id".
      p = cmd.Parameters[Parameters.Id.ParameterName];
		p.Direction = ParameterDirection.Output;
			return cmd;
		}
	 
		protected override IDbCommand GetUpdateCommand()
		{   
			SqlCommand cmd = new SqlCommand();
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClientInstallInfoUpdate]";
      CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{   
			SqlCommand cmd = new SqlCommand();
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClientInstallInfoDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);			
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
			
		/// <summary>
		/// Adds one parameter per column, bound by SourceColumn to the same column name with
		/// DataRowVersion.Current, so each execution takes its values from the row being saved. The
		/// parameter names come from Parameters and must match the stored procedures' argument
		/// names. The command passed in is returned, and the callers above ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;			
			// A new SqlParameter is created for each command. Reusing one instance across the
			// insert and update commands would fail, because ADO.NET lets a SqlParameter belong to
			// only one parameter collection at a time.
			p = cmd.Parameters.Add(Parameters.Id);			
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.ProductKeyType);			
			p.SourceColumn = "ProductKeyType";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.ClientSystemID);			
			p.SourceColumn = "ClientSystemID";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.CustomizationType);			
			p.SourceColumn = "CustomizationType";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.InstitutionName);			
			p.SourceColumn = "InstitutionName";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.MaxConcurrentUsers);			
			p.SourceColumn = "MaxConcurrentUsers";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Collections);			
			p.SourceColumn = "Collections";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Archives);			
			p.SourceColumn = "Archives";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Archaeology);			
			p.SourceColumn = "Archaeology";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Proficio_RFI);			
			p.SourceColumn = "Proficio_RFI";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Lexicon_AAT);			
			p.SourceColumn = "Lexicon_AAT";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Lexicon_NOM);			
			p.SourceColumn = "Lexicon_NOM";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Lexicon_HCO);			
			p.SourceColumn = "Lexicon_HCO";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.TotalTrialDays);			
			p.SourceColumn = "TotalTrialDays";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.ProductKey);			
			p.SourceColumn = "ProductKey";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.ProductKeyEncrypted);			
			p.SourceColumn = "ProductKeyEncrypted";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Add_dte);			
			p.SourceColumn = "Add_dte";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Add_by);			
			p.SourceColumn = "Add_by";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Change_dte);			
			p.SourceColumn = "Change_dte";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Change_by);			
			p.SourceColumn = "Change_by";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.LicenseExpiration);			
			p.SourceColumn = "LicenseExpiration";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.MaxDirectories);			
			p.SourceColumn = "MaxDirectories";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.IsElements);			
			p.SourceColumn = "IsElements";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.IsTrial);			
			p.SourceColumn = "IsTrial";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.General_1);			
			p.SourceColumn = "General_1";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.General_2);			
			p.SourceColumn = "General_2";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.General_3);			
			p.SourceColumn = "General_3";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.GeneralMemo_1);			
			p.SourceColumn = "GeneralMemo_1";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.GeneralMemo_2);			
			p.SourceColumn = "GeneralMemo_2";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.GeneralMemo_3);			
			p.SourceColumn = "GeneralMemo_3";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.Lexicon_NM3);			
			p.SourceColumn = "Lexicon_NM3";
			p.SourceVersion = DataRowVersion.Current;		

			p = cmd.Parameters.Add(Parameters.IsEnterprise);			
			p.SourceColumn = "IsEnterprise";
			p.SourceVersion = DataRowVersion.Current;		

			return cmd;
		}
	
		#endregion
		
    #region Parameters
    /// <summary>
    /// Every getter returns a new SqlParameter with name, SqlDbType and size. Loading, saving and
    /// WhereParameter creation therefore never share a parameter object, and setting a value or
    /// direction on one cannot affect another. Size 0 is used for the fixed-length Int, Bit and
    /// DateTime types.
    /// </summary>
    public class Parameters
    {
			public static SqlParameter Id
			{ 
				get
				{
					// The only parameter used outside the save commands: LoadByPrimaryKey uses it
					// as a dictionary key, and GetInsertCommand looks it up by its name "@Id".
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ProductKeyType
			{ 
				get
				{
					// NVarChar with size 50, which limits how much of a ProductKeyType string a
					// command built from this parameter carries.
					return new SqlParameter("@ProductKeyType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ClientSystemID
			{ 
				get
				{
					return new SqlParameter("@ClientSystemID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CustomizationType
			{ 
				get
				{
					return new SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter InstitutionName
			{ 
				get
				{
					return new SqlParameter("@InstitutionName", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter MaxConcurrentUsers
			{ 
				get
				{
					return new SqlParameter("@MaxConcurrentUsers", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Collections
			{ 
				get
				{
					return new SqlParameter("@Collections", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Archives
			{ 
				get
				{
					return new SqlParameter("@Archives", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Archaeology
			{ 
				get
				{
					return new SqlParameter("@Archaeology", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Proficio_RFI
			{ 
				get
				{
					return new SqlParameter("@Proficio_RFI", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Lexicon_AAT
			{ 
				get
				{
					return new SqlParameter("@Lexicon_AAT", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Lexicon_NOM
			{ 
				get
				{
					return new SqlParameter("@Lexicon_NOM", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Lexicon_HCO
			{ 
				get
				{
					return new SqlParameter("@Lexicon_HCO", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter TotalTrialDays
			{ 
				get
				{
					return new SqlParameter("@TotalTrialDays", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ProductKey
			{ 
				get
				{
					return new SqlParameter("@ProductKey", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ProductKeyEncrypted
			{ 
				get
				{
					return new SqlParameter("@ProductKeyEncrypted", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Add_dte
			{ 
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Add_by
			{ 
				get
				{
					// Add_by and Change_by are the narrowest text parameters here, at NVarChar
					// size 20.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Change_dte
			{ 
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Change_by
			{ 
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter LicenseExpiration
			{ 
				get
				{
					return new SqlParameter("@LicenseExpiration", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter MaxDirectories
			{ 
				get
				{
					return new SqlParameter("@MaxDirectories", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter IsElements
			{ 
				get
				{
					return new SqlParameter("@IsElements", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter IsTrial
			{ 
				get
				{
					return new SqlParameter("@IsTrial", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter General_1
			{ 
				get
				{
					return new SqlParameter("@General_1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter General_2
			{ 
				get
				{
					return new SqlParameter("@General_2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter General_3
			{ 
				get
				{
					return new SqlParameter("@General_3", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter GeneralMemo_1
			{ 
				get
				{
					// The three GeneralMemo_ parameters use size 1073741823, while the General_
					// parameters above use 50, so longer text is meant to go into the memo
					// columns.
					return new SqlParameter("@GeneralMemo_1", SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static SqlParameter GeneralMemo_2
			{ 
				get
				{
					return new SqlParameter("@GeneralMemo_2", SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static SqlParameter GeneralMemo_3
			{ 
				get
				{
					return new SqlParameter("@GeneralMemo_3", SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static SqlParameter Lexicon_NM3
			{ 
				get
				{
					return new SqlParameter("@Lexicon_NM3", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter IsEnterprise
			{ 
				get
				{
					return new SqlParameter("@IsEnterprise", SqlDbType.Bit, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column-name constants, plus ToPropertyName, which looks a name up case-insensitively.
		/// The table used for the lookup is static, so one copy serves every instance and is built
		/// only on the first call.
		/// </summary>
		public class ColumnNames
        {
            public const string Id = "Id";
            public const string ProductKeyType = "ProductKeyType";
            public const string ClientSystemID = "ClientSystemID";
            public const string CustomizationType = "CustomizationType";
            public const string InstitutionName = "InstitutionName";
            public const string MaxConcurrentUsers = "MaxConcurrentUsers";
            public const string Collections = "Collections";
            public const string Archives = "Archives";
            public const string Archaeology = "Archaeology";
            public const string Proficio_RFI = "Proficio_RFI";
            public const string Lexicon_AAT = "Lexicon_AAT";
            public const string Lexicon_NOM = "Lexicon_NOM";
            public const string Lexicon_HCO = "Lexicon_HCO";
            public const string TotalTrialDays = "TotalTrialDays";
            public const string ProductKey = "ProductKey";
            public const string ProductKeyEncrypted = "ProductKeyEncrypted";
            public const string Add_dte = "Add_dte";
            public const string Add_by = "Add_by";
            public const string Change_dte = "Change_dte";
            public const string Change_by = "Change_by";
            public const string LicenseExpiration = "LicenseExpiration";
            public const string MaxDirectories = "MaxDirectories";
            public const string IsElements = "IsElements";
            public const string IsTrial = "IsTrial";
            public const string General_1 = "General_1";
            public const string General_2 = "General_2";
            public const string General_3 = "General_3";
            public const string GeneralMemo_1 = "GeneralMemo_1";
            public const string GeneralMemo_2 = "GeneralMemo_2";
            public const string GeneralMemo_3 = "GeneralMemo_3";
            public const string Lexicon_NM3 = "Lexicon_NM3";
            public const string IsEnterprise = "IsEnterprise";

			/// <summary>
			/// On first use, fills the table with each constant under its lower-cased form as the
			/// key, then looks up the lower-cased argument. For example "Proficio_rfi" lowers to
			/// "proficio_rfi", which maps to "Proficio_RFI". A name not in the table returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[ProductKeyType.ToLower()] = ProductKeyType;
					ht[ClientSystemID.ToLower()] = ClientSystemID;
					ht[CustomizationType.ToLower()] = CustomizationType;
					ht[InstitutionName.ToLower()] = InstitutionName;
					ht[MaxConcurrentUsers.ToLower()] = MaxConcurrentUsers;
					ht[Collections.ToLower()] = Collections;
					ht[Archives.ToLower()] = Archives;
					ht[Archaeology.ToLower()] = Archaeology;
					ht[Proficio_RFI.ToLower()] = Proficio_RFI;
					ht[Lexicon_AAT.ToLower()] = Lexicon_AAT;
					ht[Lexicon_NOM.ToLower()] = Lexicon_NOM;
					ht[Lexicon_HCO.ToLower()] = Lexicon_HCO;
					ht[TotalTrialDays.ToLower()] = TotalTrialDays;
					ht[ProductKey.ToLower()] = ProductKey;
					ht[ProductKeyEncrypted.ToLower()] = ProductKeyEncrypted;
					ht[Add_dte.ToLower()] = Add_dte;
					ht[Add_by.ToLower()] = Add_by;
					ht[Change_dte.ToLower()] = Change_dte;
					ht[Change_by.ToLower()] = Change_by;
					ht[LicenseExpiration.ToLower()] = LicenseExpiration;
					ht[MaxDirectories.ToLower()] = MaxDirectories;
					ht[IsElements.ToLower()] = IsElements;
					ht[IsTrial.ToLower()] = IsTrial;
					ht[General_1.ToLower()] = General_1;
					ht[General_2.ToLower()] = General_2;
					ht[General_3.ToLower()] = General_3;
					ht[GeneralMemo_1.ToLower()] = GeneralMemo_1;
					ht[GeneralMemo_2.ToLower()] = GeneralMemo_2;
					ht[GeneralMemo_3.ToLower()] = GeneralMemo_3;
					ht[Lexicon_NM3.ToLower()] = Lexicon_NM3;
					ht[IsEnterprise.ToLower()] = IsEnterprise;
				}
				// The Hashtable indexer returns null for a missing key, so the cast yields null
				// rather than throwing. A null columnName throws at ToLower before the lookup.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by all instances and filled once. Until ToPropertyName is first called it
			/// stays null.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
        }
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property-name constants. Each equals the matching ColumnNames constant, so ToColumnName
		/// only normalises case: "change_BY" gives "Change_by".
		/// </summary>
		public class PropertyNames
        {
            public const string Id = "Id";
            public const string ProductKeyType = "ProductKeyType";
            public const string ClientSystemID = "ClientSystemID";
            public const string CustomizationType = "CustomizationType";
            public const string InstitutionName = "InstitutionName";
            public const string MaxConcurrentUsers = "MaxConcurrentUsers";
            public const string Collections = "Collections";
            public const string Archives = "Archives";
            public const string Archaeology = "Archaeology";
            public const string Proficio_RFI = "Proficio_RFI";
            public const string Lexicon_AAT = "Lexicon_AAT";
            public const string Lexicon_NOM = "Lexicon_NOM";
            public const string Lexicon_HCO = "Lexicon_HCO";
            public const string TotalTrialDays = "TotalTrialDays";
            public const string ProductKey = "ProductKey";
            public const string ProductKeyEncrypted = "ProductKeyEncrypted";
            public const string Add_dte = "Add_dte";
            public const string Add_by = "Add_by";
            public const string Change_dte = "Change_dte";
            public const string Change_by = "Change_by";
            public const string LicenseExpiration = "LicenseExpiration";
            public const string MaxDirectories = "MaxDirectories";
            public const string IsElements = "IsElements";
            public const string IsTrial = "IsTrial";
            public const string General_1 = "General_1";
            public const string General_2 = "General_2";
            public const string General_3 = "General_3";
            public const string GeneralMemo_1 = "GeneralMemo_1";
            public const string GeneralMemo_2 = "GeneralMemo_2";
            public const string GeneralMemo_3 = "GeneralMemo_3";
            public const string Lexicon_NM3 = "Lexicon_NM3";
            public const string IsEnterprise = "IsEnterprise";

			/// <summary>
			/// Builds its own static table on first use, separate from the one in ColumnNames, with
			/// the same lower-case keys. Lookup works the same way: unknown names return null and a
			/// null argument throws at ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[ProductKeyType.ToLower()] = ProductKeyType;
					ht[ClientSystemID.ToLower()] = ClientSystemID;
					ht[CustomizationType.ToLower()] = CustomizationType;
					ht[InstitutionName.ToLower()] = InstitutionName;
					ht[MaxConcurrentUsers.ToLower()] = MaxConcurrentUsers;
					ht[Collections.ToLower()] = Collections;
					ht[Archives.ToLower()] = Archives;
					ht[Archaeology.ToLower()] = Archaeology;
					ht[Proficio_RFI.ToLower()] = Proficio_RFI;
					ht[Lexicon_AAT.ToLower()] = Lexicon_AAT;
					ht[Lexicon_NOM.ToLower()] = Lexicon_NOM;
					ht[Lexicon_HCO.ToLower()] = Lexicon_HCO;
					ht[TotalTrialDays.ToLower()] = TotalTrialDays;
					ht[ProductKey.ToLower()] = ProductKey;
					ht[ProductKeyEncrypted.ToLower()] = ProductKeyEncrypted;
					ht[Add_dte.ToLower()] = Add_dte;
					ht[Add_by.ToLower()] = Add_by;
					ht[Change_dte.ToLower()] = Change_dte;
					ht[Change_by.ToLower()] = Change_by;
					ht[LicenseExpiration.ToLower()] = LicenseExpiration;
					ht[MaxDirectories.ToLower()] = MaxDirectories;
					ht[IsElements.ToLower()] = IsElements;
					ht[IsTrial.ToLower()] = IsTrial;
					ht[General_1.ToLower()] = General_1;
					ht[General_2.ToLower()] = General_2;
					ht[General_3.ToLower()] = General_3;
					ht[GeneralMemo_1.ToLower()] = GeneralMemo_1;
					ht[GeneralMemo_2.ToLower()] = GeneralMemo_2;
					ht[GeneralMemo_3.ToLower()] = GeneralMemo_3;
					ht[Lexicon_NM3.ToLower()] = Lexicon_NM3;
					ht[IsEnterprise.ToLower()] = IsEnterprise;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Independent of the ColumnNames table, so each class fills its table only when its
			/// own lookup method is first called.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
        }
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the column name with the "s_" prefix. For
		/// example StringPropertyNames.LicenseExpiration is "s_LicenseExpiration". No lookup method
		/// exists for these.
		/// </summary>
		public class StringPropertyNames
        {
			public const string Id = "s_Id";
			public const string ProductKeyType = "s_ProductKeyType";
			public const string ClientSystemID = "s_ClientSystemID";
			public const string CustomizationType = "s_CustomizationType";
			public const string InstitutionName = "s_InstitutionName";
			public const string MaxConcurrentUsers = "s_MaxConcurrentUsers";
			public const string Collections = "s_Collections";
			public const string Archives = "s_Archives";
			public const string Archaeology = "s_Archaeology";
			public const string Proficio_RFI = "s_Proficio_RFI";
			public const string Lexicon_AAT = "s_Lexicon_AAT";
			public const string Lexicon_NOM = "s_Lexicon_NOM";
			public const string Lexicon_HCO = "s_Lexicon_HCO";
			public const string TotalTrialDays = "s_TotalTrialDays";
			public const string ProductKey = "s_ProductKey";
			public const string ProductKeyEncrypted = "s_ProductKeyEncrypted";
			public const string Add_dte = "s_Add_dte";
			public const string Add_by = "s_Add_by";
			public const string Change_dte = "s_Change_dte";
			public const string Change_by = "s_Change_by";
			public const string LicenseExpiration = "s_LicenseExpiration";
			public const string MaxDirectories = "s_MaxDirectories";
			public const string IsElements = "s_IsElements";
			public const string IsTrial = "s_IsTrial";
			public const string General_1 = "s_General_1";
			public const string General_2 = "s_General_2";
			public const string General_3 = "s_General_3";
			public const string GeneralMemo_1 = "s_GeneralMemo_1";
			public const string GeneralMemo_2 = "s_GeneralMemo_2";
			public const string GeneralMemo_3 = "s_GeneralMemo_3";
			public const string Lexicon_NM3 = "s_Lexicon_NM3";
			public const string IsEnterprise = "s_IsEnterprise";
		}
		#endregion

    #region WhereClause
		/// <summary>
		/// Builds filters for the entity's Query in two layers. TearOff properties create and
		/// register a new WhereParameter on every read. The properties of this class cache the
		/// first one per column, so repeated reads of, say, Where.IsTrial configure one parameter
		/// instead of adding several.
		/// </summary>
		public class WhereClause
		{
      #region WhereParameter TearOff's
      /// <summary>
      /// Use this type directly when a column needs more than one condition, such as two bounds on
      /// LicenseExpiration. Each read adds another WhereParameter for that column, which the cached
      /// properties cannot do.
      /// </summary>
      public class TearOffWhereParameter
      {
        /// <summary>
        /// Keeps the owning clause only. The entity is reached through the clause's private _entity
        /// field, which this nested class can access.
        /// </summary>
        public TearOffWhereParameter(_ClientInstallInfo.WhereClause clause)
        {
          _clause = clause;
        }

				/// <summary>
				/// Creates a WhereParameter from the column name and a new Parameters.Id, which
				/// supplies name, type and size, and registers it with the entity's Query. It is
				/// returned for the caller to configure. Merely reading the property adds the
				/// condition, so do not read it just to inspect it.
				/// </summary>
				public WhereParameter Id
				{
					get 
					{ 
						// The first argument must be the column name as spelled in ColumnNames.
						// The SqlParameter carries the database type used when the filter value is
						// sent.
						WhereParameter where = new WhereParameter("Id", Parameters.Id);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ProductKeyType
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("ProductKeyType", Parameters.ProductKeyType);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ClientSystemID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("ClientSystemID", Parameters.ClientSystemID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CustomizationType
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("CustomizationType", Parameters.CustomizationType);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter InstitutionName
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("InstitutionName", Parameters.InstitutionName);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MaxConcurrentUsers
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("MaxConcurrentUsers", Parameters.MaxConcurrentUsers);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Collections
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Collections", Parameters.Collections);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Archives
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Archives", Parameters.Archives);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Archaeology
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Archaeology", Parameters.Archaeology);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Proficio_RFI
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Proficio_RFI", Parameters.Proficio_RFI);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Lexicon_AAT
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Lexicon_AAT", Parameters.Lexicon_AAT);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Lexicon_NOM
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Lexicon_NOM", Parameters.Lexicon_NOM);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Lexicon_HCO
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Lexicon_HCO", Parameters.Lexicon_HCO);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter TotalTrialDays
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("TotalTrialDays", Parameters.TotalTrialDays);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Each read adds another ProductKey condition. Reading this twice and setting both
				/// yields two separate ProductKey filters on the query.
				/// </summary>
				public WhereParameter ProductKey
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("ProductKey", Parameters.ProductKey);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ProductKeyEncrypted
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("ProductKeyEncrypted", Parameters.ProductKeyEncrypted);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Add_dte", Parameters.Add_dte);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Add_by", Parameters.Add_by);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_dte
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Change_dte", Parameters.Change_dte);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_by
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Change_by", Parameters.Change_by);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter LicenseExpiration
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("LicenseExpiration", Parameters.LicenseExpiration);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MaxDirectories
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("MaxDirectories", Parameters.MaxDirectories);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter IsElements
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("IsElements", Parameters.IsElements);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter IsTrial
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("IsTrial", Parameters.IsTrial);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter General_1
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("General_1", Parameters.General_1);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter General_2
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("General_2", Parameters.General_2);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter General_3
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("General_3", Parameters.General_3);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter GeneralMemo_1
				{
					get 
					{ 
						// Built from Parameters.GeneralMemo_1, so a filter on this column sends
						// its value with the same NVarChar size 1073741823 used when saving.
						WhereParameter where = new WhereParameter("GeneralMemo_1", Parameters.GeneralMemo_1);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter GeneralMemo_2
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("GeneralMemo_2", Parameters.GeneralMemo_2);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter GeneralMemo_3
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("GeneralMemo_3", Parameters.GeneralMemo_3);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Lexicon_NM3
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("Lexicon_NM3", Parameters.Lexicon_NM3);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Last tear-off property. Every column in ColumnNames has one here and one cached
				/// counterpart in WhereClause; a new column needs both, plus a cache field and a
				/// line in WhereClauseReset.
				/// </summary>
				public WhereParameter IsEnterprise
				{
					get 
					{ 
						WhereParameter where = new WhereParameter("IsEnterprise", Parameters.IsEnterprise);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

        /// <summary>
        /// Set once by the constructor and never changed. It links every parameter this object
        /// creates to the same entity's Query.
        /// </summary>
        private _ClientInstallInfo.WhereClause _clause;
      }
      #endregion

			/// <summary>
			/// Created on first read and kept for the clause's lifetime. The tear-off holds no
			/// per-query state, so WhereClauseReset leaves it in place.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

      #region Where Parameter Properties
			
			/// <summary>
			/// The first read goes through TearOff.Id, which adds the parameter to the Query. Later
			/// reads return that same object without adding anything, until WhereClauseReset clears
			/// the cache.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}

					return _Id_W;
				}
			}

			public WhereParameter ProductKeyType
			{
				get
				{
					if(_ProductKeyType_W == null)
					{
						_ProductKeyType_W = TearOff.ProductKeyType;
					}

					return _ProductKeyType_W;
				}
			}

			public WhereParameter ClientSystemID
			{
				get
				{
					if(_ClientSystemID_W == null)
					{
						_ClientSystemID_W = TearOff.ClientSystemID;
					}

					return _ClientSystemID_W;
				}
			}

			public WhereParameter CustomizationType
			{
				get
				{
					if(_CustomizationType_W == null)
					{
						_CustomizationType_W = TearOff.CustomizationType;
					}

					return _CustomizationType_W;
				}
			}

			public WhereParameter InstitutionName
			{
				get
				{
					if(_InstitutionName_W == null)
					{
						_InstitutionName_W = TearOff.InstitutionName;
					}

					return _InstitutionName_W;
				}
			}

			public WhereParameter MaxConcurrentUsers
			{
				get
				{
					if(_MaxConcurrentUsers_W == null)
					{
						_MaxConcurrentUsers_W = TearOff.MaxConcurrentUsers;
					}

					return _MaxConcurrentUsers_W;
				}
			}

			public WhereParameter Collections
			{
				get
				{
					if(_Collections_W == null)
					{
						_Collections_W = TearOff.Collections;
					}

					return _Collections_W;
				}
			}

			public WhereParameter Archives
			{
				get
				{
					if(_Archives_W == null)
					{
						_Archives_W = TearOff.Archives;
					}

					return _Archives_W;
				}
			}

			public WhereParameter Archaeology
			{
				get
				{
					if(_Archaeology_W == null)
					{
						_Archaeology_W = TearOff.Archaeology;
					}

					return _Archaeology_W;
				}
			}

			public WhereParameter Proficio_RFI
			{
				get
				{
					if(_Proficio_RFI_W == null)
					{
						_Proficio_RFI_W = TearOff.Proficio_RFI;
					}

					return _Proficio_RFI_W;
				}
			}

			public WhereParameter Lexicon_AAT
			{
				get
				{
					if(_Lexicon_AAT_W == null)
					{
						_Lexicon_AAT_W = TearOff.Lexicon_AAT;
					}

					return _Lexicon_AAT_W;
				}
			}

			public WhereParameter Lexicon_NOM
			{
				get
				{
					if(_Lexicon_NOM_W == null)
					{
						_Lexicon_NOM_W = TearOff.Lexicon_NOM;
					}

					return _Lexicon_NOM_W;
				}
			}

			public WhereParameter Lexicon_HCO
			{
				get
				{
					if(_Lexicon_HCO_W == null)
					{
						_Lexicon_HCO_W = TearOff.Lexicon_HCO;
					}

					return _Lexicon_HCO_W;
				}
			}

			public WhereParameter TotalTrialDays
			{
				get
				{
					if(_TotalTrialDays_W == null)
					{
						_TotalTrialDays_W = TearOff.TotalTrialDays;
					}

					return _TotalTrialDays_W;
				}
			}

			public WhereParameter ProductKey
			{
				get
				{
					if(_ProductKey_W == null)
					{
						_ProductKey_W = TearOff.ProductKey;
					}

					return _ProductKey_W;
				}
			}

			public WhereParameter ProductKeyEncrypted
			{
				get
				{
					if(_ProductKeyEncrypted_W == null)
					{
						_ProductKeyEncrypted_W = TearOff.ProductKeyEncrypted;
					}

					return _ProductKeyEncrypted_W;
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

			public WhereParameter Change_dte
			{
				get
				{
					if(_Change_dte_W == null)
					{
						_Change_dte_W = TearOff.Change_dte;
					}

					return _Change_dte_W;
				}
			}

			public WhereParameter Change_by
			{
				get
				{
					if(_Change_by_W == null)
					{
						_Change_by_W = TearOff.Change_by;
					}

					return _Change_by_W;
				}
			}

			public WhereParameter LicenseExpiration
			{
				get
				{
					if(_LicenseExpiration_W == null)
					{
						_LicenseExpiration_W = TearOff.LicenseExpiration;
					}

					return _LicenseExpiration_W;
				}
			}

			public WhereParameter MaxDirectories
			{
				get
				{
					if(_MaxDirectories_W == null)
					{
						_MaxDirectories_W = TearOff.MaxDirectories;
					}

					return _MaxDirectories_W;
				}
			}

			public WhereParameter IsElements
			{
				get
				{
					if(_IsElements_W == null)
					{
						_IsElements_W = TearOff.IsElements;
					}

					return _IsElements_W;
				}
			}

			public WhereParameter IsTrial
			{
				get
				{
					if(_IsTrial_W == null)
					{
						_IsTrial_W = TearOff.IsTrial;
					}

					return _IsTrial_W;
				}
			}

			public WhereParameter General_1
			{
				get
				{
					if(_General_1_W == null)
					{
						_General_1_W = TearOff.General_1;
					}

					return _General_1_W;
				}
			}

			public WhereParameter General_2
			{
				get
				{
					if(_General_2_W == null)
					{
						_General_2_W = TearOff.General_2;
					}

					return _General_2_W;
				}
			}

			public WhereParameter General_3
			{
				get
				{
					if(_General_3_W == null)
					{
						_General_3_W = TearOff.General_3;
					}

					return _General_3_W;
				}
			}

			public WhereParameter GeneralMemo_1
			{
				get
				{
					if(_GeneralMemo_1_W == null)
					{
						_GeneralMemo_1_W = TearOff.GeneralMemo_1;
					}

					return _GeneralMemo_1_W;
				}
			}

			public WhereParameter GeneralMemo_2
			{
				get
				{
					if(_GeneralMemo_2_W == null)
					{
						_GeneralMemo_2_W = TearOff.GeneralMemo_2;
					}

					return _GeneralMemo_2_W;
				}
			}

			public WhereParameter GeneralMemo_3
			{
				get
				{
					if(_GeneralMemo_3_W == null)
					{
						_GeneralMemo_3_W = TearOff.GeneralMemo_3;
					}

					return _GeneralMemo_3_W;
				}
			}

			public WhereParameter Lexicon_NM3
			{
				get
				{
					if(_Lexicon_NM3_W == null)
					{
						_Lexicon_NM3_W = TearOff.Lexicon_NM3;
					}

					return _Lexicon_NM3_W;
				}
			}

			public WhereParameter IsEnterprise
			{
				get
				{
					if(_IsEnterprise_W == null)
					{
						_IsEnterprise_W = TearOff.IsEnterprise;
					}

					return _IsEnterprise_W;
				}
			}


      #endregion	
    
			#region Private Members
			
			/// <summary>
			/// Cache slots for the properties above, one per column. Null means no parameter for
			/// that column has been registered through this clause since construction or the last
			/// reset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _ProductKeyType_W = null;
			private WhereParameter _ClientSystemID_W = null;
			private WhereParameter _CustomizationType_W = null;
			private WhereParameter _InstitutionName_W = null;
			private WhereParameter _MaxConcurrentUsers_W = null;
			private WhereParameter _Collections_W = null;
			private WhereParameter _Archives_W = null;
			private WhereParameter _Archaeology_W = null;
			private WhereParameter _Proficio_RFI_W = null;
			private WhereParameter _Lexicon_AAT_W = null;
			private WhereParameter _Lexicon_NOM_W = null;
			private WhereParameter _Lexicon_HCO_W = null;
			private WhereParameter _TotalTrialDays_W = null;
			private WhereParameter _ProductKey_W = null;
			private WhereParameter _ProductKeyEncrypted_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _LicenseExpiration_W = null;
			private WhereParameter _MaxDirectories_W = null;
			private WhereParameter _IsElements_W = null;
			private WhereParameter _IsTrial_W = null;
			private WhereParameter _General_1_W = null;
			private WhereParameter _General_2_W = null;
			private WhereParameter _General_3_W = null;
			private WhereParameter _GeneralMemo_1_W = null;
			private WhereParameter _GeneralMemo_2_W = null;
			private WhereParameter _GeneralMemo_3_W = null;
			private WhereParameter _Lexicon_NM3_W = null;
			private WhereParameter _IsEnterprise_W = null;
			private TearOffWhereParameter _tearOff;
		  /// <summary>
		  /// Typed as BusinessEntity, the constructor's parameter type. _ClientInstallInfo passes
		  /// itself in from Where, and the tear-off properties reach the Query through this field.
		  /// </summary>
		  private BusinessEntity _entity;
			
			/// <summary>
			/// Each entity keeps at most one clause at a time, through Where. A clause built by
			/// hand for another entity would register parameters on that entity's Query instead.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

      /// <summary>
      /// Clears every cached parameter and then removes all where parameters from the entity's
      /// Query. Both steps are needed: flushing only the query would leave these properties
      /// returning objects no longer in it, because a cached read never re-adds a parameter.
      /// </summary>
      public void WhereClauseReset()
      {
			
			_Id_W = null;
			_ProductKeyType_W = null;
			_ClientSystemID_W = null;
			_CustomizationType_W = null;
			_InstitutionName_W = null;
			_MaxConcurrentUsers_W = null;
			_Collections_W = null;
			_Archives_W = null;
			_Archaeology_W = null;
			_Proficio_RFI_W = null;
			_Lexicon_AAT_W = null;
			_Lexicon_NOM_W = null;
			_Lexicon_HCO_W = null;
			_TotalTrialDays_W = null;
			_ProductKey_W = null;
			_ProductKeyEncrypted_W = null;
			_Add_dte_W = null;
			_Add_by_W = null;
			_Change_dte_W = null;
			_Change_by_W = null;
			_LicenseExpiration_W = null;
			_MaxDirectories_W = null;
			_IsElements_W = null;
			_IsTrial_W = null;
			_General_1_W = null;
			_General_2_W = null;
			_General_3_W = null;
			_GeneralMemo_1_W = null;
			_GeneralMemo_2_W = null;
			_GeneralMemo_3_W = null;
			_Lexicon_NM3_W = null;
			_IsEnterprise_W = null;
        // Runs after the cache is cleared. It also removes conditions added directly through
        // TearOff, since those live only in the Query and not in the cache fields.
        _entity.Query.FlushWhereParameters();
      }

			
		#endregion
		}
		#endregion

		

	}
}
