/*
 * Gives string access to the _ObjectsView entity's columns, for code that reads and edits values
 * as text. Each property wraps one column of the current row on the dOOdads SqlClientEntity base,
 * found by its column name. The getter checks IsColumnNull and either formats the stored value
 * with a Get…AsString helper or returns String.Empty. The setter maps String.Empty to
 * SetColumnNull; any other text is converted by the matching Set…AsString helper and assigned to
 * the typed property of the same column. Each helper pair matches the column's type: string,
 * DateTime or decimal.
 */
#region Using directives
using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
#endregion

namespace Alvavik.BusinessHybrid
{ 
	public partial class _ObjectsView : SqlClientEntity, IBusinessEntityMappingLookups
	{ 
		/// <summary>
		/// String view of categ_2. Every s_ property below repeats this shape and differs only in
		/// three things: the column name literal, the typed property it writes, and the helper pair
		/// used for conversion. Because the property is virtual, a subclass can override it to
		/// change how NULL or formatting is handled for this one column.
		/// </summary>
		public virtual System.String s_Categ_2
		{
			// Nothing is cached here. Each read goes back to the current row, so the result also
			// reflects changes made through Categ_2 directly or by reloading the entity.
			get
			{			
				// The null check runs first, so the helper only ever formats a real value, and a
				// NULL column comes back as String.Empty. A column that holds an empty string also
				// reads as String.Empty. Through this property, callers cannot tell NULL apart
				// from empty text.
				if (!this.IsColumnNull("categ_2"))
				
					return this.GetstringAsString("categ_2");
				else return String.Empty;
			}
			// The setter decides what to do from the text alone. An empty string clears the
			// column; any other value is converted and then stored.
			set
			{			
				// The string == operator compares contents, so any zero-length string clears the
				// column. Null is not equal to String.Empty, so it takes the else branch, and so
				// does whitespace such as " ". Worked case: a row whose categ_2 holds "" reads as
				// "", and writing that "" back stores NULL. A plain read-then-write round trip can
				// therefore turn empty text into NULL.
				if (String.Empty == value)
					this.SetColumnNull("categ_2");
				else
					this.Categ_2 = this.SetstringAsString("categ_2", value);
			}
		}
		
		/// <summary>
		/// Same contract as s_Categ_2, applied to categ_3: a NULL column reads as String.Empty, and
		/// String.Empty writes NULL.
		/// </summary>
		public virtual System.String s_Categ_3
		{
			get
			{			
				// The literal "categ_3" here must name the same column as the one in the setter
				// and the one Categ_3 uses. If they differ, the null check and the write would act
				// on different columns.
				if (!this.IsColumnNull("categ_3"))
				
					return this.GetstringAsString("categ_3");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_3");
				else
					this.Categ_3 = this.SetstringAsString("categ_3", value);
			}
		}
		
		/// <summary>
		/// categ_4 follows the same pattern; only the column name and the typed property change.
		/// </summary>
		public virtual System.String s_Categ_4
		{
			get
			{			
				if (!this.IsColumnNull("categ_4"))
				
					return this.GetstringAsString("categ_4");
				else return String.Empty;
			}
			set
			{			
				// Assigning String.Empty is the only way these properties clear a column. No shown
				// setter maps null to SetColumnNull.
				if (String.Empty == value)
					this.SetColumnNull("categ_4");
				else
					this.Categ_4 = this.SetstringAsString("categ_4", value);
			}
		}
		
		public virtual System.String s_Categ_5
		{
			get
			{			
				if (!this.IsColumnNull("categ_5"))
				
					return this.GetstringAsString("categ_5");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_5");
				else
					this.Categ_5 = this.SetstringAsString("categ_5", value);
			}
		}
		
		public virtual System.String s_Categ_6
		{
			get
			{			
				if (!this.IsColumnNull("categ_6"))
				
					return this.GetstringAsString("categ_6");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_6");
				else
					this.Categ_6 = this.SetstringAsString("categ_6", value);
			}
		}
		
		/// <summary>
		/// From categ_7 through categ_20, the column names carry their number as written, with no
		/// leading zero: "categ_7", then "categ_10". These literals have to match the names exactly
		/// as the entity defines them.
		/// </summary>
		public virtual System.String s_Categ_7
		{
			get
			{			
				if (!this.IsColumnNull("categ_7"))
				
					return this.GetstringAsString("categ_7");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_7");
				else
					this.Categ_7 = this.SetstringAsString("categ_7", value);
			}
		}
		
