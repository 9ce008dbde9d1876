/*
 * Maps the MultrelUniqueView database view to a dOOdads entity with three columns: record_id,
 * type_nbr and Expr1. Typed and string properties read and write the current row's columns. The
 * string forms turn empty text into a database null. Filters are built through Where, whose
 * properties add a WhereParameter to the entity's Query once and then cache it, and LoadAll loads
 * through that same Query. ColumnNames and PropertyNames translate names in both directions for
 * the lookup interface, and the insert, update and delete builders supply no command.
 */
using System;
using System.Data;
using System.Collections;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class _MultrelUniqueView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Points both the query source and the mapping name at the same view, so loads select from
		/// MultrelUniqueView.
		/// </summary>
		public _MultrelUniqueView()
		{
			this.QuerySource = "MultrelUniqueView";
			this.MappingName = "MultrelUniqueView";
		}

		public bool LoadAll()
		{
			// Any where parameters already added to base.Query through Where or Where.TearOff are
			// on it when Load runs; the bool from Load is returned as is.
			return base.Query.Load();
		}

		#region FlushData

		public override void FlushData()
		{
			// Drops the cached WhereClause so the next Where access builds a fresh one with empty
			// caches instead of handing back WhereParameter objects from before the flush.
			this._whereClause = null;
			base.FlushData();
		}

		#endregion

		#region Properties
	
		public virtual System.Int32 Record_id
		{
			get
			{
				return this.Getint("record_id");

			}
			
			set
			{
				this.Setint("record_id", value);
			}
		}
		
		public virtual System.Decimal Type_nbr
		{
			get
			{
				return this.Getdecimal("type_nbr");

			}
			
			set
			{
				this.Setdecimal("type_nbr", value);
			}
		}
		
		public virtual System.DateTime Expr1
		{
			get
			{
				return this.GetDateTime("Expr1");

			}
			
			set
			{
				this.SetDateTime("Expr1", value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{
				// A null record_id yields string.Empty; otherwise the text comes from
				// GetintAsString.
				return this.IsColumnNull("record_id") ? string.Empty : this.GetintAsString("record_id");
			}
			
			set
			{
				// Only exactly string.Empty stores a database null; any other text, including
				// whitespace or null, goes through SetintAsString, and the result is stored via
				// Record_id.
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = this.SetintAsString("record_id", value);
			}
		}
		
		public virtual string s_Type_nbr
		{
			get
			{
				return this.IsColumnNull("type_nbr") ? string.Empty : this.GetdecimalAsString("type_nbr");
			}
			
			set
			{
				// Same rule for type_nbr: "" sets the column null, and other text is converted by
				// SetdecimalAsString and stored through Type_nbr.
				if(string.Empty == value)
					this.SetColumnNull("type_nbr");
				else
					this.Type_nbr = this.SetdecimalAsString("type_nbr", value);
			}
		}
		
		public virtual string s_Expr1
		{
			get
			{
				return this.IsColumnNull("Expr1") ? string.Empty : this.GetDateTimeAsString("Expr1");
			}
			
			set
			{
				// Same rule for Expr1, with SetDateTimeAsString doing the conversion.
				if(string.Empty == value)
					this.SetColumnNull("Expr1");
				else
					this.Expr1 = this.SetDateTimeAsString("Expr1", value);
			}
		}		

		#endregion
		
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Created on first Where access and cleared by FlushData; it owns the cached per-column
		/// WhereParameters.
		/// </summary>
		private WhereClause _whereClause = null;
		
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
					_whereClause = new WhereClause(this);
	
				return _whereClause;
			}
		}
		
		#endregion	

		#region IBusinessEntity Members
		
		public string ColumnNameToPropertyName(string columnName)
		{
            // Delegates to the case-insensitive table in ColumnNames; a name not in it yields
            // null.
            return _MultrelUniqueView.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _MultrelUniqueView.PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region IDbCommand Members
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			// No insert command is built; the update and delete builders below likewise return
			// null.
			return null;
		}

		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			return null;
		}

		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		#endregion

		#region IParameters Members
		
		/// <summary>
		/// Each getter builds a new SqlParameter of size 0, so no two callers share one instance.
		/// </summary>
		protected class Parameters
		{
		
			public static System.Data.SqlClient.SqlParameter Record_id
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Type_nbr
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Expr1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Expr1", SqlDbType.DateTime, 0);
				}
			}
		}		
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{ 
		
			public const string Record_id = "record_id";
			public const string Type_nbr = "type_nbr";
			public const string Expr1 = "Expr1";
		
			static public string ToPropertyName(string columnName)
			{
				// On the first call, fills a static Hashtable keyed by lowercased column names.
				// The argument is lowercased too, so "RECORD_ID" becomes "record_id" and returns
				// "Record_id". An unknown name returns null, and a null argument throws at
				// ToLower.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Record_id.ToLower()] = _MultrelUniqueView.PropertyNames.Record_id;
					ht[Type_nbr.ToLower()] = _MultrelUniqueView.PropertyNames.Type_nbr;
					ht[Expr1.ToLower()] = _MultrelUniqueView.PropertyNames.Expr1;

				}
				
				return (string)ht[columnName.ToLower()];
			}
			
			private static Hashtable ht = null;
			 
		}
		#endregion
		
		#region PropertyNames
				
		public class PropertyNames
		{
		
			public const string Record_id = "Record_id";
			public const string Type_nbr = "Type_nbr";
			public const string Expr1 = "Expr1";

			static public string ToColumnName(string propertyName)
			{
				// Mirror of ToPropertyName: "TYPE_NBR" lowercases to "type_nbr" and returns column
				// "type_nbr", while "expr1" returns "Expr1".
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Record_id.ToLower()] = _MultrelUniqueView.ColumnNames.Record_id;
					ht[Type_nbr.ToLower()] = _MultrelUniqueView.ColumnNames.Type_nbr;
					ht[Expr1.ToLower()] = _MultrelUniqueView.ColumnNames.Expr1;

				}
				
				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null;
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, for code that binds by property name.
		/// </summary>
		public class StringPropertyNames
		{
		
			public const string Record_id = "s_Record_id";
			public const string Type_nbr = "s_Type_nbr";
			public const string Expr1 = "s_Expr1";
		}
		#endregion
		
		#region WhereClause

		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				// Every WhereParameter created through this clause is added to this entity's
				// Query.
				this._entity = entity;
			}
			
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
	
			#region WhereParameter TearOff's
			
			/// <summary>
			/// Unlike the cached WhereClause properties, each getter here adds a new WhereParameter
			/// on every read, so reading TearOff.Record_id twice puts two record_id conditions on
			/// the Query.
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
						WhereParameter where = new WhereParameter("record_id", _MultrelUniqueView.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("type_nbr", _MultrelUniqueView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Expr1
				{
					get
					{
						WhereParameter where = new WhereParameter("Expr1", _MultrelUniqueView.Parameters.Expr1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion
			
			#region Where Clause
			
	        /// <summary>
	        /// The first read goes through TearOff and adds one parameter; later reads return that
	        /// same object, so using Where.Record_id twice still adds only one condition.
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
	        public WhereParameter Type_nbr
	        {
				get
				{
					if(_Type_nbr_W == null)
					{
						_Type_nbr_W = TearOff.Type_nbr;
					}
	
					return _Type_nbr_W;
				}
			}
	        public WhereParameter Expr1
	        {
				get
				{
					if(_Expr1_W == null)
					{
						_Expr1_W = TearOff.Expr1;
					}
	
					return _Expr1_W;
				}
			}
	
			/// <summary>
			/// Clears the caches and the Query's where parameters together, so the next
			/// Where.Record_id read adds a fresh parameter to an empty list.
			/// </summary>
			public void WhereClauseReset()
			{
				_Record_id_W = null;
				_Type_nbr_W = null;
				_Expr1_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
	
			#region Members
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Null until the matching property is first read, and null again after
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Type_nbr_W = null;
			private WhereParameter _Expr1_W = null;

			#endregion
		}
		#endregion
	}
}
