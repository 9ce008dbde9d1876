/*
 * Gives the _ObjectsMultrelView entity one property per column, each of which builds a new dOOdads
 * WhereParameter and registers it on the entity's query as a filter condition. Control runs from
 * the caller into TearOffWhereParameter, then through its _clause field to that clause's _entity
 * and on to the entity's Query. There AddWhereParameter stores the new condition, and the
 * parameter is handed back so the caller can fill in its value and comparison. Every property
 * writes into that one shared Query, so the number and order of property reads decide which
 * conditions the filter holds. Each getter pairs a column-name literal with the member of the same
 * name in _ObjectsMultrelView.Parameters.
 */
namespace Alvavik.BusinessHybrid
{

	
	public partial class _ObjectsMultrelView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// This first property shows the shape that all of them follow: construct,
				/// register, return. The construction step binds the literal "access_nbr" to the
				/// Parameters.Access_nbr member. If either half is changed without the other, the
				/// condition will name one column while carrying the parameter built for a
				/// different one.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Access_nbr
				{
					get
					{
						// A new object is created on every read, and nothing is kept on this
						// tear-off instance. Because of that, there is no per-column state here
						// that would need resetting between queries.
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("access_nbr", _ObjectsMultrelView.Parameters.Access_nbr);
						// Registration happens before the caller has set anything, so the
						// parameter enters the query in its initial state. If the caller ignores
						// the returned object, the condition still stays in the query. If _clause
						// or _entity is null, a NullReferenceException is thrown while evaluating
						// this chain, before anything is added.
						this._clause._entity.Query.AddWhereParameter(param);
						// Returning the instance that was just registered is what lets the caller
						// configure the condition. The getter itself never assigns a value or an
						// operator.
						return param;
					}
				}
				/// <summary>
				/// Trace of two reads, Aq_source first and then Access_nbr: the query gains a
				/// parameter named "aq_source" and then one named "access_nbr", in that order. The
				/// order in which the properties are declared in this class has no effect on this;
				/// only the order of the reads matters.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Aq_source
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("aq_source", _ObjectsMultrelView.Parameters.Aq_source);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter St_siteno
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("st_siteno", _ObjectsMultrelView.Parameters.St_siteno);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Csi_num
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("csi_num", _ObjectsMultrelView.Parameters.Csi_num);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Unit
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("unit", _ObjectsMultrelView.Parameters.Unit);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Conser_cyc
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("conser_cyc", _ObjectsMultrelView.Parameters.Conser_cyc);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Region
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("region", _ObjectsMultrelView.Parameters.Region);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Park_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("park_nbr", _ObjectsMultrelView.Parameters.Park_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Photo_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("photo_nbr", _ObjectsMultrelView.Parameters.Photo_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Site_name
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("site_name", _ObjectsMultrelView.Parameters.Site_name);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// User1 through User10 are ten properties that map one-for-one to the columns
				/// user1 through user10. Each numbered property uses the same number in its column
				/// string and in its Parameters member, so User7 always produces a condition on
				/// "user7".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user1", _ObjectsMultrelView.Parameters.User1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user2", _ObjectsMultrelView.Parameters.User2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user3", _ObjectsMultrelView.Parameters.User3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user4", _ObjectsMultrelView.Parameters.User4);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user5", _ObjectsMultrelView.Parameters.User5);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user6", _ObjectsMultrelView.Parameters.User6);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user7", _ObjectsMultrelView.Parameters.User7);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user8", _ObjectsMultrelView.Parameters.User8);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user9", _ObjectsMultrelView.Parameters.User9);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter User10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user10", _ObjectsMultrelView.Parameters.User10);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// From Sortable1 onward, the column literal keeps its capital S ("Sortable1"),
				/// while the earlier properties pass all-lowercase names. The literal is passed
				/// exactly as written, so renaming a property leaves its column text unchanged, and
				/// changing the literal's case changes the name the parameter carries.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable1", _ObjectsMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable2", _ObjectsMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable3", _ObjectsMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable4", _ObjectsMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable5", _ObjectsMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable6", _ObjectsMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable7", _ObjectsMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable8", _ObjectsMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable9", _ObjectsMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable10", _ObjectsMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable11
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable11", _ObjectsMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable12
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable12", _ObjectsMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable13
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable13", _ObjectsMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable14
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable14", _ObjectsMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Sortable15
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable15", _ObjectsMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Id passes "id" and is handled like every other column in this type; the getter
				/// does nothing special for it. Reading it twice adds two id conditions, just as
				/// reading any other property twice would.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("id", _ObjectsMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Type_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("type_nbr", _ObjectsMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Cat_fld1 to Cat_fld3, Num_fld1 and Num_fld2, Dte_fld1 and Dte_fld2, and Pat_fld1
				/// each pass a lowercase literal that matches the property name apart from the
				/// first letter. Any difference in data type between these columns comes entirely
				/// from their Parameters members, not from anything in the getters.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("cat_fld1", _ObjectsMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Cat_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("cat_fld2", _ObjectsMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Cat_fld3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("cat_fld3", _ObjectsMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Num_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("num_fld1", _ObjectsMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Num_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("num_fld2", _ObjectsMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Dte_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("dte_fld1", _ObjectsMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Dte_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("dte_fld2", _ObjectsMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Pat_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("pat_fld1", _ObjectsMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Mult_desc and Updatetime finish the run of lowercase literals. Updatetime is
				/// built the same way as the others, so a query only filters on it when a caller
				/// reads the property.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Mult_desc
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("mult_desc", _ObjectsMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Updatetime
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("updatetime", _ObjectsMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// RecStatus switches back to mixed case in its literal. From here through
				/// Handling, each string repeats its property name exactly, underscores and
				/// capitals included, so Credit_Line passes "Credit_Line" and Other_Nbrs passes
				/// "Other_Nbrs".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter RecStatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("RecStatus", _ObjectsMultrelView.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Credit_Line, Artist_Dates and Artist_Nationality are registered in the same way
				/// as the short column names. The length or wording of a column name has no effect
				/// on the getter's behaviour.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Credit_Line
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Credit_Line", _ObjectsMultrelView.Parameters.Credit_Line);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Artist_Dates
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Artist_Dates", _ObjectsMultrelView.Parameters.Artist_Dates);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Artist_Nationality
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Artist_Nationality", _ObjectsMultrelView.Parameters.Artist_Nationality);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Conser_Rank
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Conser_Rank", _ObjectsMultrelView.Parameters.Conser_Rank);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Other_Nbrs
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Other_Nbrs", _ObjectsMultrelView.Parameters.Other_Nbrs);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Handling
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Handling", _ObjectsMultrelView.Parameters.Handling);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Categ_21 and Categ_22 break the previous pattern. The property begins with a
				/// capital C, but the literal is "categ_21" or "categ_22". A search through the
				/// code for the column string by property name therefore has to ignore case to find
				/// them.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Categ_21
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("categ_21", _ObjectsMultrelView.Parameters.Categ_21);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Categ_22
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("categ_22", _ObjectsMultrelView.Parameters.Categ_22);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// RFIstatus and Assoc_id pass their names unchanged, including the inner capitals
				/// in "RFIstatus" and the capital A in "Assoc_id", unlike the lowercase literals
				/// used earlier in the type.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter RFIstatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("RFIstatus", _ObjectsMultrelView.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Assoc_id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Assoc_id", _ObjectsMultrelView.Parameters.Assoc_id);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Nmclass through Nmtertiary are six properties whose literals equal their
				/// property names. As with every other property here, each read appends one
				/// condition. To filter on several of them, read each property once for each
				/// condition you intend to add, and configure every returned parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Nmclass
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Nmclass", _ObjectsMultrelView.Parameters.Nmclass);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Nmcategory
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Nmcategory", _ObjectsMultrelView.Parameters.Nmcategory);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Nmsubclass
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Nmsubclass", _ObjectsMultrelView.Parameters.Nmsubclass);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Nmprimary
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Nmprimary", _ObjectsMultrelView.Parameters.Nmprimary);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Nmsecondary
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Nmsecondary", _ObjectsMultrelView.Parameters.Nmsecondary);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Nmtertiary
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Nmtertiary", _ObjectsMultrelView.Parameters.Nmtertiary);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// ExhibitLbl is the last column exposed in this part. A member named ExhibitLbl
				/// must exist in _ObjectsMultrelView.Parameters, because the getter refers to it
				/// directly. The same holds for any property added in this three-step shape: its
				/// Parameters member must exist under the same name.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter ExhibitLbl
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("ExhibitLbl", _ObjectsMultrelView.Parameters.ExhibitLbl);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
	}
}