		public virtual System.String s_Categ_8
		{
			get
			{			
				if (!this.IsColumnNull("categ_8"))
				
					return this.GetstringAsString("categ_8");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_8");
				else
					this.Categ_8 = this.SetstringAsString("categ_8", value);
			}
		}
		
		public virtual System.String s_Categ_9
		{
			get
			{			
				if (!this.IsColumnNull("categ_9"))
				
					return this.GetstringAsString("categ_9");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_9");
				else
					this.Categ_9 = this.SetstringAsString("categ_9", value);
			}
		}
		
		/// <summary>
		/// categ_10 uses the same string helpers as the lower category columns, so its text passes
		/// through SetstringAsString unchanged in form.
		/// </summary>
		public virtual System.String s_Categ_10
		{
			get
			{			
				if (!this.IsColumnNull("categ_10"))
				
					return this.GetstringAsString("categ_10");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_10");
				else
					this.Categ_10 = this.SetstringAsString("categ_10", value);
			}
		}
		
		public virtual System.String s_Categ_11
		{
			get
			{			
				if (!this.IsColumnNull("categ_11"))
				
					return this.GetstringAsString("categ_11");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_11");
				else
					this.Categ_11 = this.SetstringAsString("categ_11", value);
			}
		}
		
		public virtual System.String s_Categ_12
		{
			get
			{			
				if (!this.IsColumnNull("categ_12"))
				
					return this.GetstringAsString("categ_12");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_12");
				else
					this.Categ_12 = this.SetstringAsString("categ_12", value);
			}
		}
		
		public virtual System.String s_Categ_13
		{
			get
			{			
				// Reading categ_13 has no side effects, so UI code can call this getter repeatedly
				// without changing the row.
				if (!this.IsColumnNull("categ_13"))
				
					return this.GetstringAsString("categ_13");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_13");
				else
					this.Categ_13 = this.SetstringAsString("categ_13", value);
			}
		}
		
		public virtual System.String s_Categ_14
		{
			get
			{			
				if (!this.IsColumnNull("categ_14"))
				
					return this.GetstringAsString("categ_14");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_14");
				else
					this.Categ_14 = this.SetstringAsString("categ_14", value);
			}
		}
		
		public virtual System.String s_Categ_15
		{
			get
			{			
				if (!this.IsColumnNull("categ_15"))
				
					return this.GetstringAsString("categ_15");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_15");
				else
					this.Categ_15 = this.SetstringAsString("categ_15", value);
			}
		}
		
		public virtual System.String s_Categ_16
		{
			get
			{			
				if (!this.IsColumnNull("categ_16"))
				
					return this.GetstringAsString("categ_16");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_16");
				else
					this.Categ_16 = this.SetstringAsString("categ_16", value);
			}
		}
		
		public virtual System.String s_Categ_17
		{
			get
			{			
				if (!this.IsColumnNull("categ_17"))
				
					return this.GetstringAsString("categ_17");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_17");
				else
					this.Categ_17 = this.SetstringAsString("categ_17", value);
			}
		}
		
		public virtual System.String s_Categ_18
		{
			get
			{			
				if (!this.IsColumnNull("categ_18"))
				
					return this.GetstringAsString("categ_18");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_18");
				else
					this.Categ_18 = this.SetstringAsString("categ_18", value);
			}
		}
		
		public virtual System.String s_Categ_19
		{
			get
			{			
				if (!this.IsColumnNull("categ_19"))
				
					return this.GetstringAsString("categ_19");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_19");
				else
					this.Categ_19 = this.SetstringAsString("categ_19", value);
			}
		}
		
		/// <summary>
		/// categ_20 closes the run of category columns. All of them share the NULL-as-empty rule
		/// described for s_Categ_2.
		/// </summary>
		public virtual System.String s_Categ_20
		{
			get
			{			
				if (!this.IsColumnNull("categ_20"))
				
					return this.GetstringAsString("categ_20");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("categ_20");
				else
					this.Categ_20 = this.SetstringAsString("categ_20", value);
			}
		}
		
