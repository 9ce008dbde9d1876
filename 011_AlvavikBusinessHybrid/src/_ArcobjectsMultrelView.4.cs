/*
 * Builds filter conditions for queries against the ARCOBJECTS_MULTREL_VIEW entity, with one
 * property for each column, inside a nested where-clause helper. Every property getter takes the
 * same path. It creates a WhereParameter that pairs a column name string with the matching entry
 * in the entity's Parameters set. It then appends that object to the query reached through the
 * owning clause's entity and returns it to the caller. The shared state is that entity's Query,
 * since this helper keeps no list of its own, so all filters pile up there. Reading a property
 * therefore has a side effect, and the number and order of reads decide which conditions the query
 * carries.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
namespace Alvavik.BusinessHybrid
{
	// <summary>
	/// Encapsulates the 'ARCOBJECTS_MULTREL_VIEW' table
	/// </summary>

	
	public partial class _ArcobjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		
		#region Where Clause
        public partial class WhereClause
        {
            public partial class TearOffWhereParameter
            {
                /// <summary>
                /// Reading Categ_9 registers a new condition on the categ_9 column every time. A
                /// caller who reads it twice, say once to inspect it and once to set a value,
                /// leaves two separate categ_9 entries in the query rather than one.
                /// </summary>
                public WhereParameter Categ_9
                {
                    // The work is done in the get accessor and there is no setter, so a
                    // condition's value and comparison are set on the returned WhereParameter, not
                    // by assigning to this property.
                    get
                    {
                        // The column name is passed as a literal string and must match the name
                        // the Parameters entry belongs to. The getter does not check the pair, so
                        // a mismatch only shows up when the query is used.
                        WhereParameter where = new WhereParameter("categ_9", _ArcobjectsMultrelView.Parameters.Categ_9);
                        // Registration happens before the object is returned, so the condition is
                        // part of the query even if the caller ignores the result. Whatever the
                        // caller later sets on the returned object is what the query holds,
                        // because the query was given this same object.
                        this._clause._entity.Query.AddWhereParameter(where);
                        // Returning the parameter lets a caller read the property and configure
                        // the condition in one expression. No other reference to it is kept in
                        // this helper, so the entity's query is the only place it is tracked.
                        return where;
                    }
                }

                public WhereParameter Categ_8
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_8", _ArcobjectsMultrelView.Parameters.Categ_8);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Categ_7
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_7", _ArcobjectsMultrelView.Parameters.Categ_7);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Categ_6
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_6", _ArcobjectsMultrelView.Parameters.Categ_6);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Categ_5
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_5", _ArcobjectsMultrelView.Parameters.Categ_5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Categ_4
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_4", _ArcobjectsMultrelView.Parameters.Categ_4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Categ_3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_3", _ArcobjectsMultrelView.Parameters.Categ_3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Categ_2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_2", _ArcobjectsMultrelView.Parameters.Categ_2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Categ_1 ends the run of numbered category columns, which are declared from 9
                /// down to 1. Declaration order has no effect on the query; only the order in which
                /// a caller reads the properties does.
                /// </summary>
                public WhereParameter Categ_1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_1", _ArcobjectsMultrelView.Parameters.Categ_1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// From Form onward the same three steps repeat for the remaining columns. Each
                /// getter differs only in the column string and the Parameters entry it passes in.
                /// </summary>
                public WhereParameter Form
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("form", _ArcobjectsMultrelView.Parameters.Form);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Material
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("material", _ArcobjectsMultrelView.Parameters.Material);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Like every getter here, Name builds a new object on each read. A caller who
                /// wants to adjust an existing name condition must keep the returned parameter and
                /// change it, since reading Name again adds a second condition instead.
                /// </summary>
                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("name", _ArcobjectsMultrelView.Parameters.Name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Type
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("type", _ArcobjectsMultrelView.Parameters.Type);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Class
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("class", _ArcobjectsMultrelView.Parameters.Class);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Count maps to the column named "count" and adds a filter on that column's value.
                /// It neither counts rows nor reports how many conditions the query already holds.
                /// </summary>
                public WhereParameter Count
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("count", _ArcobjectsMultrelView.Parameters.Count);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Maker
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("maker", _ArcobjectsMultrelView.Parameters.Maker);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Obj_cnt follows the shared pattern. The first argument is the column name and
                /// the second is the Parameters entry with the same name as the property.
                /// </summary>
                public WhereParameter Obj_cnt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("obj_cnt", _ArcobjectsMultrelView.Parameters.Obj_cnt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Phase
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("phase", _ArcobjectsMultrelView.Parameters.Phase);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Master
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("master", _ArcobjectsMultrelView.Parameters.Master);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// As an example of ordering, reading Seq_nbr and then Status calls
                /// AddWhereParameter first for seq_nbr and then for status. The two conditions are
                /// therefore added to the entity's query in that order.
                /// </summary>
                public WhereParameter Seq_nbr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("seq_nbr", _ArcobjectsMultrelView.Parameters.Seq_nbr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Context
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("context", _ArcobjectsMultrelView.Parameters.Context);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Area
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("area", _ArcobjectsMultrelView.Parameters.Area);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Site
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("site", _ArcobjectsMultrelView.Parameters.Site);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Obj_mem
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("obj_mem", _ArcobjectsMultrelView.Parameters.Obj_mem);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// The getter passes Parameters.Cat_dte along without inspecting it. How a date
                /// column is typed or compared is settled by that entry and by the query, not in
                /// this helper.
                /// </summary>
                public WhereParameter Cat_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cat_dte", _ArcobjectsMultrelView.Parameters.Cat_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Cat_by
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cat_by", _ArcobjectsMultrelView.Parameters.Cat_by);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Cat_nam
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cat_nam", _ArcobjectsMultrelView.Parameters.Cat_nam);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Parts
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("parts", _ArcobjectsMultrelView.Parameters.Parts);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Cat_nbr, like Cat_dte, Cat_by and Cat_nam above it, is a separate column with
                /// its own getter. Filtering on several of them means reading each property once,
                /// which adds one condition per read.
                /// </summary>
                public WhereParameter Cat_nbr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cat_nbr", _ArcobjectsMultrelView.Parameters.Cat_nbr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Status
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("status", _ArcobjectsMultrelView.Parameters.Status);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Artist
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("artist", _ArcobjectsMultrelView.Parameters.Artist);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filtering on Id goes through the same path as any other column. Nothing in this
                /// helper treats it as a key or limits the result to a single row.
                /// </summary>
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("id", _ArcobjectsMultrelView.Parameters.Id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Updatetime
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("updatetime", _ArcobjectsMultrelView.Parameters.Updatetime);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Mult_desc
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("mult_desc", _ArcobjectsMultrelView.Parameters.Mult_desc);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Pat_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("pat_fld1", _ArcobjectsMultrelView.Parameters.Pat_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// The numbered field groups Dte_fld, Num_fld and Cat_fld are declared from the
                /// highest number down. Each property stands alone, though, so any subset may be
                /// read in any order.
                /// </summary>
                public WhereParameter Dte_fld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("dte_fld2", _ArcobjectsMultrelView.Parameters.Dte_fld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Dte_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("dte_fld1", _ArcobjectsMultrelView.Parameters.Dte_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Num_fld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("num_fld2", _ArcobjectsMultrelView.Parameters.Num_fld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Num_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("num_fld1", _ArcobjectsMultrelView.Parameters.Num_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Cat_fld3 begins the three numbered Cat_fld columns. Each read adds one condition
                /// to the shared query, exactly as the getters above do.
                /// </summary>
                public WhereParameter Cat_fld3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cat_fld3", _ArcobjectsMultrelView.Parameters.Cat_fld3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Cat_fld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cat_fld2", _ArcobjectsMultrelView.Parameters.Cat_fld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Cat_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cat_fld1", _ArcobjectsMultrelView.Parameters.Cat_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Type_nbr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("type_nbr", _ArcobjectsMultrelView.Parameters.Type_nbr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Every column string above is all lowercase, but this one passes "Element" with a
                /// capital letter. WhereParameter receives the string exactly as written.
                /// </summary>
                public WhereParameter Element
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Element", _ArcobjectsMultrelView.Parameters.Element);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Tech_ware is the last column in the helper, and it also passes its column name,
                /// "Tech_ware", with that capitalisation.
                /// </summary>
                public WhereParameter Tech_ware
                {
                    get
                    {
                        // As with every other getter, the parameter joins the entity's query at
                        // once. After this read the query carries a Tech_ware condition alongside
                        // any conditions added before it.
                        WhereParameter where = new WhereParameter("Tech_ware", _ArcobjectsMultrelView.Parameters.Tech_ware);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            }
        }
		#endregion	
	}
}
