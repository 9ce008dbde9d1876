/*
 * Builds WHERE conditions for the _ObjectsView entity one column at a time. Each property getter
 * pairs a column-name string with the matching member of _ObjectsView.Parameters and wraps both in
 * a new WhereParameter. It then registers that object on the entity's Query through the _clause
 * field and returns it. Because registration happens inside the getter, just reading a property
 * changes the pending query, and every read adds one more condition. Conditions reach the query in
 * the order callers read the properties. The getter returns the same variable it passed to
 * AddWhereParameter.
 */
using System;
using System.Data.SqlTypes;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{	
	public partial class _ObjectsView : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		
		public partial class WhereClause
		{			
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Cat_dte is the first of a run of getters that all share one three-step shape:
				/// create, register, return. Each read builds a new WhereParameter, so nothing is
				/// cached between reads.
				/// </summary>
				public WhereParameter Cat_dte
				{ 
					// Because this getter has a side effect, anything that evaluates Cat_dte, such
					// as a debugger watch window, also adds a cat_dte condition to the entity's
					// query.
					get
					{
						WhereParameter param;
						// The string literal is the column name, handed to WhereParameter
						// unchanged, and the second argument is the matching member of
						// _ObjectsView.Parameters. The two must name the same column, or the
						// condition would pair one column's name with another column's parameter.
						param = new WhereParameter("cat_dte", _ObjectsView.Parameters.Cat_dte);
						// Registration runs from _clause to its _entity to that entity's Query,
						// and it happens before the return, so the condition stays on the query
						// even if the caller discards the result. If _clause or _clause._entity is
						// null, this line throws NullReferenceException and nothing is registered.
						_clause._entity.Query.AddWhereParameter(param);
						// The variable returned is the one just passed to AddWhereParameter. The
						// getter supplies only the column name and the parameter, and anything
						// further is left to the caller.
						return param;
					}
				}	
	
				/// <summary>
				/// Conditions queue in read order: reading Cat_dte and then Obj_mem registers
				/// cat_dte first and obj_mem second.
				/// </summary>
				public WhereParameter Obj_mem
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("obj_mem", _ObjectsView.Parameters.Obj_mem);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Reading Site twice gives two distinct site conditions, not one. To work with a
				/// single condition, read Site once and keep the returned reference.
				/// </summary>
				public WhereParameter Site
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("site", _ObjectsView.Parameters.Site);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Area, like its neighbours, takes no argument and reads no instance state besides
				/// _clause. The only thing that varies from one getter to the next is the column it
				/// names.
				/// </summary>
				public WhereParameter Area
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("area", _ObjectsView.Parameters.Area);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// The column string is the property name in lowercase, "context" for Context,
				/// while the Parameters member keeps the property's own casing. The string and that
				/// member are what the query receives.
				/// </summary>
				public WhereParameter Context
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("context", _ObjectsView.Parameters.Context);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Only the "seq_nbr" string and Parameters.Seq_nbr feed the condition. Renaming
				/// the Seq_nbr property alone changes just the public name callers type, not the
				/// column that is queried.
				/// </summary>
				public WhereParameter Seq_nbr
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("seq_nbr", _ObjectsView.Parameters.Seq_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Master
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("master", _ObjectsView.Parameters.Master);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Reading Phase inside a loop of three passes registers three phase conditions,
				/// one per pass, because no getter checks whether its column is already on the
				/// query.
				/// </summary>
				public WhereParameter Phase
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("phase", _ObjectsView.Parameters.Phase);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Obj_cnt and Count use separate strings, "obj_cnt" and "count", and separate
				/// Parameters members. Reading one never adds a condition on the other's column.
				/// </summary>
				public WhereParameter Obj_cnt
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("obj_cnt", _ObjectsView.Parameters.Obj_cnt);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Maker
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("maker", _ObjectsView.Parameters.Maker);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Within this class, a bare Count refers to this getter. Reading it anywhere
				/// inside the class therefore also registers a count condition.
				/// </summary>
				public WhereParameter Count
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("count", _ObjectsView.Parameters.Count);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Class is a legal identifier because C# keywords are case-sensitive, while the
				/// column string stays the lowercase "class".
				/// </summary>
				public WhereParameter Class
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("class", _ObjectsView.Parameters.Class);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Inside this nested class, the simple name Type binds to this property before
				/// System.Type from the using directive. Code added here that means the framework
				/// type has to write System.Type.
				/// </summary>
				public WhereParameter Type
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("type", _ObjectsView.Parameters.Type);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Name
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("name", _ObjectsView.Parameters.Name);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Material
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("material", _ObjectsView.Parameters.Material);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Form
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("form", _ObjectsView.Parameters.Form);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Categ_1 opens a numbered run that ends at Categ_20. Each member differs only in
				/// its suffix, which appears in the property name, the "categ_N" string and
				/// Parameters.Categ_N.
				/// </summary>
				public WhereParameter Categ_1
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_1", _ObjectsView.Parameters.Categ_1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_2
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_2", _ObjectsView.Parameters.Categ_2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_3
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_3", _ObjectsView.Parameters.Categ_3);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_4
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_4", _ObjectsView.Parameters.Categ_4);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_5
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_5", _ObjectsView.Parameters.Categ_5);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_6
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_6", _ObjectsView.Parameters.Categ_6);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_7
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_7", _ObjectsView.Parameters.Categ_7);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_8
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_8", _ObjectsView.Parameters.Categ_8);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_9
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_9", _ObjectsView.Parameters.Categ_9);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Two-digit suffixes start here, written without zero padding in both the string
				/// "categ_10" and Parameters.Categ_10.
				/// </summary>
				public WhereParameter Categ_10
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_10", _ObjectsView.Parameters.Categ_10);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_11
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_11", _ObjectsView.Parameters.Categ_11);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_12
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_12", _ObjectsView.Parameters.Categ_12);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_13
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_13", _ObjectsView.Parameters.Categ_13);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_14
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_14", _ObjectsView.Parameters.Categ_14);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_15
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_15", _ObjectsView.Parameters.Categ_15);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_16
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_16", _ObjectsView.Parameters.Categ_16);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_17
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_17", _ObjectsView.Parameters.Categ_17);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_18
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_18", _ObjectsView.Parameters.Categ_18);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Categ_19
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_19", _ObjectsView.Parameters.Categ_19);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Categ_20 is the last numbered category getter. The getters after it go back to
				/// unnumbered column names.
				/// </summary>
				public WhereParameter Categ_20
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("categ_20", _ObjectsView.Parameters.Categ_20);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Style
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("style", _ObjectsView.Parameters.Style);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Color
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("color", _ObjectsView.Parameters.Color);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Weight gets no type-specific handling: it is built exactly like every other
				/// getter here. Any type handling therefore rests on Parameters.Weight and on what
				/// the caller does with the returned condition.
				/// </summary>
				public WhereParameter Weight
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("weight", _ObjectsView.Parameters.Weight);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Size
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("size", _ObjectsView.Parameters.Size);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Origin
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("origin", _ObjectsView.Parameters.Origin);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Each_flg
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("each_flg", _ObjectsView.Parameters.Each_flg);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Manu_yyyy and Manuf_dte, further down, are separate getters for separate
				/// columns, "manu_yyyy" and "manuf_dte". Reading the wrong one registers a
				/// condition on the other column.
				/// </summary>
				public WhereParameter Manu_yyyy
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("manu_yyyy", _ObjectsView.Parameters.Manu_yyyy);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Fnd_dte
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("fnd_dte", _ObjectsView.Parameters.Fnd_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Tpq
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("tpq", _ObjectsView.Parameters.Tpq);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Store_loc
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("store_loc", _ObjectsView.Parameters.Store_loc);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Location
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("location", _ObjectsView.Parameters.Location);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Slide_loc
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("slide_loc", _ObjectsView.Parameters.Slide_loc);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Pic_loc
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("pic_loc", _ObjectsView.Parameters.Pic_loc);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter File_name
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("file_name", _ObjectsView.Parameters.File_name);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Intr_mem
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("intr_mem", _ObjectsView.Parameters.Intr_mem);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Conser_sta and Conser_cyc share a prefix but map to different strings,
				/// "conser_sta" here and "conser_cyc" later.
				/// </summary>
				public WhereParameter Conser_sta
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("conser_sta", _ObjectsView.Parameters.Conser_sta);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Photo_clr
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("photo_clr", _ObjectsView.Parameters.Photo_clr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Photo_bw
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("photo_bw", _ObjectsView.Parameters.Photo_bw);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Study_col
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("study_col", _ObjectsView.Parameters.Study_col);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Declaration order in this class has no effect on the query. Reading Depos_dte
				/// before Cat_dte puts depos_dte first, even though Cat_dte is declared earlier.
				/// </summary>
				public WhereParameter Depos_dte
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("depos_dte", _ObjectsView.Parameters.Depos_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Manuf_dte
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("manuf_dte", _ObjectsView.Parameters.Manuf_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Loan_to maps only to "loan_to", and Loan_fr, next, maps only to "loan_fr". The
				/// two differ in two letters in both the property and the string.
				/// </summary>
				public WhereParameter Loan_to
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("loan_to", _ObjectsView.Parameters.Loan_to);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Loan_fr
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("loan_fr", _ObjectsView.Parameters.Loan_fr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Exhibt_id
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("exhibt_id", _ObjectsView.Parameters.Exhibt_id);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Cur_value
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("cur_value", _ObjectsView.Parameters.Cur_value);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter App_date
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("app_date", _ObjectsView.Parameters.App_date);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Add_by is one of four adjacent getters, with Add_dte, Change_by and Change_dte.
				/// Each one registers only its own column, so a filter on several of them needs one
				/// read per column.
				/// </summary>
				public WhereParameter Add_by
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("add_by", _ObjectsView.Parameters.Add_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Add_dte
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("add_dte", _ObjectsView.Parameters.Add_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Change_by
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("change_by", _ObjectsView.Parameters.Change_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Change_dte
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("change_dte", _ObjectsView.Parameters.Change_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Access_nbr
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("access_nbr", _ObjectsView.Parameters.Access_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Aq_source
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("aq_source", _ObjectsView.Parameters.Aq_source);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter St_siteno
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("st_siteno", _ObjectsView.Parameters.St_siteno);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Csi_num
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("csi_num", _ObjectsView.Parameters.Csi_num);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Unit
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("unit", _ObjectsView.Parameters.Unit);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Conser_cyc
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("conser_cyc", _ObjectsView.Parameters.Conser_cyc);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Region
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("region", _ObjectsView.Parameters.Region);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Park_nbr
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("park_nbr", _ObjectsView.Parameters.Park_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter Photo_nbr
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("photo_nbr", _ObjectsView.Parameters.Photo_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Site_name is distinct from Site: Site registers "site" and this getter registers
				/// "site_name".
				/// </summary>
				public WhereParameter Site_name
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("site_name", _ObjectsView.Parameters.Site_name);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// User1 starts a second numbered run, ending at User10. Unlike the categ_N
				/// strings, these have no underscore before the digit, as in "user1".
				/// </summary>
				public WhereParameter User1
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user1", _ObjectsView.Parameters.User1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User2
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user2", _ObjectsView.Parameters.User2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User3
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user3", _ObjectsView.Parameters.User3);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User4
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user4", _ObjectsView.Parameters.User4);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User5
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user5", _ObjectsView.Parameters.User5);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User6
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user6", _ObjectsView.Parameters.User6);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User7
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user7", _ObjectsView.Parameters.User7);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User8
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user8", _ObjectsView.Parameters.User8);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				public WhereParameter User9
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user9", _ObjectsView.Parameters.User9);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// User10 closes the numbered User run. Its string is "user10", again without zero
				/// padding.
				/// </summary>
				public WhereParameter User10
				{ 
					get
					{
						WhereParameter param;
						param = new WhereParameter("user10", _ObjectsView.Parameters.User10);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
				/// <summary>
				/// Sortable1 is the last getter and follows the same create, register, return shape
				/// as the rest.
				/// </summary>
				public WhereParameter Sortable1
				{ 
					get
					{
						WhereParameter param;
						// The literal "Sortable1" is passed exactly as written, so it reaches
						// WhereParameter with its capital S. Every other getter in this class uses
						// an all-lowercase column string.
						param = new WhereParameter("Sortable1", _ObjectsView.Parameters.Sortable1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}	
	
			}
		}
	}
}