		/// <summary>
		/// style is read and written with the string helpers, so this layer does no validation
		/// against any list of allowed values.
		/// </summary>
		public virtual System.String s_Style
		{
			get
			{			
				if (!this.IsColumnNull("style"))
				
					return this.GetstringAsString("style");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("style");
				else
					this.Style = this.SetstringAsString("style", value);
			}
		}
		
		/// <summary>
		/// color is a plain string column here. Any non-empty text, including whitespace, goes to
		/// SetstringAsString.
		/// </summary>
		public virtual System.String s_Color
		{
			get
			{			
				if (!this.IsColumnNull("color"))
				
					return this.GetstringAsString("color");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("color");
				else
					this.Color = this.SetstringAsString("color", value);
			}
		}
		
		/// <summary>
		/// weight goes through the string helpers, not the decimal ones, so no numeric parsing or
		/// formatting happens in this property.
		/// </summary>
		public virtual System.String s_Weight
		{
			get
			{			
				if (!this.IsColumnNull("weight"))
				
					return this.GetstringAsString("weight");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("weight");
				else
					this.Weight = this.SetstringAsString("weight", value);
			}
		}
		
		/// <summary>
		/// size is handled as text like weight. Values such as "12" and "12.0" are not normalised
		/// to one form here.
		/// </summary>
		public virtual System.String s_Size
		{
			get
			{			
				if (!this.IsColumnNull("size"))
				
					return this.GetstringAsString("size");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("size");
				else
					this.Size = this.SetstringAsString("size", value);
			}
		}
		
		/// <summary>
		/// origin follows the standard string pattern. An empty string clears it to NULL.
		/// </summary>
		public virtual System.String s_Origin
		{
			get
			{			
				if (!this.IsColumnNull("origin"))
				
					return this.GetstringAsString("origin");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("origin");
				else
					this.Origin = this.SetstringAsString("origin", value);
			}
		}
		
		/// <summary>
		/// each_flg is treated as free text, with no conversion to a boolean at this level.
		/// Assigning "" stores NULL rather than any default flag value.
		/// </summary>
		public virtual System.String s_Each_flg
		{
			get
			{			
				if (!this.IsColumnNull("each_flg"))
				
					return this.GetstringAsString("each_flg");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("each_flg");
				else
					this.Each_flg = this.SetstringAsString("each_flg", value);
			}
		}
		
		/// <summary>
		/// manu_yyyy uses the string helpers. A year like "1998" is kept as text, and nothing here
		/// checks its length or range.
		/// </summary>
		public virtual System.String s_Manu_yyyy
		{
			get
			{			
				if (!this.IsColumnNull("manu_yyyy"))
				
					return this.GetstringAsString("manu_yyyy");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("manu_yyyy");
				else
					this.Manu_yyyy = this.SetstringAsString("manu_yyyy", value);
			}
		}
		
		/// <summary>
		/// fnd_dte is one of the columns that use the DateTime helpers. Its text form is whatever
		/// GetDateTimeAsString produces, not the raw column value.
		/// </summary>
		public virtual System.String s_Fnd_dte
		{
			get
			{			
				// GetDateTimeAsString only runs for a non-null column. A NULL date therefore
				// yields String.Empty, never a formatted default date.
				if (!this.IsColumnNull("fnd_dte"))
				
					return this.GetDateTimeAsString("fnd_dte");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("fnd_dte");
				else
					this.Fnd_dte = this.SetDateTimeAsString("fnd_dte", value);
			}
		}
		
		/// <summary>
		/// tpq is a plain string column and follows the shared NULL-as-empty rule.
		/// </summary>
		public virtual System.String s_Tpq
		{
			get
			{			
				if (!this.IsColumnNull("tpq"))
				
					return this.GetstringAsString("tpq");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("tpq");
				else
					this.Tpq = this.SetstringAsString("tpq", value);
			}
		}
		
		/// <summary>
		/// store_loc, location, slide_loc and pic_loc all use the same string pattern. Each one
		/// clears on String.Empty.
		/// </summary>
		public virtual System.String s_Store_loc
		{
			get
			{			
				if (!this.IsColumnNull("store_loc"))
				
					return this.GetstringAsString("store_loc");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("store_loc");
				else
					this.Store_loc = this.SetstringAsString("store_loc", value);
			}
		}
		
