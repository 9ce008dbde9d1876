/*
 * Wraps the DirectorsSummary data source as a typed entity on the SqlClientEntity base class,
 * reading and writing sixteen columns of the current row through typed properties and their s_
 * string counterparts. ColumnNames supplies the keys used everywhere: property access, the
 * SourceColumn bindings of the insert, update and delete commands, and the where filters.
 * PropertyNames and the two static tables translate between the column and property naming schemes
 * in either direction. Parameters hands out a new SqlParameter on each read, and LoadByPrimaryKey,
 * the command builders and the where filters all draw on it. Filters flow from Where to a cached
 * WhereClause, whose per-column WhereParameters are registered with the entity's Query; FlushData
 * drops that clause so filtering starts afresh.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a derived class can be instantiated. The two name-lookup methods near the
	/// end satisfy IBusinessEntityMappingLookups by delegating to the static tables in ColumnNames
	/// and PropertyNames.
	/// </summary>
	public abstract class _DirectorsSummary : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both the query source and the mapping name on the base class to DirectorsSummary
		/// before any load or query can run on the instance.
		/// </summary>
		public _DirectorsSummary()
		{
			this.QuerySource = "DirectorsSummary";
			this.MappingName = "DirectorsSummary";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached where clause before the base flush, so the next Where access builds a
		/// fresh WhereClause with empty per-column caches; without this, parameters cached before
		/// the flush would be handed back instead of new ones being created and registered with the
		/// query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Loads through the LoadAll stored procedure with no arguments, so the parameter list is
		/// null rather than an empty dictionary. The bool returned is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
			// The schema prefix and the procedure name are joined first, and the whole joined
			// string is then wrapped in a single pair of square brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DirectorsSummaryLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_DirectorsSummary.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DirectorsSummaryLoadByPrimaryKey]", parameters);
		}


		
		#region Parameters
			
		/// <summary>
		/// Factory for the SqlParameter definitions shared by loading, the insert, update and
		/// delete commands and the where filters. Each getter builds a new instance on every read,
		/// which matters because ADO.NET lets a SqlParameter belong to only one parameter
		/// collection at a time; one shared object added to two commands would throw.
		/// </summary>
		public class Parameters
		{			
			/// <summary>
			/// Size 0 is passed for the fixed-length types Int, Decimal and DateTime, whose storage
			/// size comes from the type itself.
			/// </summary>
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			} 
				
			/// <summary>
			/// For NVarChar parameters the third argument is the maximum length in characters: 50
			/// here and for Category, SubCategory and Label2, 100 for DirectoryName and HyperLink,
			/// 200 for Label1.
			/// </summary>
			public static SqlParameter RecordType
			{
				get
				{
					return new SqlParameter("@RecordType", SqlDbType.NVarChar, 50);
				}
			} 
				
			public static SqlParameter Category
			{
				get
				{
					return new SqlParameter("@Category", SqlDbType.NVarChar, 50);
				}
			} 
				
			public static SqlParameter SubCategory
			{
				get
				{
					return new SqlParameter("@SubCategory", SqlDbType.NVarChar, 50);
				}
			} 
				
			public static SqlParameter DirectoryName
			{
				get
				{
					return new SqlParameter("@DirectoryName", SqlDbType.NVarChar, 100);
				}
			} 
				
			public static SqlParameter HyperLink
			{
				get
				{
					return new SqlParameter("@HyperLink", SqlDbType.NVarChar, 100);
				}
			} 
				
			public static SqlParameter Label1
			{
				get
				{
					return new SqlParameter("@Label1", SqlDbType.NVarChar, 200);
				}
			} 
				
			public static SqlParameter Label2
			{
				get
				{
					return new SqlParameter("@Label2", SqlDbType.NVarChar, 50);
				}
			} 
				
			public static SqlParameter Value1
			{
				get
				{
					return new SqlParameter("@Value1", SqlDbType.Decimal, 0);
				}
			} 
				
			public static SqlParameter Value2
			{
				get
				{
					return new SqlParameter("@Value2", SqlDbType.Decimal, 0);
				}
			} 
				
			public static SqlParameter Value3
			{
				get
				{
					return new SqlParameter("@Value3", SqlDbType.Decimal, 0);
				}
			} 
				
			/// <summary>
			/// DateCreated, StartDate, EndDate and ModifiedDate all use DateTime, matching the
			/// System.DateTime properties further down.
			/// </summary>
			public static SqlParameter DateCreated
			{
				get
				{
					return new SqlParameter("@DateCreated", SqlDbType.DateTime, 0);
				}
			} 
				
			public static SqlParameter RunId
			{
				get
				{
					return new SqlParameter("@RunId", SqlDbType.Int, 0);
				}
			} 
				
			public static SqlParameter StartDate
			{
				get
				{
					return new SqlParameter("@StartDate", SqlDbType.DateTime, 0);
				}
			} 
				
			public static SqlParameter EndDate
			{
				get
				{
					return new SqlParameter("@EndDate", SqlDbType.DateTime, 0);
				}
			} 
				
			public static SqlParameter ModifiedDate
			{
				get
				{
					return new SqlParameter("@ModifiedDate", SqlDbType.DateTime, 0);
				}
			} 
			
		}
		#endregion	
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names, used as the keys for every Get and Set call, every SourceColumn
		/// binding and every WhereParameter. Three differ in case from their property names: id,
		/// startDate and endDate.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string RecordType = "RecordType";
			public const string Category = "Category";
			public const string SubCategory = "SubCategory";
			public const string DirectoryName = "DirectoryName";
			public const string HyperLink = "HyperLink";
			public const string Label1 = "Label1";
			public const string Label2 = "Label2";
			public const string Value1 = "Value1";
			public const string Value2 = "Value2";
			public const string Value3 = "Value3";
			public const string DateCreated = "DateCreated";
			public const string RunId = "RunId";
			public const string StartDate = "startDate";
			public const string EndDate = "endDate";
			public const string ModifiedDate = "ModifiedDate";
	 
			/// <summary>
			/// Maps a column name to its property name without regard to case: the table stores
			/// lower-cased column names as keys and the lookup lower-cases its argument too.
			/// Example: "STARTDATE" becomes "startdate", which was stored from "startDate", so
			/// "StartDate" is returned. An unknown name returns null, since the Hashtable indexer
			/// yields null for a missing key; a null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept in the static field, so every
				// later call from any instance reuses it.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _DirectorsSummary.PropertyNames.Id;
					ht[RecordType.ToLower()] = _DirectorsSummary.PropertyNames.RecordType;
					ht[Category.ToLower()] = _DirectorsSummary.PropertyNames.Category;
					ht[SubCategory.ToLower()] = _DirectorsSummary.PropertyNames.SubCategory;
					ht[DirectoryName.ToLower()] = _DirectorsSummary.PropertyNames.DirectoryName;
					ht[HyperLink.ToLower()] = _DirectorsSummary.PropertyNames.HyperLink;
					ht[Label1.ToLower()] = _DirectorsSummary.PropertyNames.Label1;
					ht[Label2.ToLower()] = _DirectorsSummary.PropertyNames.Label2;
					ht[Value1.ToLower()] = _DirectorsSummary.PropertyNames.Value1;
					ht[Value2.ToLower()] = _DirectorsSummary.PropertyNames.Value2;
					ht[Value3.ToLower()] = _DirectorsSummary.PropertyNames.Value3;
					ht[DateCreated.ToLower()] = _DirectorsSummary.PropertyNames.DateCreated;
					ht[RunId.ToLower()] = _DirectorsSummary.PropertyNames.RunId;
					ht[StartDate.ToLower()] = _DirectorsSummary.PropertyNames.StartDate;
					ht[EndDate.ToLower()] = _DirectorsSummary.PropertyNames.EndDate;
					ht[ModifiedDate.ToLower()] = _DirectorsSummary.PropertyNames.ModifiedDate;

				}
				// Each stored value is a string constant, so the cast succeeds for a hit, and the
				// null from a missing key passes through the cast unchanged.
				return (string)ht[columnName.ToLower()];
			}
		
			/// <summary>
			/// Static and filled lazily by ToPropertyName; null until the first call.
			/// </summary>
			static private Hashtable ht = null; 			
		}		
		#endregion

		#region PropertyNames
		
		/// <summary>
		/// Property names of this entity, the other side of ColumnNames; ToColumnName uses the same
		/// lower-cased-key scheme in the reverse direction.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string RecordType = "RecordType";
			public const string Category = "Category";
			public const string SubCategory = "SubCategory";
			public const string DirectoryName = "DirectoryName";
			public const string HyperLink = "HyperLink";
			public const string Label1 = "Label1";
			public const string Label2 = "Label2";
			public const string Value1 = "Value1";
			public const string Value2 = "Value2";
			public const string Value3 = "Value3";
			public const string DateCreated = "DateCreated";
			public const string RunId = "RunId";
			public const string StartDate = "StartDate";
			public const string EndDate = "EndDate";
			public const string ModifiedDate = "ModifiedDate";
	 
			/// <summary>
			/// Example: "id" and "ID" both become the key "id", stored from PropertyNames.Id, and
			/// return the column name "id"; "EndDate" returns "endDate". Missing names return null
			/// and a null argument fails at ToLower, as in ToPropertyName.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _DirectorsSummary.ColumnNames.Id;
					ht[RecordType.ToLower()] = _DirectorsSummary.ColumnNames.RecordType;
					ht[Category.ToLower()] = _DirectorsSummary.ColumnNames.Category;
					ht[SubCategory.ToLower()] = _DirectorsSummary.ColumnNames.SubCategory;
					ht[DirectoryName.ToLower()] = _DirectorsSummary.ColumnNames.DirectoryName;
					ht[HyperLink.ToLower()] = _DirectorsSummary.ColumnNames.HyperLink;
					ht[Label1.ToLower()] = _DirectorsSummary.ColumnNames.Label1;
					ht[Label2.ToLower()] = _DirectorsSummary.ColumnNames.Label2;
					ht[Value1.ToLower()] = _DirectorsSummary.ColumnNames.Value1;
					ht[Value2.ToLower()] = _DirectorsSummary.ColumnNames.Value2;
					ht[Value3.ToLower()] = _DirectorsSummary.ColumnNames.Value3;
					ht[DateCreated.ToLower()] = _DirectorsSummary.ColumnNames.DateCreated;
					ht[RunId.ToLower()] = _DirectorsSummary.ColumnNames.RunId;
					ht[StartDate.ToLower()] = _DirectorsSummary.ColumnNames.StartDate;
					ht[EndDate.ToLower()] = _DirectorsSummary.ColumnNames.EndDate;
					ht[ModifiedDate.ToLower()] = _DirectorsSummary.ColumnNames.ModifiedDate;

				}
				return (string)ht[propertyName.ToLower()];
			}
		
			/// <summary>
			/// Kept apart from the ColumnNames table because keys and values are swapped here.
			/// </summary>
			static private Hashtable ht = null; 			
		}
		#endregion		
		
		#region StringPropertyNames
			
		/// <summary>
		/// Names of the s_ string properties below, each being the property name with an s_ prefix;
		/// nothing in this class looks them up.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Id = "s_Id";
			public const string RecordType = "s_RecordType";
			public const string Category = "s_Category";
			public const string SubCategory = "s_SubCategory";
			public const string DirectoryName = "s_DirectoryName";
			public const string HyperLink = "s_HyperLink";
			public const string Label1 = "s_Label1";
			public const string Label2 = "s_Label2";
			public const string Value1 = "s_Value1";
			public const string Value2 = "s_Value2";
			public const string Value3 = "s_Value3";
			public const string DateCreated = "s_DateCreated";
			public const string RunId = "s_RunId";
			public const string StartDate = "s_StartDate";
			public const string EndDate = "s_EndDate";
			public const string ModifiedDate = "s_ModifiedDate";
		}		
		#endregion		

		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes the current row through the base class's typed Get
		/// and Set helpers, keyed by the column name constant rather than the property name, which
		/// here is "id". All of them are virtual, so a subclass can intercept any column.
		/// </summary>
		public virtual System.Int32 Id
		{
			get
			{
				return base.Getint(ColumnNames.Id);
			}
			
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}

		public virtual System.String RecordType
		{
			get
			{
				return base.Getstring(ColumnNames.RecordType);
			}
			
			set
			{
				base.Setstring(ColumnNames.RecordType, value);
			}
		}

		public virtual System.String Category
		{
			get
			{
				return base.Getstring(ColumnNames.Category);
			}
			
			set
			{
				base.Setstring(ColumnNames.Category, value);
			}
		}

		public virtual System.String SubCategory
		{
			get
			{
				return base.Getstring(ColumnNames.SubCategory);
			}
			
			set
			{
				base.Setstring(ColumnNames.SubCategory, value);
			}
		}

		public virtual System.String DirectoryName
		{
			get
			{
				return base.Getstring(ColumnNames.DirectoryName);
			}
			
			set
			{
				base.Setstring(ColumnNames.DirectoryName, value);
			}
		}

		public virtual System.String HyperLink
		{
			get
			{
				return base.Getstring(ColumnNames.HyperLink);
			}
			
			set
			{
				base.Setstring(ColumnNames.HyperLink, value);
			}
		}

		public virtual System.String Label1
		{
			get
			{
				return base.Getstring(ColumnNames.Label1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Label1, value);
			}
		}

		public virtual System.String Label2
		{
			get
			{
				return base.Getstring(ColumnNames.Label2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Label2, value);
			}
		}

		/// <summary>
		/// Value1 to Value3 go through the decimal helpers and surface as System.Decimal.
		/// </summary>
		public virtual System.Decimal Value1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Value1);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Value1, value);
			}
		}

		public virtual System.Decimal Value2
		{
			get
			{
				return base.Getdecimal(ColumnNames.Value2);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Value2, value);
			}
		}

		public virtual System.Decimal Value3
		{
			get
			{
				return base.Getdecimal(ColumnNames.Value3);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Value3, value);
			}
		}

		/// <summary>
		/// Date columns use the DateTime helpers; StartDate and EndDate pass the column names
		/// startDate and endDate.
		/// </summary>
		public virtual System.DateTime DateCreated
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateCreated);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateCreated, value);
			}
		}

		/// <summary>
		/// RunId is an int column handled the same way as Id.
		/// </summary>
		public virtual System.Int32 RunId
		{
			get
			{
				return base.Getint(ColumnNames.RunId);
			}
			
			set
			{
				base.Setint(ColumnNames.RunId, value);
			}
		}

		public virtual System.DateTime StartDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.StartDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.StartDate, value);
			}
		}

		public virtual System.DateTime EndDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.EndDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.EndDate, value);
			}
		}

		public virtual System.DateTime ModifiedDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.ModifiedDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.ModifiedDate, value);
			}
		}

		
		#endregion		
		
		#region String Properties

		/// <summary>
		/// The s_ properties give a string view of each column. The getter returns string.Empty
		/// when the column is null and otherwise the base class's string form of the value, so a
		/// null column always reads as an empty string.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Assigning string.Empty sets the column to null. Any other text is converted by
				// the base SetintAsString helper and then assigned through the virtual Id
				// property, so an override of Id also sees writes made as strings. A null value is
				// not equal to string.Empty, so it takes the conversion branch rather than nulling
				// the column.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// For the text columns an empty string is stored as a null column, not as an empty value,
		/// and reads back as an empty string through the getter.
		/// </summary>
		public virtual System.String s_RecordType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecordType) ? string.Empty : base.GetstringAsString(ColumnNames.RecordType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecordType);
				else
					this.RecordType = base.SetstringAsString(ColumnNames.RecordType, value);
			}
		}
		
		public virtual System.String s_Category
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Category) ? string.Empty : base.GetstringAsString(ColumnNames.Category);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Category);
				else
					this.Category = base.SetstringAsString(ColumnNames.Category, value);
			}
		}
		
		public virtual System.String s_SubCategory
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SubCategory) ? string.Empty : base.GetstringAsString(ColumnNames.SubCategory);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SubCategory);
				else
					this.SubCategory = base.SetstringAsString(ColumnNames.SubCategory, value);
			}
		}
		
		public virtual System.String s_DirectoryName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DirectoryName) ? string.Empty : base.GetstringAsString(ColumnNames.DirectoryName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DirectoryName);
				else
					this.DirectoryName = base.SetstringAsString(ColumnNames.DirectoryName, value);
			}
		}
		
		public virtual System.String s_HyperLink
		{
			get
			{
				return this.IsColumnNull(ColumnNames.HyperLink) ? string.Empty : base.GetstringAsString(ColumnNames.HyperLink);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.HyperLink);
				else
					this.HyperLink = base.SetstringAsString(ColumnNames.HyperLink, value);
			}
		}
		
		public virtual System.String s_Label1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Label1) ? string.Empty : base.GetstringAsString(ColumnNames.Label1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Label1);
				else
					this.Label1 = base.SetstringAsString(ColumnNames.Label1, value);
			}
		}
		
		public virtual System.String s_Label2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Label2) ? string.Empty : base.GetstringAsString(ColumnNames.Label2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Label2);
				else
					this.Label2 = base.SetstringAsString(ColumnNames.Label2, value);
			}
		}
		
		/// <summary>
		/// Example: assigning "" to s_Value1 nulls the Value1 column, after which s_Value1 reads
		/// ""; any non-empty text is handed to SetdecimalAsString for conversion before it reaches
		/// Value1.
		/// </summary>
		public virtual System.String s_Value1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Value1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Value1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Value1);
				else
					this.Value1 = base.SetdecimalAsString(ColumnNames.Value1, value);
			}
		}
		
		public virtual System.String s_Value2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Value2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Value2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Value2);
				else
					this.Value2 = base.SetdecimalAsString(ColumnNames.Value2, value);
			}
		}
		
		public virtual System.String s_Value3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Value3) ? string.Empty : base.GetdecimalAsString(ColumnNames.Value3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Value3);
				else
					this.Value3 = base.SetdecimalAsString(ColumnNames.Value3, value);
			}
		}
		
		/// <summary>
		/// Date text is converted in both directions by the base DateTime helpers, so the accepted
		/// and produced formats are decided there.
		/// </summary>
		public virtual System.String s_DateCreated
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DateCreated) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateCreated);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DateCreated);
				else
					this.DateCreated = base.SetDateTimeAsString(ColumnNames.DateCreated, value);
			}
		}
		
		/// <summary>
		/// Takes the same int conversion path as s_Id.
		/// </summary>
		public virtual System.String s_RunId
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RunId) ? string.Empty : base.GetintAsString(ColumnNames.RunId);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RunId);
				else
					this.RunId = base.SetintAsString(ColumnNames.RunId, value);
			}
		}
		
		public virtual System.String s_StartDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.StartDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.StartDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.StartDate);
				else
					this.StartDate = base.SetDateTimeAsString(ColumnNames.StartDate, value);
			}
		}
		
		public virtual System.String s_EndDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EndDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.EndDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EndDate);
				else
					this.EndDate = base.SetDateTimeAsString(ColumnNames.EndDate, value);
			}
		}
		
		public virtual System.String s_ModifiedDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ModifiedDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ModifiedDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModifiedDate);
				else
					this.ModifiedDate = base.SetDateTimeAsString(ColumnNames.ModifiedDate, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the entity's Query. Its per-column properties cache one
		/// WhereParameter each, so repeated reads of the same column refer to one condition, while
		/// TearOff adds a new condition on every read, which allows more than one condition on the
		/// same column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so that every parameter created through this clause, directly or
			/// via TearOff, is added to that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first access and kept for the clause's lifetime; WhereClauseReset leaves
			/// it in place, as it holds nothing but the clause reference.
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

			#region WhereParameter TearOff's
			/// <summary>
			/// Each property here builds a new WhereParameter from the column name and a fresh
			/// SqlParameter, registers it with the entity's Query straight away and returns it for
			/// the caller to configure. Reading TearOff.Id twice therefore adds two separate
			/// conditions on the id column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Registration happens inside the getter, so merely reading the property
						// changes the query even if the returned parameter is never used.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter RecordType
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.RecordType, Parameters.RecordType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Category, Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SubCategory
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SubCategory, Parameters.SubCategory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DirectoryName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DirectoryName, Parameters.DirectoryName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter HyperLink
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.HyperLink, Parameters.HyperLink);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Label1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Label1, Parameters.Label1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Label2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Label2, Parameters.Label2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Value1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Value1, Parameters.Value1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Value2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Value2, Parameters.Value2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Value3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Value3, Parameters.Value3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DateCreated, Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter RunId
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.RunId, Parameters.RunId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter StartDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.StartDate, Parameters.StartDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EndDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EndDate, Parameters.EndDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ModifiedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ModifiedDate, Parameters.ModifiedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Back-reference used to reach the owning entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Creates and registers the id parameter through TearOff on the first read only; later
			/// reads return the same object and add nothing, so reading Where.Id twice still yields
			/// a single condition.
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
		
			public WhereParameter RecordType
			{
				get
				{
					if(_RecordType_W == null)
					{
						_RecordType_W = TearOff.RecordType;
					}
					return _RecordType_W;
				}
			}
		
			public WhereParameter Category
			{
				get
				{
					if(_Category_W == null)
					{
						_Category_W = TearOff.Category;
					}
					return _Category_W;
				}
			}
		
			public WhereParameter SubCategory
			{
				get
				{
					if(_SubCategory_W == null)
					{
						_SubCategory_W = TearOff.SubCategory;
					}
					return _SubCategory_W;
				}
			}
		
			public WhereParameter DirectoryName
			{
				get
				{
					if(_DirectoryName_W == null)
					{
						_DirectoryName_W = TearOff.DirectoryName;
					}
					return _DirectoryName_W;
				}
			}
		
			public WhereParameter HyperLink
			{
				get
				{
					if(_HyperLink_W == null)
					{
						_HyperLink_W = TearOff.HyperLink;
					}
					return _HyperLink_W;
				}
			}
		
			public WhereParameter Label1
			{
				get
				{
					if(_Label1_W == null)
					{
						_Label1_W = TearOff.Label1;
					}
					return _Label1_W;
				}
			}
		
			public WhereParameter Label2
			{
				get
				{
					if(_Label2_W == null)
					{
						_Label2_W = TearOff.Label2;
					}
					return _Label2_W;
				}
			}
		
			public WhereParameter Value1
			{
				get
				{
					if(_Value1_W == null)
					{
						_Value1_W = TearOff.Value1;
					}
					return _Value1_W;
				}
			}
		
			public WhereParameter Value2
			{
				get
				{
					if(_Value2_W == null)
					{
						_Value2_W = TearOff.Value2;
					}
					return _Value2_W;
				}
			}
		
			public WhereParameter Value3
			{
				get
				{
					if(_Value3_W == null)
					{
						_Value3_W = TearOff.Value3;
					}
					return _Value3_W;
				}
			}
		
			public WhereParameter DateCreated
			{
				get
				{
					if(_DateCreated_W == null)
					{
						_DateCreated_W = TearOff.DateCreated;
					}
					return _DateCreated_W;
				}
			}
		
			public WhereParameter RunId
			{
				get
				{
					if(_RunId_W == null)
					{
						_RunId_W = TearOff.RunId;
					}
					return _RunId_W;
				}
			}
		
			public WhereParameter StartDate
			{
				get
				{
					if(_StartDate_W == null)
					{
						_StartDate_W = TearOff.StartDate;
					}
					return _StartDate_W;
				}
			}
		
			public WhereParameter EndDate
			{
				get
				{
					if(_EndDate_W == null)
					{
						_EndDate_W = TearOff.EndDate;
					}
					return _EndDate_W;
				}
			}
		
			public WhereParameter ModifiedDate
			{
				get
				{
					if(_ModifiedDate_W == null)
					{
						_ModifiedDate_W = TearOff.ModifiedDate;
					}
					return _ModifiedDate_W;
				}
			}
		
			/// <summary>
			/// Clears every per-column cache and then the Query's where parameters, so the next
			/// read of any column property creates and registers a new parameter. Clearing only the
			/// caches would leave the earlier parameters registered in the Query alongside the new
			/// ones.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Id_W = null;
		
				_RecordType_W = null;
		
				_Category_W = null;
		
				_SubCategory_W = null;
		
				_DirectoryName_W = null;
		
				_HyperLink_W = null;
		
				_Label1_W = null;
		
				_Label2_W = null;
		
				_Value1_W = null;
		
				_Value2_W = null;
		
				_Value3_W = null;
		
				_DateCreated_W = null;
		
				_RunId_W = null;
		
				_StartDate_W = null;
		
				_EndDate_W = null;
		
				_ModifiedDate_W = null;
		
				this._entity.Query.FlushWhereParameters();
		
			}
			
			/// <summary>
			/// One cache slot per column, filled lazily by the matching property and set back to
			/// null by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			
			private WhereParameter _RecordType_W = null;
			
			private WhereParameter _Category_W = null;
			
			private WhereParameter _SubCategory_W = null;
			
			private WhereParameter _DirectoryName_W = null;
			
			private WhereParameter _HyperLink_W = null;
			
			private WhereParameter _Label1_W = null;
			
			private WhereParameter _Label2_W = null;
			
			private WhereParameter _Value1_W = null;
			
			private WhereParameter _Value2_W = null;
			
			private WhereParameter _Value3_W = null;
			
			private WhereParameter _DateCreated_W = null;
			
			private WhereParameter _RunId_W = null;
			
			private WhereParameter _StartDate_W = null;
			
			private WhereParameter _EndDate_W = null;
			
			private WhereParameter _ModifiedDate_W = null;
			
			/// <summary>
			/// The entity passed to the constructor; only its Query is used here.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
	
		/// <summary>
		/// Created lazily with this entity as owner and kept until FlushData sets the backing field
		/// back to null.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		/// <summary>
		/// Instance entry points for the name lookups; both delegate to the static tables, so all
		/// instances share one mapping.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		/// <summary>
		/// Backing field for Where; null until first access and again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DirectorsSummaryInsert]";
			
			this.CreateParameters(cmd);
			
			SqlParameter p;
			// The throwaway @Id parameter is built only to read its name; the lookup finds the
			// instance only because CreateParameters has already added @Id to this command.
			p = cmd.Parameters[_DirectorsSummary.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}	
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();

			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DirectorsSummaryUpdate]";

			CreateParameters(cmd);

			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();

			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DirectorsSummaryDelete]";
			
			SqlParameter p;
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each a new instance from Parameters, with SourceColumn
		/// naming the column to read and SourceVersion choosing the current row version. For a
		/// stored procedure call SqlClient sends these by their @ names, so the order of the Add
		/// calls does not decide which argument is which.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.RecordType);
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Category);
			p.SourceColumn = ColumnNames.Category;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.SubCategory);
			p.SourceColumn = ColumnNames.SubCategory;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.DirectoryName);
			p.SourceColumn = ColumnNames.DirectoryName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.HyperLink);
			p.SourceColumn = ColumnNames.HyperLink;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Label1);
			p.SourceColumn = ColumnNames.Label1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Label2);
			p.SourceColumn = ColumnNames.Label2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Value1);
			p.SourceColumn = ColumnNames.Value1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Value2);
			p.SourceColumn = ColumnNames.Value2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.Value3);
			p.SourceColumn = ColumnNames.Value3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.DateCreated);
			p.SourceColumn = ColumnNames.DateCreated;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.RunId);
			p.SourceColumn = ColumnNames.RunId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.StartDate);
			p.SourceColumn = ColumnNames.StartDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.EndDate);
			p.SourceColumn = ColumnNames.EndDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DirectorsSummary.Parameters.ModifiedDate);
			p.SourceColumn = ColumnNames.ModifiedDate;
			p.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it was given; the insert and update builders ignore this
			// result and keep using their own reference.
			return cmd;
		}
	}
}
