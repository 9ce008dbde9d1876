/*
 * Maps one SQL Server table onto an abstract entity class built on the dOOdads SqlClientEntity
 * base, with loads and writes running through stored procedures named from SchemaStoredProcedure
 * and a proc_group stem. The typed properties read and write the current row through base
 * accessors, each keyed by a column-name constant. The s_ properties wrap them as text, turning a
 * null column into an empty string and an empty string back into null. Insert and update build
 * their commands through one parameter builder that binds every column to its current row value,
 * while delete binds only record_id. Where lazily creates a WhereClause that caches one
 * WhereParameter per column and registers each with the entity's query once, until
 * WhereClauseReset or FlushData clears that state.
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
	/// Abstract, so callers use a concrete subclass. The data properties are virtual, and the s_
	/// setters assign through them, so an override also sees values written in string form.
	/// Implementing IBusinessEntityMappingLookups lets code translate between column names and
	/// property names through this entity without knowing the static tables below.
	/// </summary>
	public abstract class _group : SqlClientEntity , IBusinessEntityMappingLookups
	{
	
		/// <summary>
		/// Both values are set to the same table name before any load, query or write can run.
		/// Nothing else in this class reads them, so how they are used is up to the base class.
		/// </summary>
		public _group()
		{
			this.QuerySource = "group";
			this.MappingName = "group";
		}
		
		/// <summary>
		/// Adds no behaviour, so calling it is the same as calling the base AddNew. Defaults for a
		/// new row would have to be set after the base call, because the row only exists once the
		/// base has added it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached WhereClause before the base flush runs. The next read of Where then
		/// builds a new clause with empty per-column caches, instead of returning WhereParameter
		/// objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			// Setting the field to null is enough, because the Where getter creates a new clause
			// whenever it finds the field null.
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Runs the load-all stored procedure without arguments and returns the bool that
		/// LoadFromSql gives back. The rows themselves stay inside the base entity, where the typed
		/// properties read them.
		/// </summary>
		public bool LoadAll() 
		{
			// A null dictionary, not an empty one, is handed to LoadFromSql to say the procedure
			// takes no arguments.
			ListDictionary parameters = null ;
			// The schema prefix from SchemaStoredProcedure goes inside the square brackets,
			// directly before the procedure name, so prefix and name form one bracketed text.
			// LoadByPrimaryKey, insert, update and delete build their names the same way.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_groupLoadAll]", parameters);
		}
		
		/// <summary>
		/// Virtual, so a subclass can change how a single row is fetched. It filters only by the
		/// integer key, and its result is whatever LoadFromSql returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id) 
		{
			// The dictionary maps a SqlParameter, which carries name, type and size, to the raw
			// value to send.
			ListDictionary parameters = new ListDictionary();
			// The key object comes new from the Parameters getter on every call. Passing 7, for
			// example, makes one entry: the Int parameter @Record_id paired with the value 7.
			parameters.Add(_group.Parameters.Record_id, Record_id);
		
			// Same bracketed naming as LoadAll, but with the by-primary-key procedure stem and the
			// one-entry dictionary above.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_groupLoadByPrimaryKey]", parameters);
		}
		

		#region Parameters

		/// <summary>
		/// Each getter builds a new SqlParameter on every read instead of returning a shared
		/// object. ADO.NET lets a parameter belong to only one command's collection at a time, so a
		/// shared instance could not be added to a second command. Every name carries the @ prefix
		/// the procedures use, and the type and size state how the value is sent.
		/// </summary>
		public class Parameters
		{
			/// <summary>
			/// NText with size 1073741823, which is 2^30 - 1, the largest character count an ntext
			/// value can hold. Every NText parameter in this class uses this size, so none of them
			/// limits length from the client side.
			/// </summary>
			public static SqlParameter Group_nam
			{
				get 
				{ 
					return new SqlParameter("@Group_nam", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// NChar is fixed-length Unicode, here 25 characters. SqlClient sends at most Size
			/// characters of a longer string, so a 30-character group number arrives cut to its
			/// first 25.
			/// </summary>
			public static SqlParameter Group_nbr
			{
				get 
				{ 
					return new SqlParameter("@Group_nbr", SqlDbType.NChar, 25);
				}
			}
			
			/// <summary>
			/// Int with size 0, because size is ignored for fixed-width numbers. The same parameter
			/// is the key for LoadByPrimaryKey, the only parameter of the delete command, and the
			/// output of the insert command.
			/// </summary>
			public static SqlParameter Record_id
			{
				get 
				{ 
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// One of the unbounded NText text fields, like Group_nam, so an author value of any
			/// length is sent whole.
			/// </summary>
			public static SqlParameter Author
			{
				get 
				{ 
					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Variable-length Unicode capped at 60 characters. Cat_nbr, Inc_dte and Bulk_dte share
			/// this cap, and anything longer is cut to 60 when sent.
			/// </summary>
			public static SqlParameter Access_nbr
			{
				get 
				{ 
					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
				}
			}
			
			/// <summary>
			/// Same NVarChar(60) shape as Access_nbr. The matching property is a plain string, so
			/// the limit applies only when the value is sent to the server.
			/// </summary>
			public static SqlParameter Cat_nbr
			{
				get 
				{ 
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
				}
			}
			
			/// <summary>
			/// Although the column name ends like a date, it travels as NVarChar(60) text and its
			/// property is a string. Any date-like content is stored exactly as typed, with no
			/// parsing or DateTime conversion on the way.
			/// </summary>
			public static SqlParameter Inc_dte
			{
				get 
				{ 
					return new SqlParameter("@Inc_dte", SqlDbType.NVarChar, 60);
				}
			}
			
			/// <summary>
			/// Text like Inc_dte, not a date. Compare Cat_dte below, which is a real DateTime
			/// parameter backed by a DateTime property.
			/// </summary>
			public static SqlParameter Bulk_dte
			{
				get 
				{ 
					return new SqlParameter("@Bulk_dte", SqlDbType.NVarChar, 60);
				}
			}
			
			/// <summary>
			/// NText with the maximum size, so a volume description of any length is sent without a
			/// client-side cut.
			/// </summary>
			public static SqlParameter Volume
			{
				get 
				{ 
					return new SqlParameter("@Volume", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Decimal with size 0, and no precision or scale is set on this object. The Items
			/// property is decimal too, so the value needs no conversion before it is bound.
			/// </summary>
			public static SqlParameter Items
			{
				get 
				{ 
					return new SqlParameter("@Items", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(30). Only Add_by, Change_by and RFIstatus have smaller caps among the sized
			/// text parameters.
			/// </summary>
			public static SqlParameter Cat_level
			{
				get 
				{ 
					return new SqlParameter("@Cat_level", SqlDbType.NVarChar, 30);
				}
			}
			
			/// <summary>
			/// Location and the descriptive fields after it, up to Cat_by, are all NText with the
			/// maximum size.
			/// </summary>
			public static SqlParameter Location
			{
				get 
				{ 
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter History
			{
				get 
				{ 
					return new SqlParameter("@History", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Scope
			{
				get 
				{ 
					return new SqlParameter("@Scope", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// The parameter name keeps the spelling Arrangemnt, matching the column constant and
			/// the property. Parameters are matched by name, so the three spellings must stay
			/// identical.
			/// </summary>
			public static SqlParameter Arrangemnt
			{
				get 
				{ 
					return new SqlParameter("@Arrangemnt", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Find_aids
			{
				get 
				{ 
					return new SqlParameter("@Find_aids", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Referenced
			{
				get 
				{ 
					return new SqlParameter("@Referenced", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Restrict is unbounded NText like its neighbours. The name is only text inside the
			/// parameter name, so it causes no clash in C#.
			/// </summary>
			public static SqlParameter Restrict
			{
				get 
				{ 
					return new SqlParameter("@Restrict", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Sub_pers, Sub_geo, Sub_corp and Sub_topic form a run of NText parameters with
			/// identical shape, differing only in name.
			/// </summary>
			public static SqlParameter Sub_pers
			{
				get 
				{ 
					return new SqlParameter("@Sub_pers", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sub_geo
			{
				get 
				{ 
					return new SqlParameter("@Sub_geo", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sub_corp
			{
				get 
				{ 
					return new SqlParameter("@Sub_corp", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sub_topic
			{
				get 
				{ 
					return new SqlParameter("@Sub_topic", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Materials
			{
				get 
				{ 
					return new SqlParameter("@Materials", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cat_by
			{
				get 
				{ 
					return new SqlParameter("@Cat_by", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// DateTime with size 0. This is one of six DateTime parameters, along with Add_dte,
			/// Change_dte, MARC_date, Date_1 and Date_2, and each has a DateTime property.
			/// </summary>
			public static SqlParameter Cat_dte
			{
				get 
				{ 
					return new SqlParameter("@Cat_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(20), so a name longer than 20 characters reaches the procedure shortened to
			/// its first 20.
			/// </summary>
			public static SqlParameter Add_by
			{
				get 
				{ 
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// DateTime like Cat_dte. A value written through s_Add_dte is converted to DateTime
			/// before it reaches this parameter.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get 
				{ 
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Same 20-character cap as Add_by, and the same truncation for longer values.
			/// </summary>
			public static SqlParameter Change_by
			{
				get 
				{ 
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// DateTime, paired with Change_by the same way Add_dte is paired with Add_by.
			/// </summary>
			public static SqlParameter Change_dte
			{
				get 
				{ 
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// User_1 through User_5 are all NText with the maximum size, so none of these free
			/// fields has a client-side length limit.
			/// </summary>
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
			
			/// <summary>
			/// Char is the fixed-length non-Unicode type, so Size 40 counts bytes rather than
			/// characters. This is the only Char parameter in the class.
			/// </summary>
			public static SqlParameter ImageKey
			{
				get 
				{ 
					return new SqlParameter("@ImageKey", SqlDbType.Char, 40);
				}
			}
			
			/// <summary>
			/// Sortable1 through Sortable15 are each NVarChar(50). The first five come before
			/// Abstract and the other ten after ItemStatus, and CreateParameters adds them in that
			/// same order.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get 
				{ 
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
			
			/// <summary>
			/// Abstract is unbounded NText, unlike the 50-character Sortable fields just before it.
			/// </summary>
			public static SqlParameter Abstract
			{
				get 
				{ 
					return new SqlParameter("@Abstract", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// NVarChar(200), the widest cap among the text parameters that are neither NText nor
			/// max-sized.
			/// </summary>
			public static SqlParameter Language
			{
				get 
				{ 
					return new SqlParameter("@Language", SqlDbType.NVarChar, 200);
				}
			}
			
			/// <summary>
			/// Size -1 is how SqlClient marks nvarchar(max), unlike the NText parameters around it
			/// that use 1073741823. Sub_occu and Sub_func below use the same -1 form.
			/// </summary>
			public static SqlParameter Sub_form
			{
				get 
				{ 
					return new SqlParameter("@Sub_form", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// nvarchar(max) through size -1, like Sub_form.
			/// </summary>
			public static SqlParameter Sub_occu
			{
				get 
				{ 
					return new SqlParameter("@Sub_occu", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Also nvarchar(max) via -1, which closes the run of three max-sized subject fields.
			/// </summary>
			public static SqlParameter Sub_func
			{
				get 
				{ 
					return new SqlParameter("@Sub_func", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Back to NText with the maximum size, the same shape as Sub_pers through Sub_topic,
			/// although it sits after the nvarchar(max) trio.
			/// </summary>
			public static SqlParameter Sub_index
			{
				get 
				{ 
					return new SqlParameter("@Sub_index", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// NVarChar(50), the same cap as ItemStatus below and as every Sortable parameter.
			/// </summary>
			public static SqlParameter RecStatus
			{
				get 
				{ 
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ItemStatus
			{
				get 
				{ 
					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// Sortable6 through Sortable15 repeat the NVarChar(50) shape of Sortable1 through
			/// Sortable5.
			/// </summary>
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
			
			public static SqlParameter Sortable11
			{
				get 
				{ 
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable12
			{
				get 
				{ 
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable13
			{
				get 
				{ 
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable14
			{
				get 
				{ 
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable15
			{
				get 
				{ 
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// Categ_11 to Categ_13 are unbounded NText, whereas Categ_14 to Categ_20 further down
			/// use nvarchar(max) through size -1.
			/// </summary>
			public static SqlParameter Categ_11
			{
				get 
				{ 
					return new SqlParameter("@Categ_11", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_12
			{
				get 
				{ 
					return new SqlParameter("@Categ_12", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_13
			{
				get 
				{ 
					return new SqlParameter("@Categ_13", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// NVarChar with size 1, so only the first character of a longer value is sent: "AB"
			/// arrives as "A". The property does not check length, so this cut is the only limit.
			/// </summary>
			public static SqlParameter RFIstatus
			{
				get 
				{ 
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			
			/// <summary>
			/// DateTime, while MARCCtrl_ID after it is text of up to 100 characters.
			/// </summary>
			public static SqlParameter MARC_date
			{
				get 
				{ 
					return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(100). Barcode uses the same cap.
			/// </summary>
			public static SqlParameter MARCCtrl_ID
			{
				get 
				{ 
					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100), like MARCCtrl_ID, so a longer barcode is shortened to its first 100
			/// characters when sent.
			/// </summary>
			public static SqlParameter Barcode
			{
				get 
				{ 
					return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// nvarchar(max) through size -1, as are Categ_14 through Categ_20 below.
			/// </summary>
			public static SqlParameter UniformTitle
			{
				get 
				{ 
					return new SqlParameter("@UniformTitle", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Categ_14 to Categ_20 are nvarchar(max) through -1, while the earlier Categ_11 to
			/// Categ_13 are NText.
			/// </summary>
			public static SqlParameter Categ_14
			{
				get 
				{ 
					return new SqlParameter("@Categ_14", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_15
			{
				get 
				{ 
					return new SqlParameter("@Categ_15", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_16
			{
				get 
				{ 
					return new SqlParameter("@Categ_16", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_17
			{
				get 
				{ 
					return new SqlParameter("@Categ_17", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_18
			{
				get 
				{ 
					return new SqlParameter("@Categ_18", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_19
			{
				get 
				{ 
					return new SqlParameter("@Categ_19", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_20
			{
				get 
				{ 
					return new SqlParameter("@Categ_20", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Date_1 and Date_2 are plain DateTime parameters with DateTime properties, so text
			/// written through their s_ forms is converted before it is bound.
			/// </summary>
			public static SqlParameter Date_1
			{
				get 
				{ 
					return new SqlParameter("@Date_1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Date_2
			{
				get 
				{ 
					return new SqlParameter("@Date_2", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Decimal with default precision and scale, like Items. Decimal_1 and Decimal_2 both
			/// map to decimal properties.
			/// </summary>
			public static SqlParameter Decimal_1
			{
				get 
				{ 
					return new SqlParameter("@Decimal_1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Decimal_2
			{
				get 
				{ 
					return new SqlParameter("@Decimal_2", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// The only VarChar parameter, so this value is sent as non-Unicode text, and size -1
			/// makes it varchar(max). Its property is still an ordinary C# string.
			/// </summary>
			public static SqlParameter Assoc_id
			{
				get 
				{ 
					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, -1);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names as constants. They are the keys for every column read,
		/// write, parameter binding and where filter in this class. Case is not uniform: the
		/// earlier names are lower case and most later ones are mixed case, which is why both
		/// lookups lower-case keys and arguments.
		/// </summary>
		public class ColumnNames
		{
			
			/// <summary>
			/// Lower case, while the matching property name is Group_nam. ToPropertyName maps one
			/// to the other without regard to case.
			/// </summary>
			public const string Group_nam = "group_nam";
			public const string Group_nbr = "group_nbr";
			/// <summary>
			/// The key column. GetDeleteCommand binds only this name, and the insert command turns
			/// its parameter into an output.
			/// </summary>
			public const string Record_id = "record_id";
			public const string Author = "author";
			public const string Access_nbr = "access_nbr";
			public const string Cat_nbr = "cat_nbr";
			public const string Inc_dte = "inc_dte";
			public const string Bulk_dte = "bulk_dte";
			public const string Volume = "volume";
			public const string Items = "items";
			public const string Cat_level = "cat_level";
			public const string Location = "location";
			public const string History = "history";
			public const string Scope = "scope";
			public const string Arrangemnt = "arrangemnt";
			public const string Find_aids = "find_aids";
			public const string Referenced = "referenced";
			public const string Restrict = "restrict";
			public const string Sub_pers = "sub_pers";
			public const string Sub_geo = "sub_geo";
			public const string Sub_corp = "sub_corp";
			public const string Sub_topic = "sub_topic";
			public const string Materials = "materials";
			public const string Cat_by = "cat_by";
			public const string Cat_dte = "cat_dte";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			/// <summary>
			/// From here on most constants keep the same mixed case as their property names, so
			/// column and property share one spelling. The exceptions are categ_11 to categ_13.
			/// </summary>
			public const string ImageKey = "ImageKey";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Abstract = "Abstract";
			public const string Language = "Language";
			public const string Sub_form = "Sub_form";
			public const string Sub_occu = "Sub_occu";
			public const string Sub_func = "Sub_func";
			public const string Sub_index = "Sub_index";
			public const string RecStatus = "RecStatus";
			public const string ItemStatus = "ItemStatus";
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
			/// These three are lower case, while Categ_14 to Categ_20 further down start with a
			/// capital letter. Each constant is used exactly as written whenever the row is read or
			/// written.
			/// </summary>
			public const string Categ_11 = "categ_11";
			public const string Categ_12 = "categ_12";
			public const string Categ_13 = "categ_13";
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Barcode = "Barcode";
			public const string UniformTitle = "UniformTitle";
			public const string Categ_14 = "Categ_14";
			public const string Categ_15 = "Categ_15";
			public const string Categ_16 = "Categ_16";
			public const string Categ_17 = "Categ_17";
			public const string Categ_18 = "Categ_18";
			public const string Categ_19 = "Categ_19";
			public const string Categ_20 = "Categ_20";
			public const string Date_1 = "Date_1";
			public const string Date_2 = "Date_2";
			public const string Decimal_1 = "Decimal_1";
			public const string Decimal_2 = "Decimal_2";
			public const string Assoc_id = "Assoc_id";

			/// <summary>
			/// Returns the property name for a column name, ignoring case, or null when the name is
			/// unknown, because the Hashtable indexer gives null for a missing key. A null argument
			/// throws at ToLower. Example: "RECORD_ID" lower-cases to "record_id" and returns
			/// "Record_id".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept in the static field, so every
				// later call is a single lookup shared by all instances.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lower-cased column constants and values are property names. The
					// indexer assigns rather than adds, so a repeated key would silently keep the
					// later value instead of throwing.
					ht[Group_nam.ToLower()] = _group.PropertyNames.Group_nam;
					ht[Group_nbr.ToLower()] = _group.PropertyNames.Group_nbr;
					ht[Record_id.ToLower()] = _group.PropertyNames.Record_id;
					ht[Author.ToLower()] = _group.PropertyNames.Author;
					ht[Access_nbr.ToLower()] = _group.PropertyNames.Access_nbr;
					ht[Cat_nbr.ToLower()] = _group.PropertyNames.Cat_nbr;
					ht[Inc_dte.ToLower()] = _group.PropertyNames.Inc_dte;
					ht[Bulk_dte.ToLower()] = _group.PropertyNames.Bulk_dte;
					ht[Volume.ToLower()] = _group.PropertyNames.Volume;
					ht[Items.ToLower()] = _group.PropertyNames.Items;
					ht[Cat_level.ToLower()] = _group.PropertyNames.Cat_level;
					ht[Location.ToLower()] = _group.PropertyNames.Location;
					ht[History.ToLower()] = _group.PropertyNames.History;
					ht[Scope.ToLower()] = _group.PropertyNames.Scope;
					ht[Arrangemnt.ToLower()] = _group.PropertyNames.Arrangemnt;
					ht[Find_aids.ToLower()] = _group.PropertyNames.Find_aids;
					ht[Referenced.ToLower()] = _group.PropertyNames.Referenced;
					ht[Restrict.ToLower()] = _group.PropertyNames.Restrict;
					ht[Sub_pers.ToLower()] = _group.PropertyNames.Sub_pers;
					ht[Sub_geo.ToLower()] = _group.PropertyNames.Sub_geo;
					ht[Sub_corp.ToLower()] = _group.PropertyNames.Sub_corp;
					ht[Sub_topic.ToLower()] = _group.PropertyNames.Sub_topic;
					ht[Materials.ToLower()] = _group.PropertyNames.Materials;
					ht[Cat_by.ToLower()] = _group.PropertyNames.Cat_by;
					ht[Cat_dte.ToLower()] = _group.PropertyNames.Cat_dte;
					ht[Add_by.ToLower()] = _group.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _group.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _group.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _group.PropertyNames.Change_dte;
					ht[User_1.ToLower()] = _group.PropertyNames.User_1;
					ht[User_2.ToLower()] = _group.PropertyNames.User_2;
					ht[User_3.ToLower()] = _group.PropertyNames.User_3;
					ht[User_4.ToLower()] = _group.PropertyNames.User_4;
					ht[User_5.ToLower()] = _group.PropertyNames.User_5;
					// "ImageKey" lower-cases to "imagekey", so the mixed-case column names later
					// in the list still match lower-case and upper-case input.
					ht[ImageKey.ToLower()] = _group.PropertyNames.ImageKey;
					ht[Sortable1.ToLower()] = _group.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _group.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _group.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _group.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _group.PropertyNames.Sortable5;
					ht[Abstract.ToLower()] = _group.PropertyNames.Abstract;
					ht[Language.ToLower()] = _group.PropertyNames.Language;
					ht[Sub_form.ToLower()] = _group.PropertyNames.Sub_form;
					ht[Sub_occu.ToLower()] = _group.PropertyNames.Sub_occu;
					ht[Sub_func.ToLower()] = _group.PropertyNames.Sub_func;
					ht[Sub_index.ToLower()] = _group.PropertyNames.Sub_index;
					ht[RecStatus.ToLower()] = _group.PropertyNames.RecStatus;
					ht[ItemStatus.ToLower()] = _group.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _group.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _group.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _group.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _group.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _group.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _group.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _group.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _group.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _group.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _group.PropertyNames.Sortable15;
					// Lower-casing "categ_11" leaves it unchanged, and "Categ_14" below becomes
					// "categ_14". Both spellings of the column constants land on the same form of
					// key.
					ht[Categ_11.ToLower()] = _group.PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = _group.PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = _group.PropertyNames.Categ_13;
					ht[RFIstatus.ToLower()] = _group.PropertyNames.RFIstatus;
					ht[MARC_date.ToLower()] = _group.PropertyNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _group.PropertyNames.MARCCtrl_ID;
					ht[Barcode.ToLower()] = _group.PropertyNames.Barcode;
					ht[UniformTitle.ToLower()] = _group.PropertyNames.UniformTitle;
					ht[Categ_14.ToLower()] = _group.PropertyNames.Categ_14;
					ht[Categ_15.ToLower()] = _group.PropertyNames.Categ_15;
					ht[Categ_16.ToLower()] = _group.PropertyNames.Categ_16;
					ht[Categ_17.ToLower()] = _group.PropertyNames.Categ_17;
					ht[Categ_18.ToLower()] = _group.PropertyNames.Categ_18;
					ht[Categ_19.ToLower()] = _group.PropertyNames.Categ_19;
					ht[Categ_20.ToLower()] = _group.PropertyNames.Categ_20;
					ht[Date_1.ToLower()] = _group.PropertyNames.Date_1;
					ht[Date_2.ToLower()] = _group.PropertyNames.Date_2;
					ht[Decimal_1.ToLower()] = _group.PropertyNames.Decimal_1;
					ht[Decimal_2.ToLower()] = _group.PropertyNames.Decimal_2;
					// Last of the 78 entries. A column added to ColumnNames needs a line here, or
					// ToPropertyName returns null for it.
					ht[Assoc_id.ToLower()] = _group.PropertyNames.Assoc_id;

				}
				// The argument is lower-cased the same way as the keys, so "ImageKey", "imagekey"
				// and "IMAGEKEY" all return "ImageKey".
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static and filled lazily by ToPropertyName. It is a different field from the table
			/// of the same name in PropertyNames, which maps the other way.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// The C# property name for each column. Each constant matches a typed property declared
		/// further down, and ToColumnName turns these names back into column names.
		/// </summary>
		public class PropertyNames
		{
			public const string Group_nam = "Group_nam";
			public const string Group_nbr = "Group_nbr";
			public const string Record_id = "Record_id";
			public const string Author = "Author";
			public const string Access_nbr = "Access_nbr";
			public const string Cat_nbr = "Cat_nbr";
			public const string Inc_dte = "Inc_dte";
			public const string Bulk_dte = "Bulk_dte";
			public const string Volume = "Volume";
			public const string Items = "Items";
			public const string Cat_level = "Cat_level";
			public const string Location = "Location";
			public const string History = "History";
			public const string Scope = "Scope";
			public const string Arrangemnt = "Arrangemnt";
			public const string Find_aids = "Find_aids";
			public const string Referenced = "Referenced";
			public const string Restrict = "Restrict";
			public const string Sub_pers = "Sub_pers";
			public const string Sub_geo = "Sub_geo";
			public const string Sub_corp = "Sub_corp";
			public const string Sub_topic = "Sub_topic";
			public const string Materials = "Materials";
			public const string Cat_by = "Cat_by";
			public const string Cat_dte = "Cat_dte";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string ImageKey = "ImageKey";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Abstract = "Abstract";
			public const string Language = "Language";
			public const string Sub_form = "Sub_form";
			public const string Sub_occu = "Sub_occu";
			public const string Sub_func = "Sub_func";
			public const string Sub_index = "Sub_index";
			public const string RecStatus = "RecStatus";
			public const string ItemStatus = "ItemStatus";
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
			public const string Categ_11 = "Categ_11";
			public const string Categ_12 = "Categ_12";
			public const string Categ_13 = "Categ_13";
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Barcode = "Barcode";
			public const string UniformTitle = "UniformTitle";
			public const string Categ_14 = "Categ_14";
			public const string Categ_15 = "Categ_15";
			public const string Categ_16 = "Categ_16";
			public const string Categ_17 = "Categ_17";
			public const string Categ_18 = "Categ_18";
			public const string Categ_19 = "Categ_19";
			public const string Categ_20 = "Categ_20";
			public const string Date_1 = "Date_1";
			public const string Date_2 = "Date_2";
			public const string Decimal_1 = "Decimal_1";
			public const string Decimal_2 = "Decimal_2";
			public const string Assoc_id = "Assoc_id";

			/// <summary>
			/// Mirror of ToPropertyName: it lower-cases the property name and returns the stored
			/// column name, or null for an unknown name. Example: "group_NAM" becomes "group_nam"
			/// and returns "group_nam", while "SORTABLE3" returns "Sortable3".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled once on first use, like the column-to-property table, and reused by every
				// later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys come from PropertyNames and values from ColumnNames, the reverse of the
					// other table. The two tables must list the same columns, or a name maps one
					// way but not back.
					ht[Group_nam.ToLower()] = _group.ColumnNames.Group_nam;
					ht[Group_nbr.ToLower()] = _group.ColumnNames.Group_nbr;
					ht[Record_id.ToLower()] = _group.ColumnNames.Record_id;
					ht[Author.ToLower()] = _group.ColumnNames.Author;
					ht[Access_nbr.ToLower()] = _group.ColumnNames.Access_nbr;
					ht[Cat_nbr.ToLower()] = _group.ColumnNames.Cat_nbr;
					ht[Inc_dte.ToLower()] = _group.ColumnNames.Inc_dte;
					ht[Bulk_dte.ToLower()] = _group.ColumnNames.Bulk_dte;
					ht[Volume.ToLower()] = _group.ColumnNames.Volume;
					ht[Items.ToLower()] = _group.ColumnNames.Items;
					ht[Cat_level.ToLower()] = _group.ColumnNames.Cat_level;
					ht[Location.ToLower()] = _group.ColumnNames.Location;
					ht[History.ToLower()] = _group.ColumnNames.History;
					ht[Scope.ToLower()] = _group.ColumnNames.Scope;
					ht[Arrangemnt.ToLower()] = _group.ColumnNames.Arrangemnt;
					ht[Find_aids.ToLower()] = _group.ColumnNames.Find_aids;
					ht[Referenced.ToLower()] = _group.ColumnNames.Referenced;
					ht[Restrict.ToLower()] = _group.ColumnNames.Restrict;
					ht[Sub_pers.ToLower()] = _group.ColumnNames.Sub_pers;
					ht[Sub_geo.ToLower()] = _group.ColumnNames.Sub_geo;
					ht[Sub_corp.ToLower()] = _group.ColumnNames.Sub_corp;
					ht[Sub_topic.ToLower()] = _group.ColumnNames.Sub_topic;
					ht[Materials.ToLower()] = _group.ColumnNames.Materials;
					ht[Cat_by.ToLower()] = _group.ColumnNames.Cat_by;
					ht[Cat_dte.ToLower()] = _group.ColumnNames.Cat_dte;
					ht[Add_by.ToLower()] = _group.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _group.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _group.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _group.ColumnNames.Change_dte;
					ht[User_1.ToLower()] = _group.ColumnNames.User_1;
					ht[User_2.ToLower()] = _group.ColumnNames.User_2;
					ht[User_3.ToLower()] = _group.ColumnNames.User_3;
					ht[User_4.ToLower()] = _group.ColumnNames.User_4;
					ht[User_5.ToLower()] = _group.ColumnNames.User_5;
					ht[ImageKey.ToLower()] = _group.ColumnNames.ImageKey;
					ht[Sortable1.ToLower()] = _group.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _group.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _group.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _group.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _group.ColumnNames.Sortable5;
					ht[Abstract.ToLower()] = _group.ColumnNames.Abstract;
					ht[Language.ToLower()] = _group.ColumnNames.Language;
					ht[Sub_form.ToLower()] = _group.ColumnNames.Sub_form;
					ht[Sub_occu.ToLower()] = _group.ColumnNames.Sub_occu;
					ht[Sub_func.ToLower()] = _group.ColumnNames.Sub_func;
					ht[Sub_index.ToLower()] = _group.ColumnNames.Sub_index;
					ht[RecStatus.ToLower()] = _group.ColumnNames.RecStatus;
					ht[ItemStatus.ToLower()] = _group.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _group.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _group.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _group.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _group.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _group.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _group.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _group.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _group.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _group.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _group.ColumnNames.Sortable15;
					ht[Categ_11.ToLower()] = _group.ColumnNames.Categ_11;
					ht[Categ_12.ToLower()] = _group.ColumnNames.Categ_12;
					ht[Categ_13.ToLower()] = _group.ColumnNames.Categ_13;
					ht[RFIstatus.ToLower()] = _group.ColumnNames.RFIstatus;
					ht[MARC_date.ToLower()] = _group.ColumnNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _group.ColumnNames.MARCCtrl_ID;
					ht[Barcode.ToLower()] = _group.ColumnNames.Barcode;
					ht[UniformTitle.ToLower()] = _group.ColumnNames.UniformTitle;
					ht[Categ_14.ToLower()] = _group.ColumnNames.Categ_14;
					ht[Categ_15.ToLower()] = _group.ColumnNames.Categ_15;
					ht[Categ_16.ToLower()] = _group.ColumnNames.Categ_16;
					ht[Categ_17.ToLower()] = _group.ColumnNames.Categ_17;
					ht[Categ_18.ToLower()] = _group.ColumnNames.Categ_18;
					ht[Categ_19.ToLower()] = _group.ColumnNames.Categ_19;
					ht[Categ_20.ToLower()] = _group.ColumnNames.Categ_20;
					ht[Date_1.ToLower()] = _group.ColumnNames.Date_1;
					ht[Date_2.ToLower()] = _group.ColumnNames.Date_2;
					ht[Decimal_1.ToLower()] = _group.ColumnNames.Decimal_1;
					ht[Decimal_2.ToLower()] = _group.ColumnNames.Decimal_2;
					ht[Assoc_id.ToLower()] = _group.ColumnNames.Assoc_id;

				}
				// A null argument throws here at ToLower, and the cast yields null when no entry
				// matches.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from ColumnNames.ht, though it has the same name. Each nested class builds
			/// and owns its own table.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-form properties, each the property name with an s_ prefix. No
		/// method in this class reads these constants, and no lookup table is built for them.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Group_nam = "s_Group_nam";
			public const string Group_nbr = "s_Group_nbr";
			public const string Record_id = "s_Record_id";
			public const string Author = "s_Author";
			public const string Access_nbr = "s_Access_nbr";
			public const string Cat_nbr = "s_Cat_nbr";
			public const string Inc_dte = "s_Inc_dte";
			public const string Bulk_dte = "s_Bulk_dte";
			public const string Volume = "s_Volume";
			public const string Items = "s_Items";
			public const string Cat_level = "s_Cat_level";
			public const string Location = "s_Location";
			public const string History = "s_History";
			public const string Scope = "s_Scope";
			public const string Arrangemnt = "s_Arrangemnt";
			public const string Find_aids = "s_Find_aids";
			public const string Referenced = "s_Referenced";
			public const string Restrict = "s_Restrict";
			public const string Sub_pers = "s_Sub_pers";
			public const string Sub_geo = "s_Sub_geo";
			public const string Sub_corp = "s_Sub_corp";
			public const string Sub_topic = "s_Sub_topic";
			public const string Materials = "s_Materials";
			public const string Cat_by = "s_Cat_by";
			public const string Cat_dte = "s_Cat_dte";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string ImageKey = "s_ImageKey";
			public const string Sortable1 = "s_Sortable1";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable5 = "s_Sortable5";
			public const string Abstract = "s_Abstract";
			public const string Language = "s_Language";
			public const string Sub_form = "s_Sub_form";
			public const string Sub_occu = "s_Sub_occu";
			public const string Sub_func = "s_Sub_func";
			public const string Sub_index = "s_Sub_index";
			public const string RecStatus = "s_RecStatus";
			public const string ItemStatus = "s_ItemStatus";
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
			public const string Categ_11 = "s_Categ_11";
			public const string Categ_12 = "s_Categ_12";
			public const string Categ_13 = "s_Categ_13";
			public const string RFIstatus = "s_RFIstatus";
			public const string MARC_date = "s_MARC_date";
			public const string MARCCtrl_ID = "s_MARCCtrl_ID";
			public const string Barcode = "s_Barcode";
			public const string UniformTitle = "s_UniformTitle";
			public const string Categ_14 = "s_Categ_14";
			public const string Categ_15 = "s_Categ_15";
			public const string Categ_16 = "s_Categ_16";
			public const string Categ_17 = "s_Categ_17";
			public const string Categ_18 = "s_Categ_18";
			public const string Categ_19 = "s_Categ_19";
			public const string Categ_20 = "s_Categ_20";
			public const string Date_1 = "s_Date_1";
			public const string Date_2 = "s_Date_2";
			public const string Decimal_1 = "s_Decimal_1";
			public const string Decimal_2 = "s_Decimal_2";
			public const string Assoc_id = "s_Assoc_id";
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Reads and writes the current row's group_nam value through the base string accessors,
		/// keyed by the column constant. Being virtual, an override also affects s_Group_nam, whose
		/// setter assigns through this property.
		/// </summary>
		public virtual string Group_nam
		{
			get
			{
				return base.Getstring(ColumnNames.Group_nam);
			}
			
			set
			{
				base.Setstring(ColumnNames.Group_nam, value);
			}
		}
		
		/// <summary>
		/// Holds up to any length in memory, though the NChar(25) parameter limits what insert and
		/// update send.
		/// </summary>
		public virtual string Group_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Group_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Group_nbr, value);
			}
		}
		
		/// <summary>
		/// The integer key column. With the insert command, record_id is an output parameter, so
		/// the procedure's value can come back into this column when a data adapter runs the
		/// command.
		/// </summary>
		public virtual int Record_id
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
		/// A plain string accessor. Like every string property here, it exposes whatever the base
		/// Getstring returns for the column, including for a null column.
		/// </summary>
		public virtual string Author
		{
			get
			{
				return base.Getstring(ColumnNames.Author);
			}
			
			set
			{
				base.Setstring(ColumnNames.Author, value);
			}
		}
		
		public virtual string Access_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Access_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Access_nbr, value);
			}
		}
		
		public virtual string Cat_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_nbr, value);
			}
		}
		
		/// <summary>
		/// String-typed to match the NVarChar parameter, so s_Inc_dte uses the string converters
		/// rather than the DateTime ones.
		/// </summary>
		public virtual string Inc_dte
		{
			get
			{
				return base.Getstring(ColumnNames.Inc_dte);
			}
			
			set
			{
				base.Setstring(ColumnNames.Inc_dte, value);
			}
		}
		
		public virtual string Bulk_dte
		{
			get
			{
				return base.Getstring(ColumnNames.Bulk_dte);
			}
			
			set
			{
				base.Setstring(ColumnNames.Bulk_dte, value);
			}
		}
		
		public virtual string Volume
		{
			get
			{
				return base.Getstring(ColumnNames.Volume);
			}
			
			set
			{
				base.Setstring(ColumnNames.Volume, value);
			}
		}
		
		/// <summary>
		/// A decimal column, so its string form goes through GetdecimalAsString and
		/// SetdecimalAsString.
		/// </summary>
		public virtual decimal Items
		{
			get
			{
				return base.Getdecimal(ColumnNames.Items);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Items, value);
			}
		}
		
		public virtual string Cat_level
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_level);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_level, value);
			}
		}
		
		public virtual string Location
		{
			get
			{
				return base.Getstring(ColumnNames.Location);
			}
			
			set
			{
				base.Setstring(ColumnNames.Location, value);
			}
		}
		
		public virtual string History
		{
			get
			{
				return base.Getstring(ColumnNames.History);
			}
			
			set
			{
				base.Setstring(ColumnNames.History, value);
			}
		}
		
		public virtual string Scope
		{
			get
			{
				return base.Getstring(ColumnNames.Scope);
			}
			
			set
			{
				base.Setstring(ColumnNames.Scope, value);
			}
		}
		
		public virtual string Arrangemnt
		{
			get
			{
				return base.Getstring(ColumnNames.Arrangemnt);
			}
			
			set
			{
				base.Setstring(ColumnNames.Arrangemnt, value);
			}
		}
		
		public virtual string Find_aids
		{
			get
			{
				return base.Getstring(ColumnNames.Find_aids);
			}
			
			set
			{
				base.Setstring(ColumnNames.Find_aids, value);
			}
		}
		
		public virtual string Referenced
		{
			get
			{
				return base.Getstring(ColumnNames.Referenced);
			}
			
			set
			{
				base.Setstring(ColumnNames.Referenced, value);
			}
		}
		
		public virtual string Restrict
		{
			get
			{
				return base.Getstring(ColumnNames.Restrict);
			}
			
			set
			{
				base.Setstring(ColumnNames.Restrict, value);
			}
		}
		
		public virtual string Sub_pers
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_pers);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_pers, value);
			}
		}
		
		public virtual string Sub_geo
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_geo);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_geo, value);
			}
		}
		
		public virtual string Sub_corp
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_corp);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_corp, value);
			}
		}
		
		public virtual string Sub_topic
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_topic);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_topic, value);
			}
		}
		
		public virtual string Materials
		{
			get
			{
				return base.Getstring(ColumnNames.Materials);
			}
			
			set
			{
				base.Setstring(ColumnNames.Materials, value);
			}
		}
		
		public virtual string Cat_by
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_by, value);
			}
		}
		
		/// <summary>
		/// A DateTime column, so s_Cat_dte converts text with the DateTime helpers before storing
		/// through this setter.
		/// </summary>
		public virtual DateTime Cat_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Cat_dte);
 			}
			
			set
			{
				base.SetDateTime(ColumnNames.Cat_dte, value);
			}
		}
		
		/// <summary>
		/// Sent as NVarChar(20) by insert and update, so only the first 20 characters of a longer
		/// value reach the procedure.
		/// </summary>
		public virtual string Add_by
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
		
		public virtual DateTime Add_dte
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
		
		public virtual string Change_by
		{
			get
			{
				return base.Getstring(ColumnNames.Change_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Change_by, value);
			}
		}
		
		public virtual DateTime Change_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Change_dte);
 			}
			
			set
			{
				base.SetDateTime(ColumnNames.Change_dte, value);
			}
		}
		
		public virtual string User_1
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
		
		public virtual string User_2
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
		
		public virtual string User_3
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
		
		public virtual string User_4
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
		
		public virtual string User_5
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
		/// The column name and the property name are both ImageKey, so both lookups map this name
		/// to itself.
		/// </summary>
		public virtual string ImageKey
		{
			get
			{
				return base.Getstring(ColumnNames.ImageKey);
			}
			
			set
			{
				base.Setstring(ColumnNames.ImageKey, value);
			}
		}
		
		/// <summary>
		/// First of fifteen Sortable string properties with the same shape, each sent as
		/// NVarChar(50).
		/// </summary>
		public virtual string Sortable1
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
		
		public virtual string Sortable2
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
		
		public virtual string Sortable3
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
		
		public virtual string Sortable4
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
		
		public virtual string Sortable5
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
		
		public virtual string Abstract
		{
			get
			{
				return base.Getstring(ColumnNames.Abstract);
			}
			
			set
			{
				base.Setstring(ColumnNames.Abstract, value);
			}
		}
		
		public virtual string Language
		{
			get
			{
				return base.Getstring(ColumnNames.Language);
			}
			
			set
			{
				base.Setstring(ColumnNames.Language, value);
			}
		}
		
		public virtual string Sub_form
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_form);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_form, value);
			}
		}
		
		public virtual string Sub_occu
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_occu);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_occu, value);
			}
		}
		
		public virtual string Sub_func
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_func);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_func, value);
			}
		}
		
		public virtual string Sub_index
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_index);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sub_index, value);
			}
		}
		
		public virtual string RecStatus
		{
			get
			{
				return base.Getstring(ColumnNames.RecStatus);
			}
			
			set
			{
				base.Setstring(ColumnNames.RecStatus, value);
			}
		}
		
		public virtual string ItemStatus
		{
			get
			{
				return base.Getstring(ColumnNames.ItemStatus);
			}
			
			set
			{
				base.Setstring(ColumnNames.ItemStatus, value);
			}
		}
		
		public virtual string Sortable6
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
		
		public virtual string Sortable7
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
		
		public virtual string Sortable8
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
		
		public virtual string Sortable9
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
		
		public virtual string Sortable10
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
		
		public virtual string Sortable11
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
		
		public virtual string Sortable12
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
		
		public virtual string Sortable13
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
		
		public virtual string Sortable14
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
		
		public virtual string Sortable15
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
		
		public virtual string Categ_11
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_11);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_11, value);
			}
		}
		
		public virtual string Categ_12
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_12);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_12, value);
			}
		}
		
		public virtual string Categ_13
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_13);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_13, value);
			}
		}
		
		/// <summary>
		/// The property accepts any length, but its parameter sends only the first character.
		/// </summary>
		public virtual string RFIstatus
		{
			get
			{
				return base.Getstring(ColumnNames.RFIstatus);
			}
			
			set
			{
				base.Setstring(ColumnNames.RFIstatus, value);
			}
		}
		
		/// <summary>
		/// DateTime column, one of the six date-typed properties alongside Cat_dte, Add_dte,
		/// Change_dte, Date_1 and Date_2.
		/// </summary>
		public virtual DateTime MARC_date
		{
			get
			{
				return base.GetDateTime(ColumnNames.MARC_date);
 			}
			
			set
			{
				base.SetDateTime(ColumnNames.MARC_date, value);
			}
		}
		
		public virtual string MARCCtrl_ID
		{
			get
			{
				return base.Getstring(ColumnNames.MARCCtrl_ID);
			}
			
			set
			{
				base.Setstring(ColumnNames.MARCCtrl_ID, value);
			}
		}
		
		public virtual string Barcode
		{
			get
			{
				return base.Getstring(ColumnNames.Barcode);
			}
			
			set
			{
				base.Setstring(ColumnNames.Barcode, value);
			}
		}
		
		public virtual string UniformTitle
		{
			get
			{
				return base.Getstring(ColumnNames.UniformTitle);
			}
			
			set
			{
				base.Setstring(ColumnNames.UniformTitle, value);
			}
		}
		
		public virtual string Categ_14
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_14);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_14, value);
			}
		}
		
		public virtual string Categ_15
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_15);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_15, value);
			}
		}
		
		public virtual string Categ_16
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_16);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_16, value);
			}
		}
		
		public virtual string Categ_17
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_17);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_17, value);
			}
		}
		
		public virtual string Categ_18
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_18);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_18, value);
			}
		}
		
		public virtual string Categ_19
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_19);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_19, value);
			}
		}
		
		public virtual string Categ_20
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_20);
			}
			
			set
			{
				base.Setstring(ColumnNames.Categ_20, value);
			}
		}
		
		public virtual DateTime Date_1
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date_1);
 			}
			
			set
			{
				base.SetDateTime(ColumnNames.Date_1, value);
			}
		}
		
		public virtual DateTime Date_2
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date_2);
 			}
			
			set
			{
				base.SetDateTime(ColumnNames.Date_2, value);
			}
		}
		
		/// <summary>
		/// Decimal like Items. A value of 12.5 set here is bound through the Decimal parameter when
		/// the row is inserted or updated.
		/// </summary>
		public virtual decimal Decimal_1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Decimal_1);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Decimal_1, value);
			}
		}
		
		public virtual decimal Decimal_2
		{
			get
			{
				return base.Getdecimal(ColumnNames.Decimal_2);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Decimal_2, value);
			}
		}
		
		/// <summary>
		/// Last of the 78 typed properties. Its parameter is non-Unicode varchar(max).
		/// </summary>
		public virtual string Assoc_id
		{
			get
			{
				return base.Getstring(ColumnNames.Assoc_id);
			}
			
			set
			{
				base.Setstring(ColumnNames.Assoc_id, value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// String view of Group_nam. The getter turns a null column into an empty string, so null
		/// and empty text read the same. The setter treats an empty string as a request for null;
		/// any other value goes through SetstringAsString and then through the Group_nam property.
		/// </summary>
		public virtual string s_Group_nam
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Group_nam) ? string.Empty : base.GetstringAsString(ColumnNames.Group_nam);
			}
			
			set
			{
				// String == compares by value, so only a zero-length string takes this branch. A
				// null value is not equal to string.Empty and falls through to the conversion
				// branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Group_nam);
				else
					this.Group_nam = base.SetstringAsString(ColumnNames.Group_nam, value);
			}
		}
		
		public virtual string s_Group_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Group_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Group_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Group_nbr);
				else
					this.Group_nbr = base.SetstringAsString(ColumnNames.Group_nbr, value);
			}
		}
		
		/// <summary>
		/// Converts between text and int. For example, "42" goes to SetintAsString and its int
		/// result is stored through Record_id, while "" sets record_id to null instead of a number.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// A null key reads as "" rather than as 0, so callers can tell a missing key from
				// a zero.
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		public virtual string s_Author
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Author) ? string.Empty : base.GetstringAsString(ColumnNames.Author);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Author);
				else
					this.Author = base.SetstringAsString(ColumnNames.Author, value);
			}
		}
		
		public virtual string s_Access_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Access_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Access_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Access_nbr);
				else
					this.Access_nbr = base.SetstringAsString(ColumnNames.Access_nbr, value);
			}
		}
		
		public virtual string s_Cat_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_nbr);
				else
					this.Cat_nbr = base.SetstringAsString(ColumnNames.Cat_nbr, value);
			}
		}
		
		/// <summary>
		/// Named like a date but plain text in both directions, because the underlying property is
		/// a string.
		/// </summary>
		public virtual string s_Inc_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Inc_dte) ? string.Empty : base.GetstringAsString(ColumnNames.Inc_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Inc_dte);
				else
					this.Inc_dte = base.SetstringAsString(ColumnNames.Inc_dte, value);
			}
		}
		
		public virtual string s_Bulk_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Bulk_dte) ? string.Empty : base.GetstringAsString(ColumnNames.Bulk_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Bulk_dte);
				else
					this.Bulk_dte = base.SetstringAsString(ColumnNames.Bulk_dte, value);
			}
		}
		
		public virtual string s_Volume
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Volume) ? string.Empty : base.GetstringAsString(ColumnNames.Volume);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Volume);
				else
					this.Volume = base.SetstringAsString(ColumnNames.Volume, value);
			}
		}
		
		/// <summary>
		/// Decimal text form of Items. An empty string nulls the column, and any other text is
		/// converted by SetdecimalAsString before being stored through Items.
		/// </summary>
		public virtual string s_Items
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Items) ? string.Empty : base.GetdecimalAsString(ColumnNames.Items);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Items);
				else
					this.Items = base.SetdecimalAsString(ColumnNames.Items, value);
			}
		}
		
		public virtual string s_Cat_level
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_level) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_level);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_level);
				else
					this.Cat_level = base.SetstringAsString(ColumnNames.Cat_level, value);
			}
		}
		
		public virtual string s_Location
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Location) ? string.Empty : base.GetstringAsString(ColumnNames.Location);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Location);
				else
					this.Location = base.SetstringAsString(ColumnNames.Location, value);
			}
		}
		
		public virtual string s_History
		{
			get
			{
				return this.IsColumnNull(ColumnNames.History) ? string.Empty : base.GetstringAsString(ColumnNames.History);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.History);
				else
					this.History = base.SetstringAsString(ColumnNames.History, value);
			}
		}
		
		public virtual string s_Scope
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Scope) ? string.Empty : base.GetstringAsString(ColumnNames.Scope);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Scope);
				else
					this.Scope = base.SetstringAsString(ColumnNames.Scope, value);
			}
		}
		
		public virtual string s_Arrangemnt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Arrangemnt) ? string.Empty : base.GetstringAsString(ColumnNames.Arrangemnt);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Arrangemnt);
				else
					this.Arrangemnt = base.SetstringAsString(ColumnNames.Arrangemnt, value);
			}
		}
		
		public virtual string s_Find_aids
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Find_aids) ? string.Empty : base.GetstringAsString(ColumnNames.Find_aids);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Find_aids);
				else
					this.Find_aids = base.SetstringAsString(ColumnNames.Find_aids, value);
			}
		}
		
		public virtual string s_Referenced
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Referenced) ? string.Empty : base.GetstringAsString(ColumnNames.Referenced);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Referenced);
				else
					this.Referenced = base.SetstringAsString(ColumnNames.Referenced, value);
			}
		}
		
		public virtual string s_Restrict
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Restrict) ? string.Empty : base.GetstringAsString(ColumnNames.Restrict);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Restrict);
				else
					this.Restrict = base.SetstringAsString(ColumnNames.Restrict, value);
			}
		}
		
		public virtual string s_Sub_pers
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_pers) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_pers);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_pers);
				else
					this.Sub_pers = base.SetstringAsString(ColumnNames.Sub_pers, value);
			}
		}
		
		public virtual string s_Sub_geo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_geo) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_geo);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_geo);
				else
					this.Sub_geo = base.SetstringAsString(ColumnNames.Sub_geo, value);
			}
		}
		
		public virtual string s_Sub_corp
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_corp) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_corp);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_corp);
				else
					this.Sub_corp = base.SetstringAsString(ColumnNames.Sub_corp, value);
			}
		}
		
		public virtual string s_Sub_topic
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_topic) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_topic);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_topic);
				else
					this.Sub_topic = base.SetstringAsString(ColumnNames.Sub_topic, value);
			}
		}
		
		public virtual string s_Materials
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Materials) ? string.Empty : base.GetstringAsString(ColumnNames.Materials);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Materials);
				else
					this.Materials = base.SetstringAsString(ColumnNames.Materials, value);
			}
		}
		
		public virtual string s_Cat_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_by) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_by);
				else
					this.Cat_by = base.SetstringAsString(ColumnNames.Cat_by, value);
			}
		}
		
		/// <summary>
		/// Text form of a DateTime column. An empty string clears the date to null, and reading a
		/// null column gives "" instead of a date, so a null date never surfaces as a DateTime
		/// value through this property.
		/// </summary>
		public virtual string s_Cat_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Cat_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_dte);
				else
					this.Cat_dte = base.SetDateTimeAsString(ColumnNames.Cat_dte, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty behaviour as s_Cat_dte, using the DateTime string helpers for
		/// Add_dte.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}
		
		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}
		
		public virtual string s_User_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}
		
		public virtual string s_User_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}
		
		public virtual string s_User_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}
		
		public virtual string s_User_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		/// <summary>
		/// Text view of the Char(40) column. The round trip uses the string converters, so no type
		/// conversion happens beyond the null and empty handling.
		/// </summary>
		public virtual string s_ImageKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ImageKey) ? string.Empty : base.GetstringAsString(ColumnNames.ImageKey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImageKey);
				else
					this.ImageKey = base.SetstringAsString(ColumnNames.ImageKey, value);
			}
		}
		
		/// <summary>
		/// Each s_Sortable property follows the same rule: "" reads back for null and writes back
		/// as null, so an empty sort key cannot be stored as text through this path.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}
		
		public virtual string s_Sortable2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}
		
		public virtual string s_Sortable3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}
		
		public virtual string s_Sortable4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}
		
		public virtual string s_Sortable5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}
		
		public virtual string s_Abstract
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Abstract) ? string.Empty : base.GetstringAsString(ColumnNames.Abstract);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Abstract);
				else
					this.Abstract = base.SetstringAsString(ColumnNames.Abstract, value);
			}
		}
		
		public virtual string s_Language
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Language) ? string.Empty : base.GetstringAsString(ColumnNames.Language);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Language);
				else
					this.Language = base.SetstringAsString(ColumnNames.Language, value);
			}
		}
		
		public virtual string s_Sub_form
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_form) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_form);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_form);
				else
					this.Sub_form = base.SetstringAsString(ColumnNames.Sub_form, value);
			}
		}
		
		public virtual string s_Sub_occu
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_occu) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_occu);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_occu);
				else
					this.Sub_occu = base.SetstringAsString(ColumnNames.Sub_occu, value);
			}
		}
		
		public virtual string s_Sub_func
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_func) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_func);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_func);
				else
					this.Sub_func = base.SetstringAsString(ColumnNames.Sub_func, value);
			}
		}
		
		public virtual string s_Sub_index
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_index) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_index);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sub_index);
				else
					this.Sub_index = base.SetstringAsString(ColumnNames.Sub_index, value);
			}
		}
		
		public virtual string s_RecStatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecStatus) ? string.Empty : base.GetstringAsString(ColumnNames.RecStatus);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecStatus);
				else
					this.RecStatus = base.SetstringAsString(ColumnNames.RecStatus, value);
			}
		}
		
		public virtual string s_ItemStatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ItemStatus) ? string.Empty : base.GetstringAsString(ColumnNames.ItemStatus);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ItemStatus);
				else
					this.ItemStatus = base.SetstringAsString(ColumnNames.ItemStatus, value);
			}
		}
		
		public virtual string s_Sortable6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}
		
		public virtual string s_Sortable7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}
		
		public virtual string s_Sortable8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}
		
		public virtual string s_Sortable9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}
		
		public virtual string s_Sortable10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}
		
		public virtual string s_Sortable11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}
		
		public virtual string s_Sortable12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}
		
		public virtual string s_Sortable13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}
		
		public virtual string s_Sortable14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		
		public virtual string s_Sortable15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
		public virtual string s_Categ_11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_11) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_11);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_11);
				else
					this.Categ_11 = base.SetstringAsString(ColumnNames.Categ_11, value);
			}
		}
		
		public virtual string s_Categ_12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_12) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_12);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_12);
				else
					this.Categ_12 = base.SetstringAsString(ColumnNames.Categ_12, value);
			}
		}
		
		public virtual string s_Categ_13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_13) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_13);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_13);
				else
					this.Categ_13 = base.SetstringAsString(ColumnNames.Categ_13, value);
			}
		}
		
		/// <summary>
		/// An empty string nulls the column. A non-empty value is stored as given here and only cut
		/// to one character when the parameter sends it.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RFIstatus) ? string.Empty : base.GetstringAsString(ColumnNames.RFIstatus);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RFIstatus);
				else
					this.RFIstatus = base.SetstringAsString(ColumnNames.RFIstatus, value);
			}
		}
		
		/// <summary>
		/// DateTime text form for MARC_date. Conversion happens in SetDateTimeAsString before the
		/// typed setter runs.
		/// </summary>
		public virtual string s_MARC_date
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MARC_date) ? string.Empty : base.GetDateTimeAsString(ColumnNames.MARC_date);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MARC_date);
				else
					this.MARC_date = base.SetDateTimeAsString(ColumnNames.MARC_date, value);
			}
		}
		
		public virtual string s_MARCCtrl_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MARCCtrl_ID) ? string.Empty : base.GetstringAsString(ColumnNames.MARCCtrl_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MARCCtrl_ID);
				else
					this.MARCCtrl_ID = base.SetstringAsString(ColumnNames.MARCCtrl_ID, value);
			}
		}
		
		public virtual string s_Barcode
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Barcode) ? string.Empty : base.GetstringAsString(ColumnNames.Barcode);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Barcode);
				else
					this.Barcode = base.SetstringAsString(ColumnNames.Barcode, value);
			}
		}
		
		public virtual string s_UniformTitle
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UniformTitle) ? string.Empty : base.GetstringAsString(ColumnNames.UniformTitle);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UniformTitle);
				else
					this.UniformTitle = base.SetstringAsString(ColumnNames.UniformTitle, value);
			}
		}
		
		public virtual string s_Categ_14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_14) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_14);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_14);
				else
					this.Categ_14 = base.SetstringAsString(ColumnNames.Categ_14, value);
			}
		}
		
		public virtual string s_Categ_15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_15) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_15);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_15);
				else
					this.Categ_15 = base.SetstringAsString(ColumnNames.Categ_15, value);
			}
		}
		
		public virtual string s_Categ_16
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_16) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_16);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_16);
				else
					this.Categ_16 = base.SetstringAsString(ColumnNames.Categ_16, value);
			}
		}
		
		public virtual string s_Categ_17
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_17) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_17);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_17);
				else
					this.Categ_17 = base.SetstringAsString(ColumnNames.Categ_17, value);
			}
		}
		
		public virtual string s_Categ_18
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_18) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_18);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_18);
				else
					this.Categ_18 = base.SetstringAsString(ColumnNames.Categ_18, value);
			}
		}
		
		public virtual string s_Categ_19
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_19) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_19);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_19);
				else
					this.Categ_19 = base.SetstringAsString(ColumnNames.Categ_19, value);
			}
		}
		
		public virtual string s_Categ_20
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_20) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_20);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Categ_20);
				else
					this.Categ_20 = base.SetstringAsString(ColumnNames.Categ_20, value);
			}
		}
		
		public virtual string s_Date_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Date_1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Date_1);
				else
					this.Date_1 = base.SetDateTimeAsString(ColumnNames.Date_1, value);
			}
		}
		
		public virtual string s_Date_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Date_2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Date_2);
				else
					this.Date_2 = base.SetDateTimeAsString(ColumnNames.Date_2, value);
			}
		}
		
		/// <summary>
		/// Decimal text form. "" yields null, and a numeric string is converted and stored through
		/// Decimal_1.
		/// </summary>
		public virtual string s_Decimal_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Decimal_1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Decimal_1);
				else
					this.Decimal_1 = base.SetdecimalAsString(ColumnNames.Decimal_1, value);
			}
		}
		
		public virtual string s_Decimal_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Decimal_2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Decimal_2);
				else
					this.Decimal_2 = base.SetdecimalAsString(ColumnNames.Decimal_2, value);
			}
		}
		
		/// <summary>
		/// Last string-form property. The non-Unicode varchar(max) parameter applies only when the
		/// value is sent, not here.
		/// </summary>
		public virtual string s_Assoc_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Assoc_id) ? string.Empty : base.GetstringAsString(ColumnNames.Assoc_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Assoc_id);
				else
					this.Assoc_id = base.SetstringAsString(ColumnNames.Assoc_id, value);
			}
		}
		

		#endregion
		#endregion

		#region Where Clause
		/// <summary>
		/// Created on first read and kept until FlushData sets the field back to null. Between
		/// flushes every read returns the same instance, so its per-column caches persist across
		/// calls.
		/// </summary>
		public _group.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _group.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read. Only Where and FlushData touch it.
		/// </summary>
		private _group.WhereClause _whereClause = null;
		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Implements the lookup interface by delegating to the static table in ColumnNames, so
		/// unknown names return null and a null name throws.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _group.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Delegates to PropertyNames.ToColumnName, with the same rules for case, null and unknown
		/// names.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _group.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region IBusinessEntity Methods

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_groupInsert]";

			// Must run before the lookup below, since the record_id parameter exists in the
			// collection only after CreateParameters adds it.
			this.CreateParameters(cmd);
			
			SqlParameter p;
			// Looks up by name. The getter creates a throwaway parameter only to read its name,
			// "@Record_id", which matches the one already in the collection.
			p = cmd.Parameters[_group.Parameters.Record_id.ParameterName];
			// CreateParameters already set SourceColumn to record_id, so ADO.NET can copy the
			// output value back into that column of the row when a data adapter runs this command.
			p.Direction = ParameterDirection.Output;


			return cmd;
		}

		/// <summary>
		/// Same binding as insert, except that every parameter, record_id included, stays input.
		/// The procedure therefore receives the key alongside all current column values, and
		/// nothing is read back.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_groupUpdate]";

			this.CreateParameters(cmd);
			
		
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_groupDelete]";

			SqlParameter p;
			// Add returns the parameter it was given, so p is the new object now owned by this
			// command, ready for its source mapping.
			p = cmd.Parameters.Add(_group.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			// The key is taken from the row version named Current, the same version insert and
			// update read.
			p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
	
		/// <summary>
		/// Creates the parameters.
		/// </summary>
		/// <param name="cmd">The CMD.</param>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			// Adds all 78 column parameters in the order of the Parameters region. SqlClient
			// passes stored procedure arguments by name, so this order need not match the
			// procedure's declaration. Each parameter reads the Current version of the column
			// named in SourceColumn, so edits made since loading are what get sent. The return
			// value is the same command that was passed in, and both callers ignore it.
			SqlParameter p;
			// Each Add receives a new SqlParameter from the getter, so this command owns its
			// objects and no other command shares them.
			p = cmd.Parameters.Add(_group.Parameters.Group_nam);
			p.SourceColumn = ColumnNames.Group_nam;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Group_nbr);
			p.SourceColumn = ColumnNames.Group_nbr;
			p.SourceVersion = DataRowVersion.Current;
	
			// Bound as input here. GetInsertCommand switches it to output afterwards, and
			// GetUpdateCommand leaves it as input.
			p = cmd.Parameters.Add(_group.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Author);
			p.SourceColumn = ColumnNames.Author;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Access_nbr);
			p.SourceColumn = ColumnNames.Access_nbr;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Cat_nbr);
			p.SourceColumn = ColumnNames.Cat_nbr;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Inc_dte);
			p.SourceColumn = ColumnNames.Inc_dte;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Bulk_dte);
			p.SourceColumn = ColumnNames.Bulk_dte;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Volume);
			p.SourceColumn = ColumnNames.Volume;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Items);
			p.SourceColumn = ColumnNames.Items;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Cat_level);
			p.SourceColumn = ColumnNames.Cat_level;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Location);
			p.SourceColumn = ColumnNames.Location;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.History);
			p.SourceColumn = ColumnNames.History;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Scope);
			p.SourceColumn = ColumnNames.Scope;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Arrangemnt);
			p.SourceColumn = ColumnNames.Arrangemnt;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Find_aids);
			p.SourceColumn = ColumnNames.Find_aids;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Referenced);
			p.SourceColumn = ColumnNames.Referenced;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Restrict);
			p.SourceColumn = ColumnNames.Restrict;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_pers);
			p.SourceColumn = ColumnNames.Sub_pers;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_geo);
			p.SourceColumn = ColumnNames.Sub_geo;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_corp);
			p.SourceColumn = ColumnNames.Sub_corp;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_topic);
			p.SourceColumn = ColumnNames.Sub_topic;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Materials);
			p.SourceColumn = ColumnNames.Materials;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Cat_by);
			p.SourceColumn = ColumnNames.Cat_by;
			p.SourceVersion = DataRowVersion.Current;
	
			// The first DateTime binding. The value comes from the row's DateTime column, so no
			// string parsing happens here.
			p = cmd.Parameters.Add(_group.Parameters.Cat_dte);
			p.SourceColumn = ColumnNames.Cat_dte;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Change_by);
			p.SourceColumn = ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Change_dte);
			p.SourceColumn = ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.ImageKey);
			p.SourceColumn = ColumnNames.ImageKey;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable1);
			p.SourceColumn = ColumnNames.Sortable1;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable2);
			p.SourceColumn = ColumnNames.Sortable2;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable3);
			p.SourceColumn = ColumnNames.Sortable3;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable4);
			p.SourceColumn = ColumnNames.Sortable4;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable5);
			p.SourceColumn = ColumnNames.Sortable5;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Abstract);
			p.SourceColumn = ColumnNames.Abstract;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Language);
			p.SourceColumn = ColumnNames.Language;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_form);
			p.SourceColumn = ColumnNames.Sub_form;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_occu);
			p.SourceColumn = ColumnNames.Sub_occu;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_func);
			p.SourceColumn = ColumnNames.Sub_func;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sub_index);
			p.SourceColumn = ColumnNames.Sub_index;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.RecStatus);
			p.SourceColumn = ColumnNames.RecStatus;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.ItemStatus);
			p.SourceColumn = ColumnNames.ItemStatus;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable6);
			p.SourceColumn = ColumnNames.Sortable6;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable7);
			p.SourceColumn = ColumnNames.Sortable7;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable8);
			p.SourceColumn = ColumnNames.Sortable8;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable9);
			p.SourceColumn = ColumnNames.Sortable9;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable10);
			p.SourceColumn = ColumnNames.Sortable10;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable11);
			p.SourceColumn = ColumnNames.Sortable11;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable12);
			p.SourceColumn = ColumnNames.Sortable12;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable13);
			p.SourceColumn = ColumnNames.Sortable13;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable14);
			p.SourceColumn = ColumnNames.Sortable14;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Sortable15);
			p.SourceColumn = ColumnNames.Sortable15;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_11);
			p.SourceColumn = ColumnNames.Categ_11;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_12);
			p.SourceColumn = ColumnNames.Categ_12;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_13);
			p.SourceColumn = ColumnNames.Categ_13;
			p.SourceVersion = DataRowVersion.Current;
	
			// The one-character parameter. Whatever longer text the row holds, only its first
			// character is sent.
			p = cmd.Parameters.Add(_group.Parameters.RFIstatus);
			p.SourceColumn = ColumnNames.RFIstatus;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.MARC_date);
			p.SourceColumn = ColumnNames.MARC_date;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.MARCCtrl_ID);
			p.SourceColumn = ColumnNames.MARCCtrl_ID;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Barcode);
			p.SourceColumn = ColumnNames.Barcode;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.UniformTitle);
			p.SourceColumn = ColumnNames.UniformTitle;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_14);
			p.SourceColumn = ColumnNames.Categ_14;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_15);
			p.SourceColumn = ColumnNames.Categ_15;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_16);
			p.SourceColumn = ColumnNames.Categ_16;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_17);
			p.SourceColumn = ColumnNames.Categ_17;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_18);
			p.SourceColumn = ColumnNames.Categ_18;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_19);
			p.SourceColumn = ColumnNames.Categ_19;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Categ_20);
			p.SourceColumn = ColumnNames.Categ_20;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Date_1);
			p.SourceColumn = ColumnNames.Date_1;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Date_2);
			p.SourceColumn = ColumnNames.Date_2;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Decimal_1);
			p.SourceColumn = ColumnNames.Decimal_1;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_group.Parameters.Decimal_2);
			p.SourceColumn = ColumnNames.Decimal_2;
			p.SourceVersion = DataRowVersion.Current;
	
			// Last binding. A column added to the class needs a block here as well, or insert and
			// update never send it.
			p = cmd.Parameters.Add(_group.Parameters.Assoc_id);
			p.SourceColumn = ColumnNames.Assoc_id;
			p.SourceVersion = DataRowVersion.Current;
	
			// Returns the same command object it was given.
			return cmd;
		}
		
		#endregion
		
		#region Where Clause Class
		/// <summary>
		/// Holds one entity's filter state. Each column property gets a WhereParameter from the
		/// tear-off the first time it is read and caches it. Repeated reads of, say, Where.Author
		/// therefore return one object and register it with the entity's query only once.
		/// </summary>
		public class WhereClause
		{
			#region TearOff's
			/// <summary>
			/// Unlike the cached properties of WhereClause, each getter here creates a new
			/// WhereParameter and adds it to the entity's query on every read. Reading
			/// TearOff.Author twice adds two separate Author filters, which lets one column appear
			/// in more than one condition.
			/// </summary>
			public class TearOffWhereParameter
			{
	
				/// <summary>
				/// Keeps the owning clause so the getters can reach its entity's query.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}

				/// <summary>
				/// Pairs the column name with a new typed SqlParameter, registers it with the
				/// query, then returns it for the caller to configure. The registration happens
				/// before the caller sees the object.
				/// </summary>
				public WhereParameter Group_nam
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Group_nam, _group.Parameters.Group_nam);
						// Reaches the entity through the clause's private field, which is allowed
						// because this class is nested inside WhereClause.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Group_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Group_nbr, _group.Parameters.Group_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// The key column's filter uses the Int parameter, so its value is sent as an
				/// integer rather than as text.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Record_id, _group.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Author
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Author, _group.Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Access_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Access_nbr, _group.Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Cat_nbr, _group.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// The filter parameter is NVarChar(60) text, matching how Inc_dte is stored, so
				/// comparisons on it are made against text values.
				/// </summary>
				public WhereParameter Inc_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Inc_dte, _group.Parameters.Inc_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Bulk_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Bulk_dte, _group.Parameters.Bulk_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Volume
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Volume, _group.Parameters.Volume);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Items
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Items, _group.Parameters.Items);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Cat_level
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Cat_level, _group.Parameters.Cat_level);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Location, _group.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter History
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.History, _group.Parameters.History);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Scope
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Scope, _group.Parameters.Scope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Arrangemnt
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Arrangemnt, _group.Parameters.Arrangemnt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Find_aids
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Find_aids, _group.Parameters.Find_aids);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Referenced
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Referenced, _group.Parameters.Referenced);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Restrict
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Restrict, _group.Parameters.Restrict);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_pers
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_pers, _group.Parameters.Sub_pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_geo
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_geo, _group.Parameters.Sub_geo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_corp
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_corp, _group.Parameters.Sub_corp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_topic
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_topic, _group.Parameters.Sub_topic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Materials
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Materials, _group.Parameters.Materials);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Cat_by, _group.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// The filter parameter is DateTime, so a value given to this filter is sent as a
				/// date rather than as text.
				/// </summary>
				public WhereParameter Cat_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Cat_dte, _group.Parameters.Cat_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Add_by, _group.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Add_dte, _group.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Change_by, _group.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Change_dte, _group.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.User_1, _group.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.User_2, _group.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.User_3, _group.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.User_4, _group.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.User_5, _group.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ImageKey
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.ImageKey, _group.Parameters.ImageKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable1, _group.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable2, _group.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable3, _group.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable4, _group.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable5, _group.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Abstract
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Abstract, _group.Parameters.Abstract);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Language
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Language, _group.Parameters.Language);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_form
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_form, _group.Parameters.Sub_form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_occu
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_occu, _group.Parameters.Sub_occu);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_func
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_func, _group.Parameters.Sub_func);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sub_index
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sub_index, _group.Parameters.Sub_index);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.RecStatus, _group.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.ItemStatus, _group.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable6, _group.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable7, _group.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable8, _group.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable9, _group.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable10, _group.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable11, _group.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable12, _group.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable13, _group.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable14, _group.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Sortable15, _group.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_11, _group.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_12, _group.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_13, _group.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// The filter uses the one-character NVarChar parameter, so a longer filter value
				/// is cut to its first character when sent.
				/// </summary>
				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.RFIstatus, _group.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter MARC_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.MARC_date, _group.Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter MARCCtrl_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.MARCCtrl_ID, _group.Parameters.MARCCtrl_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Barcode
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Barcode, _group.Parameters.Barcode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter UniformTitle
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.UniformTitle, _group.Parameters.UniformTitle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_14
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_14, _group.Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_15
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_15, _group.Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_16
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_16, _group.Parameters.Categ_16);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_17
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_17, _group.Parameters.Categ_17);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_18
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_18, _group.Parameters.Categ_18);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_19
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_19, _group.Parameters.Categ_19);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Categ_20
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Categ_20, _group.Parameters.Categ_20);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Date_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Date_1, _group.Parameters.Date_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Date_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Date_2, _group.Parameters.Date_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Decimal_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Decimal_1, _group.Parameters.Decimal_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter Decimal_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Decimal_2, _group.Parameters.Decimal_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Last tear-off getter. Its filter value travels as non-Unicode varchar(max).
				/// </summary>
				public WhereParameter Assoc_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_group.ColumnNames.Assoc_id, _group.Parameters.Assoc_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Set once by the constructor. The clause creates its tear-off with itself as
				/// owner, so this field is never null in that path.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Created once per clause and reused. It keeps no cache of its own, so reusing it does
			/// not change what each read adds to the query.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// The first read takes a parameter from TearOff, which registers it with the query.
			/// Later reads return the cached object without adding another.
			/// </summary>
			public WhereParameter Group_nam
			{
				get
				{ 
					if(_Group_nam_W == null)
					{
						_Group_nam_W = TearOff.Group_nam;
					}
					return _Group_nam_W;
				}
			}
			public WhereParameter Group_nbr
			{
				get
				{ 
					if(_Group_nbr_W == null)
					{
						_Group_nbr_W = TearOff.Group_nbr;
					}
					return _Group_nbr_W;
				}
			}
			/// <summary>
			/// Returns the same WhereParameter until WhereClauseReset clears the field. After a
			/// reset, the next read registers a new one.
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
			public WhereParameter Author
			{
				get
				{ 
					if(_Author_W == null)
					{
						_Author_W = TearOff.Author;
					}
					return _Author_W;
				}
			}
			public WhereParameter Access_nbr
			{
				get
				{ 
					if(_Access_nbr_W == null)
					{
						_Access_nbr_W = TearOff.Access_nbr;
					}
					return _Access_nbr_W;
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
			public WhereParameter Inc_dte
			{
				get
				{ 
					if(_Inc_dte_W == null)
					{
						_Inc_dte_W = TearOff.Inc_dte;
					}
					return _Inc_dte_W;
				}
			}
			public WhereParameter Bulk_dte
			{
				get
				{ 
					if(_Bulk_dte_W == null)
					{
						_Bulk_dte_W = TearOff.Bulk_dte;
					}
					return _Bulk_dte_W;
				}
			}
			public WhereParameter Volume
			{
				get
				{ 
					if(_Volume_W == null)
					{
						_Volume_W = TearOff.Volume;
					}
					return _Volume_W;
				}
			}
			public WhereParameter Items
			{
				get
				{ 
					if(_Items_W == null)
					{
						_Items_W = TearOff.Items;
					}
					return _Items_W;
				}
			}
			public WhereParameter Cat_level
			{
				get
				{ 
					if(_Cat_level_W == null)
					{
						_Cat_level_W = TearOff.Cat_level;
					}
					return _Cat_level_W;
				}
			}
			public WhereParameter Location
			{
				get
				{ 
					if(_Location_W == null)
					{
						_Location_W = TearOff.Location;
					}
					return _Location_W;
				}
			}
			public WhereParameter History
			{
				get
				{ 
					if(_History_W == null)
					{
						_History_W = TearOff.History;
					}
					return _History_W;
				}
			}
			public WhereParameter Scope
			{
				get
				{ 
					if(_Scope_W == null)
					{
						_Scope_W = TearOff.Scope;
					}
					return _Scope_W;
				}
			}
			public WhereParameter Arrangemnt
			{
				get
				{ 
					if(_Arrangemnt_W == null)
					{
						_Arrangemnt_W = TearOff.Arrangemnt;
					}
					return _Arrangemnt_W;
				}
			}
			public WhereParameter Find_aids
			{
				get
				{ 
					if(_Find_aids_W == null)
					{
						_Find_aids_W = TearOff.Find_aids;
					}
					return _Find_aids_W;
				}
			}
			public WhereParameter Referenced
			{
				get
				{ 
					if(_Referenced_W == null)
					{
						_Referenced_W = TearOff.Referenced;
					}
					return _Referenced_W;
				}
			}
			public WhereParameter Restrict
			{
				get
				{ 
					if(_Restrict_W == null)
					{
						_Restrict_W = TearOff.Restrict;
					}
					return _Restrict_W;
				}
			}
			public WhereParameter Sub_pers
			{
				get
				{ 
					if(_Sub_pers_W == null)
					{
						_Sub_pers_W = TearOff.Sub_pers;
					}
					return _Sub_pers_W;
				}
			}
			public WhereParameter Sub_geo
			{
				get
				{ 
					if(_Sub_geo_W == null)
					{
						_Sub_geo_W = TearOff.Sub_geo;
					}
					return _Sub_geo_W;
				}
			}
			public WhereParameter Sub_corp
			{
				get
				{ 
					if(_Sub_corp_W == null)
					{
						_Sub_corp_W = TearOff.Sub_corp;
					}
					return _Sub_corp_W;
				}
			}
			public WhereParameter Sub_topic
			{
				get
				{ 
					if(_Sub_topic_W == null)
					{
						_Sub_topic_W = TearOff.Sub_topic;
					}
					return _Sub_topic_W;
				}
			}
			public WhereParameter Materials
			{
				get
				{ 
					if(_Materials_W == null)
					{
						_Materials_W = TearOff.Materials;
					}
					return _Materials_W;
				}
			}
			public WhereParameter Cat_by
			{
				get
				{ 
					if(_Cat_by_W == null)
					{
						_Cat_by_W = TearOff.Cat_by;
					}
					return _Cat_by_W;
				}
			}
			/// <summary>
			/// Same caching for the DateTime column. Setting a value on the returned object twice
			/// changes one filter instead of adding a second.
			/// </summary>
			public WhereParameter Cat_dte
			{
				get
				{ 
					if(_Cat_dte_W == null)
					{
						_Cat_dte_W = TearOff.Cat_dte;
					}
					return _Cat_dte_W;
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
			public WhereParameter ImageKey
			{
				get
				{ 
					if(_ImageKey_W == null)
					{
						_ImageKey_W = TearOff.ImageKey;
					}
					return _ImageKey_W;
				}
			}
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
			public WhereParameter Abstract
			{
				get
				{ 
					if(_Abstract_W == null)
					{
						_Abstract_W = TearOff.Abstract;
					}
					return _Abstract_W;
				}
			}
			public WhereParameter Language
			{
				get
				{ 
					if(_Language_W == null)
					{
						_Language_W = TearOff.Language;
					}
					return _Language_W;
				}
			}
			public WhereParameter Sub_form
			{
				get
				{ 
					if(_Sub_form_W == null)
					{
						_Sub_form_W = TearOff.Sub_form;
					}
					return _Sub_form_W;
				}
			}
			public WhereParameter Sub_occu
			{
				get
				{ 
					if(_Sub_occu_W == null)
					{
						_Sub_occu_W = TearOff.Sub_occu;
					}
					return _Sub_occu_W;
				}
			}
			public WhereParameter Sub_func
			{
				get
				{ 
					if(_Sub_func_W == null)
					{
						_Sub_func_W = TearOff.Sub_func;
					}
					return _Sub_func_W;
				}
			}
			public WhereParameter Sub_index
			{
				get
				{ 
					if(_Sub_index_W == null)
					{
						_Sub_index_W = TearOff.Sub_index;
					}
					return _Sub_index_W;
				}
			}
			public WhereParameter RecStatus
			{
				get
				{ 
					if(_RecStatus_W == null)
					{
						_RecStatus_W = TearOff.RecStatus;
					}
					return _RecStatus_W;
				}
			}
			public WhereParameter ItemStatus
			{
				get
				{ 
					if(_ItemStatus_W == null)
					{
						_ItemStatus_W = TearOff.ItemStatus;
					}
					return _ItemStatus_W;
				}
			}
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
			public WhereParameter Sortable11
			{
				get
				{ 
					if(_Sortable11_W == null)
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
					if(_Sortable12_W == null)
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
					if(_Sortable13_W == null)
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
					if(_Sortable14_W == null)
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
					if(_Sortable15_W == null)
					{
						_Sortable15_W = TearOff.Sortable15;
					}
					return _Sortable15_W;
				}
			}
			public WhereParameter Categ_11
			{
				get
				{ 
					if(_Categ_11_W == null)
					{
						_Categ_11_W = TearOff.Categ_11;
					}
					return _Categ_11_W;
				}
			}
			public WhereParameter Categ_12
			{
				get
				{ 
					if(_Categ_12_W == null)
					{
						_Categ_12_W = TearOff.Categ_12;
					}
					return _Categ_12_W;
				}
			}
			public WhereParameter Categ_13
			{
				get
				{ 
					if(_Categ_13_W == null)
					{
						_Categ_13_W = TearOff.Categ_13;
					}
					return _Categ_13_W;
				}
			}
			/// <summary>
			/// Cached like the other columns. To filter on this column twice, callers go through
			/// TearOff instead.
			/// </summary>
			public WhereParameter RFIstatus
			{
				get
				{ 
					if(_RFIstatus_W == null)
					{
						_RFIstatus_W = TearOff.RFIstatus;
					}
					return _RFIstatus_W;
				}
			}
			public WhereParameter MARC_date
			{
				get
				{ 
					if(_MARC_date_W == null)
					{
						_MARC_date_W = TearOff.MARC_date;
					}
					return _MARC_date_W;
				}
			}
			public WhereParameter MARCCtrl_ID
			{
				get
				{ 
					if(_MARCCtrl_ID_W == null)
					{
						_MARCCtrl_ID_W = TearOff.MARCCtrl_ID;
					}
					return _MARCCtrl_ID_W;
				}
			}
			public WhereParameter Barcode
			{
				get
				{ 
					if(_Barcode_W == null)
					{
						_Barcode_W = TearOff.Barcode;
					}
					return _Barcode_W;
				}
			}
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
			public WhereParameter Categ_14
			{
				get
				{ 
					if(_Categ_14_W == null)
					{
						_Categ_14_W = TearOff.Categ_14;
					}
					return _Categ_14_W;
				}
			}
			public WhereParameter Categ_15
			{
				get
				{ 
					if(_Categ_15_W == null)
					{
						_Categ_15_W = TearOff.Categ_15;
					}
					return _Categ_15_W;
				}
			}
			public WhereParameter Categ_16
			{
				get
				{ 
					if(_Categ_16_W == null)
					{
						_Categ_16_W = TearOff.Categ_16;
					}
					return _Categ_16_W;
				}
			}
			public WhereParameter Categ_17
			{
				get
				{ 
					if(_Categ_17_W == null)
					{
						_Categ_17_W = TearOff.Categ_17;
					}
					return _Categ_17_W;
				}
			}
			public WhereParameter Categ_18
			{
				get
				{ 
					if(_Categ_18_W == null)
					{
						_Categ_18_W = TearOff.Categ_18;
					}
					return _Categ_18_W;
				}
			}
			public WhereParameter Categ_19
			{
				get
				{ 
					if(_Categ_19_W == null)
					{
						_Categ_19_W = TearOff.Categ_19;
					}
					return _Categ_19_W;
				}
			}
			public WhereParameter Categ_20
			{
				get
				{ 
					if(_Categ_20_W == null)
					{
						_Categ_20_W = TearOff.Categ_20;
					}
					return _Categ_20_W;
				}
			}
			public WhereParameter Date_1
			{
				get
				{ 
					if(_Date_1_W == null)
					{
						_Date_1_W = TearOff.Date_1;
					}
					return _Date_1_W;
				}
			}
			public WhereParameter Date_2
			{
				get
				{ 
					if(_Date_2_W == null)
					{
						_Date_2_W = TearOff.Date_2;
					}
					return _Date_2_W;
				}
			}
			public WhereParameter Decimal_1
			{
				get
				{ 
					if(_Decimal_1_W == null)
					{
						_Decimal_1_W = TearOff.Decimal_1;
					}
					return _Decimal_1_W;
				}
			}
			public WhereParameter Decimal_2
			{
				get
				{ 
					if(_Decimal_2_W == null)
					{
						_Decimal_2_W = TearOff.Decimal_2;
					}
					return _Decimal_2_W;
				}
			}
			/// <summary>
			/// Last cached filter property. Its field is cleared along with the rest by
			/// WhereClauseReset.
			/// </summary>
			public WhereParameter Assoc_id
			{
				get
				{ 
					if(_Assoc_id_W == null)
					{
						_Assoc_id_W = TearOff.Assoc_id;
					}
					return _Assoc_id_W;
				}
			}
			#endregion
	
			#region Member Variables
			/// <summary>
			/// Typed as BusinessEntity, not _group. Only its Query is used, by the tear-off getters
			/// and by the reset.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created by TearOff on first use and not cleared by WhereClauseReset, since it holds
			/// no filter state of its own.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, each null until its property is first read and again
			/// after a reset.
			/// </summary>
			private WhereParameter _Group_nam_W;
			private WhereParameter _Group_nbr_W;
			private WhereParameter _Record_id_W;
			private WhereParameter _Author_W;
			private WhereParameter _Access_nbr_W;
			private WhereParameter _Cat_nbr_W;
			private WhereParameter _Inc_dte_W;
			private WhereParameter _Bulk_dte_W;
			private WhereParameter _Volume_W;
			private WhereParameter _Items_W;
			private WhereParameter _Cat_level_W;
			private WhereParameter _Location_W;
			private WhereParameter _History_W;
			private WhereParameter _Scope_W;
			private WhereParameter _Arrangemnt_W;
			private WhereParameter _Find_aids_W;
			private WhereParameter _Referenced_W;
			private WhereParameter _Restrict_W;
			private WhereParameter _Sub_pers_W;
			private WhereParameter _Sub_geo_W;
			private WhereParameter _Sub_corp_W;
			private WhereParameter _Sub_topic_W;
			private WhereParameter _Materials_W;
			private WhereParameter _Cat_by_W;
			private WhereParameter _Cat_dte_W;
			private WhereParameter _Add_by_W;
			private WhereParameter _Add_dte_W;
			private WhereParameter _Change_by_W;
			private WhereParameter _Change_dte_W;
			private WhereParameter _User_1_W;
			private WhereParameter _User_2_W;
			private WhereParameter _User_3_W;
			private WhereParameter _User_4_W;
			private WhereParameter _User_5_W;
			private WhereParameter _ImageKey_W;
			private WhereParameter _Sortable1_W;
			private WhereParameter _Sortable2_W;
			private WhereParameter _Sortable3_W;
			private WhereParameter _Sortable4_W;
			private WhereParameter _Sortable5_W;
			private WhereParameter _Abstract_W;
			private WhereParameter _Language_W;
			private WhereParameter _Sub_form_W;
			private WhereParameter _Sub_occu_W;
			private WhereParameter _Sub_func_W;
			private WhereParameter _Sub_index_W;
			private WhereParameter _RecStatus_W;
			private WhereParameter _ItemStatus_W;
			private WhereParameter _Sortable6_W;
			private WhereParameter _Sortable7_W;
			private WhereParameter _Sortable8_W;
			private WhereParameter _Sortable9_W;
			private WhereParameter _Sortable10_W;
			private WhereParameter _Sortable11_W;
			private WhereParameter _Sortable12_W;
			private WhereParameter _Sortable13_W;
			private WhereParameter _Sortable14_W;
			private WhereParameter _Sortable15_W;
			private WhereParameter _Categ_11_W;
			private WhereParameter _Categ_12_W;
			private WhereParameter _Categ_13_W;
			private WhereParameter _RFIstatus_W;
			private WhereParameter _MARC_date_W;
			private WhereParameter _MARCCtrl_ID_W;
			private WhereParameter _Barcode_W;
			private WhereParameter _UniformTitle_W;
			private WhereParameter _Categ_14_W;
			private WhereParameter _Categ_15_W;
			private WhereParameter _Categ_16_W;
			private WhereParameter _Categ_17_W;
			private WhereParameter _Categ_18_W;
			private WhereParameter _Categ_19_W;
			private WhereParameter _Categ_20_W;
			private WhereParameter _Date_1_W;
			private WhereParameter _Date_2_W;
			private WhereParameter _Decimal_1_W;
			private WhereParameter _Decimal_2_W;
			private WhereParameter _Assoc_id_W;
			#endregion

		  	/// <summary>
		  	/// Clears every cached WhereParameter and then asks the query to drop its registered
		  	/// where parameters, so the next column read starts a new filter. Both steps are
		  	/// needed. Clearing only the fields would leave the old filters in the query. Flushing
		  	/// only the query would leave cached objects that are no longer registered and would
		  	/// never be added again.
		  	/// </summary>
		  	public void WhereClauseReset()
			{
				
				// Nulling a field makes the matching property fetch, and so register, a new
				// parameter on its next read.
				_Group_nam_W = null;
				_Group_nbr_W = null;
				_Record_id_W = null;
				_Author_W = null;
				_Access_nbr_W = null;
				_Cat_nbr_W = null;
				_Inc_dte_W = null;
				_Bulk_dte_W = null;
				_Volume_W = null;
				_Items_W = null;
				_Cat_level_W = null;
				_Location_W = null;
				_History_W = null;
				_Scope_W = null;
				_Arrangemnt_W = null;
				_Find_aids_W = null;
				_Referenced_W = null;
				_Restrict_W = null;
				_Sub_pers_W = null;
				_Sub_geo_W = null;
				_Sub_corp_W = null;
				_Sub_topic_W = null;
				_Materials_W = null;
				_Cat_by_W = null;
				_Cat_dte_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_ImageKey_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_Abstract_W = null;
				_Language_W = null;
				_Sub_form_W = null;
				_Sub_occu_W = null;
				_Sub_func_W = null;
				_Sub_index_W = null;
				_RecStatus_W = null;
				_ItemStatus_W = null;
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
				_Categ_11_W = null;
				_Categ_12_W = null;
				_Categ_13_W = null;
				_RFIstatus_W = null;
				_MARC_date_W = null;
				_MARCCtrl_ID_W = null;
				_Barcode_W = null;
				_UniformTitle_W = null;
				_Categ_14_W = null;
				_Categ_15_W = null;
				_Categ_16_W = null;
				_Categ_17_W = null;
				_Categ_18_W = null;
				_Categ_19_W = null;
				_Categ_20_W = null;
				_Date_1_W = null;
				_Date_2_W = null;
				_Decimal_1_W = null;
				_Decimal_2_W = null;
				_Assoc_id_W = null;
				
				// Removes the filters from the query itself, including any added through TearOff
				// that never had a cached field.
				_entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// Takes the entity whose query receives the filters. _group.Where passes itself here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
		}
		#endregion
	}
}