		public virtual System.String s_Location
		{
			get
			{			
				if (!this.IsColumnNull("location"))
				
					return this.GetstringAsString("location");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("location");
				else
					this.Location = this.SetstringAsString("location", value);
			}
		}
		
		public virtual System.String s_Slide_loc
		{
			get
			{			
				if (!this.IsColumnNull("slide_loc"))
				
					return this.GetstringAsString("slide_loc");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("slide_loc");
				else
					this.Slide_loc = this.SetstringAsString("slide_loc", value);
			}
		}
		
		public virtual System.String s_Pic_loc
		{
			get
			{			
				if (!this.IsColumnNull("pic_loc"))
				
					return this.GetstringAsString("pic_loc");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("pic_loc");
				else
					this.Pic_loc = this.SetstringAsString("pic_loc", value);
			}
		}
		
		/// <summary>
		/// file_name is kept as text. No path handling or checking happens in this property.
		/// </summary>
		public virtual System.String s_File_name
		{
			get
			{			
				if (!this.IsColumnNull("file_name"))
				
					return this.GetstringAsString("file_name");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("file_name");
				else
					this.File_name = this.SetstringAsString("file_name", value);
			}
		}
		
		/// <summary>
		/// intr_mem follows the standard string pattern. Read/write behaviour matches s_Categ_2.
		/// </summary>
		public virtual System.String s_Intr_mem
		{
			get
			{			
				if (!this.IsColumnNull("intr_mem"))
				
					return this.GetstringAsString("intr_mem");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("intr_mem");
				else
					this.Intr_mem = this.SetstringAsString("intr_mem", value);
			}
		}
		
		/// <summary>
		/// conser_sta uses the string helpers. An empty value and NULL look the same to readers of
		/// this property.
		/// </summary>
		public virtual System.String s_Conser_sta
		{
			get
			{			
				if (!this.IsColumnNull("conser_sta"))
				
					return this.GetstringAsString("conser_sta");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("conser_sta");
				else
					this.Conser_sta = this.SetstringAsString("conser_sta", value);
			}
		}
		
		/// <summary>
		/// photo_clr and photo_bw are separate string columns. Clearing one does not touch the
		/// other.
		/// </summary>
		public virtual System.String s_Photo_clr
		{
			get
			{			
				if (!this.IsColumnNull("photo_clr"))
				
					return this.GetstringAsString("photo_clr");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("photo_clr");
				else
					this.Photo_clr = this.SetstringAsString("photo_clr", value);
			}
		}
		
		public virtual System.String s_Photo_bw
		{
			get
			{			
				if (!this.IsColumnNull("photo_bw"))
				
					return this.GetstringAsString("photo_bw");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("photo_bw");
				else
					this.Photo_bw = this.SetstringAsString("photo_bw", value);
			}
		}
		
		public virtual System.String s_Study_col
		{
			get
			{			
				if (!this.IsColumnNull("study_col"))
				
					return this.GetstringAsString("study_col");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("study_col");
				else
					this.Study_col = this.SetstringAsString("study_col", value);
			}
		}
		
		/// <summary>
		/// depos_dte is read and written with the string helpers, unlike fnd_dte. Its value passes
		/// through this property as text, with no date conversion.
		/// </summary>
		public virtual System.String s_Depos_dte
		{
			get
			{			
				if (!this.IsColumnNull("depos_dte"))
				
					return this.GetstringAsString("depos_dte");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("depos_dte");
				else
					this.Depos_dte = this.SetstringAsString("depos_dte", value);
			}
		}
		
		/// <summary>
		/// manuf_dte also uses the string helpers. Whatever text the caller assigns goes to
		/// SetstringAsString as is.
		/// </summary>
		public virtual System.String s_Manuf_dte
		{
			get
			{			
				if (!this.IsColumnNull("manuf_dte"))
				
					return this.GetstringAsString("manuf_dte");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("manuf_dte");
				else
					this.Manuf_dte = this.SetstringAsString("manuf_dte", value);
			}
		}
		
