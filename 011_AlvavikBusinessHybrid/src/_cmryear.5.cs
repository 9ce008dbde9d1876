/*
 * Exposes nullable columns of a SqlClientEntity row as strings, builds a where-clause object on
 * demand, maps between column and property names, and supplies the stored-procedure commands the
 * base class uses for inserts, updates and deletes. Each string property reads and writes the same
 * row column as its typed counterpart, so either can be used. The where clause is cached in
 * _whereClause and tied to this entity instance.
 */
#region Using Directives

using Alvavik.SystemFramework;

using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using MyGeneration.dOOdads;

#endregion

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
    {
		#region Public Properties

        #region String Properties
		
        /// <summary>
        /// A null column reads as an empty string, and assigning an empty string sets the column to
        /// null. Otherwise the getter formats the int through GetintAsString, and the setter
        /// converts the text with SetintAsString and assigns it through the typed property. For
        /// example, "" stores null, while "42" is converted and assigned. A null value is not equal
        /// to String.Empty, so null takes the conversion branch rather than the null branch.
        /// </summary>
        public virtual string s_NewBioN
        {
            get
            {
                return  (this.IsColumnNull("NewBioN")) ?
                         string.Empty : base.GetintAsString("NewBioN");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("NewBioN");
                else
                    this.NewBioN = base.SetintAsString("NewBioN", value);
            }
        }
        		
        public virtual string s_AdjBioN
        {
            get
            {
                return  (this.IsColumnNull("AdjBioN")) ?
                         string.Empty : base.GetintAsString("AdjBioN");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("AdjBioN");
                else
                    this.AdjBioN = base.SetintAsString("AdjBioN", value);
            }
        }
        		
        public virtual string s_NewPalN
        {
            get
            {
                return  (this.IsColumnNull("NewPalN")) ?
                         string.Empty : base.GetintAsString("NewPalN");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("NewPalN");
                else
                    this.NewPalN = base.SetintAsString("NewPalN", value);
            }
        }
        		
        public virtual string s_AdjPalN
        {
            get
            {
                return  (this.IsColumnNull("AdjPalN")) ?
                         string.Empty : base.GetintAsString("AdjPalN");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("AdjPalN");
                else
                    this.AdjPalN = base.SetintAsString("AdjPalN", value);
            }
        }
        		
        public virtual string s_NewGeoN
        {
            get
            {
                return  (this.IsColumnNull("NewGeoN")) ?
                         string.Empty : base.GetintAsString("NewGeoN");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("NewGeoN");
                else
                    this.NewGeoN = base.SetintAsString("NewGeoN", value);
            }
        }
        		
        public virtual string s_AdjGeoN
        {
            get
            {
                return  (this.IsColumnNull("AdjGeoN")) ?
                         string.Empty : base.GetintAsString("AdjGeoN");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("AdjGeoN");
                else
                    this.AdjGeoN = base.SetintAsString("AdjGeoN", value);
            }
        }
        		
        /// <summary>
        /// The property name is capitalised but the column name passed here is "cExhibit", so the
        /// column string must keep that exact spelling.
        /// </summary>
        public virtual string s_CExhibit
        {
            get
            {
                return  (this.IsColumnNull("cExhibit")) ?
                         string.Empty : base.GetintAsString("cExhibit");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("cExhibit");
                else
                    this.CExhibit = base.SetintAsString("cExhibit", value);
            }
        }
        		
        /// <summary>
        /// This uses the same pattern as s_CExhibit. The column name is "aExhibit", which differs
        /// in case from the property name.
        /// </summary>
        public virtual string s_AExhibit
        {
            get
            {
                return  (this.IsColumnNull("aExhibit")) ?
                         string.Empty : base.GetintAsString("aExhibit");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("aExhibit");
                else
                    this.AExhibit = base.SetintAsString("aExhibit", value);
            }
        }
        		
        /// <summary>
        /// Quarter is a string column, so it goes through GetstringAsString and SetstringAsString
        /// instead of the int helpers. An empty string still becomes null.
        /// </summary>
        public virtual string s_Quarter
        {
            get
            {
                return  (this.IsColumnNull("Quarter")) ?
                         string.Empty : base.GetstringAsString("Quarter");
            }
            set
            {
                if(String.Empty == value)
                    this.SetColumnNull("Quarter");
                else
                    this.Quarter = base.SetstringAsString("Quarter", value);
            }
        }
        
        #endregion
    
  		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// The first read creates the clause bound to this entity, and every later read returns
		/// that same object. Conditions added through it therefore accumulate until _whereClause is
		/// replaced.
		/// </summary>
		public _cmryear.WhereClause Where
		{
			get 
			{
				if(_whereClause == null)
					_whereClause = new _cmryear.WhereClause(this);
				
				return _whereClause;
			}
		}
		#endregion
        
        /// <summary>
        /// This delegates to the lookup on the nested ColumnNames type. It is the inverse of
        /// PropertyNameToColumnName.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return _cmryear.ColumnNames.ToPropertyName(columnName);
        }
        
        public string PropertyNameToColumnName(string propertyName)
        {
            return _cmryear.PropertyNames.ToColumnName(propertyName);
        }
	    #region IDbCommand methods
        /// <summary>
        /// This builds a call to the insert stored procedure. The schema prefix is placed inside
        /// the brackets, so it becomes part of the procedure name.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = @"[" + this.SchemaStoredProcedure + "proc_cmryearInsert]";
            CreateParameters(cmd);
            SqlParameter p;

            // Id can only be looked up by name after CreateParameters has added it, because the
            // SqlParameterCollection name indexer throws when the name is absent. Making it Output
            // lets the value the procedure writes to that parameter flow back.
            p = cmd.Parameters[Parameters.Id.ParameterName];
            p.Direction = ParameterDirection.Output;

            return cmd;
        }
        /// <summary>
        /// Update sends the full parameter set from CreateParameters, and all of them keep their
        /// default input direction.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = @"[" + this.SchemaStoredProcedure + "proc_cmryearUpdate]";
            CreateParameters(cmd);
            return cmd;
        }
        /// <summary>
        /// Delete needs only the key, so it adds the single Id parameter instead of calling
        /// CreateParameters.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = @"[" + this.SchemaStoredProcedure + "proc_cmryearDelete]";
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = "id";
            // With Current, the key value is read from the row's current version of the "id"
            // column.
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }
	    #endregion
	}
}
