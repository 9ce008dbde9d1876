/*
 * Maps one row set onto a dOOdads SqlClientEntity so the rest of the program can read it through
 * typed and string-friendly members. The nested Parameters class hands out SqlParameter objects
 * whose names, SQL types and sizes match the columns, for use when building commands. The s_
 * properties wrap typed column properties such as Spec_11 or RecStatus: a database null becomes an
 * empty string on read, and an empty string becomes a database null on write. Where exposes a
 * lazily created WhereClause bound to this entity. Column/property name lookups are forwarded to
 * ColumnNames and PropertyNames, and the three command generators return null, so no insert,
 * update or delete command is produced.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Parameters
		
		protected partial class Parameters 
		{

			/// <summary>
			/// Every member of Parameters follows one pattern: a static getter that builds a new
			/// SqlParameter each time, named after its column with an "@" prefix and carrying that
			/// column's SqlDbType and size. A fresh object per access matters because a
			/// SqlParameter can belong to only one SqlParameterCollection at a time. Adding a
			/// cached instance to a second command would throw. Callers can also set Value on the
			/// result without affecting any other caller.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					// Int is a fixed-length type, so the size argument of 0 carries no length
					// limit. The same holds for the DateTime and Decimal parameters further down.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Artist
			{
				get
				{
					// 1073741823 is 2^30 - 1, the largest character count an ntext value can hold.
					// Every NText parameter here passes it, so long text columns are never
					// truncated by the parameter's declared size.
					return new SqlParameter("@Artist", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Status
			{
				get
				{
					// A single-character NVarChar. Each_flg, Photo_clr, Photo_bw and Study_col use
					// the same one-character width, so a longer string passed as Value is cut down
					// to its declared size when the parameter is sent.
					return new SqlParameter("@Status", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Cat_nbr
			{
				get
				{
					// Cat_nbr allows 60 characters. Changing the size here without changing the
					// column can truncate values silently or cause them to be rejected.
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
				}
			}

			public static SqlParameter Parts
			{
				get
				{
					return new SqlParameter("@Parts", SqlDbType.NVarChar, 4);
				}
			}

			public static SqlParameter Cat_nam
			{
				get
				{
					return new SqlParameter("@Cat_nam", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Cat_by
			{
				get
				{
					return new SqlParameter("@Cat_by", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Cat_dte
			{
				get
				{
					// Cat_dte is sent as a real DateTime. Compare Depos_dte and Manuf_dte below,
					// which are nine-character text columns and take strings, not DateTime values.
					return new SqlParameter("@Cat_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Obj_mem
			{
				get
				{
					return new SqlParameter("@Obj_mem", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Site
			{
				get
				{
					return new SqlParameter("@Site", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Area
			{
				get
				{
					return new SqlParameter("@Area", SqlDbType.NVarChar, 2);
				}
			}

			public static SqlParameter Context
			{
				get
				{
					return new SqlParameter("@Context", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Seq_nbr
			{
				get
				{
					return new SqlParameter("@Seq_nbr", SqlDbType.NVarChar, 2);
				}
			}

			public static SqlParameter Master
			{
				get
				{
					return new SqlParameter("@Master", SqlDbType.NVarChar, 15);
				}
			}

			public static SqlParameter Phase
			{
				get
				{
					return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Obj_cnt
			{
				get
				{
					// Decimal is created with size 0 and no precision or scale set here. Any
					// precision or scale must be set on the returned object by the caller, or
					// inferred from the assigned Value.
					return new SqlParameter("@Obj_cnt", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Maker
			{
				get
				{
					return new SqlParameter("@Maker", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Count
			{
				get
				{
					return new SqlParameter("@Count", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Class
			{
				get
				{
					return new SqlParameter("@Class", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Type
			{
				get
				{
					return new SqlParameter("@Type", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Material
			{
				get
				{
					return new SqlParameter("@Material", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Form
			{
				get
				{
					return new SqlParameter("@Form", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_1
			{
				get
				{
					return new SqlParameter("@Categ_1", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_2
			{
				get
				{
					return new SqlParameter("@Categ_2", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_3
			{
				get
				{
					return new SqlParameter("@Categ_3", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_4
			{
				get
				{
					return new SqlParameter("@Categ_4", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_5
			{
				get
				{
					return new SqlParameter("@Categ_5", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_6
			{
				get
				{
					return new SqlParameter("@Categ_6", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_7
			{
				get
				{
					return new SqlParameter("@Categ_7", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_8
			{
				get
				{
					return new SqlParameter("@Categ_8", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_9
			{
				get
				{
					return new SqlParameter("@Categ_9", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_10
			{
				get
				{
					return new SqlParameter("@Categ_10", SqlDbType.NText, 1073741823);
				}
			}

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

			public static SqlParameter Categ_14
			{
				get
				{
					return new SqlParameter("@Categ_14", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_15
			{
				get
				{
					return new SqlParameter("@Categ_15", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_16
			{
				get
				{
					return new SqlParameter("@Categ_16", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_17
			{
				get
				{
					return new SqlParameter("@Categ_17", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_18
			{
				get
				{
					return new SqlParameter("@Categ_18", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_19
			{
				get
				{
					return new SqlParameter("@Categ_19", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Categ_20
			{
				get
				{
					return new SqlParameter("@Categ_20", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Style
			{
				get
				{
					return new SqlParameter("@Style", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Color
			{
				get
				{
					return new SqlParameter("@Color", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Weight
			{
				get
				{
					return new SqlParameter("@Weight", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Size
			{
				get
				{
					// Size is a bounded NVarChar of 30 characters, unlike Weight just above, which
					// is ntext. Code that moves values between the two must respect the tighter
					// limit.
					return new SqlParameter("@Size", SqlDbType.NVarChar, 30);
				}
			}

			public static SqlParameter Origin
			{
				get
				{
					return new SqlParameter("@Origin", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Each_flg
			{
				get
				{
					return new SqlParameter("@Each_flg", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Manu_yyyy
			{
				get
				{
					// Manu_yyyy is text of at most 9 characters, not a date type. Whatever is
					// stored travels as a string with no date conversion on the way.
					return new SqlParameter("@Manu_yyyy", SqlDbType.NVarChar, 9);
				}
			}

			public static SqlParameter Fnd_dte
			{
				get
				{
					return new SqlParameter("@Fnd_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Tpq
			{
				get
				{
					return new SqlParameter("@Tpq", SqlDbType.NVarChar, 9);
				}
			}

			public static SqlParameter Store_loc
			{
				get
				{
					return new SqlParameter("@Store_loc", SqlDbType.NVarChar, 15);
				}
			}

			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Slide_loc
			{
				get
				{
					return new SqlParameter("@Slide_loc", SqlDbType.NVarChar, 10);
				}
			}

			public static SqlParameter Pic_loc
			{
				get
				{
					return new SqlParameter("@Pic_loc", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter File_name
			{
				get
				{
					// File_name is the only Char parameter here. Char is fixed-length, so SQL
					// Server pads shorter values with trailing spaces to 40 characters, and values
					// read back may need trimming before comparison.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}

			public static SqlParameter Intr_mem
			{
				get
				{
					return new SqlParameter("@Intr_mem", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Conser_sta
			{
				get
				{
					return new SqlParameter("@Conser_sta", SqlDbType.NVarChar, 10);
				}
			}

			public static SqlParameter Photo_clr
			{
				get
				{
					return new SqlParameter("@Photo_clr", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Photo_bw
			{
				get
				{
					return new SqlParameter("@Photo_bw", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Study_col
			{
				get
				{
					return new SqlParameter("@Study_col", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Depos_dte
			{
				get
				{
					// Depos_dte, Manuf_dte and Tpq share the nine-character NVarChar shape of
					// Manu_yyyy. Despite the date-like names, they are bound as strings.
					return new SqlParameter("@Depos_dte", SqlDbType.NVarChar, 9);
				}
			}

			public static SqlParameter Manuf_dte
			{
				get
				{
					return new SqlParameter("@Manuf_dte", SqlDbType.NVarChar, 9);
				}
			}

			public static SqlParameter Loan_to
			{
				get
				{
					return new SqlParameter("@Loan_to", SqlDbType.NVarChar, 10);
				}
			}

			public static SqlParameter Loan_fr
			{
				get
				{
					return new SqlParameter("@Loan_fr", SqlDbType.NVarChar, 10);
				}
			}

			public static SqlParameter Exhibt_id
			{
				get
				{
					return new SqlParameter("@Exhibt_id", SqlDbType.NVarChar, 10);
				}
			}

			public static SqlParameter Cur_value
			{
				get
				{
					// Cur_value is another Decimal with size 0. As with Obj_cnt and Count,
					// precision and scale are left for the caller or the assigned value to
					// determine.
					return new SqlParameter("@Cur_value", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter App_date
			{
				get
				{
					return new SqlParameter("@App_date", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}

			public static SqlParameter Add_dte
			{
				get
				{
					// Add_dte, App_date, Fnd_dte and Cat_dte are the DateTime parameters in this
					// set. Add_by is a six-character NVarChar.
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
		}
		
		#endregion

		#region Properties


		/// <summary>
		/// Every s_ property follows this pattern: a string view over one column, named by the
		/// literal passed to IsColumnNull, with the typed property (here Spec_6) doing the actual
		/// storage. Columns spec_6 to spec_10, spec_17 to spec_26 and the named ones below go
		/// through the string helpers. spec_11 to spec_16 go through the decimal helpers, and
		/// spec_27 to spec_29 through the DateTime helpers.
		/// </summary>
		public virtual string s_Spec_6
		{
			get
			{		
				// The null check comes first so the Get…AsString helper is only called on a
				// non-null column. A null column reads as String.Empty, so callers cannot tell a
				// database null from a stored empty value through this property.
				if(!this.IsColumnNull("spec_6"))
					return this.GetstringAsString("spec_6");
				else
					return String.Empty;
			}
			set
			{
				
				// Empty input clears the column to database null instead of storing an empty
				// string. So s_Spec_6 = "" followed by a read gives "" back, through the null
				// branch of the getter. Any other value, including whitespace, goes through
				// SetstringAsString, and its result is assigned through the typed Spec_6 property.
				if(String.Empty == value)
					this.SetColumnNull("spec_6");
				else
					this.Spec_6 = this.SetstringAsString("spec_6", value);
			}
		}
		public virtual string s_Spec_7
		{
			get
			{		
				if(!this.IsColumnNull("spec_7"))
					return this.GetstringAsString("spec_7");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_7");
				else
					this.Spec_7 = this.SetstringAsString("spec_7", value);
			}
		}
		public virtual string s_Spec_8
		{
			get
			{		
				if(!this.IsColumnNull("spec_8"))
					return this.GetstringAsString("spec_8");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_8");
				else
					this.Spec_8 = this.SetstringAsString("spec_8", value);
			}
		}
		public virtual string s_Spec_9
		{
			get
			{		
				if(!this.IsColumnNull("spec_9"))
					return this.GetstringAsString("spec_9");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_9");
				else
					this.Spec_9 = this.SetstringAsString("spec_9", value);
			}
		}
		public virtual string s_Spec_10
		{
			get
			{		
				if(!this.IsColumnNull("spec_10"))
					return this.GetstringAsString("spec_10");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_10");
				else
					this.Spec_10 = this.SetstringAsString("spec_10", value);
			}
		}
		/// <summary>
		/// This is the first of the decimal-backed columns. Reads format the stored decimal as text
		/// through GetdecimalAsString, and writes hand the text to SetdecimalAsString and assign
		/// its result to Spec_11. For example, setting "12.5" stores a value through Spec_11, while
		/// setting "" makes spec_11 null instead of attempting a conversion.
		/// </summary>
		public virtual string s_Spec_11
		{
			get
			{		
				if(!this.IsColumnNull("spec_11"))
					return this.GetdecimalAsString("spec_11");
				else
					return String.Empty;
			}
			set
			{
				
				// Checking for String.Empty before conversion is what keeps an empty form field
				// from reaching the decimal helper. Without it, a blank entry would be handed to
				// SetdecimalAsString rather than clearing the column.
				if(String.Empty == value)
					this.SetColumnNull("spec_11");
				else
					this.Spec_11 = this.SetdecimalAsString("spec_11", value);
			}
		}
		public virtual string s_Spec_12
		{
			get
			{		
				if(!this.IsColumnNull("spec_12"))
					return this.GetdecimalAsString("spec_12");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_12");
				else
					this.Spec_12 = this.SetdecimalAsString("spec_12", value);
			}
		}
		public virtual string s_Spec_13
		{
			get
			{		
				if(!this.IsColumnNull("spec_13"))
					return this.GetdecimalAsString("spec_13");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_13");
				else
					this.Spec_13 = this.SetdecimalAsString("spec_13", value);
			}
		}
		public virtual string s_Spec_14
		{
			get
			{		
				if(!this.IsColumnNull("spec_14"))
					return this.GetdecimalAsString("spec_14");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_14");
				else
					this.Spec_14 = this.SetdecimalAsString("spec_14", value);
			}
		}
		public virtual string s_Spec_15
		{
			get
			{		
				if(!this.IsColumnNull("spec_15"))
					return this.GetdecimalAsString("spec_15");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_15");
				else
					this.Spec_15 = this.SetdecimalAsString("spec_15", value);
			}
		}
		public virtual string s_Spec_16
		{
			get
			{		
				if(!this.IsColumnNull("spec_16"))
					return this.GetdecimalAsString("spec_16");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_16");
				else
					this.Spec_16 = this.SetdecimalAsString("spec_16", value);
			}
		}
		public virtual string s_Spec_17
		{
			get
			{		
				if(!this.IsColumnNull("spec_17"))
					return this.GetstringAsString("spec_17");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_17");
				else
					this.Spec_17 = this.SetstringAsString("spec_17", value);
			}
		}
		public virtual string s_Spec_18
		{
			get
			{		
				if(!this.IsColumnNull("spec_18"))
					return this.GetstringAsString("spec_18");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_18");
				else
					this.Spec_18 = this.SetstringAsString("spec_18", value);
			}
		}
		public virtual string s_Spec_19
		{
			get
			{		
				if(!this.IsColumnNull("spec_19"))
					return this.GetstringAsString("spec_19");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_19");
				else
					this.Spec_19 = this.SetstringAsString("spec_19", value);
			}
		}
		public virtual string s_Spec_20
		{
			get
			{		
				if(!this.IsColumnNull("spec_20"))
					return this.GetstringAsString("spec_20");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_20");
				else
					this.Spec_20 = this.SetstringAsString("spec_20", value);
			}
		}
		public virtual string s_Spec_21
		{
			get
			{		
				if(!this.IsColumnNull("spec_21"))
					return this.GetstringAsString("spec_21");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_21");
				else
					this.Spec_21 = this.SetstringAsString("spec_21", value);
			}
		}
		public virtual string s_Spec_22
		{
			get
			{		
				if(!this.IsColumnNull("spec_22"))
					return this.GetstringAsString("spec_22");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_22");
				else
					this.Spec_22 = this.SetstringAsString("spec_22", value);
			}
		}
		public virtual string s_Spec_23
		{
			get
			{		
				if(!this.IsColumnNull("spec_23"))
					return this.GetstringAsString("spec_23");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_23");
				else
					this.Spec_23 = this.SetstringAsString("spec_23", value);
			}
		}
		public virtual string s_Spec_24
		{
			get
			{		
				if(!this.IsColumnNull("spec_24"))
					return this.GetstringAsString("spec_24");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_24");
				else
					this.Spec_24 = this.SetstringAsString("spec_24", value);
			}
		}
		public virtual string s_Spec_25
		{
			get
			{		
				if(!this.IsColumnNull("spec_25"))
					return this.GetstringAsString("spec_25");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_25");
				else
					this.Spec_25 = this.SetstringAsString("spec_25", value);
			}
		}
		public virtual string s_Spec_26
		{
			get
			{		
				if(!this.IsColumnNull("spec_26"))
					return this.GetstringAsString("spec_26");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_26");
				else
					this.Spec_26 = this.SetstringAsString("spec_26", value);
			}
		}
		/// <summary>
		/// spec_27, spec_28 and spec_29 are DateTime-backed. Text is turned into a date by
		/// SetDateTimeAsString and formatted back by GetDateTimeAsString, so the string that is
		/// read back need not match the exact string that was written.
		/// </summary>
		public virtual string s_Spec_27
		{
			get
			{		
				if(!this.IsColumnNull("spec_27"))
					return this.GetDateTimeAsString("spec_27");
				else
					return String.Empty;
			}
			set
			{
				
				// As with the decimal columns, an empty string sets spec_27 to null and never
				// reaches the DateTime conversion.
				if(String.Empty == value)
					this.SetColumnNull("spec_27");
				else
					this.Spec_27 = this.SetDateTimeAsString("spec_27", value);
			}
		}
		public virtual string s_Spec_28
		{
			get
			{		
				if(!this.IsColumnNull("spec_28"))
					return this.GetDateTimeAsString("spec_28");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_28");
				else
					this.Spec_28 = this.SetDateTimeAsString("spec_28", value);
			}
		}
		public virtual string s_Spec_29
		{
			get
			{		
				if(!this.IsColumnNull("spec_29"))
					return this.GetDateTimeAsString("spec_29");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("spec_29");
				else
					this.Spec_29 = this.SetDateTimeAsString("spec_29", value);
			}
		}
		/// <summary>
		/// The column names from here on are mixed-case (RecStatus, Credit_Line). The literal
		/// passed to IsColumnNull, SetColumnNull and the Get/Set helpers must match the column name
		/// exactly as this class uses it.
		/// </summary>
		public virtual string s_RecStatus
		{
			get
			{		
				if(!this.IsColumnNull("RecStatus"))
					return this.GetstringAsString("RecStatus");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("RecStatus");
				else
					this.RecStatus = this.SetstringAsString("RecStatus", value);
			}
		}
		public virtual string s_Credit_Line
		{
			get
			{		
				if(!this.IsColumnNull("Credit_Line"))
					return this.GetstringAsString("Credit_Line");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Credit_Line");
				else
					this.Credit_Line = this.SetstringAsString("Credit_Line", value);
			}
		}
		public virtual string s_Artist_Dates
		{
			get
			{		
				if(!this.IsColumnNull("Artist_Dates"))
					return this.GetstringAsString("Artist_Dates");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Artist_Dates");
				else
					this.Artist_Dates = this.SetstringAsString("Artist_Dates", value);
			}
		}
		public virtual string s_Artist_Nationality
		{
			get
			{		
				if(!this.IsColumnNull("Artist_Nationality"))
					return this.GetstringAsString("Artist_Nationality");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Artist_Nationality");
				else
					this.Artist_Nationality = this.SetstringAsString("Artist_Nationality", value);
			}
		}
		public virtual string s_Conser_Rank
		{
			get
			{		
				if(!this.IsColumnNull("Conser_Rank"))
					return this.GetstringAsString("Conser_Rank");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Conser_Rank");
				else
					this.Conser_Rank = this.SetstringAsString("Conser_Rank", value);
			}
		}
		public virtual string s_Other_Nbrs
		{
			get
			{		
				if(!this.IsColumnNull("Other_Nbrs"))
					return this.GetstringAsString("Other_Nbrs");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Other_Nbrs");
				else
					this.Other_Nbrs = this.SetstringAsString("Other_Nbrs", value);
			}
		}
		public virtual string s_Handling
		{
			get
			{		
				if(!this.IsColumnNull("Handling"))
					return this.GetstringAsString("Handling");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Handling");
				else
					this.Handling = this.SetstringAsString("Handling", value);
			}
		}
		/// <summary>
		/// categ_21 and categ_22 use the lower-case column literal with a capitalised property name
		/// (Categ_21), the same column-to-property pairing seen in the spec_ properties.
		/// </summary>
		public virtual string s_Categ_21
		{
			get
			{		
				if(!this.IsColumnNull("categ_21"))
					return this.GetstringAsString("categ_21");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("categ_21");
				else
					this.Categ_21 = this.SetstringAsString("categ_21", value);
			}
		}
		public virtual string s_Categ_22
		{
			get
			{		
				if(!this.IsColumnNull("categ_22"))
					return this.GetstringAsString("categ_22");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("categ_22");
				else
					this.Categ_22 = this.SetstringAsString("categ_22", value);
			}
		}
		public virtual string s_RFIstatus
		{
			get
			{		
				if(!this.IsColumnNull("RFIstatus"))
					return this.GetstringAsString("RFIstatus");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("RFIstatus");
				else
					this.RFIstatus = this.SetstringAsString("RFIstatus", value);
			}
		}
		public virtual string s_Sortable14
		{
			get
			{		
				if(!this.IsColumnNull("Sortable14"))
					return this.GetstringAsString("Sortable14");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Sortable14");
				else
					this.Sortable14 = this.SetstringAsString("Sortable14", value);
			}
		}
		public virtual string s_Assoc_id
		{
			get
			{		
				if(!this.IsColumnNull("Assoc_id"))
					return this.GetstringAsString("Assoc_id");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Assoc_id");
				else
					this.Assoc_id = this.SetstringAsString("Assoc_id", value);
			}
		}
		/// <summary>
		/// Nmcategory through Nmtertiary form a group of six string columns, each wrapped with the
		/// same null-as-empty rule. A blank value written to any of them becomes a database null.
		/// </summary>
		public virtual string s_Nmcategory
		{
			get
			{		
				if(!this.IsColumnNull("Nmcategory"))
					return this.GetstringAsString("Nmcategory");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Nmcategory");
				else
					this.Nmcategory = this.SetstringAsString("Nmcategory", value);
			}
		}
		public virtual string s_Nmclass
		{
			get
			{		
				if(!this.IsColumnNull("Nmclass"))
					return this.GetstringAsString("Nmclass");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Nmclass");
				else
					this.Nmclass = this.SetstringAsString("Nmclass", value);
			}
		}
		public virtual string s_Nmsubclass
		{
			get
			{		
				if(!this.IsColumnNull("Nmsubclass"))
					return this.GetstringAsString("Nmsubclass");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Nmsubclass");
				else
					this.Nmsubclass = this.SetstringAsString("Nmsubclass", value);
			}
		}
		public virtual string s_Nmprimary
		{
			get
			{		
				if(!this.IsColumnNull("Nmprimary"))
					return this.GetstringAsString("Nmprimary");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Nmprimary");
				else
					this.Nmprimary = this.SetstringAsString("Nmprimary", value);
			}
		}
		public virtual string s_Nmsecondary
		{
			get
			{		
				if(!this.IsColumnNull("Nmsecondary"))
					return this.GetstringAsString("Nmsecondary");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Nmsecondary");
				else
					this.Nmsecondary = this.SetstringAsString("Nmsecondary", value);
			}
		}
		public virtual string s_Nmtertiary
		{
			get
			{		
				if(!this.IsColumnNull("Nmtertiary"))
					return this.GetstringAsString("Nmtertiary");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("Nmtertiary");
				else
					this.Nmtertiary = this.SetstringAsString("Nmtertiary", value);
			}
		}
		/// <summary>
		/// ExhibitLbl is the last s_ wrapper. Like the others, it reads null as "" and writes "" as
		/// null, and it stores any other text through the ExhibitLbl property.
		/// </summary>
		public virtual string s_ExhibitLbl
		{
			get
			{		
				if(!this.IsColumnNull("ExhibitLbl"))
					return this.GetstringAsString("ExhibitLbl");
				else
					return String.Empty;
			}
			set
			{
				
				if(String.Empty == value)
					this.SetColumnNull("ExhibitLbl");
				else
					this.ExhibitLbl = this.SetstringAsString("ExhibitLbl", value);
			}
		}
		
		#endregion
		
		#region Where Clause

		/// <summary>
		/// The first access creates a WhereClause bound to this entity and caches it in
		/// _whereClause. Every later access on the same entity returns that same instance, so
		/// anything configured on it is still present on the next access.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The null test makes creation lazy: an entity that is never filtered never
				// allocates a WhereClause.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Implements IBusinessEntityMappingLookups by forwarding to ColumnNames.ToPropertyName. It
		/// pairs column strings used in this class, such as "spec_6", with property names such as
		/// Spec_6.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// The reverse lookup, forwarded to PropertyNames.ToColumnName. The two methods are
		/// intended to translate in opposite directions between the same pair of names.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion


		#region ICommandGenerator Members

		/// <summary>
		/// Returns no insert command, so this entity produces none when asked for one.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns no update command either, so changes made through the s_ or typed properties get
		/// no update command from this class.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns no delete command, which completes the set: none of the three write command
		/// generators yields a command for this entity.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		#endregion

	}
}