		/// <summary>
		/// loan_to and loan_fr are independent string columns, and each follows the shared
		/// NULL-as-empty rule.
		/// </summary>
		public virtual System.String s_Loan_to
		{
			get
			{			
				if (!this.IsColumnNull("loan_to"))
				
					return this.GetstringAsString("loan_to");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("loan_to");
				else
					this.Loan_to = this.SetstringAsString("loan_to", value);
			}
		}
		
		public virtual System.String s_Loan_fr
		{
			get
			{			
				if (!this.IsColumnNull("loan_fr"))
				
					return this.GetstringAsString("loan_fr");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("loan_fr");
				else
					this.Loan_fr = this.SetstringAsString("loan_fr", value);
			}
		}
		
		/// <summary>
		/// exhibt_id is handled as text here, so an identifier such as "007" keeps its leading
		/// zeros through this property.
		/// </summary>
		public virtual System.String s_Exhibt_id
		{
			get
			{			
				if (!this.IsColumnNull("exhibt_id"))
				
					return this.GetstringAsString("exhibt_id");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("exhibt_id");
				else
					this.Exhibt_id = this.SetstringAsString("exhibt_id", value);
			}
		}
		
		/// <summary>
		/// cur_value is one of the columns that use the decimal helpers.
		/// </summary>
		public virtual System.String s_Cur_value
		{
			get
			{			
				// A stored 0 is not NULL. It goes to GetdecimalAsString rather than the
				// String.Empty branch, so only NULL reads as empty.
				if (!this.IsColumnNull("cur_value"))
				
					return this.GetdecimalAsString("cur_value");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("cur_value");
				else
					this.Cur_value = this.SetdecimalAsString("cur_value", value);
			}
		}

		/// <summary>
		/// app_date uses the DateTime helpers, the same as fnd_dte, add_dte and change_dte.
		/// </summary>
		public virtual System.String s_App_date
		{
			get
			{
				if (!this.IsColumnNull("app_date"))

					return this.GetDateTimeAsString("app_date");
				else return String.Empty;
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("app_date");
				else
					this.App_date = this.SetDateTimeAsString("app_date", value);
			}
		}
		
		/// <summary>
		/// add_by and change_by are plain string columns. Nothing here fills them in automatically;
		/// they change only when assigned.
		/// </summary>
		public virtual System.String s_Add_by
		{
			get
			{			
				if (!this.IsColumnNull("add_by"))
				
					return this.GetstringAsString("add_by");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("add_by");
				else
					this.Add_by = this.SetstringAsString("add_by", value);
			}
		}
		
		/// <summary>
		/// add_dte uses the DateTime helpers. Reading a NULL add_dte gives String.Empty.
		/// </summary>
		public virtual System.String s_Add_dte
		{
			get
			{			
				if (!this.IsColumnNull("add_dte"))
				
					return this.GetDateTimeAsString("add_dte");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("add_dte");
				else
					this.Add_dte = this.SetDateTimeAsString("add_dte", value);
			}
		}
		
		public virtual System.String s_Change_by
		{
			get
			{			
				if (!this.IsColumnNull("change_by"))
				
					return this.GetstringAsString("change_by");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("change_by");
				else
					this.Change_by = this.SetstringAsString("change_by", value);
			}
		}
		
		/// <summary>
		/// change_dte is converted in the same way as add_dte. The two are set independently, and
		/// nothing here keeps them in any order.
		/// </summary>
		public virtual System.String s_Change_dte
		{
			get
			{			
				if (!this.IsColumnNull("change_dte"))
				
					return this.GetDateTimeAsString("change_dte");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("change_dte");
				else
					this.Change_dte = this.SetDateTimeAsString("change_dte", value);
			}
		}
		
		/// <summary>
		/// access_nbr is handled as text, so this property does not check its format or whether it
		/// is unique.
		/// </summary>
		public virtual System.String s_Access_nbr
		{
			get
			{			
				if (!this.IsColumnNull("access_nbr"))
				
					return this.GetstringAsString("access_nbr");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("access_nbr");
				else
					this.Access_nbr = this.SetstringAsString("access_nbr", value);
			}
		}
		
		/// <summary>
		/// aq_source follows the standard string pattern and clears on String.Empty.
		/// </summary>
		public virtual System.String s_Aq_source
		{
			get
			{			
				if (!this.IsColumnNull("aq_source"))
				
					return this.GetstringAsString("aq_source");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("aq_source");
				else
					this.Aq_source = this.SetstringAsString("aq_source", value);
			}
		}
		
