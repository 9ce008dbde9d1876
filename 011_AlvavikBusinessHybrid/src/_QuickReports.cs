/*
 * Maps a table of quick report definitions onto an abstract entity class that reads and writes
 * rows through SQL Server stored procedures. Loading goes through LoadAll or LoadByPrimaryKey,
 * which pass a procedure name and a dictionary of parameter objects to the base class. Saving goes
 * through the insert, update and delete command builders, which bind each parameter to the column
 * of the same name in the loaded rows. Typed properties and their s_ text twins read and write the
 * current row's columns through the base accessors. The Where object stacks filter conditions onto
 * the entity's query, and the name tables translate between column and property names for the
 * mapping lookups.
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
	/// The class is abstract, so it is used through a subclass. The two name-translation methods
	/// near the end answer the mapping lookup interface named here.
	/// </summary>
	public abstract class _QuickReports : SqlClientEntity , IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource and MappingName are both set to the table name, so the base class has them
		/// before any load or save runs. A subclass constructor runs after this one and may change
		/// them.
		/// </summary>
		public _QuickReports()
		{
			this.QuerySource = "QuickReports";
			this.MappingName = "QuickReports";
		}

		/// <summary>
		/// This only forwards to the base. Overriding it lets a subclass place defaults after
		/// base.AddNew has made the new row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Nulling the cached WhereClause before the base flush means the next read of Where builds
		/// a new clause with empty per-column caches. Filter objects held from before the flush are
		/// therefore not handed out again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		/// <summary>
		/// A null parameter dictionary tells LoadFromSql that the procedure gets no arguments. The
		/// schema prefix is placed inside the square brackets together with the procedure name. The
		/// bool returned is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickReportsLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(Int32 Id)
		{
			// The dictionary is keyed by a new SqlParameter object (named @Id, typed int), with
			// the boxed Id as its value. LoadFromSql therefore receives both the parameter's shape
			// and its argument.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_QuickReports.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickReportsLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every read instead of sharing one static
		/// instance. An ADO.NET parameter may belong to only one parameter collection at a time, so
		/// the insert, update and delete commands and each where condition can take a separate
		/// copy. Size 0 is given for the fixed-size int and datetime types.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Id
			{
				get  { return new SqlParameter("@Id", SqlDbType.Int, 0);   }
			}
			public static SqlParameter FilterId
			{
				get  { return new SqlParameter("@FilterId", SqlDbType.Int, 0);   }
			}
			public static SqlParameter ReportName
			{
				get  { return new SqlParameter("@ReportName", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter ReportDescription
			{
				// ReportDescription is the only text parameter sized 200. Every other text
				// parameter is nvarchar with size 50.
				get  { return new SqlParameter("@ReportDescription", SqlDbType.NVarChar, 200);   }
			}
			public static SqlParameter Creator
			{
				get  { return new SqlParameter("@Creator", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter ViewScope
			{
				get  { return new SqlParameter("@ViewScope", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter DateCreated
			{
				get  { return new SqlParameter("@DateCreated", SqlDbType.DateTime, 0);   }
			}
			public static SqlParameter DateModified
			{
				get  { return new SqlParameter("@DateModified", SqlDbType.DateTime, 0);   }
			}
			public static SqlParameter Modifier
			{
				get  { return new SqlParameter("@Modifier", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter TableName
			{
				get  { return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter Title1
			{
				get  { return new SqlParameter("@Title1", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter Title2
			{
				get  { return new SqlParameter("@Title2", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter Title3
			{
				get  { return new SqlParameter("@Title3", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter ReportStyle
			{
				get  { return new SqlParameter("@ReportStyle", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter PaperSize
			{
				get  { return new SqlParameter("@PaperSize", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter PaperOrientation
			{
				get  { return new SqlParameter("@PaperOrientation", SqlDbType.NVarChar, 50);   }
			}
			public static SqlParameter ReportOptions
			{
				get  { return new SqlParameter("@ReportOptions", SqlDbType.Int, 0);   }
			}
		}	
		#endregion
		

		#region Properties


		/// <summary>
		/// Each typed property reads or writes one column of the current row through the base
		/// class's typed accessor, keyed by the column name constant. The setters are virtual, so a
		/// subclass can intercept them, and the s_ setters below assign through them.
		/// </summary>
		public virtual System.Int32 Id
		{
		  	get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}
		  
		public virtual System.Int32 FilterId
		{
		  	get { return base.Getint(ColumnNames.FilterId); }
			set { base.Setint(ColumnNames.FilterId, value); }
		}
		  
		public virtual System.String ReportName
		{
		  	get { return base.Getstring(ColumnNames.ReportName); }
			set { base.Setstring(ColumnNames.ReportName, value); }
		}
		  
		public virtual System.String ReportDescription
		{
		  	get { return base.Getstring(ColumnNames.ReportDescription); }
			set { base.Setstring(ColumnNames.ReportDescription, value); }
		}
		  
		public virtual System.String Creator
		{
		  	get { return base.Getstring(ColumnNames.Creator); }
			set { base.Setstring(ColumnNames.Creator, value); }
		}
		  
		public virtual System.String ViewScope
		{
		  	get { return base.Getstring(ColumnNames.ViewScope); }
			set { base.Setstring(ColumnNames.ViewScope, value); }
		}
		  
		/// <summary>
		/// The two DateTime properties use the base DateTime accessors. Their s_ twins below
		/// convert through the base DateTime string helpers.
		/// </summary>
		public virtual System.DateTime DateCreated
		{
		  	get { return base.GetDateTime(ColumnNames.DateCreated); }
			set { base.SetDateTime(ColumnNames.DateCreated, value); }
		}
		  
		public virtual System.DateTime DateModified
		{
		  	get { return base.GetDateTime(ColumnNames.DateModified); }
			set { base.SetDateTime(ColumnNames.DateModified, value); }
		}
		  
		public virtual System.String Modifier
		{
		  	get { return base.Getstring(ColumnNames.Modifier); }
			set { base.Setstring(ColumnNames.Modifier, value); }
		}
		  
		public virtual System.String TableName
		{
		  	get { return base.Getstring(ColumnNames.TableName); }
			set { base.Setstring(ColumnNames.TableName, value); }
		}
		  
		public virtual System.String Title1
		{
		  	get { return base.Getstring(ColumnNames.Title1); }
			set { base.Setstring(ColumnNames.Title1, value); }
		}
		  
		public virtual System.String Title2
		{
		  	get { return base.Getstring(ColumnNames.Title2); }
			set { base.Setstring(ColumnNames.Title2, value); }
		}
		  
		public virtual System.String Title3
		{
		  	get { return base.Getstring(ColumnNames.Title3); }
			set { base.Setstring(ColumnNames.Title3, value); }
		}
		  
		public virtual System.String ReportStyle
		{
		  	get { return base.Getstring(ColumnNames.ReportStyle); }
			set { base.Setstring(ColumnNames.ReportStyle, value); }
		}
		  
		public virtual System.String PaperSize
		{
		  	get { return base.Getstring(ColumnNames.PaperSize); }
			set { base.Setstring(ColumnNames.PaperSize, value); }
		}
		  
		public virtual System.String PaperOrientation
		{
		  	get { return base.Getstring(ColumnNames.PaperOrientation); }
			set { base.Setstring(ColumnNames.PaperOrientation, value); }
		}
		  
		public virtual System.Int32 ReportOptions
		{
		  	get { return base.Getint(ColumnNames.ReportOptions); }
			set { base.Setint(ColumnNames.ReportOptions, value); }
		}
		  
		#region String Properties

		/// <summary>
		/// Each s_ property presents its column as text. A null column reads as string.Empty, and
		/// assigning string.Empty writes a null back, so through this API an empty text value and a
		/// database null are the same thing.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				// IsColumnNull is checked first, so the base formatting helper is never asked to
				// format a null column.
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			set
			{
				// Only string.Empty takes the null branch; a null value fails this equality test
				// and goes on to the conversion call. Otherwise SetintAsString converts the text,
				// and its int result is assigned through the typed Id property, so any override of
				// Id also sees the change.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		  
		public virtual System.String s_FilterId
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FilterId) ? string.Empty : base.GetintAsString(ColumnNames.FilterId);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FilterId);
				else
					this.FilterId = base.SetintAsString(ColumnNames.FilterId, value);
			}
		}
		  
		/// <summary>
		/// Text columns follow the same pattern, so no s_ setter ever stores an empty string in its
		/// column. Assigning string.Empty stores a null instead.
		/// </summary>
		public virtual System.String s_ReportName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReportName) ? string.Empty : base.GetstringAsString(ColumnNames.ReportName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportName);
				else
					this.ReportName = base.SetstringAsString(ColumnNames.ReportName, value);
			}
		}
		  
		public virtual System.String s_ReportDescription
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReportDescription) ? string.Empty : base.GetstringAsString(ColumnNames.ReportDescription);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportDescription);
				else
					this.ReportDescription = base.SetstringAsString(ColumnNames.ReportDescription, value);
			}
		}
		  
		public virtual System.String s_Creator
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Creator) ? string.Empty : base.GetstringAsString(ColumnNames.Creator);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Creator);
				else
					this.Creator = base.SetstringAsString(ColumnNames.Creator, value);
			}
		}
		  
		public virtual System.String s_ViewScope
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ViewScope) ? string.Empty : base.GetstringAsString(ColumnNames.ViewScope);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ViewScope);
				else
					this.ViewScope = base.SetstringAsString(ColumnNames.ViewScope, value);
			}
		}
		  
		/// <summary>
		/// For the date columns, the text goes through the base DateTime string helpers in both
		/// directions. Those helpers decide which text formats are accepted and produced.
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
		  
		public virtual System.String s_DateModified
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DateModified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateModified);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DateModified);
				else
					this.DateModified = base.SetDateTimeAsString(ColumnNames.DateModified, value);
			}
		}
		  
		public virtual System.String s_Modifier
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Modifier) ? string.Empty : base.GetstringAsString(ColumnNames.Modifier);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Modifier);
				else
					this.Modifier = base.SetstringAsString(ColumnNames.Modifier, value);
			}
		}
		  
		public virtual System.String s_TableName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TableName) ? string.Empty : base.GetstringAsString(ColumnNames.TableName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(ColumnNames.TableName, value);
			}
		}
		  
		public virtual System.String s_Title1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Title1) ? string.Empty : base.GetstringAsString(ColumnNames.Title1);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Title1);
				else
					this.Title1 = base.SetstringAsString(ColumnNames.Title1, value);
			}
		}
		  
		public virtual System.String s_Title2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Title2) ? string.Empty : base.GetstringAsString(ColumnNames.Title2);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Title2);
				else
					this.Title2 = base.SetstringAsString(ColumnNames.Title2, value);
			}
		}
		  
		public virtual System.String s_Title3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Title3) ? string.Empty : base.GetstringAsString(ColumnNames.Title3);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Title3);
				else
					this.Title3 = base.SetstringAsString(ColumnNames.Title3, value);
			}
		}
		  
		public virtual System.String s_ReportStyle
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReportStyle) ? string.Empty : base.GetstringAsString(ColumnNames.ReportStyle);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportStyle);
				else
					this.ReportStyle = base.SetstringAsString(ColumnNames.ReportStyle, value);
			}
		}
		  
		public virtual System.String s_PaperSize
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PaperSize) ? string.Empty : base.GetstringAsString(ColumnNames.PaperSize);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PaperSize);
				else
					this.PaperSize = base.SetstringAsString(ColumnNames.PaperSize, value);
			}
		}
		  
		public virtual System.String s_PaperOrientation
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PaperOrientation) ? string.Empty : base.GetstringAsString(ColumnNames.PaperOrientation);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PaperOrientation);
				else
					this.PaperOrientation = base.SetstringAsString(ColumnNames.PaperOrientation, value);
			}
		}
		  
		/// <summary>
		/// ReportOptions is the third int column with a text twin, and it is handled exactly like
		/// s_Id and s_FilterId.
		/// </summary>
		public virtual System.String s_ReportOptions
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReportOptions) ? string.Empty : base.GetintAsString(ColumnNames.ReportOptions);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportOptions);
				else
					this.ReportOptions = base.SetintAsString(ColumnNames.ReportOptions, value);
			}
		}
		  		
		#endregion //String Properties

		#endregion	// Properties
		
		
		#region Where Clause
		/// <summary>
		/// Collects filter conditions for the owning entity's Query. Its column properties cache
		/// one WhereParameter per column, while TearOff hands out a new one on every read. Both
		/// kinds are registered on the query at the moment they are created.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is held as the BusinessEntity base type because only its Query is used
			/// here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of this WhereClause. The tear-off holds
			/// no per-column state, so one instance serves every read.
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
			/// Each property read builds a new WhereParameter for its column and adds it to the
			/// entity's query at once, so reading the same property twice adds two separate
			/// conditions. This is the way to put more than one condition on one column, such as a
			/// lower and an upper bound on DateCreated.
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
						// The condition is registered with the query before the caller has set any
						// value on the returned object. Those settings are made afterwards on the
						// same object that the query already holds.
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FilterId
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.FilterId, Parameters.FilterId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ReportName
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.ReportName, Parameters.ReportName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ReportDescription
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.ReportDescription, Parameters.ReportDescription);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.Creator, Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.ViewScope, Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.DateCreated, Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.DateModified, Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Modifier
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.Modifier, Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.TableName, Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Title1
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.Title1, Parameters.Title1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Title2
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.Title2, Parameters.Title2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Title3
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.Title3, Parameters.Title3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ReportStyle
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.ReportStyle, Parameters.ReportStyle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PaperSize
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.PaperSize, Parameters.PaperSize);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PaperOrientation
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.PaperOrientation, Parameters.PaperOrientation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ReportOptions
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReports.ColumnNames.ReportOptions, Parameters.ReportOptions);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The path back to the entity whose Query receives every condition made here.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion	

			 	
			/// <summary>
			/// The cached properties add a condition only on their first read. Later reads return
			/// the same object, so setting its value again changes that one condition instead of
			/// adding another.
			/// </summary>
			public WhereParameter Id
			{
				get 
				{ 
				 	// A null cache field means no condition for this column has been made through
				 	// this property since construction or since the last WhereClauseReset.
				 	if(_Id_W == null) 	
					 	_Id_W = TearOff.Id; 					
					return _Id_W; 
				}    
			}
			
			public WhereParameter FilterId
			{
				get 
				{ 
				 	if(_FilterId_W == null) 	
					 	_FilterId_W = TearOff.FilterId; 					
					return _FilterId_W; 
				}    
			}
			
			public WhereParameter ReportName
			{
				get 
				{ 
				 	if(_ReportName_W == null) 	
					 	_ReportName_W = TearOff.ReportName; 					
					return _ReportName_W; 
				}    
			}
			
			public WhereParameter ReportDescription
			{
				get 
				{ 
				 	if(_ReportDescription_W == null) 	
					 	_ReportDescription_W = TearOff.ReportDescription; 					
					return _ReportDescription_W; 
				}    
			}
			
			public WhereParameter Creator
			{
				get 
				{ 
				 	if(_Creator_W == null) 	
					 	_Creator_W = TearOff.Creator; 					
					return _Creator_W; 
				}    
			}
			
			public WhereParameter ViewScope
			{
				get 
				{ 
				 	if(_ViewScope_W == null) 	
					 	_ViewScope_W = TearOff.ViewScope; 					
					return _ViewScope_W; 
				}    
			}
			
			public WhereParameter DateCreated
			{
				get 
				{ 
				 	if(_DateCreated_W == null) 	
					 	_DateCreated_W = TearOff.DateCreated; 					
					return _DateCreated_W; 
				}    
			}
			
			public WhereParameter DateModified
			{
				get 
				{ 
				 	if(_DateModified_W == null) 	
					 	_DateModified_W = TearOff.DateModified; 					
					return _DateModified_W; 
				}    
			}
			
			public WhereParameter Modifier
			{
				get 
				{ 
				 	if(_Modifier_W == null) 	
					 	_Modifier_W = TearOff.Modifier; 					
					return _Modifier_W; 
				}    
			}
			
			public WhereParameter TableName
			{
				get 
				{ 
				 	if(_TableName_W == null) 	
					 	_TableName_W = TearOff.TableName; 					
					return _TableName_W; 
				}    
			}
			
			public WhereParameter Title1
			{
				get 
				{ 
				 	if(_Title1_W == null) 	
					 	_Title1_W = TearOff.Title1; 					
					return _Title1_W; 
				}    
			}
			
			public WhereParameter Title2
			{
				get 
				{ 
				 	if(_Title2_W == null) 	
					 	_Title2_W = TearOff.Title2; 					
					return _Title2_W; 
				}    
			}
			
			public WhereParameter Title3
			{
				get 
				{ 
				 	if(_Title3_W == null) 	
					 	_Title3_W = TearOff.Title3; 					
					return _Title3_W; 
				}    
			}
			
			public WhereParameter ReportStyle
			{
				get 
				{ 
				 	if(_ReportStyle_W == null) 	
					 	_ReportStyle_W = TearOff.ReportStyle; 					
					return _ReportStyle_W; 
				}    
			}
			
			public WhereParameter PaperSize
			{
				get 
				{ 
				 	if(_PaperSize_W == null) 	
					 	_PaperSize_W = TearOff.PaperSize; 					
					return _PaperSize_W; 
				}    
			}
			
			public WhereParameter PaperOrientation
			{
				get 
				{ 
				 	if(_PaperOrientation_W == null) 	
					 	_PaperOrientation_W = TearOff.PaperOrientation; 					
					return _PaperOrientation_W; 
				}    
			}
			
			public WhereParameter ReportOptions
			{
				get 
				{ 
				 	if(_ReportOptions_W == null) 	
					 	_ReportOptions_W = TearOff.ReportOptions; 					
					return _ReportOptions_W; 
				}    
			}

	      
			/// <summary>
			/// Clears both sides of the filter state: the per-column caches here and the where
			/// parameters held by the entity's Query. Nulling the fields is what makes the next
			/// read of a column property create a new condition and add it to the query again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_FilterId_W = null;
				_ReportName_W = null;
				_ReportDescription_W = null;
				_Creator_W = null;
				_ViewScope_W = null;
				_DateCreated_W = null;
				_DateModified_W = null;
				_Modifier_W = null;
				_TableName_W = null;
				_Title1_W = null;
				_Title2_W = null;
				_Title3_W = null;
				_ReportStyle_W = null;
				_PaperSize_W = null;
				_PaperOrientation_W = null;
				_ReportOptions_W = null;

				// Conditions made through TearOff are not tracked in any field here, so this flush
				// call is the only step in this method that reaches them.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// There is one cache slot per column, matching the seventeen properties above.
			/// WhereClauseReset nulls each of them, so a new column needs a field, a property and a
			/// reset line.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _FilterId_W = null;
			private WhereParameter _ReportName_W = null;
			private WhereParameter _ReportDescription_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _DateCreated_W = null;
			private WhereParameter _DateModified_W = null;
			private WhereParameter _Modifier_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _Title1_W = null;
			private WhereParameter _Title2_W = null;
			private WhereParameter _Title3_W = null;
			private WhereParameter _ReportStyle_W = null;
			private WhereParameter _PaperSize_W = null;
			private WhereParameter _PaperOrientation_W = null;
			private WhereParameter _ReportOptions_W = null;

			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Creates one WhereClause per entity on first use and keeps it until FlushData drops it.
		/// Conditions built through Where across several statements therefore all land in the same
		/// clause.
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
	
		private WhereClause _whereClause = null;
		#endregion	
		
		/// <summary>
		/// Delegates to the static table in ColumnNames. Column and property names are spelled the
		/// same here, so the result differs from the input only in letter case, or is null for an
		/// unknown name.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _QuickReports.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// The reverse lookup through PropertyNames, with the same case-insensitive matching and a
		/// null result for names it does not know.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _QuickReports.PropertyNames.ToColumnName(propertyName);
		}

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties, each formed from the typed property name with an s_
		/// prefix, for code that refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string FilterId = "s_FilterId";
			public const string ReportName = "s_ReportName";
			public const string ReportDescription = "s_ReportDescription";
			public const string Creator = "s_Creator";
			public const string ViewScope = "s_ViewScope";
			public const string DateCreated = "s_DateCreated";
			public const string DateModified = "s_DateModified";
			public const string Modifier = "s_Modifier";
			public const string TableName = "s_TableName";
			public const string Title1 = "s_Title1";
			public const string Title2 = "s_Title2";
			public const string Title3 = "s_Title3";
			public const string ReportStyle = "s_ReportStyle";
			public const string PaperSize = "s_PaperSize";
			public const string PaperOrientation = "s_PaperOrientation";
			public const string ReportOptions = "s_ReportOptions";
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names. These are the keys that the typed and s_ properties, the where
		/// conditions and the command bindings all use to find a column.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string FilterId = "FilterId";
            public const string ReportName = "ReportName";
            public const string ReportDescription = "ReportDescription";
            public const string Creator = "Creator";
            public const string ViewScope = "ViewScope";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Modifier = "Modifier";
            public const string TableName = "TableName";
            public const string Title1 = "Title1";
            public const string Title2 = "Title2";
            public const string Title3 = "Title3";
            public const string ReportStyle = "ReportStyle";
            public const string PaperSize = "PaperSize";
            public const string PaperOrientation = "PaperOrientation";
            public const string ReportOptions = "ReportOptions";

	
	
			/// <summary>
			/// Builds its lookup table on the first call and reuses it afterwards. Keys are stored
			/// lower-cased and the argument is lower-cased before lookup, so matching ignores case:
			/// "REPORTNAME" becomes "reportname" and yields "ReportName". A name not in the table
			/// yields null, since the Hashtable indexer returns null for a missing key, and a null
			/// argument throws when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _QuickReports.PropertyNames.Id;
					ht[FilterId.ToLower()] = _QuickReports.PropertyNames.FilterId;
					ht[ReportName.ToLower()] = _QuickReports.PropertyNames.ReportName;
					ht[ReportDescription.ToLower()] = _QuickReports.PropertyNames.ReportDescription;
					ht[Creator.ToLower()] = _QuickReports.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _QuickReports.PropertyNames.ViewScope;
					ht[DateCreated.ToLower()] = _QuickReports.PropertyNames.DateCreated;
					ht[DateModified.ToLower()] = _QuickReports.PropertyNames.DateModified;
					ht[Modifier.ToLower()] = _QuickReports.PropertyNames.Modifier;
					ht[TableName.ToLower()] = _QuickReports.PropertyNames.TableName;
					ht[Title1.ToLower()] = _QuickReports.PropertyNames.Title1;
					ht[Title2.ToLower()] = _QuickReports.PropertyNames.Title2;
					ht[Title3.ToLower()] = _QuickReports.PropertyNames.Title3;
					ht[ReportStyle.ToLower()] = _QuickReports.PropertyNames.ReportStyle;
					ht[PaperSize.ToLower()] = _QuickReports.PropertyNames.PaperSize;
					ht[PaperOrientation.ToLower()] = _QuickReports.PropertyNames.PaperOrientation;
					ht[ReportOptions.ToLower()] = _QuickReports.PropertyNames.ReportOptions;
				}				
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so it is shared by every instance. It stays null until the first
			/// ToPropertyName call fills it.
			/// </summary>
			static Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string FilterId = "FilterId";
            public const string ReportName = "ReportName";
            public const string ReportDescription = "ReportDescription";
            public const string Creator = "Creator";
            public const string ViewScope = "ViewScope";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Modifier = "Modifier";
            public const string TableName = "TableName";
            public const string Title1 = "Title1";
            public const string Title2 = "Title2";
            public const string Title3 = "Title3";
            public const string ReportStyle = "ReportStyle";
            public const string PaperSize = "PaperSize";
            public const string PaperOrientation = "PaperOrientation";
            public const string ReportOptions = "ReportOptions";
		
		
			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName with its own static table, mapping property
			/// names to column names. It uses the same lower-case keys, returns null for unknown
			/// names and throws for a null argument.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _QuickReports.ColumnNames.Id;
					ht[FilterId.ToLower()] = _QuickReports.ColumnNames.FilterId;
					ht[ReportName.ToLower()] = _QuickReports.ColumnNames.ReportName;
					ht[ReportDescription.ToLower()] = _QuickReports.ColumnNames.ReportDescription;
					ht[Creator.ToLower()] = _QuickReports.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _QuickReports.ColumnNames.ViewScope;
					ht[DateCreated.ToLower()] = _QuickReports.ColumnNames.DateCreated;
					ht[DateModified.ToLower()] = _QuickReports.ColumnNames.DateModified;
					ht[Modifier.ToLower()] = _QuickReports.ColumnNames.Modifier;
					ht[TableName.ToLower()] = _QuickReports.ColumnNames.TableName;
					ht[Title1.ToLower()] = _QuickReports.ColumnNames.Title1;
					ht[Title2.ToLower()] = _QuickReports.ColumnNames.Title2;
					ht[Title3.ToLower()] = _QuickReports.ColumnNames.Title3;
					ht[ReportStyle.ToLower()] = _QuickReports.ColumnNames.ReportStyle;
					ht[PaperSize.ToLower()] = _QuickReports.ColumnNames.PaperSize;
					ht[PaperOrientation.ToLower()] = _QuickReports.ColumnNames.PaperOrientation;
					ht[ReportOptions.ToLower()] = _QuickReports.ColumnNames.ReportOptions;
				}
				return (string)ht[propertyName.ToLower()];
			}
			
			static Hashtable ht = null;			 
		 }
		 #endregion

		/// <summary>
		/// Builds the command used to insert rows: the insert procedure with every column bound as
		/// a parameter.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{   
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportsInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// Parameters.Id is read here only for its name, @Id, which then finds the parameter
			// that CreateParameters already added to this command.
			p = cmd.Parameters[_QuickReports.Parameters.Id.ParameterName];
			// Marking @Id as output lets the procedure hand back the key it assigns. Because the
			// parameter's SourceColumn is Id, a data adapter running this command with its default
			// row update setting writes that value into the inserted row's Id column.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{   
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{   
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportsDelete]";
			SqlParameter p; 
			// Parameters.Add returns the parameter it was given, so p refers to the new @Id object
			// and its column binding can be set through it.
			p = cmd.Parameters.Add(_QuickReports.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, in the same order as the Parameters class, each bound by
		/// SourceColumn to the column of the same name and reading the current row version. Insert
		/// and update share this method, so a new column must be added here as well as in
		/// Parameters and ColumnNames. It returns the same command it was passed.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_QuickReports.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.FilterId);
			p.SourceColumn = ColumnNames.FilterId;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.ReportName);
			p.SourceColumn = ColumnNames.ReportName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.ReportDescription);
			p.SourceColumn = ColumnNames.ReportDescription;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.Creator);
			p.SourceColumn = ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.ViewScope);
			p.SourceColumn = ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.DateCreated);
			p.SourceColumn = ColumnNames.DateCreated;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.Modifier);
			p.SourceColumn = ColumnNames.Modifier;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.TableName);
			p.SourceColumn = ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.Title1);
			p.SourceColumn = ColumnNames.Title1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.Title2);
			p.SourceColumn = ColumnNames.Title2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.Title3);
			p.SourceColumn = ColumnNames.Title3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.ReportStyle);
			p.SourceColumn = ColumnNames.ReportStyle;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.PaperSize);
			p.SourceColumn = ColumnNames.PaperSize;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.PaperOrientation);
			p.SourceColumn = ColumnNames.PaperOrientation;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReports.Parameters.ReportOptions);
			p.SourceColumn = ColumnNames.ReportOptions;
			p.SourceVersion = DataRowVersion.Current;
		
			return cmd;
		}
	}
}
