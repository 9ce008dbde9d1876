/*
 * Maps rows from a SQL Server source onto the dOOdads SqlClientEntity base, adding a typed
 * SqlParameter factory, string-valued wrappers for nullable columns, and a filter object built on
 * demand. The nested Parameters class hands out a newly built, fully typed SqlParameter for a
 * column each time one of its properties is read. Each s_ property turns a DBNull column into an
 * empty string on read and turns an empty string back into DBNull on write; any other text passes
 * through the base class's conversion helpers and then into the matching typed property. The
 * insert, update and delete command factories return null, and the Where property creates its
 * WhereClause once and then reuses it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid {
#region _ArcobjectsMultrelView
public partial class _ArcobjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups {

   protected partial class Parameters {
      /// <summary>
      /// Each getter builds a new SqlParameter on every read instead of caching one. ADO.NET lets a
      /// SqlParameter belong to only one SqlParameterCollection at a time, so a shared instance
      /// could not be added to two commands. The name carries the @ prefix SQL Server expects, and
      /// the type and size describe the column. For fixed-width types such as Int, the size
      /// argument is 0.
      /// </summary>
      public static SqlParameter Record_id { get { return new SqlParameter("@Record_id", System.Data.SqlDbType.Int, 0); } }
      /// <summary>
      /// Single-character NVarChar, as with Status and Each_flg. A longer string bound to this
      /// parameter is cut to the size given here when it is sent.
      /// </summary>
      public static SqlParameter RFIstatus { get { return new SqlParameter("@RFIstatus", System.Data.SqlDbType.NVarChar, 1); } }
      /// <summary>
      /// NText parameters use size 1073741823, which is 2^30 − 1, the largest character length an
      /// ntext value can hold. Long memo text therefore is not cut short by the parameter's size.
      /// </summary>
      public static SqlParameter Categ_22 { get { return new SqlParameter("@Categ_22", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_21 { get { return new SqlParameter("@Categ_21", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Handling { get { return new SqlParameter("@Handling", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Other_Nbrs { get { return new SqlParameter("@Other_Nbrs", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Conser_Rank { get { return new SqlParameter("@Conser_Rank", System.Data.SqlDbType.NVarChar, 50); } }
      /// <summary>
      /// NVarChar sizes differ column by column (400 here, 30 for Artist_Dates, 50 for RecStatus).
      /// Check the size on each property before binding a long string, because anything beyond it
      /// is cut off.
      /// </summary>
      public static SqlParameter Artist_Nationality { get { return new SqlParameter("@Artist_Nationality", System.Data.SqlDbType.NVarChar, 400); } }
      public static SqlParameter Artist_Dates { get { return new SqlParameter("@Artist_Dates", System.Data.SqlDbType.NVarChar, 30); } }
      public static SqlParameter Credit_Line { get { return new SqlParameter("@Credit_Line", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter RecStatus { get { return new SqlParameter("@RecStatus", System.Data.SqlDbType.NVarChar, 50); } }
      /// <summary>
      /// Sortable15 down to Sortable1 share one shape, NVarChar(50), and are listed in descending
      /// order. A value up to 50 characters fits any of them.
      /// </summary>
      public static SqlParameter Sortable15 { get { return new SqlParameter("@Sortable15", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable14 { get { return new SqlParameter("@Sortable14", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable13 { get { return new SqlParameter("@Sortable13", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable12 { get { return new SqlParameter("@Sortable12", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable11 { get { return new SqlParameter("@Sortable11", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable10 { get { return new SqlParameter("@Sortable10", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable9 { get { return new SqlParameter("@Sortable9", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable8 { get { return new SqlParameter("@Sortable8", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable7 { get { return new SqlParameter("@Sortable7", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable6 { get { return new SqlParameter("@Sortable6", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable5 { get { return new SqlParameter("@Sortable5", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable4 { get { return new SqlParameter("@Sortable4", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable3 { get { return new SqlParameter("@Sortable3", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable2 { get { return new SqlParameter("@Sortable2", System.Data.SqlDbType.NVarChar, 50); } }
      public static SqlParameter Sortable1 { get { return new SqlParameter("@Sortable1", System.Data.SqlDbType.NVarChar, 50); } }
      /// <summary>
      /// The numbered user slots do not share one type. User10 to User8 are NVarChar(100), User7
      /// and User6 are Decimal, and User5 to User1 are NText, so check the type here before binding
      /// a value.
      /// </summary>
      public static SqlParameter User10 { get { return new SqlParameter("@User10", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter User9 { get { return new SqlParameter("@User9", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter User8 { get { return new SqlParameter("@User8", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter User7 { get { return new SqlParameter("@User7", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter User6 { get { return new SqlParameter("@User6", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter User5 { get { return new SqlParameter("@User5", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter User4 { get { return new SqlParameter("@User4", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter User3 { get { return new SqlParameter("@User3", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter User2 { get { return new SqlParameter("@User2", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter User1 { get { return new SqlParameter("@User1", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Site_name { get { return new SqlParameter("@Site_name", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Photo_nbr { get { return new SqlParameter("@Photo_nbr", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Park_nbr { get { return new SqlParameter("@Park_nbr", System.Data.SqlDbType.NVarChar, 10); } }
      public static SqlParameter Region { get { return new SqlParameter("@Region", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Conser_cyc { get { return new SqlParameter("@Conser_cyc", System.Data.SqlDbType.NVarChar, 10); } }
      public static SqlParameter Unit { get { return new SqlParameter("@Unit", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Csi_num { get { return new SqlParameter("@Csi_num", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter St_siteno { get { return new SqlParameter("@St_siteno", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Aq_source { get { return new SqlParameter("@Aq_source", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Access_nbr { get { return new SqlParameter("@Access_nbr", System.Data.SqlDbType.NVarChar, 60); } }
      /// <summary>
      /// DateTime parameters pass size 0 because the type has a fixed width. Change_dte, Add_dte,
      /// App_date, Fnd_dte, Cat_dte, Updatetime and the two Dte_fld entries follow the same
      /// pattern.
      /// </summary>
      public static SqlParameter Change_dte { get { return new SqlParameter("@Change_dte", System.Data.SqlDbType.DateTime, 0); } }
      public static SqlParameter Change_by { get { return new SqlParameter("@Change_by", System.Data.SqlDbType.NVarChar, 6); } }
      public static SqlParameter Add_dte { get { return new SqlParameter("@Add_dte", System.Data.SqlDbType.DateTime, 0); } }
      public static SqlParameter Add_by { get { return new SqlParameter("@Add_by", System.Data.SqlDbType.NVarChar, 6); } }
      public static SqlParameter App_date { get { return new SqlParameter("@App_date", System.Data.SqlDbType.DateTime, 0); } }
      /// <summary>
      /// Decimal parameters are created with size 0, and no precision or scale is set here. Those
      /// properties keep their SqlParameter defaults unless the caller assigns them.
      /// </summary>
      public static SqlParameter Cur_value { get { return new SqlParameter("@Cur_value", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter Exhibt_id { get { return new SqlParameter("@Exhibt_id", System.Data.SqlDbType.NVarChar, 10); } }
      public static SqlParameter Loan_fr { get { return new SqlParameter("@Loan_fr", System.Data.SqlDbType.NVarChar, 10); } }
      public static SqlParameter Loan_to { get { return new SqlParameter("@Loan_to", System.Data.SqlDbType.NVarChar, 10); } }
      /// <summary>
      /// Manuf_dte, Depos_dte and Manu_yyyy are NVarChar, not DateTime, unlike Add_dte and
      /// Change_dte. Values bound to them are strings, and Depos_dte and Manu_yyyy each hold at
      /// most 9 characters.
      /// </summary>
      public static SqlParameter Manuf_dte { get { return new SqlParameter("@Manuf_dte", System.Data.SqlDbType.NVarChar, 200); } }
      public static SqlParameter Depos_dte { get { return new SqlParameter("@Depos_dte", System.Data.SqlDbType.NVarChar, 9); } }
      public static SqlParameter Study_col { get { return new SqlParameter("@Study_col", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Photo_bw { get { return new SqlParameter("@Photo_bw", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Photo_clr { get { return new SqlParameter("@Photo_clr", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Conser_sta { get { return new SqlParameter("@Conser_sta", System.Data.SqlDbType.NVarChar, 10); } }
      public static SqlParameter Intr_mem { get { return new SqlParameter("@Intr_mem", System.Data.SqlDbType.NText, 1073741823); } }
      /// <summary>
      /// File_name is the only fixed-length, non-Unicode Char parameter in this list, sized 40.
      /// Every other text parameter is NVarChar or NText.
      /// </summary>
      public static SqlParameter File_name { get { return new SqlParameter("@File_name", System.Data.SqlDbType.Char, 40); } }
      public static SqlParameter Pic_loc { get { return new SqlParameter("@Pic_loc", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Slide_loc { get { return new SqlParameter("@Slide_loc", System.Data.SqlDbType.NVarChar, 10); } }
      public static SqlParameter Location { get { return new SqlParameter("@Location", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Store_loc { get { return new SqlParameter("@Store_loc", System.Data.SqlDbType.NVarChar, 15); } }
      public static SqlParameter Tpq { get { return new SqlParameter("@Tpq", System.Data.SqlDbType.NVarChar, 400); } }
      public static SqlParameter Fnd_dte { get { return new SqlParameter("@Fnd_dte", System.Data.SqlDbType.DateTime, 0); } }
      public static SqlParameter Manu_yyyy { get { return new SqlParameter("@Manu_yyyy", System.Data.SqlDbType.NVarChar, 9); } }
      public static SqlParameter Each_flg { get { return new SqlParameter("@Each_flg", System.Data.SqlDbType.NVarChar, 1); } }
      public static SqlParameter Origin { get { return new SqlParameter("@Origin", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Size { get { return new SqlParameter("@Size", System.Data.SqlDbType.NVarChar, 30); } }
      public static SqlParameter Weight { get { return new SqlParameter("@Weight", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Color { get { return new SqlParameter("@Color", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Style { get { return new SqlParameter("@Style", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_20 { get { return new SqlParameter("@Categ_20", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_19 { get { return new SqlParameter("@Categ_19", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_18 { get { return new SqlParameter("@Categ_18", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_17 { get { return new SqlParameter("@Categ_17", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_16 { get { return new SqlParameter("@Categ_16", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_15 { get { return new SqlParameter("@Categ_15", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_14 { get { return new SqlParameter("@Categ_14", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_13 { get { return new SqlParameter("@Categ_13", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_12 { get { return new SqlParameter("@Categ_12", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_11 { get { return new SqlParameter("@Categ_11", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_10 { get { return new SqlParameter("@Categ_10", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_9 { get { return new SqlParameter("@Categ_9", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_8 { get { return new SqlParameter("@Categ_8", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_7 { get { return new SqlParameter("@Categ_7", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_6 { get { return new SqlParameter("@Categ_6", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_5 { get { return new SqlParameter("@Categ_5", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_4 { get { return new SqlParameter("@Categ_4", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_3 { get { return new SqlParameter("@Categ_3", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_2 { get { return new SqlParameter("@Categ_2", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Categ_1 { get { return new SqlParameter("@Categ_1", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Form { get { return new SqlParameter("@Form", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Material { get { return new SqlParameter("@Material", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Name { get { return new SqlParameter("@Name", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Type { get { return new SqlParameter("@Type", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Class { get { return new SqlParameter("@Class", System.Data.SqlDbType.NText, 1073741823); } }
      /// <summary>
      /// Count and Obj_cnt are Decimal parameters rather than Int, so whole-number counts are sent
      /// as decimals.
      /// </summary>
      public static SqlParameter Count { get { return new SqlParameter("@Count", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter Maker { get { return new SqlParameter("@Maker", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Obj_cnt { get { return new SqlParameter("@Obj_cnt", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter Phase { get { return new SqlParameter("@Phase", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Master { get { return new SqlParameter("@Master", System.Data.SqlDbType.NVarChar, 30); } }
      /// <summary>
      /// Seq_nbr and Area allow only 2 characters, and Parts allows 4. These are the tightest text
      /// limits in the class apart from the one-character flags.
      /// </summary>
      public static SqlParameter Seq_nbr { get { return new SqlParameter("@Seq_nbr", System.Data.SqlDbType.NVarChar, 2); } }
      public static SqlParameter Context { get { return new SqlParameter("@Context", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Area { get { return new SqlParameter("@Area", System.Data.SqlDbType.NVarChar, 2); } }
      public static SqlParameter Site { get { return new SqlParameter("@Site", System.Data.SqlDbType.NVarChar, 30); } }
      public static SqlParameter Obj_mem { get { return new SqlParameter("@Obj_mem", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Cat_dte { get { return new SqlParameter("@Cat_dte", System.Data.SqlDbType.DateTime, 0); } }
      public static SqlParameter Cat_by { get { return new SqlParameter("@Cat_by", System.Data.SqlDbType.NVarChar, 100); } }
      public static SqlParameter Cat_nam { get { return new SqlParameter("@Cat_nam", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Parts { get { return new SqlParameter("@Parts", System.Data.SqlDbType.NVarChar, 4); } }
      public static SqlParameter Cat_nbr { get { return new SqlParameter("@Cat_nbr", System.Data.SqlDbType.NVarChar, 60); } }
      public static SqlParameter Status { get { return new SqlParameter("@Status", System.Data.SqlDbType.NVarChar, 1); } }
      public static SqlParameter Artist { get { return new SqlParameter("@Artist", System.Data.SqlDbType.NText, 1073741823); } }
      /// <summary>
      /// Id and Record_id are the only Int parameters here. All other numeric parameters are
      /// Decimal.
      /// </summary>
      public static SqlParameter Id { get { return new SqlParameter("@Id", System.Data.SqlDbType.Int, 0); } }
      public static SqlParameter Updatetime { get { return new SqlParameter("@Updatetime", System.Data.SqlDbType.DateTime, 0); } }
      public static SqlParameter Mult_desc { get { return new SqlParameter("@Mult_desc", System.Data.SqlDbType.NText, 1073741823); } }
      public static SqlParameter Pat_fld1 { get { return new SqlParameter("@Pat_fld1", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter Dte_fld2 { get { return new SqlParameter("@Dte_fld2", System.Data.SqlDbType.DateTime, 0); } }
      public static SqlParameter Dte_fld1 { get { return new SqlParameter("@Dte_fld1", System.Data.SqlDbType.DateTime, 0); } }
      public static SqlParameter Num_fld2 { get { return new SqlParameter("@Num_fld2", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter Num_fld1 { get { return new SqlParameter("@Num_fld1", System.Data.SqlDbType.Decimal, 0); } }
      public static SqlParameter Cat_fld3 { get { return new SqlParameter("@Cat_fld3", System.Data.SqlDbType.NVarChar, 100); } }
   }
   #region Property_Garbage
    /// <summary>
    /// Translates a database column name into the entity's property name by delegating to the
    /// nested ColumnNames lookup. The class declares IBusinessEntityMappingLookups, and this method
    /// together with PropertyNameToColumnName gives the mapping in each direction.
    /// </summary>
    public string ColumnNameToPropertyName(string columnName)
    {
      return _ArcobjectsMultrelView.ColumnNames.ToPropertyName(columnName);
    }

    /// <summary>
    /// Reverse of ColumnNameToPropertyName, delegating to the nested PropertyNames lookup.
    /// </summary>
    public string PropertyNameToColumnName(string propertyName)
    {
      return _ArcobjectsMultrelView.PropertyNames.ToColumnName(propertyName);
    }
   #endregion

   /// <summary>
   /// String view of the decimal pat_fld1 column. For example, a DBNull column reads as "", and
   /// assigning "" stores DBNull. Assigning "12.5" sends that text through SetdecimalAsString, and
   /// the result is assigned to the typed Pat_fld1 property.
   /// </summary>
   public virtual string s_Pat_fld1
   {
      get
      {
        // Checking IsColumnNull first lets a DBNull column map to the empty string instead of
        // reaching the conversion helper.
        if(IsColumnNull("pat_fld1"))
          return string.Empty;
        else
          return GetdecimalAsString("pat_fld1"); 
      }
      set
      {
        // Only the exact empty string clears the column. A null value is not equal to string.Empty
        // in this test, so it takes the else branch and goes to SetdecimalAsString.
        if(string.Empty == value)
          SetColumnNull("pat_fld1");
        else
          Pat_fld1 = SetdecimalAsString("pat_fld1", value); 
      }
   }

   /// <summary>
   /// Same empty-string-as-null pattern for the DateTime column dte_fld2. The text form read and
   /// written here is set by GetDateTimeAsString and SetDateTimeAsString.
   /// </summary>
   public virtual string s_Dte_fld2
   {
      get
      {
        if(IsColumnNull("dte_fld2"))
          return string.Empty;
        else
          return GetDateTimeAsString("dte_fld2"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("dte_fld2");
        else
          Dte_fld2 = SetDateTimeAsString("dte_fld2", value); 
      }
   }

   /// <summary>
   /// Wrapper for dte_fld1, built the same way as s_Dte_fld2. Assigning "" sets DBNull, and any
   /// other text goes through SetDateTimeAsString into Dte_fld1.
   /// </summary>
   public virtual string s_Dte_fld1
   {
      get
      {
        if(IsColumnNull("dte_fld1"))
          return string.Empty;
        else
          return GetDateTimeAsString("dte_fld1"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("dte_fld1");
        else
          Dte_fld1 = SetDateTimeAsString("dte_fld1", value); 
      }
   }

   /// <summary>
   /// Decimal wrapper for num_fld2. A DBNull column reads as "", and non-empty text is converted by
   /// SetdecimalAsString and stored through Num_fld2.
   /// </summary>
   public virtual string s_Num_fld2
   {
      get
      {
        if(IsColumnNull("num_fld2"))
          return string.Empty;
        else
          return GetdecimalAsString("num_fld2"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("num_fld2");
        else
          Num_fld2 = SetdecimalAsString("num_fld2", value); 
      }
   }

   /// <summary>
   /// Decimal wrapper for num_fld1, following the same null and empty-string rules as s_Num_fld2.
   /// </summary>
   public virtual string s_Num_fld1
   {
      get
      {
        if(IsColumnNull("num_fld1"))
          return string.Empty;
        else
          return GetdecimalAsString("num_fld1"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("num_fld1");
        else
          Num_fld1 = SetdecimalAsString("num_fld1", value); 
      }
   }

   /// <summary>
   /// For string columns the wrapper still routes through GetstringAsString and SetstringAsString.
   /// The only thing it adds over the typed property is treating DBNull and "" as the same value:
   /// after assigning "", the column holds DBNull, and reading it gives "" back.
   /// </summary>
   public virtual string s_Cat_fld3
   {
      get
      {
        if(IsColumnNull("cat_fld3"))
          return string.Empty;
        else
          return GetstringAsString("cat_fld3"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("cat_fld3");
        else
          Cat_fld3 = SetstringAsString("cat_fld3", value); 
      }
   }

   /// <summary>
   /// String wrapper for cat_fld2. For example, setting s_Cat_fld2 to "" and then reading it
   /// returns "", while the column itself holds DBNull.
   /// </summary>
   public virtual string s_Cat_fld2
   {
      get
      {
        if(IsColumnNull("cat_fld2"))
          return string.Empty;
        else
          return GetstringAsString("cat_fld2"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("cat_fld2");
        else
          Cat_fld2 = SetstringAsString("cat_fld2", value); 
      }
   }

   /// <summary>
   /// String wrapper for cat_fld1, with the same DBNull-to-empty mapping as s_Cat_fld2.
   /// </summary>
   public virtual string s_Cat_fld1
   {
      get
      {
        if(IsColumnNull("cat_fld1"))
          return string.Empty;
        else
          return GetstringAsString("cat_fld1"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("cat_fld1");
        else
          Cat_fld1 = SetstringAsString("cat_fld1", value); 
      }
   }

   /// <summary>
   /// Decimal wrapper for type_nbr. A DBNull column reads as "", and other text is converted by
   /// SetdecimalAsString and assigned to Type_nbr.
   /// </summary>
   public virtual string s_Type_nbr
   {
      get
      {
        if(IsColumnNull("type_nbr"))
          return string.Empty;
        else
          return GetdecimalAsString("type_nbr"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("type_nbr");
        else
          Type_nbr = SetdecimalAsString("type_nbr", value); 
      }
   }

   /// <summary>
   /// The column name literal "Element" appears in all three calls of this property. Renaming the
   /// column means changing each occurrence, or the null test and the conversion would address
   /// different columns.
   /// </summary>
   public virtual string s_Element
   {
      get
      {
        if(IsColumnNull("Element"))
          return string.Empty;
        else
          return GetstringAsString("Element"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("Element");
        else
          Element = SetstringAsString("Element", value); 
      }
   }

   /// <summary>
   /// String wrapper for Tech_ware. Like s_Element, it repeats the column literal in every call, so
   /// the three occurrences must stay identical.
   /// </summary>
   public virtual string s_Tech_ware
   {
      get
      {
        if(IsColumnNull("Tech_ware"))
          return string.Empty;
        else
          return GetstringAsString("Tech_ware"); 
      }
      set
      {
        if(string.Empty == value)
          SetColumnNull("Tech_ware");
        else
          Tech_ware = SetstringAsString("Tech_ware", value); 
      }
   }

   /// <summary>
   /// The three write-command factories return null instead of building a command. This class
   /// therefore supplies no SQL for inserting, updating or deleting rows, and changes made through
   /// the setters above have no command here to carry them to the database.
   /// </summary>
   protected override IDbCommand GetInsertCommand() { return null; }
   protected override IDbCommand GetUpdateCommand() { return null; }
   protected override IDbCommand GetDeleteCommand() { return null; }
   /// <summary>
   /// Creates the WhereClause on first access, passing this entity so the clause is tied to it, and
   /// keeps it in _whereClause. Every later read on this instance returns that same object, so
   /// settings made through it remain in place between reads of Where.
   /// </summary>
   public _ArcobjectsMultrelView.WhereClause Where
   {
      get
      {
        // Only the first access constructs a clause. Without this null check, each read would
        // return a fresh clause and lose whatever was set on the previous one.
        if(_whereClause == null)
        {
          _whereClause = new _ArcobjectsMultrelView.WhereClause(this);
        }
        return _whereClause;
      }
   }

} 
#endregion
}