		/// <summary>
		/// st_siteno, csi_num and unit are all string columns with the shared NULL-as-empty rule.
		/// </summary>
		public virtual System.String s_St_siteno
		{
			get
			{			
				if (!this.IsColumnNull("st_siteno"))
				
					return this.GetstringAsString("st_siteno");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("st_siteno");
				else
					this.St_siteno = this.SetstringAsString("st_siteno", value);
			}
		}
		
		public virtual System.String s_Csi_num
		{
			get
			{			
				if (!this.IsColumnNull("csi_num"))
				
					return this.GetstringAsString("csi_num");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("csi_num");
				else
					this.Csi_num = this.SetstringAsString("csi_num", value);
			}
		}
		
		public virtual System.String s_Unit
		{
			get
			{			
				if (!this.IsColumnNull("unit"))
				
					return this.GetstringAsString("unit");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("unit");
				else
					this.Unit = this.SetstringAsString("unit", value);
			}
		}
		
		/// <summary>
		/// conser_cyc is text here even if it holds a number of periods, so no numeric conversion
		/// is applied.
		/// </summary>
		public virtual System.String s_Conser_cyc
		{
			get
			{			
				if (!this.IsColumnNull("conser_cyc"))
				
					return this.GetstringAsString("conser_cyc");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("conser_cyc");
				else
					this.Conser_cyc = this.SetstringAsString("conser_cyc", value);
			}
		}
		
		/// <summary>
		/// region, park_nbr and photo_nbr use the string helpers, so numeric-looking values stay
		/// text.
		/// </summary>
		public virtual System.String s_Region
		{
			get
			{			
				if (!this.IsColumnNull("region"))
				
					return this.GetstringAsString("region");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("region");
				else
					this.Region = this.SetstringAsString("region", value);
			}
		}
		
		public virtual System.String s_Park_nbr
		{
			get
			{			
				if (!this.IsColumnNull("park_nbr"))
				
					return this.GetstringAsString("park_nbr");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("park_nbr");
				else
					this.Park_nbr = this.SetstringAsString("park_nbr", value);
			}
		}
		
		public virtual System.String s_Photo_nbr
		{
			get
			{			
				if (!this.IsColumnNull("photo_nbr"))
				
					return this.GetstringAsString("photo_nbr");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("photo_nbr");
				else
					this.Photo_nbr = this.SetstringAsString("photo_nbr", value);
			}
		}
		
		/// <summary>
		/// site_name follows the standard string pattern.
		/// </summary>
		public virtual System.String s_Site_name
		{
			get
			{			
				if (!this.IsColumnNull("site_name"))
				
					return this.GetstringAsString("site_name");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("site_name");
				else
					this.Site_name = this.SetstringAsString("site_name", value);
			}
		}
		
		/// <summary>
		/// user1 to user5 are string columns and behave like s_Categ_2.
		/// </summary>
		public virtual System.String s_User1
		{
			get
			{			
				if (!this.IsColumnNull("user1"))
				
					return this.GetstringAsString("user1");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user1");
				else
					this.User1 = this.SetstringAsString("user1", value);
			}
		}
		
		public virtual System.String s_User2
		{
			get
			{			
				if (!this.IsColumnNull("user2"))
				
					return this.GetstringAsString("user2");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user2");
				else
					this.User2 = this.SetstringAsString("user2", value);
			}
		}
		
		public virtual System.String s_User3
		{
			get
			{			
				if (!this.IsColumnNull("user3"))
				
					return this.GetstringAsString("user3");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user3");
				else
					this.User3 = this.SetstringAsString("user3", value);
			}
		}
		
		public virtual System.String s_User4
		{
			get
			{			
				if (!this.IsColumnNull("user4"))
				
					return this.GetstringAsString("user4");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user4");
				else
					this.User4 = this.SetstringAsString("user4", value);
			}
		}
		
		public virtual System.String s_User5
		{
			get
			{			
				if (!this.IsColumnNull("user5"))
				
					return this.GetstringAsString("user5");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user5");
				else
					this.User5 = this.SetstringAsString("user5", value);
			}
		}
		
