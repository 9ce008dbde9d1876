/*
 * Adds to the _ObjectsMultrelView entity a set of named SqlParameter factories, string wrappers
 * over nullable columns, a lazily built WhereClause, column and property name lookups for
 * IBusinessEntityMappingLookups, and command overrides. Each Parameters getter hands back a new
 * parameter with no value, whose name, SqlDbType and size are already set, for a caller to fill
 * and attach to a command. Each s_ property reads a column through IsColumnNull and a GetXAsString
 * helper. It writes through SetColumnNull or a SetXAsString helper whose result goes into the
 * matching typed property, so the empty string stands for database null in both directions. The
 * three command overrides return null, so this entity provides no insert, update or delete command
 * of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Inner Classes
		
		protected partial class Parameters
		{									
			/// <summary>
			/// Every getter in Parameters builds a new SqlParameter on each read rather than
			/// caching one. Two commands therefore never share a parameter object, and setting
			/// Value on one leaves the others untouched. The caller must still assign Value; the
			/// name already carries the @ prefix that the SQL text refers to.
			/// </summary>
			public static SqlParameter Record_id
			{
				// Size 0 is passed for fixed-width types such as Int, DateTime and Decimal, where
				// the width comes from the type itself rather than from a declared length.
				get { return new SqlParameter("@Record_id", SqlDbType.Int, 0); }
			}
			
			public static SqlParameter Artist
			{
				// 1073741823 is 2^30 - 1, the largest character count an ntext value can hold, so
				// every NText parameter here is declared at the type's full capacity rather than
				// at a column-specific length.
				get { return new SqlParameter("@Artist", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Status
			{
				// NVarChar of length 1 holds a single character; Each_flg, Photo_clr, Photo_bw and
				// Study_col use the same one-character declaration.
				get { return new SqlParameter("@Status", SqlDbType.NVarChar, 1); }
			}
			
			public static SqlParameter Cat_nbr
			{
				// For variable-length types, Size is the most data the provider sends for an input
				// value, so Cat_nbr and Access_nbr at 60 should track their columns if those are
				// ever widened.
				get { return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60); }
			}
			
			public static SqlParameter Parts
			{
				get { return new SqlParameter("@Parts", SqlDbType.NVarChar, 4); }
			}
			
			public static SqlParameter Cat_nam
			{
				get { return new SqlParameter("@Cat_nam", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Cat_by
			{
				get { return new SqlParameter("@Cat_by", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Cat_dte
			{
				// Cat_dte is a true DateTime parameter, unlike Depos_dte and Manuf_dte further
				// down, which carry dates as nine-character strings.
				get { return new SqlParameter("@Cat_dte", SqlDbType.DateTime, 0); }
			}
			
			public static SqlParameter Obj_mem
			{
				get { return new SqlParameter("@Obj_mem", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Site
			{
				get { return new SqlParameter("@Site", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Area
			{
				get { return new SqlParameter("@Area", SqlDbType.NVarChar, 2); }
			}
			
			public static SqlParameter Context
			{
				get { return new SqlParameter("@Context", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Seq_nbr
			{
				get { return new SqlParameter("@Seq_nbr", SqlDbType.NVarChar, 2); }
			}
			
			public static SqlParameter Master
			{
				get { return new SqlParameter("@Master", SqlDbType.NVarChar, 15); }
			}
			
			public static SqlParameter Phase
			{
				get { return new SqlParameter("@Phase", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Obj_cnt
			{
				// Decimal parameters set only name and type; Precision and Scale are not assigned
				// here, so they stay at the SqlParameter defaults unless a caller sets them.
				get { return new SqlParameter("@Obj_cnt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Maker
			{
				get { return new SqlParameter("@Maker", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Count
			{
				get { return new SqlParameter("@Count", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Class
			{
				get { return new SqlParameter("@Class", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Type
			{
				get { return new SqlParameter("@Type", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Name
			{
				get { return new SqlParameter("@Name", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Material
			{
				get { return new SqlParameter("@Material", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Form
			{
				get { return new SqlParameter("@Form", SqlDbType.NText, 1073741823); }
			}
			
			/// <summary>
			/// Categ_1 through Categ_20 share one shape, NText at full capacity, and differ only in
			/// the name bound into the SQL.
			/// </summary>
			public static SqlParameter Categ_1
			{
				get { return new SqlParameter("@Categ_1", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_2
			{
				get { return new SqlParameter("@Categ_2", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_3
			{
				get { return new SqlParameter("@Categ_3", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_4
			{
				get { return new SqlParameter("@Categ_4", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_5
			{
				get { return new SqlParameter("@Categ_5", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_6
			{
				get { return new SqlParameter("@Categ_6", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_7
			{
				get { return new SqlParameter("@Categ_7", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_8
			{
				get { return new SqlParameter("@Categ_8", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_9
			{
				get { return new SqlParameter("@Categ_9", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_10
			{
				get { return new SqlParameter("@Categ_10", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_11
			{
				get { return new SqlParameter("@Categ_11", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_12
			{
				get { return new SqlParameter("@Categ_12", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_13
			{
				get { return new SqlParameter("@Categ_13", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_14
			{
				get { return new SqlParameter("@Categ_14", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_15
			{
				get { return new SqlParameter("@Categ_15", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_16
			{
				get { return new SqlParameter("@Categ_16", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_17
			{
				get { return new SqlParameter("@Categ_17", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_18
			{
				get { return new SqlParameter("@Categ_18", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_19
			{
				get { return new SqlParameter("@Categ_19", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Categ_20
			{
				get { return new SqlParameter("@Categ_20", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Style
			{
				get { return new SqlParameter("@Style", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Color
			{
				get { return new SqlParameter("@Color", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Weight
			{
				get { return new SqlParameter("@Weight", SqlDbType.NText, 1073741823); }
			}
			
			/// <summary>
			/// Size is declared NVarChar(30) while its neighbours Color, Weight and Origin are
			/// NText, so values for it are limited by the declared length.
			/// </summary>
			public static SqlParameter Size
			{
				get { return new SqlParameter("@Size", SqlDbType.NVarChar, 30); }
			}
			
			public static SqlParameter Origin
			{
				get { return new SqlParameter("@Origin", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Each_flg
			{
				get { return new SqlParameter("@Each_flg", SqlDbType.NVarChar, 1); }
			}
			
			/// <summary>
			/// Manu_yyyy, Tpq, Depos_dte and Manuf_dte are all NVarChar(9): these values travel as
			/// text, so no DateTime conversion or check happens on the way to the server.
			/// </summary>
			public static SqlParameter Manu_yyyy
			{
				get { return new SqlParameter("@Manu_yyyy", SqlDbType.NVarChar, 9); }
			}
			
			public static SqlParameter Fnd_dte
			{
				get { return new SqlParameter("@Fnd_dte", SqlDbType.DateTime, 0); }
			}
			
			public static SqlParameter Tpq
			{
				get { return new SqlParameter("@Tpq", SqlDbType.NVarChar, 9); }
			}
			
			public static SqlParameter Store_loc
			{
				get { return new SqlParameter("@Store_loc", SqlDbType.NVarChar, 15); }
			}
			
			public static SqlParameter Location
			{
				get { return new SqlParameter("@Location", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Slide_loc
			{
				get { return new SqlParameter("@Slide_loc", SqlDbType.NVarChar, 10); }
			}
			
			public static SqlParameter Pic_loc
			{
				get { return new SqlParameter("@Pic_loc", SqlDbType.NVarChar, 100); }
			}
			
			/// <summary>
			/// File_name is the only Char parameter: a fixed-length, non-Unicode type of 40, unlike
			/// the Unicode NVarChar and NText parameters around it.
			/// </summary>
			public static SqlParameter File_name
			{
				get { return new SqlParameter("@File_name", SqlDbType.Char, 40); }
			}
			
			public static SqlParameter Intr_mem
			{
				get { return new SqlParameter("@Intr_mem", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Conser_sta
			{
				get { return new SqlParameter("@Conser_sta", SqlDbType.NVarChar, 10); }
			}
			
			public static SqlParameter Photo_clr
			{
				get { return new SqlParameter("@Photo_clr", SqlDbType.NVarChar, 1); }
			}
			
			public static SqlParameter Photo_bw
			{
				get { return new SqlParameter("@Photo_bw", SqlDbType.NVarChar, 1); }
			}
			
			public static SqlParameter Study_col
			{
				get { return new SqlParameter("@Study_col", SqlDbType.NVarChar, 1); }
			}
			
			public static SqlParameter Depos_dte
			{
				get { return new SqlParameter("@Depos_dte", SqlDbType.NVarChar, 9); }
			}
			
			public static SqlParameter Manuf_dte
			{
				get { return new SqlParameter("@Manuf_dte", SqlDbType.NVarChar, 9); }
			}
			
			public static SqlParameter Loan_to
			{
				get { return new SqlParameter("@Loan_to", SqlDbType.NVarChar, 10); }
			}
			
			public static SqlParameter Loan_fr
			{
				get { return new SqlParameter("@Loan_fr", SqlDbType.NVarChar, 10); }
			}
			
			public static SqlParameter Exhibt_id
			{
				get { return new SqlParameter("@Exhibt_id", SqlDbType.NVarChar, 10); }
			}
			
			public static SqlParameter Cur_value
			{
				get { return new SqlParameter("@Cur_value", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter App_date
			{
				get { return new SqlParameter("@App_date", SqlDbType.DateTime, 0); }
			}
			
			/// <summary>
			/// Add_by and Change_by are NVarChar(6), much narrower than most text parameters, while
			/// their paired Add_dte and Change_dte are DateTime.
			/// </summary>
			public static SqlParameter Add_by
			{
				get { return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6); }
			}
			
			public static SqlParameter Add_dte
			{
				get { return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0); }
			}
			
			public static SqlParameter Change_by
			{
				get { return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6); }
			}
			
			public static SqlParameter Change_dte
			{
				get { return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0); }
			}
			
			public static SqlParameter Access_nbr
			{
				get { return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60); }
			}
			
			public static SqlParameter Aq_source
			{
				get { return new SqlParameter("@Aq_source", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter St_siteno
			{
				get { return new SqlParameter("@St_siteno", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Csi_num
			{
				get { return new SqlParameter("@Csi_num", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Unit
			{
				get { return new SqlParameter("@Unit", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Conser_cyc
			{
				get { return new SqlParameter("@Conser_cyc", SqlDbType.NVarChar, 10); }
			}
			
			public static SqlParameter Region
			{
				get { return new SqlParameter("@Region", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Park_nbr
			{
				get { return new SqlParameter("@Park_nbr", SqlDbType.NVarChar, 10); }
			}
			
			public static SqlParameter Photo_nbr
			{
				get { return new SqlParameter("@Photo_nbr", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter Site_name
			{
				get { return new SqlParameter("@Site_name", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter User1
			{
				get { return new SqlParameter("@User1", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter User2
			{
				get { return new SqlParameter("@User2", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter User3
			{
				get { return new SqlParameter("@User3", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter User4
			{
				get { return new SqlParameter("@User4", SqlDbType.NText, 1073741823); }
			}
			
			public static SqlParameter User5
			{
				get { return new SqlParameter("@User5", SqlDbType.NText, 1073741823); }
			}
			
			/// <summary>
			/// User6 and User7 are the only Decimal entries among User1 to User10; User1 to User5
			/// are NText and User8 to User10 NVarChar(100), so the value a caller assigns must suit
			/// each one's type.
			/// </summary>
			public static SqlParameter User6
			{
				get { return new SqlParameter("@User6", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter User7
			{
				get { return new SqlParameter("@User7", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter User8
			{
				get { return new SqlParameter("@User8", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter User9
			{
				get { return new SqlParameter("@User9", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter User10
			{
				get { return new SqlParameter("@User10", SqlDbType.NVarChar, 100); }
			}
			
			/// <summary>
			/// Sortable widths are not uniform: Sortable1, 4, 9 and 14 take 100 and the rest take
			/// 50, so check the specific entry before assuming a length.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get { return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Sortable2
			{
				get { return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable3
			{
				get { return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable4
			{
				get { return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Sortable5
			{
				get { return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable6
			{
				get { return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable7
			{
				get { return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable8
			{
				get { return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable9
			{
				get { return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Sortable10
			{
				get { return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable11
			{
				get { return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable12
			{
				get { return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable13
			{
				get { return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50); }
			}
			
			public static SqlParameter Sortable14
			{
				get { return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 100); }
			}
			
			public static SqlParameter Sortable15
			{
				get { return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50); }
			}
			
			/// <summary>
			/// Id and Record_id are the two Int parameters in the set.
			/// </summary>
			public static SqlParameter Id
			{
				get { return new SqlParameter("@Id", SqlDbType.Int, 0); }
			}
			
			public static SqlParameter Type_nbr
			{
				get { return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Cat_fld1 closes the set; another column needs a getter of the same form carrying
			/// that column's name, type and length.
			/// </summary>
			public static SqlParameter Cat_fld1
			{
				get { return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100); }
			}
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Reading yields string.Empty when mult_desc is null, otherwise the text from
		/// GetstringAsString. Writing string.Empty marks the column null; any other value goes
		/// through SetstringAsString, and the result is stored through the typed Mult_desc
		/// property. Because both directions treat empty as null, a column holding an empty string
		/// reads back as empty and, if written back unchanged, becomes null.
		/// </summary>
		public virtual string s_Mult_desc
		{
			get
			{
				return IsColumnNull("mult_desc") ? string.Empty : GetstringAsString("mult_desc");
			}
			set
			{
				// The test compares against string.Empty only, so a null passed to the setter is
				// not treated as empty and takes the else branch.
				if(string.Empty == value)
					SetColumnNull("mult_desc");
				else
					Mult_desc = SetstringAsString("mult_desc", value);
			}
		}
		
		/// <summary>
		/// Same empty-as-null rule, but the value goes through a date conversion.
		/// GetDateTimeAsString turns the stored value into text, and SetDateTimeAsString turns the
		/// assigned text into the value handed to Updatetime, so the accepted string format is
		/// whatever that helper parses.
		/// </summary>
		public virtual string s_Updatetime
		{
			get
			{
				return IsColumnNull("updatetime") ? string.Empty : GetDateTimeAsString("updatetime");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("updatetime");
				else
					Updatetime = SetDateTimeAsString("updatetime", value);
			}
		}
		
		/// <summary>
		/// RecStatus and the properties after it follow the mult_desc pattern exactly; the literal
		/// passed to each helper is what addresses the column and must name an existing column of
		/// the entity.
		/// </summary>
		public virtual string s_RecStatus
		{
			get
			{
				return IsColumnNull("RecStatus") ? string.Empty : GetstringAsString("RecStatus");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("RecStatus");
				else
					RecStatus = SetstringAsString("RecStatus", value);
			}
		}
		
		public virtual string s_Credit_Line
		{
			get
			{
				return IsColumnNull("Credit_Line") ? string.Empty : GetstringAsString("Credit_Line");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Credit_Line");
				else
					Credit_Line = SetstringAsString("Credit_Line", value);
			}
		}
		
		public virtual string s_Artist_Dates
		{
			get
			{
				return IsColumnNull("Artist_Dates") ? string.Empty : GetstringAsString("Artist_Dates");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Artist_Dates");
				else
					Artist_Dates = SetstringAsString("Artist_Dates", value);
			}
		}
		
		public virtual string s_Artist_Nationality
		{
			get
			{
				return IsColumnNull("Artist_Nationality") ? string.Empty : GetstringAsString("Artist_Nationality");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Artist_Nationality");
				else
					Artist_Nationality = SetstringAsString("Artist_Nationality", value);
			}
		}
		
		public virtual string s_Conser_Rank
		{
			get
			{
				return IsColumnNull("Conser_Rank") ? string.Empty : GetstringAsString("Conser_Rank");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Conser_Rank");
				else
					Conser_Rank = SetstringAsString("Conser_Rank", value);
			}
		}
		
		public virtual string s_Other_Nbrs
		{
			get
			{
				return IsColumnNull("Other_Nbrs") ? string.Empty : GetstringAsString("Other_Nbrs");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Other_Nbrs");
				else
					Other_Nbrs = SetstringAsString("Other_Nbrs", value);
			}
		}
		
		public virtual string s_Handling
		{
			get
			{
				return IsColumnNull("Handling") ? string.Empty : GetstringAsString("Handling");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Handling");
				else
					Handling = SetstringAsString("Handling", value);
			}
		}
		
		/// <summary>
		/// The column literal here is lowercase categ_21 while the property is Categ_21; the string
		/// decides which column is read and written, and the property name only receives the
		/// converted value.
		/// </summary>
		public virtual string s_Categ_21
		{
			get
			{
				return IsColumnNull("categ_21") ? string.Empty : GetstringAsString("categ_21");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_21");
				else
					Categ_21 = SetstringAsString("categ_21", value);
			}
		}
		
		public virtual string s_Categ_22
		{
			get
			{
				return IsColumnNull("categ_22") ? string.Empty : GetstringAsString("categ_22");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_22");
				else
					Categ_22 = SetstringAsString("categ_22", value);
			}
		}
		
		public virtual string s_RFIstatus
		{
			get
			{
				return IsColumnNull("RFIstatus") ? string.Empty : GetstringAsString("RFIstatus");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("RFIstatus");
				else
					RFIstatus = SetstringAsString("RFIstatus", value);
			}
		}
		
		public virtual string s_Assoc_id
		{
			get
			{
				return IsColumnNull("Assoc_id") ? string.Empty : GetstringAsString("Assoc_id");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Assoc_id");
				else
					Assoc_id = SetstringAsString("Assoc_id", value);
			}
		}
		
		/// <summary>
		/// Nmclass through Nmtertiary are six string columns handled identically, with no check
		/// beyond the empty-to-null mapping.
		/// </summary>
		public virtual string s_Nmclass
		{
			get
			{
				return IsColumnNull("Nmclass") ? string.Empty : GetstringAsString("Nmclass");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Nmclass");
				else
					Nmclass = SetstringAsString("Nmclass", value);
			}
		}
		
		public virtual string s_Nmcategory
		{
			get
			{
				return IsColumnNull("Nmcategory") ? string.Empty : GetstringAsString("Nmcategory");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Nmcategory");
				else
					Nmcategory = SetstringAsString("Nmcategory", value);
			}
		}
		
		public virtual string s_Nmsubclass
		{
			get
			{
				return IsColumnNull("Nmsubclass") ? string.Empty : GetstringAsString("Nmsubclass");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Nmsubclass");
				else
					Nmsubclass = SetstringAsString("Nmsubclass", value);
			}
		}
		
		public virtual string s_Nmprimary
		{
			get
			{
				return IsColumnNull("Nmprimary") ? string.Empty : GetstringAsString("Nmprimary");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Nmprimary");
				else
					Nmprimary = SetstringAsString("Nmprimary", value);
			}
		}
		
		public virtual string s_Nmsecondary
		{
			get
			{
				return IsColumnNull("Nmsecondary") ? string.Empty : GetstringAsString("Nmsecondary");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Nmsecondary");
				else
					Nmsecondary = SetstringAsString("Nmsecondary", value);
			}
		}
		
		public virtual string s_Nmtertiary
		{
			get
			{
				return IsColumnNull("Nmtertiary") ? string.Empty : GetstringAsString("Nmtertiary");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("Nmtertiary");
				else
					Nmtertiary = SetstringAsString("Nmtertiary", value);
			}
		}
		
		public virtual string s_ExhibitLbl
		{
			get
			{
				return IsColumnNull("ExhibitLbl") ? string.Empty : GetstringAsString("ExhibitLbl");
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull("ExhibitLbl");
				else
					ExhibitLbl = SetstringAsString("ExhibitLbl", value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Created on first access from this entity and cached in _whereClause, so every later read
		/// returns the same WhereClause instance. Conditions added through one reference are
		/// visible through all others on this entity.
		/// </summary>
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
		
		#region String Property Names
		/// <summary>
		/// Satisfies IBusinessEntityMappingLookups by passing the column name straight to
		/// ColumnNames.ToPropertyName; the mapping itself lives in that lookup, not here.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _ObjectsMultrelView.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Reverse of the method above, through PropertyNames.ToColumnName; a caller that converts
		/// a name one way and back relies on both lookups agreeing.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _ObjectsMultrelView.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region Commands
		/// <summary>
		/// Returning null means this override supplies no insert command; whatever in the base
		/// class asks for one receives null.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Likewise no update command is supplied, so changes made through the s_ setters or typed
		/// properties get no update statement from this override.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// No delete command is supplied either, matching the insert and update overrides above.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		#endregion

	}

}
