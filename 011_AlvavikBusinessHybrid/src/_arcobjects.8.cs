/*
 * Supplies one property per column of the _arcobjects entity; reading a property builds a
 * WhereParameter for that column, registers it on the owning entity's Query and returns it so the
 * caller can finish the condition. Each getter pairs a column-name literal with the matching
 * definition from _arcobjects.Parameters, then reaches the entity through the _clause._entity
 * chain, so the tear-off must already be attached to a clause with an entity before any property
 * is read. Reading is not free of side effects: every access adds a further parameter, so two
 * reads add two conditions. Parameters are handed to AddWhereParameter in the order the properties
 * are read.
 */
using System.Data.Common;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public abstract partial class _arcobjects : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
        public partial class WhereClause
        {
            public partial class TearOffWhereParameter
            {
                /// <summary>
                /// Filter on categ_3. Reading this property is an action, not a lookup: it creates
                /// and registers a fresh parameter each time, so keep the returned instance and
                /// read the property once per condition wanted.
                /// </summary>
                public WhereParameter Categ_3
                {
                    get
                    {
                        // The first argument is the column name passed into the query and the
                        // second is the matching definition from _arcobjects.Parameters; both must
                        // name the same column, so changing one without the other pairs the name
                        // with the wrong definition.
                        WhereParameter where = new WhereParameter("categ_3", _arcobjects.Parameters.Categ_3);
                        // Registration happens before the caller has set anything on the
                        // parameter, so the condition is completed on the returned object
                        // afterwards; if _clause or its _entity is null, this line throws
                        // NullReferenceException and nothing is added.
                        this._clause._entity.Query.AddWhereParameter(where);
                        // The instance handed back is the one just registered, which is why
                        // callers can set a value or operator on it directly; ignoring the result
                        // does not undo the registration made above.
                        return where;
                    }
                }

                /// <summary>
                /// Same construction as Categ_3, for categ_4. In the categ_N series the literal
                /// categ_N is always paired with Parameters.Categ_N, and that numbering is the only
                /// thing that tells the members apart, so it must stay aligned when editing.
                /// </summary>
                public WhereParameter Categ_4
                {
                    get
                    {
                        // For example, reading Categ_4 twice while building one query passes two
                        // separate WhereParameter objects for categ_4 to AddWhereParameter, one
                        // per read.
                        WhereParameter where = new WhereParameter("categ_4", _arcobjects.Parameters.Categ_4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_5; the literal is the property name with its first letter
                /// lowered, the rule every member from Categ_3 through User10 follows.
                /// </summary>
                public WhereParameter Categ_5
                {
                    get
                    {
                        // Copying this block for a new column means changing both the literal and
                        // the Parameters member; changing only one leaves the name and the
                        // definition describing different columns.
                        WhereParameter where = new WhereParameter("categ_5", _arcobjects.Parameters.Categ_5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_6, built and registered exactly as the other categ_N getters.
                /// </summary>
                public WhereParameter Categ_6
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_6", _arcobjects.Parameters.Categ_6);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_7; each read appends, so a caller wanting both a lower and an
                /// upper bound reads it twice and sets one bound on each returned parameter.
                /// </summary>
                public WhereParameter Categ_7
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_7", _arcobjects.Parameters.Categ_7);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_8, same pairing of literal and Parameters entry.
                /// </summary>
                public WhereParameter Categ_8
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_8", _arcobjects.Parameters.Categ_8);
                        // Uses the same _clause._entity path as every getter here, so all
                        // parameters from one tear-off end up on the same entity's Query.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_9.
                /// </summary>
                public WhereParameter Categ_9
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_9", _arcobjects.Parameters.Categ_9);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_10. Worked through the naming rule: the property Categ_10 lowers
                /// its first letter to give the literal categ_10, and Parameters.Categ_10 supplies
                /// the matching definition.
                /// </summary>
                public WhereParameter Categ_10
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_10", _arcobjects.Parameters.Categ_10);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_11, built like the rest of the series.
                /// </summary>
                public WhereParameter Categ_11
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_11", _arcobjects.Parameters.Categ_11);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_12.
                /// </summary>
                public WhereParameter Categ_12
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_12", _arcobjects.Parameters.Categ_12);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_13; nothing is cached between reads, so there is no shared state
                /// to reset between queries within this type.
                /// </summary>
                public WhereParameter Categ_13
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_13", _arcobjects.Parameters.Categ_13);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_14.
                /// </summary>
                public WhereParameter Categ_14
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_14", _arcobjects.Parameters.Categ_14);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_15.
                /// </summary>
                public WhereParameter Categ_15
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_15", _arcobjects.Parameters.Categ_15);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_16.
                /// </summary>
                public WhereParameter Categ_16
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_16", _arcobjects.Parameters.Categ_16);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_17.
                /// </summary>
                public WhereParameter Categ_17
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_17", _arcobjects.Parameters.Categ_17);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_18.
                /// </summary>
                public WhereParameter Categ_18
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_18", _arcobjects.Parameters.Categ_18);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_19.
                /// </summary>
                public WhereParameter Categ_19
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_19", _arcobjects.Parameters.Categ_19);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on categ_20, the last of the numbered categ_N getters; the series starts
                /// at Categ_3 among the members in this type.
                /// </summary>
                public WhereParameter Categ_20
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("categ_20", _arcobjects.Parameters.Categ_20);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on style; from here the getters stop following a number series, but each
                /// still pairs the lowercased property name with the Parameters member of the same
                /// name.
                /// </summary>
                public WhereParameter Style
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("style", _arcobjects.Parameters.Style);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on color.
                /// </summary>
                public WhereParameter Color
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("color", _arcobjects.Parameters.Color);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on weight.
                /// </summary>
                public WhereParameter Weight
                {
                    get
                    {
                        // Nothing in the getter constrains the value the caller later sets, so any
                        // type or range check rests with the parameter definition taken from
                        // _arcobjects.Parameters, not with this property.
                        WhereParameter where = new WhereParameter("weight", _arcobjects.Parameters.Weight);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on size.
                /// </summary>
                public WhereParameter Size
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("size", _arcobjects.Parameters.Size);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on origin.
                /// </summary>
                public WhereParameter Origin
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("origin", _arcobjects.Parameters.Origin);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on each_flg; the literal keeps the underscore exactly as the property
                /// name spells it.
                /// </summary>
                public WhereParameter Each_flg
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("each_flg", _arcobjects.Parameters.Each_flg);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on manu_yyyy.
                /// </summary>
                public WhereParameter Manu_yyyy
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("manu_yyyy", _arcobjects.Parameters.Manu_yyyy);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on fnd_dte.
                /// </summary>
                public WhereParameter Fnd_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("fnd_dte", _arcobjects.Parameters.Fnd_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on tpq.
                /// </summary>
                public WhereParameter Tpq
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tpq", _arcobjects.Parameters.Tpq);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on store_loc.
                /// </summary>
                public WhereParameter Store_loc
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("store_loc", _arcobjects.Parameters.Store_loc);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on location.
                /// </summary>
                public WhereParameter Location
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("location", _arcobjects.Parameters.Location);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on slide_loc.
                /// </summary>
                public WhereParameter Slide_loc
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("slide_loc", _arcobjects.Parameters.Slide_loc);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on pic_loc.
                /// </summary>
                public WhereParameter Pic_loc
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("pic_loc", _arcobjects.Parameters.Pic_loc);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on file_name.
                /// </summary>
                public WhereParameter File_name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("file_name", _arcobjects.Parameters.File_name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on intr_mem.
                /// </summary>
                public WhereParameter Intr_mem
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("intr_mem", _arcobjects.Parameters.Intr_mem);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on conser_sta.
                /// </summary>
                public WhereParameter Conser_sta
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("conser_sta", _arcobjects.Parameters.Conser_sta);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on photo_clr.
                /// </summary>
                public WhereParameter Photo_clr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("photo_clr", _arcobjects.Parameters.Photo_clr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on photo_bw.
                /// </summary>
                public WhereParameter Photo_bw
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("photo_bw", _arcobjects.Parameters.Photo_bw);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on study_col.
                /// </summary>
                public WhereParameter Study_col
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("study_col", _arcobjects.Parameters.Study_col);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on depos_dte.
                /// </summary>
                public WhereParameter Depos_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("depos_dte", _arcobjects.Parameters.Depos_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on manuf_dte; it is a separate column and separate Parameters entry from
                /// manu_yyyy, so the two are filtered independently.
                /// </summary>
                public WhereParameter Manuf_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("manuf_dte", _arcobjects.Parameters.Manuf_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on loan_to.
                /// </summary>
                public WhereParameter Loan_to
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("loan_to", _arcobjects.Parameters.Loan_to);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on loan_fr; reading Loan_to and Loan_fr in one query registers two
                /// independent parameters, one per column.
                /// </summary>
                public WhereParameter Loan_fr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("loan_fr", _arcobjects.Parameters.Loan_fr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on exhibt_id; the literal keeps the property's spelling, so the two must
                /// change together.
                /// </summary>
                public WhereParameter Exhibt_id
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("exhibt_id", _arcobjects.Parameters.Exhibt_id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on cur_value.
                /// </summary>
                public WhereParameter Cur_value
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cur_value", _arcobjects.Parameters.Cur_value);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on app_date.
                /// </summary>
                public WhereParameter App_date
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("app_date", _arcobjects.Parameters.App_date);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on add_by.
                /// </summary>
                public WhereParameter Add_by
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("add_by", _arcobjects.Parameters.Add_by);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on add_dte.
                /// </summary>
                public WhereParameter Add_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("add_dte", _arcobjects.Parameters.Add_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on change_by.
                /// </summary>
                public WhereParameter Change_by
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("change_by", _arcobjects.Parameters.Change_by);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on change_dte.
                /// </summary>
                public WhereParameter Change_dte
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("change_dte", _arcobjects.Parameters.Change_dte);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on access_nbr.
                /// </summary>
                public WhereParameter Access_nbr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("access_nbr", _arcobjects.Parameters.Access_nbr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on aq_source.
                /// </summary>
                public WhereParameter Aq_source
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aq_source", _arcobjects.Parameters.Aq_source);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on st_siteno.
                /// </summary>
                public WhereParameter St_siteno
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("st_siteno", _arcobjects.Parameters.St_siteno);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on csi_num.
                /// </summary>
                public WhereParameter Csi_num
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("csi_num", _arcobjects.Parameters.Csi_num);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on unit.
                /// </summary>
                public WhereParameter Unit
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("unit", _arcobjects.Parameters.Unit);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on conser_cyc, a different column from conser_sta with its own Parameters
                /// entry.
                /// </summary>
                public WhereParameter Conser_cyc
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("conser_cyc", _arcobjects.Parameters.Conser_cyc);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on region.
                /// </summary>
                public WhereParameter Region
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("region", _arcobjects.Parameters.Region);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on park_nbr.
                /// </summary>
                public WhereParameter Park_nbr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("park_nbr", _arcobjects.Parameters.Park_nbr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on photo_nbr.
                /// </summary>
                public WhereParameter Photo_nbr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("photo_nbr", _arcobjects.Parameters.Photo_nbr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on site_name.
                /// </summary>
                public WhereParameter Site_name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("site_name", _arcobjects.Parameters.Site_name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user1; the User1 through User10 getters form a numbered series where
                /// the literal userN is paired with Parameters.UserN.
                /// </summary>
                public WhereParameter User1
                {
                    get
                    {
                        // Same three steps as every getter: build from the literal and the
                        // Parameters entry, register on the entity's Query, return the registered
                        // instance.
                        WhereParameter where = new WhereParameter("user1", _arcobjects.Parameters.User1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user2.
                /// </summary>
                public WhereParameter User2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user2", _arcobjects.Parameters.User2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user3.
                /// </summary>
                public WhereParameter User3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user3", _arcobjects.Parameters.User3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user4.
                /// </summary>
                public WhereParameter User4
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user4", _arcobjects.Parameters.User4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user5.
                /// </summary>
                public WhereParameter User5
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user5", _arcobjects.Parameters.User5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user6.
                /// </summary>
                public WhereParameter User6
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user6", _arcobjects.Parameters.User6);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user7.
                /// </summary>
                public WhereParameter User7
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user7", _arcobjects.Parameters.User7);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user8.
                /// </summary>
                public WhereParameter User8
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user8", _arcobjects.Parameters.User8);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user9.
                /// </summary>
                public WhereParameter User9
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user9", _arcobjects.Parameters.User9);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on user10, the last getter whose literal is the lowercased property name;
                /// the members after it pass the property name unchanged.
                /// </summary>
                public WhereParameter User10
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("user10", _arcobjects.Parameters.User10);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable1. Unlike the members above, the literal keeps the capital S,
                /// so it is identical to the property name; lowering it would change the column
                /// name passed to the query.
                /// </summary>
                public WhereParameter Sortable1
                {
                    get
                    {
                        // Sortable1 through Sortable15 pair the literal SortableN with
                        // Parameters.SortableN, and the casing of each literal must be kept as
                        // written.
                        WhereParameter where = new WhereParameter("Sortable1", _arcobjects.Parameters.Sortable1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable2.
                /// </summary>
                public WhereParameter Sortable2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable2", _arcobjects.Parameters.Sortable2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable3.
                /// </summary>
                public WhereParameter Sortable3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable3", _arcobjects.Parameters.Sortable3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable4.
                /// </summary>
                public WhereParameter Sortable4
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable4", _arcobjects.Parameters.Sortable4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable5.
                /// </summary>
                public WhereParameter Sortable5
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable5", _arcobjects.Parameters.Sortable5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable6.
                /// </summary>
                public WhereParameter Sortable6
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable6", _arcobjects.Parameters.Sortable6);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable7.
                /// </summary>
                public WhereParameter Sortable7
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable7", _arcobjects.Parameters.Sortable7);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable8.
                /// </summary>
                public WhereParameter Sortable8
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable8", _arcobjects.Parameters.Sortable8);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable9.
                /// </summary>
                public WhereParameter Sortable9
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable9", _arcobjects.Parameters.Sortable9);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable10.
                /// </summary>
                public WhereParameter Sortable10
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable10", _arcobjects.Parameters.Sortable10);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable11.
                /// </summary>
                public WhereParameter Sortable11
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable11", _arcobjects.Parameters.Sortable11);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable12.
                /// </summary>
                public WhereParameter Sortable12
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable12", _arcobjects.Parameters.Sortable12);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable13.
                /// </summary>
                public WhereParameter Sortable13
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable13", _arcobjects.Parameters.Sortable13);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable14.
                /// </summary>
                public WhereParameter Sortable14
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable14", _arcobjects.Parameters.Sortable14);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Sortable15, the last of the Sortable series.
                /// </summary>
                public WhereParameter Sortable15
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Sortable15", _arcobjects.Parameters.Sortable15);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on RecStatus; the literal uses the same mixed case as the property name.
                /// </summary>
                public WhereParameter RecStatus
                {
                    get
                    {
                        // As with the getters above, reading RecStatus in two separate places
                        // while building one query adds two RecStatus parameters rather than
                        // reusing one.
                        WhereParameter where = new WhereParameter("RecStatus", _arcobjects.Parameters.RecStatus);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Credit_Line; the literal matches the property name exactly, capitals
                /// and underscore included.
                /// </summary>
                public WhereParameter Credit_Line
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Credit_Line", _arcobjects.Parameters.Credit_Line);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Artist_Dates, passed with its mixed-case name unchanged.
                /// </summary>
                public WhereParameter Artist_Dates
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Artist_Dates", _arcobjects.Parameters.Artist_Dates);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Filter on Artist_Nationality, the last getter in this type, built the same way
                /// as the others.
                /// </summary>
                public WhereParameter Artist_Nationality
                {
                    get
                    {
                        // The literal and Parameters.Artist_Nationality must stay in step like
                        // every other pair here; a mismatch would register a parameter whose name
                        // and definition describe different columns.
                        WhereParameter where = new WhereParameter("Artist_Nationality", _arcobjects.Parameters.Artist_Nationality);
                        this._clause._entity.Query.AddWhereParameter(where);
                        // Returned so the caller can complete the condition on the instance
                        // already added to the entity's Query.
                        return where;
                    }
                }

            }
        }
    }
}