		/// <summary>
		/// user6 uses the decimal helpers, unlike the user columns around it. Text assigned here
		/// must be something SetdecimalAsString accepts.
		/// </summary>
		public virtual System.String s_User6
		{
			get
			{			
				// GetdecimalAsString formats the stored decimal. String.Empty comes back only when
				// user6 is NULL.
				if (!this.IsColumnNull("user6"))
				
					return this.GetdecimalAsString("user6");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user6");
				else
					this.User6 = this.SetdecimalAsString("user6", value);
			}
		}
		
		/// <summary>
		/// user7 is the second decimal user column, with the same rules as s_User6 and s_Cur_value.
		/// </summary>
		public virtual System.String s_User7
		{
			get
			{			
				if (!this.IsColumnNull("user7"))
				
					return this.GetdecimalAsString("user7");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user7");
				else
					this.User7 = this.SetdecimalAsString("user7", value);
			}
		}
		
		/// <summary>
		/// user8 to user10 go back to the string helpers.
		/// </summary>
		public virtual System.String s_User8
		{
			get
			{			
				if (!this.IsColumnNull("user8"))
				
					return this.GetstringAsString("user8");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user8");
				else
					this.User8 = this.SetstringAsString("user8", value);
			}
		}
		
		public virtual System.String s_User9
		{
			get
			{			
				if (!this.IsColumnNull("user9"))
				
					return this.GetstringAsString("user9");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user9");
				else
					this.User9 = this.SetstringAsString("user9", value);
			}
		}
		
		public virtual System.String s_User10
		{
			get
			{			
				if (!this.IsColumnNull("user10"))
				
					return this.GetstringAsString("user10");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("user10");
				else
					this.User10 = this.SetstringAsString("user10", value);
			}
		}

		/// <summary>
		/// The Sortable column names start with a capital letter, unlike the other literals in this
		/// class. They are passed exactly as written to IsColumnNull, GetstringAsString,
		/// SetColumnNull and SetstringAsString.
		/// </summary>
		public virtual System.String s_Sortable1
		{
			get
			{			
				if (!this.IsColumnNull("Sortable1"))
				
					return this.GetstringAsString("Sortable1");
				else return String.Empty;
			}
			set
			{			
				// Clearing Sortable1 stores NULL, the same as the other columns. Rows with an
				// empty Sortable1 therefore hold NULL rather than "".
				if (String.Empty == value)
					this.SetColumnNull("Sortable1");
				else
					this.Sortable1 = this.SetstringAsString("Sortable1", value);
			}
		}
		
		public virtual System.String s_Sortable2
		{
			get
			{			
				if (!this.IsColumnNull("Sortable2"))
				
					return this.GetstringAsString("Sortable2");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable2");
				else
					this.Sortable2 = this.SetstringAsString("Sortable2", value);
			}
		}
		
		public virtual System.String s_Sortable3
		{
			get
			{			
				if (!this.IsColumnNull("Sortable3"))
				
					return this.GetstringAsString("Sortable3");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable3");
				else
					this.Sortable3 = this.SetstringAsString("Sortable3", value);
			}
		}
		
		public virtual System.String s_Sortable4
		{
			get
			{			
				if (!this.IsColumnNull("Sortable4"))
				
					return this.GetstringAsString("Sortable4");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable4");
				else
					this.Sortable4 = this.SetstringAsString("Sortable4", value);
			}
		}
		
		public virtual System.String s_Sortable5
		{
			get
			{			
				if (!this.IsColumnNull("Sortable5"))
				
					return this.GetstringAsString("Sortable5");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable5");
				else
					this.Sortable5 = this.SetstringAsString("Sortable5", value);
			}
		}
		
		public virtual System.String s_Sortable6
		{
			get
			{			
				if (!this.IsColumnNull("Sortable6"))
				
					return this.GetstringAsString("Sortable6");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable6");
				else
					this.Sortable6 = this.SetstringAsString("Sortable6", value);
			}
		}
		
		public virtual System.String s_Sortable7
		{
			get
			{			
				if (!this.IsColumnNull("Sortable7"))
				
					return this.GetstringAsString("Sortable7");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable7");
				else
					this.Sortable7 = this.SetstringAsString("Sortable7", value);
			}
		}
		
