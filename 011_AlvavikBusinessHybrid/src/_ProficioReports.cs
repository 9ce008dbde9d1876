/*
 * Maps rows of the ProficioReports table onto a SqlClientEntity from the dOOdads library; the
 * class is abstract, so a concrete subclass must extend it. Loading goes through stored procedures
 * whose names are built from SchemaStoredProcedure. The base class holds the loaded rows, and the
 * typed and s_ string properties read and write them by column name. Saving uses insert, update
 * and delete commands assembled here from fresh SqlParameter objects, each tied to its column
 * through SourceColumn. Filters come from Where, which lazily builds a WhereClause that adds
 * WhereParameter conditions to the entity's Query, while two static hash tables translate between
 * column and property names.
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
	/// Implements IBusinessEntityMappingLookups through ColumnNames and PropertyNames, so callers
	/// can translate names without knowing that the id and media columns are spelled in lower case
	/// while their properties are not.
	/// </summary>
	public abstract class _ProficioReports : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// WhereClause returned by Where, created on first access and dropped by FlushData, so the
		/// first access after a flush builds a new one bound to this entity.
		/// </summary>
		private _ProficioReports.WhereClause _whereClause;

		public _ProficioReports()
		{
			// Both names are set to the table here and nowhere else in this class, so every
			// instance is aimed at ProficioReports before any load or query runs.
			this.QuerySource = "ProficioReports";
			this.MappingName = "ProficioReports";
		}

		#region Shortcut Properties to Data
		
		/// <summary>
		/// Only calls the base; no column gets a default here, so Id, the dates and Creator stay as
		/// base.AddNew leaves them until the caller sets them.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		public override void FlushData()
		{
			// Cleared before the base flush so the next Where access builds a WhereClause with an
			// empty cache instead of handing back parameters cached before the flush.
			this._whereClause = null;
			base.FlushData();
		}
		public bool LoadAll()
		{   
			// No parameters are sent, so every row the procedure returns is loaded; the bool comes
			// straight from LoadFromSql.
			ListDictionary parameters = null;
			// The procedure name is SchemaStoredProcedure followed by proc_ProficioReportsLoadAll,
			// and the whole concatenation sits inside one pair of square brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ProficioReportsLoadAll]", parameters);
		}

					
		/// <summary>
		/// Loads the row whose Id matches, through the same LoadFromSql path as LoadAll but with
		/// one parameter instead of none; virtual so a subclass can change lookup by key.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			System.Collections.Specialized.ListDictionary parameters = new ListDictionary();
			// The dictionary key is a new Int @Id SqlParameter and the value is the boxed Id, so
			// the procedure receives the number under the name @Id.
			parameters.Add(_ProficioReports.Parameters.Id, Id);
				
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ProficioReportsLoadByPrimaryKey]", parameters);
		}

		#endregion

		#region Parameters

		/// <summary>
		/// Each property builds a new SqlParameter on every access instead of returning a shared
		/// one, because an ADO.NET SqlParameter can belong to only one parameter collection at a
		/// time; the load, insert, update and delete commands and each WhereParameter therefore get
		/// their own copy.
		/// </summary>
		public class Parameters 
		{

			public static SqlParameter Id
			{
				get
				{
					// Size 0 is passed for fixed-width types such as Int and DateTime, where the
					// length comes from the type itself.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CustomizationType
			{
				get
				{
					return new SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CollectionStyles
			{
				get
				{
					return new SqlParameter("@CollectionStyles", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CustomCollectionSubStyles
			{
				get
				{
					// Sizes cap the text the parameter carries: 50 characters for the two style
					// fields above, 200 here.
					return new SqlParameter("@CustomCollectionSubStyles", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter TableViewName
			{
				get
				{
					// From here on the text parameters are NChar rather than NVarChar; the size is
					// the character length, for example 30 for TableViewName and 100 for
					// ReportName.
					return new SqlParameter("@TableViewName", SqlDbType.NChar, 30);
				}
			}
			
			public static SqlParameter ReportName
			{
				get
				{
					return new SqlParameter("@ReportName", SqlDbType.NChar, 100);
				}
			}
			
			public static SqlParameter ViewScope
			{
				get
				{
					return new SqlParameter("@ViewScope", SqlDbType.NChar, 10);
				}
			}
			
			public static SqlParameter Description
			{
				get
				{
					return new SqlParameter("@Description", SqlDbType.NChar, 300);
				}
			}
			
			public static SqlParameter ReportType
			{
				get
				{
					return new SqlParameter("@ReportType", SqlDbType.NChar, 10);
				}
			}
			
			public static SqlParameter ReportStyle
			{
				get
				{
					// ReportStyle is a single NChar character, the narrowest of all the
					// parameters.
					return new SqlParameter("@ReportStyle", SqlDbType.NChar, 1);
				}
			}
			
			public static SqlParameter PaperKind
			{
				get
				{
					// PaperKind travels as an Int, matching the int PaperKind property, whereas
					// PaperOrientation is sent as text.
					return new SqlParameter("@PaperKind", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter PaperOrientation
			{
				get
				{
					return new SqlParameter("@PaperOrientation", SqlDbType.NChar, 10);
				}
			}
			
			public static SqlParameter LastModifiedDate
			{
				get
				{
					return new SqlParameter("@LastModifiedDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter LastModifiedBy
			{
				get
				{
					return new SqlParameter("@LastModifiedBy", SqlDbType.NChar, 30);
				}
			}
			
			public static SqlParameter CreatedDate
			{
				get
				{
					return new SqlParameter("@CreatedDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Creator
			{
				get
				{
					return new SqlParameter("@Creator", SqlDbType.NChar, 30);
				}
			}
			
			public static SqlParameter ReportXML
			{
				get
				{
					// 1073741823 is 2^30 - 1, the largest NText length in characters, so an entire
					// ReportXML document fits in one parameter.
					return new SqlParameter("@ReportXML", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Media
			{
				get
				{
					// Size -1 marks a VarBinary(max) parameter, letting Media carry a byte array
					// of any length.
					return new SqlParameter("@Media", SqlDbType.VarBinary, -1);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames

		/// <summary>
		/// Names as the database spells them; Id maps to lower-case id and Media to lower-case
		/// media, while every other column matches its property name exactly.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string CustomizationType = "CustomizationType";
			public const string CollectionStyles = "CollectionStyles";
			public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
			public const string TableViewName = "TableViewName";
			public const string ReportName = "ReportName";
			public const string ViewScope = "ViewScope";
			public const string Description = "Description";
			public const string ReportType = "ReportType";
			public const string ReportStyle = "ReportStyle";
			public const string PaperKind = "PaperKind";
			public const string PaperOrientation = "PaperOrientation";
			public const string LastModifiedDate = "LastModifiedDate";
			public const string LastModifiedBy = "LastModifiedBy";
			public const string CreatedDate = "CreatedDate";
			public const string Creator = "Creator";
			public const string ReportXML = "ReportXML";
			public const string Media = "media";
	
			/// <summary>
			/// Looks the name up case-insensitively by lower-casing both the stored keys and the
			/// argument: ToPropertyName("ID") becomes "id", which finds PropertyNames.Id, "Id". An
			/// unknown name returns null because the Hashtable indexer yields null for a missing
			/// key, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call and then reused by every later call from
				// any instance, since ht is static.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _ProficioReports.PropertyNames.Id;
					ht[CustomizationType.ToLower()] = _ProficioReports.PropertyNames.CustomizationType;
					ht[CollectionStyles.ToLower()] = _ProficioReports.PropertyNames.CollectionStyles;
					ht[CustomCollectionSubStyles.ToLower()] = _ProficioReports.PropertyNames.CustomCollectionSubStyles;
					ht[TableViewName.ToLower()] = _ProficioReports.PropertyNames.TableViewName;
					ht[ReportName.ToLower()] = _ProficioReports.PropertyNames.ReportName;
					ht[ViewScope.ToLower()] = _ProficioReports.PropertyNames.ViewScope;
					ht[Description.ToLower()] = _ProficioReports.PropertyNames.Description;
					ht[ReportType.ToLower()] = _ProficioReports.PropertyNames.ReportType;
					ht[ReportStyle.ToLower()] = _ProficioReports.PropertyNames.ReportStyle;
					ht[PaperKind.ToLower()] = _ProficioReports.PropertyNames.PaperKind;
					ht[PaperOrientation.ToLower()] = _ProficioReports.PropertyNames.PaperOrientation;
					ht[LastModifiedDate.ToLower()] = _ProficioReports.PropertyNames.LastModifiedDate;
					ht[LastModifiedBy.ToLower()] = _ProficioReports.PropertyNames.LastModifiedBy;
					ht[CreatedDate.ToLower()] = _ProficioReports.PropertyNames.CreatedDate;
					ht[Creator.ToLower()] = _ProficioReports.PropertyNames.Creator;
					ht[ReportXML.ToLower()] = _ProficioReports.PropertyNames.ReportXML;
					ht[Media.ToLower()] = _ProficioReports.PropertyNames.Media;
				
				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared lookup from lower-cased column name to property name; null until
			/// ToPropertyName first runs.
			/// </summary>
			static private Hashtable ht = null;
			 
		}
		#endregion		
		
		#region PropertyNames

		/// <summary>
		/// .NET property names; they differ from ColumnNames only for Id and Media, which is why
		/// translation in both directions is needed.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string CustomizationType = "CustomizationType";
			public const string CollectionStyles = "CollectionStyles";
			public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
			public const string TableViewName = "TableViewName";
			public const string ReportName = "ReportName";
			public const string ViewScope = "ViewScope";
			public const string Description = "Description";
			public const string ReportType = "ReportType";
			public const string ReportStyle = "ReportStyle";
			public const string PaperKind = "PaperKind";
			public const string PaperOrientation = "PaperOrientation";
			public const string LastModifiedDate = "LastModifiedDate";
			public const string LastModifiedBy = "LastModifiedBy";
			public const string CreatedDate = "CreatedDate";
			public const string Creator = "Creator";
			public const string ReportXML = "ReportXML";
			public const string Media = "Media";

			/// <summary>
			/// Mirror of ToPropertyName in the other direction: ToColumnName("MEDIA") lower-cases
			/// to "media" and returns ColumnNames.Media, also "media". Unknown names give null and
			/// a null argument throws on ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _ProficioReports.ColumnNames.Id;
					ht[CustomizationType.ToLower()] = _ProficioReports.ColumnNames.CustomizationType;
					ht[CollectionStyles.ToLower()] = _ProficioReports.ColumnNames.CollectionStyles;
					ht[CustomCollectionSubStyles.ToLower()] = _ProficioReports.ColumnNames.CustomCollectionSubStyles;
					ht[TableViewName.ToLower()] = _ProficioReports.ColumnNames.TableViewName;
					ht[ReportName.ToLower()] = _ProficioReports.ColumnNames.ReportName;
					ht[ViewScope.ToLower()] = _ProficioReports.ColumnNames.ViewScope;
					ht[Description.ToLower()] = _ProficioReports.ColumnNames.Description;
					ht[ReportType.ToLower()] = _ProficioReports.ColumnNames.ReportType;
					ht[ReportStyle.ToLower()] = _ProficioReports.ColumnNames.ReportStyle;
					ht[PaperKind.ToLower()] = _ProficioReports.ColumnNames.PaperKind;
					ht[PaperOrientation.ToLower()] = _ProficioReports.ColumnNames.PaperOrientation;
					ht[LastModifiedDate.ToLower()] = _ProficioReports.ColumnNames.LastModifiedDate;
					ht[LastModifiedBy.ToLower()] = _ProficioReports.ColumnNames.LastModifiedBy;
					ht[CreatedDate.ToLower()] = _ProficioReports.ColumnNames.CreatedDate;
					ht[Creator.ToLower()] = _ProficioReports.ColumnNames.Creator;
					ht[ReportXML.ToLower()] = _ProficioReports.ColumnNames.ReportXML;
					ht[Media.ToLower()] = _ProficioReports.ColumnNames.Media;
				
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A separate static table from the one in ColumnNames, keyed by lower-cased property
			/// name and built once on first use.
			/// </summary>
			static private Hashtable ht = null;
			 
		}
		#endregion

		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties below; Media has no entry, matching the absence of an
		/// s_Media property.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Id = "s_Id";
			public const string CustomizationType = "s_CustomizationType";
			public const string CollectionStyles = "s_CollectionStyles";
			public const string CustomCollectionSubStyles = "s_CustomCollectionSubStyles";
			public const string TableViewName = "s_TableViewName";
			public const string ReportName = "s_ReportName";
			public const string ViewScope = "s_ViewScope";
			public const string Description = "s_Description";
			public const string ReportType = "s_ReportType";
			public const string ReportStyle = "s_ReportStyle";
			public const string PaperKind = "s_PaperKind";
			public const string PaperOrientation = "s_PaperOrientation";
			public const string LastModifiedDate = "s_LastModifiedDate";
			public const string LastModifiedBy = "s_LastModifiedBy";
			public const string CreatedDate = "s_CreatedDate";
			public const string Creator = "s_Creator";
			public const string ReportXML = "s_ReportXML";
		}
		#endregion	
		
		#region Properties

	
		/// <summary>
		/// Reads and writes the current row through the base Getint and Setint, keyed by
		/// ColumnNames.Id, which is the lower-case id column rather than the property name.
		/// </summary>
		public virtual int Id 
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
		
		/// <summary>
		/// Every text property follows this pattern: Getstring and Setstring on the base, keyed by
		/// the ColumnNames constant so the column is found by its database spelling.
		/// </summary>
		public virtual string CustomizationType 
		{
			get
			{
				return base.Getstring(ColumnNames.CustomizationType);
			}
			
			set
			{
				base.Setstring(ColumnNames.CustomizationType, value);
			}
		}
		
		public virtual string CollectionStyles 
		{
			get
			{
				return base.Getstring(ColumnNames.CollectionStyles);
			}
			
			set
			{
				base.Setstring(ColumnNames.CollectionStyles, value);
			}
		}
		
		public virtual string CustomCollectionSubStyles 
		{
			get
			{
				return base.Getstring(ColumnNames.CustomCollectionSubStyles);
			}
			
			set
			{
				base.Setstring(ColumnNames.CustomCollectionSubStyles, value);
			}
		}
		
		public virtual string TableViewName 
		{
			get
			{
				return base.Getstring(ColumnNames.TableViewName);
			}
			
			set
			{
				base.Setstring(ColumnNames.TableViewName, value);
			}
		}
		
		public virtual string ReportName 
		{
			get
			{
				return base.Getstring(ColumnNames.ReportName);
			}
			
			set
			{
				base.Setstring(ColumnNames.ReportName, value);
			}
		}
		
		public virtual string ViewScope 
		{
			get
			{
				return base.Getstring(ColumnNames.ViewScope);
			}
			
			set
			{
				base.Setstring(ColumnNames.ViewScope, value);
			}
		}
		
		public virtual string Description 
		{
			get
			{
				return base.Getstring(ColumnNames.Description);
			}
			
			set
			{
				base.Setstring(ColumnNames.Description, value);
			}
		}
		
		public virtual string ReportType 
		{
			get
			{
				return base.Getstring(ColumnNames.ReportType);
			}
			
			set
			{
				base.Setstring(ColumnNames.ReportType, value);
			}
		}
		
		public virtual string ReportStyle 
		{
			get
			{
				return base.Getstring(ColumnNames.ReportStyle);
			}
			
			set
			{
				base.Setstring(ColumnNames.ReportStyle, value);
			}
		}
		
		/// <summary>
		/// Read and written as int through Getint and Setint, the same way as Id.
		/// </summary>
		public virtual int PaperKind 
		{
			get
			{
				return base.Getint(ColumnNames.PaperKind);
			}
			
			set
			{
				base.Setint(ColumnNames.PaperKind, value);
			}
		}
		
		public virtual string PaperOrientation 
		{
			get
			{
				return base.Getstring(ColumnNames.PaperOrientation);
			}
			
			set
			{
				base.Setstring(ColumnNames.PaperOrientation, value);
			}
		}
		
		/// <summary>
		/// Returns a DateTime, a value type that cannot itself express a null column;
		/// s_LastModifiedDate reports a null column as an empty string instead.
		/// </summary>
		public virtual DateTime LastModifiedDate 
		{
			get
			{
				return base.GetDateTime(ColumnNames.LastModifiedDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.LastModifiedDate, value);
			}
		}
		
		public virtual string LastModifiedBy 
		{
			get
			{
				return base.Getstring(ColumnNames.LastModifiedBy);
			}
			
			set
			{
				base.Setstring(ColumnNames.LastModifiedBy, value);
			}
		}
		
		public virtual DateTime CreatedDate 
		{
			get
			{
				return base.GetDateTime(ColumnNames.CreatedDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.CreatedDate, value);
			}
		}
		
		public virtual string Creator 
		{
			get
			{
				return base.Getstring(ColumnNames.Creator);
			}
			
			set
			{
				base.Setstring(ColumnNames.Creator, value);
			}
		}
		
		public virtual string ReportXML 
		{
			get
			{
				return base.Getstring(ColumnNames.ReportXML);
			}
			
			set
			{
				base.Setstring(ColumnNames.ReportXML, value);
			}
		}
		
		/// <summary>
		/// The only byte array column, read and written through GetByteArray and SetByteArray on
		/// the lower-case media column; it has no s_ counterpart.
		/// </summary>
		public virtual byte[] Media 
		{
			get
			{
				return base.GetByteArray(ColumnNames.Media);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.Media, value);
			}
		}
		

		#region String Properties

		/// <summary>
		/// String view of Id: a null column reads as an empty string, otherwise GetintAsString
		/// formats the stored value. Writing an empty string sets the column null; any other text
		/// goes to SetintAsString, whose int result is then assigned through the virtual Id
		/// property, so an override of Id also sees string writes.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			set
			{
				// The comparison is exact, so a null value or " " (one space) is not treated as
				// empty and takes the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Same null and empty-string handling as s_Id, with text passed through GetstringAsString
		/// and SetstringAsString before being assigned to CustomizationType.
		/// </summary>
		public virtual string s_CustomizationType
		{
			get
			{
				return IsColumnNull(ColumnNames.CustomizationType) ? string.Empty : base.GetstringAsString(ColumnNames.CustomizationType);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CustomizationType);
				else
					this.CustomizationType = base.SetstringAsString(ColumnNames.CustomizationType, value);
			}
		}
		
		public virtual string s_CollectionStyles
		{
			get
			{
				return IsColumnNull(ColumnNames.CollectionStyles) ? string.Empty : base.GetstringAsString(ColumnNames.CollectionStyles);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CollectionStyles);
				else
					this.CollectionStyles = base.SetstringAsString(ColumnNames.CollectionStyles, value);
			}
		}
		
		public virtual string s_CustomCollectionSubStyles
		{
			get
			{
				return IsColumnNull(ColumnNames.CustomCollectionSubStyles) ? string.Empty : base.GetstringAsString(ColumnNames.CustomCollectionSubStyles);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CustomCollectionSubStyles);
				else
					this.CustomCollectionSubStyles = base.SetstringAsString(ColumnNames.CustomCollectionSubStyles, value);
			}
		}
		
		public virtual string s_TableViewName
		{
			get
			{
				return IsColumnNull(ColumnNames.TableViewName) ? string.Empty : base.GetstringAsString(ColumnNames.TableViewName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TableViewName);
				else
					this.TableViewName = base.SetstringAsString(ColumnNames.TableViewName, value);
			}
		}
		
		public virtual string s_ReportName
		{
			get
			{
				return IsColumnNull(ColumnNames.ReportName) ? string.Empty : base.GetstringAsString(ColumnNames.ReportName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportName);
				else
					this.ReportName = base.SetstringAsString(ColumnNames.ReportName, value);
			}
		}
		
		public virtual string s_ViewScope
		{
			get
			{
				return IsColumnNull(ColumnNames.ViewScope) ? string.Empty : base.GetstringAsString(ColumnNames.ViewScope);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ViewScope);
				else
					this.ViewScope = base.SetstringAsString(ColumnNames.ViewScope, value);
			}
		}
		
		public virtual string s_Description
		{
			get
			{
				return IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
		
		public virtual string s_ReportType
		{
			get
			{
				return IsColumnNull(ColumnNames.ReportType) ? string.Empty : base.GetstringAsString(ColumnNames.ReportType);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportType);
				else
					this.ReportType = base.SetstringAsString(ColumnNames.ReportType, value);
			}
		}
		
		public virtual string s_ReportStyle
		{
			get
			{
				return IsColumnNull(ColumnNames.ReportStyle) ? string.Empty : base.GetstringAsString(ColumnNames.ReportStyle);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportStyle);
				else
					this.ReportStyle = base.SetstringAsString(ColumnNames.ReportStyle, value);
			}
		}
		
		/// <summary>
		/// Uses the int conversions like s_Id: for example "4" is handed to SetintAsString and its
		/// int result assigned to PaperKind, while "" sets the column null.
		/// </summary>
		public virtual string s_PaperKind
		{
			get
			{
				return IsColumnNull(ColumnNames.PaperKind) ? string.Empty : base.GetintAsString(ColumnNames.PaperKind);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PaperKind);
				else
					this.PaperKind = base.SetintAsString(ColumnNames.PaperKind, value);
			}
		}
		
		public virtual string s_PaperOrientation
		{
			get
			{
				return IsColumnNull(ColumnNames.PaperOrientation) ? string.Empty : base.GetstringAsString(ColumnNames.PaperOrientation);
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
		/// Text goes through SetDateTimeAsString and the DateTime result is assigned to
		/// LastModifiedDate, so the accepted and produced formats depend on those base methods
		/// rather than on this class.
		/// </summary>
		public virtual string s_LastModifiedDate
		{
			get
			{
				return IsColumnNull(ColumnNames.LastModifiedDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.LastModifiedDate);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LastModifiedDate);
				else
					this.LastModifiedDate = base.SetDateTimeAsString(ColumnNames.LastModifiedDate, value);
			}
		}
		
		public virtual string s_LastModifiedBy
		{
			get
			{
				return IsColumnNull(ColumnNames.LastModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.LastModifiedBy);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LastModifiedBy);
				else
					this.LastModifiedBy = base.SetstringAsString(ColumnNames.LastModifiedBy, value);
			}
		}
		
		/// <summary>
		/// Same date handling as s_LastModifiedDate, applied to CreatedDate.
		/// </summary>
		public virtual string s_CreatedDate
		{
			get
			{
				return IsColumnNull(ColumnNames.CreatedDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreatedDate);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CreatedDate);
				else
					this.CreatedDate = base.SetDateTimeAsString(ColumnNames.CreatedDate, value);
			}
		}
		
		public virtual string s_Creator
		{
			get
			{
				return IsColumnNull(ColumnNames.Creator) ? string.Empty : base.GetstringAsString(ColumnNames.Creator);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Creator);
				else
					this.Creator = base.SetstringAsString(ColumnNames.Creator, value);
			}
		}
		
		/// <summary>
		/// Empty text nulls the column instead of storing an empty string, so ReportXML cannot be
		/// saved as an empty string through this property.
		/// </summary>
		public virtual string s_ReportXML
		{
			get
			{
				return IsColumnNull(ColumnNames.ReportXML) ? string.Empty : base.GetstringAsString(ColumnNames.ReportXML);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReportXML);
				else
					this.ReportXML = base.SetstringAsString(ColumnNames.ReportXML, value);
			}
		}
		

		#endregion
		#endregion

		#region Where Clause
		/// <summary>
		/// Lazily creates one WhereClause per entity and returns it on each access, so conditions
		/// set through Where accumulate on the same clause until FlushData drops it.
		/// </summary>
		public _ProficioReports.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _ProficioReports.WhereClause(this);
				}
				
				return this._whereClause;
			}
		}

		

		#region WhereClause Definition
		
		/// <summary>
		/// Each column property adds a WhereParameter to the entity's Query the first time it is
		/// read and caches it, while TearOff adds a new parameter on every read. WhereClauseReset
		/// clears both the cache and the Query's where parameters.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				// Keeps the entity whose Query receives every parameter; typed as BusinessEntity,
				// so only members of that base are used.
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused; the TearOffWhereParameter holds no per-column
			/// state, only a reference back to this clause.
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
			/// Each property creates a new WhereParameter for its column and immediately registers
			/// it with the entity's Query. Reading TearOff.ReportName twice therefore adds two
			/// separate conditions on ReportName, for example a lower and an upper bound, where
			/// Where.ReportName would return the same object both times.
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
						// Pairs the column's database name with a fresh SqlParameter of the
						// matching type and size.
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.Id, _ProficioReports.Parameters.Id);
						// Registration happens before the caller sees the object, so the caller
						// configures a parameter the Query already holds.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter CustomizationType
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.CustomizationType, _ProficioReports.Parameters.CustomizationType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter CollectionStyles
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.CollectionStyles, _ProficioReports.Parameters.CollectionStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter CustomCollectionSubStyles
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.CustomCollectionSubStyles, _ProficioReports.Parameters.CustomCollectionSubStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter TableViewName
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.TableViewName, _ProficioReports.Parameters.TableViewName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ReportName
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.ReportName, _ProficioReports.Parameters.ReportName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.ViewScope, _ProficioReports.Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.Description, _ProficioReports.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ReportType
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.ReportType, _ProficioReports.Parameters.ReportType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ReportStyle
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.ReportStyle, _ProficioReports.Parameters.ReportStyle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter PaperKind
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.PaperKind, _ProficioReports.Parameters.PaperKind);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter PaperOrientation
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.PaperOrientation, _ProficioReports.Parameters.PaperOrientation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter LastModifiedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.LastModifiedDate, _ProficioReports.Parameters.LastModifiedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter LastModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.LastModifiedBy, _ProficioReports.Parameters.LastModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter CreatedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.CreatedDate, _ProficioReports.Parameters.CreatedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.Creator, _ProficioReports.Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ReportXML
				{
					get
					{
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.ReportXML, _ProficioReports.Parameters.ReportXML);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Media
				{
					get
					{
						// Media filters use the VarBinary(max) parameter against the lower-case
						// media column.
						WhereParameter where = new WhereParameter(_ProficioReports.ColumnNames.Media, _ProficioReports.Parameters.Media);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Back reference used to reach _entity.Query; the private field of the enclosing
				/// WhereClause is reachable because this class is nested inside it.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			public WhereParameter Id
			{
				get
				{ 
					// The first read registers one parameter through TearOff.Id and caches it;
					// later reads return that same object, so Where.Id never adds a second
					// condition until WhereClauseReset clears the cache.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					
					return _Id_W;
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
			public WhereParameter CollectionStyles
			{
				get
				{ 
					if(_CollectionStyles_W == null)
					{
						_CollectionStyles_W = TearOff.CollectionStyles;
					}
					
					return _CollectionStyles_W;
				}
			}
			public WhereParameter CustomCollectionSubStyles
			{
				get
				{ 
					if(_CustomCollectionSubStyles_W == null)
					{
						_CustomCollectionSubStyles_W = TearOff.CustomCollectionSubStyles;
					}
					
					return _CustomCollectionSubStyles_W;
				}
			}
			public WhereParameter TableViewName
			{
				get
				{ 
					if(_TableViewName_W == null)
					{
						_TableViewName_W = TearOff.TableViewName;
					}
					
					return _TableViewName_W;
				}
			}
			public WhereParameter ReportName
			{
				get
				{ 
					if(_ReportName_W == null)
					{
						_ReportName_W = TearOff.ReportName;
					}
					
					return _ReportName_W;
				}
			}
			public WhereParameter ViewScope
			{
				get
				{ 
					if(_ViewScope_W == null)
					{
						_ViewScope_W = TearOff.ViewScope;
					}
					
					return _ViewScope_W;
				}
			}
			public WhereParameter Description
			{
				get
				{ 
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					
					return _Description_W;
				}
			}
			public WhereParameter ReportType
			{
				get
				{ 
					if(_ReportType_W == null)
					{
						_ReportType_W = TearOff.ReportType;
					}
					
					return _ReportType_W;
				}
			}
			public WhereParameter ReportStyle
			{
				get
				{ 
					if(_ReportStyle_W == null)
					{
						_ReportStyle_W = TearOff.ReportStyle;
					}
					
					return _ReportStyle_W;
				}
			}
			public WhereParameter PaperKind
			{
				get
				{ 
					if(_PaperKind_W == null)
					{
						_PaperKind_W = TearOff.PaperKind;
					}
					
					return _PaperKind_W;
				}
			}
			public WhereParameter PaperOrientation
			{
				get
				{ 
					if(_PaperOrientation_W == null)
					{
						_PaperOrientation_W = TearOff.PaperOrientation;
					}
					
					return _PaperOrientation_W;
				}
			}
			public WhereParameter LastModifiedDate
			{
				get
				{ 
					if(_LastModifiedDate_W == null)
					{
						_LastModifiedDate_W = TearOff.LastModifiedDate;
					}
					
					return _LastModifiedDate_W;
				}
			}
			public WhereParameter LastModifiedBy
			{
				get
				{ 
					if(_LastModifiedBy_W == null)
					{
						_LastModifiedBy_W = TearOff.LastModifiedBy;
					}
					
					return _LastModifiedBy_W;
				}
			}
			public WhereParameter CreatedDate
			{
				get
				{ 
					if(_CreatedDate_W == null)
					{
						_CreatedDate_W = TearOff.CreatedDate;
					}
					
					return _CreatedDate_W;
				}
			}
			public WhereParameter Creator
			{
				get
				{ 
					if(_Creator_W == null)
					{
						_Creator_W = TearOff.Creator;
					}
					
					return _Creator_W;
				}
			}
			public WhereParameter ReportXML
			{
				get
				{ 
					if(_ReportXML_W == null)
					{
						_ReportXML_W = TearOff.ReportXML;
					}
					
					return _ReportXML_W;
				}
			}
			public WhereParameter Media
			{
				get
				{ 
					// Last of the cached properties; like the rest it registers with the Query
					// only on the first read after a reset.
					if(_Media_W == null)
					{
						_Media_W = TearOff.Media;
					}
					
					return _Media_W;
				}
			}
			
	
			
			/// <summary>
			/// Clears all eighteen cached parameters and then tells the Query to drop its where
			/// parameters, which removes TearOff conditions too. Both steps are needed: flushing
			/// only the Query would leave cached objects that later reads return without
			/// re-registering, and clearing only the cache would leave the old conditions in the
			/// Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_CustomizationType_W = null;
				_CollectionStyles_W = null;
				_CustomCollectionSubStyles_W = null;
				_TableViewName_W = null;
				_ReportName_W = null;
				_ViewScope_W = null;
				_Description_W = null;
				_ReportType_W = null;
				_ReportStyle_W = null;
				_PaperKind_W = null;
				_PaperOrientation_W = null;
				_LastModifiedDate_W = null;
				_LastModifiedBy_W = null;
				_CreatedDate_W = null;
				_Creator_W = null;
				_ReportXML_W = null;
				_Media_W = null;
				
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column, filled by the matching property above and reset to null
			/// together by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _CustomizationType_W = null;
			private WhereParameter _CollectionStyles_W = null;
			private WhereParameter _CustomCollectionSubStyles_W = null;
			private WhereParameter _TableViewName_W = null;
			private WhereParameter _ReportName_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _ReportType_W = null;
			private WhereParameter _ReportStyle_W = null;
			private WhereParameter _PaperKind_W = null;
			private WhereParameter _PaperOrientation_W = null;
			private WhereParameter _LastModifiedDate_W = null;
			private WhereParameter _LastModifiedBy_W = null;
			private WhereParameter _CreatedDate_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ReportXML_W = null;
			private WhereParameter _Media_W = null;

			/// <summary>
			/// Owner whose Query collects every WhereParameter built by this clause and its
			/// TearOff.
			/// </summary>
			private BusinessEntity _entity;
			private _ProficioReports.WhereClause.TearOffWhereParameter _tearOff;
		}

		#endregion
		#endregion	
		
		#region IBusinessEntityMappingLookups Members
		
		/// <summary>
		/// Both interface members delegate to the static tables, so lookups behave identically
		/// whichever instance is used and return null for unknown names.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		

		
		#region Command Helpers
		protected override IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ProficioReportsInsert]";
			this.CreateParameters(cmd);
			// Parameters.Id creates a throwaway SqlParameter here only to read its name, "@Id";
			// the lookup finds the instance CreateParameters added.
			SqlParameter p = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
			// This must follow CreateParameters, since before that call the collection has no @Id
			// entry to look up.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ProficioReportsUpdate]";
			this.CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ProficioReportsDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Adds one parameter per column in a fixed order, each bound to its column through
		/// SourceColumn and to the row's current values through DataRowVersion.Current, and returns
		/// the command it received. Adding or removing a column means changing Parameters,
		/// ColumnNames and this method together, since parameters are matched to columns only by
		/// these names.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// Each read of a Parameters property yields a new object, so the parameters added here
			// belong to this command alone.
			p = cmd.Parameters.Add(_ProficioReports.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.CustomizationType);
			p.SourceColumn = ColumnNames.CustomizationType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.CollectionStyles);
			p.SourceColumn = ColumnNames.CollectionStyles;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.CustomCollectionSubStyles);
			p.SourceColumn = ColumnNames.CustomCollectionSubStyles;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.TableViewName);
			p.SourceColumn = ColumnNames.TableViewName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.ReportName);
			p.SourceColumn = ColumnNames.ReportName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.ViewScope);
			p.SourceColumn = ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.ReportType);
			p.SourceColumn = ColumnNames.ReportType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.ReportStyle);
			p.SourceColumn = ColumnNames.ReportStyle;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.PaperKind);
			p.SourceColumn = ColumnNames.PaperKind;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.PaperOrientation);
			p.SourceColumn = ColumnNames.PaperOrientation;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.LastModifiedDate);
			p.SourceColumn = ColumnNames.LastModifiedDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.LastModifiedBy);
			p.SourceColumn = ColumnNames.LastModifiedBy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.CreatedDate);
			p.SourceColumn = ColumnNames.CreatedDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.Creator);
			p.SourceColumn = ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ProficioReports.Parameters.ReportXML);
			p.SourceColumn = ColumnNames.ReportXML;
			p.SourceVersion = DataRowVersion.Current;
			
			// Media is added last; its SourceColumn is the lower-case media column while its
			// parameter name is @Media.
			p = cmd.Parameters.Add(_ProficioReports.Parameters.Media);
			p.SourceColumn = ColumnNames.Media;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		#endregion

	}
}