		public virtual System.String s_Sortable8
		{
			get
			{			
				if (!this.IsColumnNull("Sortable8"))
				
					return this.GetstringAsString("Sortable8");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable8");
				else
					this.Sortable8 = this.SetstringAsString("Sortable8", value);
			}
		}
		
		public virtual System.String s_Sortable9
		{
			get
			{			
				if (!this.IsColumnNull("Sortable9"))
				
					return this.GetstringAsString("Sortable9");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable9");
				else
					this.Sortable9 = this.SetstringAsString("Sortable9", value);
			}
		}
		
		/// <summary>
		/// Sortable10 to Sortable13 follow the same capitalised naming. Each literal must match its
		/// typed property's column.
		/// </summary>
		public virtual System.String s_Sortable10
		{
			get
			{			
				if (!this.IsColumnNull("Sortable10"))
				
					return this.GetstringAsString("Sortable10");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable10");
				else
					this.Sortable10 = this.SetstringAsString("Sortable10", value);
			}
		}
		
		public virtual System.String s_Sortable11
		{
			get
			{			
				if (!this.IsColumnNull("Sortable11"))
				
					return this.GetstringAsString("Sortable11");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable11");
				else
					this.Sortable11 = this.SetstringAsString("Sortable11", value);
			}
		}
		
		public virtual System.String s_Sortable12
		{
			get
			{			
				if (!this.IsColumnNull("Sortable12"))
				
					return this.GetstringAsString("Sortable12");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable12");
				else
					this.Sortable12 = this.SetstringAsString("Sortable12", value);
			}
		}
		
		public virtual System.String s_Sortable13
		{
			get
			{			
				if (!this.IsColumnNull("Sortable13"))
				
					return this.GetstringAsString("Sortable13");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable13");
				else
					this.Sortable13 = this.SetstringAsString("Sortable13", value);
			}
		}
		
		/// <summary>
		/// Sortable15 follows Sortable13 directly. Its literal and typed property are named
		/// Sortable15, so the numbers in these names do not follow on one by one.
		/// </summary>
		public virtual System.String s_Sortable15
		{
			get
			{			
				if (!this.IsColumnNull("Sortable15"))
				
					return this.GetstringAsString("Sortable15");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("Sortable15");
				else
					this.Sortable15 = this.SetstringAsString("Sortable15", value);
			}
		}
		
		/// <summary>
		/// spec_1 to spec_5 are string columns that use the shared NULL-as-empty rule.
		/// </summary>
		public virtual System.String s_Spec_1
		{
			get
			{			
				if (!this.IsColumnNull("spec_1"))
				
					return this.GetstringAsString("spec_1");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("spec_1");
				else
					this.Spec_1 = this.SetstringAsString("spec_1", value);
			}
		}
		
		public virtual System.String s_Spec_2
		{
			get
			{			
				if (!this.IsColumnNull("spec_2"))
				
					return this.GetstringAsString("spec_2");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("spec_2");
				else
					this.Spec_2 = this.SetstringAsString("spec_2", value);
			}
		}
		
		public virtual System.String s_Spec_3
		{
			get
			{			
				if (!this.IsColumnNull("spec_3"))
				
					return this.GetstringAsString("spec_3");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("spec_3");
				else
					this.Spec_3 = this.SetstringAsString("spec_3", value);
			}
		}
		
		public virtual System.String s_Spec_4
		{
			get
			{			
				if (!this.IsColumnNull("spec_4"))
				
					return this.GetstringAsString("spec_4");
				else return String.Empty;
			}
			set
			{			
				if (String.Empty == value)
					this.SetColumnNull("spec_4");
				else
					this.Spec_4 = this.SetstringAsString("spec_4", value);
			}
		}
		
		public virtual System.String s_Spec_5
		{
			get
			{			
				if (!this.IsColumnNull("spec_5"))
				
					return this.GetstringAsString("spec_5");
				else return String.Empty;
			}
			set
			{			
				// Like every setter in this class, this only clears spec_5 for String.Empty. Null
				// and whitespace go to SetstringAsString.
				if (String.Empty == value)
					this.SetColumnNull("spec_5");
				else
					this.Spec_5 = this.SetstringAsString("spec_5", value);
			}
		}		
	}
}
