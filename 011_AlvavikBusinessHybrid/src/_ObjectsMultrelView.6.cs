/*
 * Gives the _ObjectsMultrelView entity a nested WhereClause with one lazily cached dOOdads
 * WhereParameter per column, so calling code can set filter conditions column by column before a
 * query runs. Each property works the same way. On first read it takes the parameter of the same
 * name from TearOff, stores it in a private backing field, and after that returns the stored
 * object. The only shared state is these per-column fields. Repeated reads of one property return
 * one instance, and different columns never share an instance. No call order is required:
 * properties may be read in any order, or never, and a column that is never read leaves its field
 * untouched.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
#endregion

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsMultrelView : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
        public partial class WhereClause
        {
            /// <summary>
            /// Count is a column filter like every other property here, typed WhereParameter. It is
            /// not a tally of conditions or rows, and it follows the same pattern that every
            /// property below repeats.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Count
            {
                // The getter is the only accessor, so callers cannot swap out the cached
                // parameter. They can only change the object it hands back.
                get
                {
                    // A null backing field marks a column not yet used in this WhereClause. This
                    // test is what limits TearOff.Count to one read for as long as the cached
                    // value stays non-null.
                    if (this._Count_W == null)
                    {
                        // Trace of three reads of Count: the first finds _Count_W null, reads
                        // TearOff.Count as P1 and stores it; the second and third find it non-null
                        // and return P1. TearOff.Count is read once in total. If TearOff.Count
                        // yielded null, the field would stay null and every later read would ask
                        // TearOff again.
                        this._Count_W = TearOff.Count;
                    }

                    // Both reads return the same object, so a change made through a reference kept
                    // from an earlier read shows up in every later read of Count.
                    return this._Count_W;
                }
            }

            /// <summary>
            /// Class is a legal property name because C# keywords are case-sensitive and only the
            /// lowercase class is reserved.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Class
            {
                get
                {
                    if (this._Class_W == null)
                    {
                        // Each property must pair its own backing field with the TearOff member of
                        // the same name. Storing into another column's field here would make two
                        // properties share one parameter.
                        this._Class_W = TearOff.Class;
                    }

                    return this._Class_W;
                }
            }

            /// <summary>
            /// Type and Type_nbr, further down, are separate columns with separate fields and
            /// TearOff members, so a condition set on one never reaches the other.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Type
            {
                get
                {
                    if (this._Type_W == null)
                    {
                        // The lookup sits inside the null branch on purpose. Moving it outside
                        // would read TearOff on every access and overwrite the cached parameter,
                        // dropping any condition already set on it.
                        this._Type_W = TearOff.Type;
                    }

                    return this._Type_W;
                }
            }

            /// <summary>
            /// Even a read only to inspect Name fills _Name_W, because every first read has that
            /// side effect, not only reads meant to set a condition.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Name
            {
                get
                {
                    if (this._Name_W == null)
                    {
                        // Code that expects a fresh parameter on each read of Name gets the first
                        // one back instead, since TearOff.Name is consulted only while the field
                        // is null.
                        this._Name_W = TearOff.Name;
                    }

                    return this._Name_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Material
            {
                get
                {
                    if (this._Material_W == null)
                    {
                        // Like every TearOff lookup here, this one is lazy. Columns never read
                        // cost nothing and keep their fields null.
                        this._Material_W = TearOff.Material;
                    }

                    return this._Material_W;
                }
            }

            /// <summary>
            /// The property type is written fully qualified even though MyGeneration.dOOdads is
            /// imported; both spellings name the same WhereParameter type.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Form
            {
                get
                {
                    if (this._Form_W == null)
                    {
                        this._Form_W = TearOff.Form;
                    }

                    return this._Form_W;
                }
            }

            /// <summary>
            /// Categ_1 to Categ_20 form one numbered run, and Categ_21 and Categ_22 come much
            /// later, after Handling. The numbering and placement carry no logic, because each
            /// getter touches only its own field.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Categ_1
            {
                get
                {
                    if (this._Categ_1_W == null)
                    {
                        // The numbered TearOff member must match the property exactly. A slip such
                        // as reading TearOff.Categ_11 here would still compile and would quietly
                        // hand back the wrong column's parameter.
                        this._Categ_1_W = TearOff.Categ_1;
                    }

                    return this._Categ_1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_2
            {
                get
                {
                    if (this._Categ_2_W == null)
                    {
                        this._Categ_2_W = TearOff.Categ_2;
                    }

                    return this._Categ_2_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_3
            {
                get
                {
                    if (this._Categ_3_W == null)
                    {
                        this._Categ_3_W = TearOff.Categ_3;
                    }

                    return this._Categ_3_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_4
            {
                get
                {
                    if (this._Categ_4_W == null)
                    {
                        this._Categ_4_W = TearOff.Categ_4;
                    }

                    return this._Categ_4_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_5
            {
                get
                {
                    if (this._Categ_5_W == null)
                    {
                        this._Categ_5_W = TearOff.Categ_5;
                    }

                    return this._Categ_5_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_6
            {
                get
                {
                    if (this._Categ_6_W == null)
                    {
                        this._Categ_6_W = TearOff.Categ_6;
                    }

                    return this._Categ_6_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_7
            {
                get
                {
                    if (this._Categ_7_W == null)
                    {
                        this._Categ_7_W = TearOff.Categ_7;
                    }

                    return this._Categ_7_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_8
            {
                get
                {
                    if (this._Categ_8_W == null)
                    {
                        this._Categ_8_W = TearOff.Categ_8;
                    }

                    return this._Categ_8_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_9
            {
                get
                {
                    if (this._Categ_9_W == null)
                    {
                        this._Categ_9_W = TearOff.Categ_9;
                    }

                    return this._Categ_9_W;
                }
            }

            /// <summary>
            /// Categ_10 is its own identifier, not Categ_1 followed by an index. Nothing maps a
            /// number to a property, so code that picks a Categ_ column at run time has to name
            /// each property.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Categ_10
            {
                get
                {
                    if (this._Categ_10_W == null)
                    {
                        this._Categ_10_W = TearOff.Categ_10;
                    }

                    return this._Categ_10_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_11
            {
                get
                {
                    if (this._Categ_11_W == null)
                    {
                        this._Categ_11_W = TearOff.Categ_11;
                    }

                    return this._Categ_11_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_12
            {
                get
                {
                    if (this._Categ_12_W == null)
                    {
                        this._Categ_12_W = TearOff.Categ_12;
                    }

                    return this._Categ_12_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_13
            {
                get
                {
                    if (this._Categ_13_W == null)
                    {
                        this._Categ_13_W = TearOff.Categ_13;
                    }

                    return this._Categ_13_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_14
            {
                get
                {
                    if (this._Categ_14_W == null)
                    {
                        this._Categ_14_W = TearOff.Categ_14;
                    }

                    return this._Categ_14_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_15
            {
                get
                {
                    if (this._Categ_15_W == null)
                    {
                        this._Categ_15_W = TearOff.Categ_15;
                    }

                    return this._Categ_15_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_16
            {
                get
                {
                    if (this._Categ_16_W == null)
                    {
                        // The null check and assignment are not synchronised, so this getter alone
                        // does not decide which result is kept when two threads read a new column
                        // together.
                        this._Categ_16_W = TearOff.Categ_16;
                    }

                    return this._Categ_16_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_17
            {
                get
                {
                    if (this._Categ_17_W == null)
                    {
                        this._Categ_17_W = TearOff.Categ_17;
                    }

                    return this._Categ_17_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_18
            {
                get
                {
                    if (this._Categ_18_W == null)
                    {
                        this._Categ_18_W = TearOff.Categ_18;
                    }

                    return this._Categ_18_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_19
            {
                get
                {
                    if (this._Categ_19_W == null)
                    {
                        this._Categ_19_W = TearOff.Categ_19;
                    }

                    return this._Categ_19_W;
                }
            }

            /// <summary>
            /// Categ_20 ends the first numbered run. Any code meant to cover all Categ_ columns
            /// must also handle Categ_21 and Categ_22 further down.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Categ_20
            {
                get
                {
                    if (this._Categ_20_W == null)
                    {
                        this._Categ_20_W = TearOff.Categ_20;
                    }

                    return this._Categ_20_W;
                }
            }

            /// <summary>
            /// Style, Color, Weight and Size each keep a separate cache, so reading one never fills
            /// a neighbour's field.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Style
            {
                get
                {
                    if (this._Style_W == null)
                    {
                        this._Style_W = TearOff.Style;
                    }

                    return this._Style_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Color
            {
                get
                {
                    if (this._Color_W == null)
                    {
                        this._Color_W = TearOff.Color;
                    }

                    return this._Color_W;
                }
            }

            /// <summary>
            /// The getter knows nothing of the column's SQL type. No check of the value later
            /// placed on this parameter happens anywhere in this class.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Weight
            {
                get
                {
                    if (this._Weight_W == null)
                    {
                        this._Weight_W = TearOff.Weight;
                    }

                    return this._Weight_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Size
            {
                get
                {
                    if (this._Size_W == null)
                    {
                        this._Size_W = TearOff.Size;
                    }

                    return this._Size_W;
                }
            }

            /// <summary>
            /// The explicit this. before the field is only style. No parameter or local shadows the
            /// field in these getters, so dropping it changes nothing.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Origin
            {
                get
                {
                    if (this._Origin_W == null)
                    {
                        this._Origin_W = TearOff.Origin;
                    }

                    return this._Origin_W;
                }
            }

            /// <summary>
            /// Underscored names such as Each_flg are copied verbatim from TearOff. Renaming the
            /// property alone is harmless to this getter, but the TearOff reference must name a
            /// real member or the build fails.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Each_flg
            {
                get
                {
                    if (this._Each_flg_W == null)
                    {
                        this._Each_flg_W = TearOff.Each_flg;
                    }

                    return this._Each_flg_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Manu_yyyy
            {
                get
                {
                    if (this._Manu_yyyy_W == null)
                    {
                        this._Manu_yyyy_W = TearOff.Manu_yyyy;
                    }

                    return this._Manu_yyyy_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Fnd_dte
            {
                get
                {
                    if (this._Fnd_dte_W == null)
                    {
                        this._Fnd_dte_W = TearOff.Fnd_dte;
                    }

                    return this._Fnd_dte_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Tpq
            {
                get
                {
                    if (this._Tpq_W == null)
                    {
                        // As with every column, the cached value is whatever TearOff returned,
                        // unchanged; the getter adds no default condition to it.
                        this._Tpq_W = TearOff.Tpq;
                    }

                    return this._Tpq_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Store_loc
            {
                get
                {
                    if (this._Store_loc_W == null)
                    {
                        this._Store_loc_W = TearOff.Store_loc;
                    }

                    return this._Store_loc_W;
                }
            }

            /// <summary>
            /// Location, Store_loc, Slide_loc and Pic_loc are four separate columns. A filter meant
            /// for one must be set on that exact property.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Location
            {
                get
                {
                    if (this._Location_W == null)
                    {
                        this._Location_W = TearOff.Location;
                    }

                    return this._Location_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Slide_loc
            {
                get
                {
                    if (this._Slide_loc_W == null)
                    {
                        this._Slide_loc_W = TearOff.Slide_loc;
                    }

                    return this._Slide_loc_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Pic_loc
            {
                get
                {
                    if (this._Pic_loc_W == null)
                    {
                        this._Pic_loc_W = TearOff.Pic_loc;
                    }

                    return this._Pic_loc_W;
                }
            }

            /// <summary>
            /// File_name returns a WhereParameter like the rest, and the getter does not touch the
            /// file system.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter File_name
            {
                get
                {
                    if (this._File_name_W == null)
                    {
                        this._File_name_W = TearOff.File_name;
                    }

                    return this._File_name_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Intr_mem
            {
                get
                {
                    if (this._Intr_mem_W == null)
                    {
                        this._Intr_mem_W = TearOff.Intr_mem;
                    }

                    return this._Intr_mem_W;
                }
            }

            /// <summary>
            /// Conser_sta shares a prefix with Conser_cyc and Conser_Rank further down, but each
            /// caches independently and returns its own parameter.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Conser_sta
            {
                get
                {
                    if (this._Conser_sta_W == null)
                    {
                        this._Conser_sta_W = TearOff.Conser_sta;
                    }

                    return this._Conser_sta_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Photo_clr
            {
                get
                {
                    if (this._Photo_clr_W == null)
                    {
                        this._Photo_clr_W = TearOff.Photo_clr;
                    }

                    return this._Photo_clr_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Photo_bw
            {
                get
                {
                    if (this._Photo_bw_W == null)
                    {
                        this._Photo_bw_W = TearOff.Photo_bw;
                    }

                    return this._Photo_bw_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Study_col
            {
                get
                {
                    if (this._Study_col_W == null)
                    {
                        this._Study_col_W = TearOff.Study_col;
                    }

                    return this._Study_col_W;
                }
            }

            /// <summary>
            /// Columns ending in _dte, like this one, get no conversion here; the getter returns
            /// the parameter as TearOff supplied it.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Depos_dte
            {
                get
                {
                    if (this._Depos_dte_W == null)
                    {
                        this._Depos_dte_W = TearOff.Depos_dte;
                    }

                    return this._Depos_dte_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Manuf_dte
            {
                get
                {
                    if (this._Manuf_dte_W == null)
                    {
                        this._Manuf_dte_W = TearOff.Manuf_dte;
                    }

                    return this._Manuf_dte_W;
                }
            }

            /// <summary>
            /// Loan_to and Loan_fr are unrelated getters. A query that filters on both needs a
            /// condition on each returned object.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Loan_to
            {
                get
                {
                    if (this._Loan_to_W == null)
                    {
                        this._Loan_to_W = TearOff.Loan_to;
                    }

                    return this._Loan_to_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Loan_fr
            {
                get
                {
                    if (this._Loan_fr_W == null)
                    {
                        this._Loan_fr_W = TearOff.Loan_fr;
                    }

                    return this._Loan_fr_W;
                }
            }

            /// <summary>
            /// The spelling Exhibt_id must stay as it is to match the TearOff member. ExhibitLbl at
            /// the end of the class is a separate column with its own field.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Exhibt_id
            {
                get
                {
                    if (this._Exhibt_id_W == null)
                    {
                        this._Exhibt_id_W = TearOff.Exhibt_id;
                    }

                    return this._Exhibt_id_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Cur_value
            {
                get
                {
                    if (this._Cur_value_W == null)
                    {
                        this._Cur_value_W = TearOff.Cur_value;
                    }

                    return this._Cur_value_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter App_date
            {
                get
                {
                    if (this._App_date_W == null)
                    {
                        this._App_date_W = TearOff.App_date;
                    }

                    return this._App_date_W;
                }
            }

            /// <summary>
            /// Add_by, Add_dte, Change_by and Change_dte get no special treatment. Nothing here
            /// fills them in or makes them read-only for filtering.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Add_by
            {
                get
                {
                    if (this._Add_by_W == null)
                    {
                        this._Add_by_W = TearOff.Add_by;
                    }

                    return this._Add_by_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Add_dte
            {
                get
                {
                    if (this._Add_dte_W == null)
                    {
                        this._Add_dte_W = TearOff.Add_dte;
                    }

                    return this._Add_dte_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Change_by
            {
                get
                {
                    if (this._Change_by_W == null)
                    {
                        this._Change_by_W = TearOff.Change_by;
                    }

                    return this._Change_by_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Change_dte
            {
                get
                {
                    if (this._Change_dte_W == null)
                    {
                        this._Change_dte_W = TearOff.Change_dte;
                    }

                    return this._Change_dte_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Access_nbr
            {
                get
                {
                    if (this._Access_nbr_W == null)
                    {
                        // Assigning the TearOff result only once keeps any state the caller later
                        // puts on the parameter. A second assignment would replace that object.
                        this._Access_nbr_W = TearOff.Access_nbr;
                    }

                    return this._Access_nbr_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Aq_source
            {
                get
                {
                    if (this._Aq_source_W == null)
                    {
                        this._Aq_source_W = TearOff.Aq_source;
                    }

                    return this._Aq_source_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter St_siteno
            {
                get
                {
                    if (this._St_siteno_W == null)
                    {
                        this._St_siteno_W = TearOff.St_siteno;
                    }

                    return this._St_siteno_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Csi_num
            {
                get
                {
                    if (this._Csi_num_W == null)
                    {
                        this._Csi_num_W = TearOff.Csi_num;
                    }

                    return this._Csi_num_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Unit
            {
                get
                {
                    if (this._Unit_W == null)
                    {
                        this._Unit_W = TearOff.Unit;
                    }

                    return this._Unit_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Conser_cyc
            {
                get
                {
                    if (this._Conser_cyc_W == null)
                    {
                        this._Conser_cyc_W = TearOff.Conser_cyc;
                    }

                    return this._Conser_cyc_W;
                }
            }

            /// <summary>
            /// The #region directive at the top is a preprocessor marker, so this Region property
            /// does not clash with it.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Region
            {
                get
                {
                    if (this._Region_W == null)
                    {
                        this._Region_W = TearOff.Region;
                    }

                    return this._Region_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Park_nbr
            {
                get
                {
                    if (this._Park_nbr_W == null)
                    {
                        this._Park_nbr_W = TearOff.Park_nbr;
                    }

                    return this._Park_nbr_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Photo_nbr
            {
                get
                {
                    if (this._Photo_nbr_W == null)
                    {
                        this._Photo_nbr_W = TearOff.Photo_nbr;
                    }

                    return this._Photo_nbr_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Site_name
            {
                get
                {
                    if (this._Site_name_W == null)
                    {
                        // Site_name sits next to St_siteno but shares no field with it. Each reads
                        // only its own TearOff member.
                        this._Site_name_W = TearOff.Site_name;
                    }

                    return this._Site_name_W;
                }
            }

            /// <summary>
            /// User1 to User10 run one after another. Each is a separate lazily cached parameter,
            /// and reading one does not create the others.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter User1
            {
                get
                {
                    if (this._User1_W == null)
                    {
                        this._User1_W = TearOff.User1;
                    }

                    return this._User1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User2
            {
                get
                {
                    if (this._User2_W == null)
                    {
                        this._User2_W = TearOff.User2;
                    }

                    return this._User2_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User3
            {
                get
                {
                    if (this._User3_W == null)
                    {
                        this._User3_W = TearOff.User3;
                    }

                    return this._User3_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User4
            {
                get
                {
                    if (this._User4_W == null)
                    {
                        this._User4_W = TearOff.User4;
                    }

                    return this._User4_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User5
            {
                get
                {
                    if (this._User5_W == null)
                    {
                        this._User5_W = TearOff.User5;
                    }

                    return this._User5_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User6
            {
                get
                {
                    if (this._User6_W == null)
                    {
                        this._User6_W = TearOff.User6;
                    }

                    return this._User6_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User7
            {
                get
                {
                    if (this._User7_W == null)
                    {
                        this._User7_W = TearOff.User7;
                    }

                    return this._User7_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User8
            {
                get
                {
                    if (this._User8_W == null)
                    {
                        this._User8_W = TearOff.User8;
                    }

                    return this._User8_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User9
            {
                get
                {
                    if (this._User9_W == null)
                    {
                        this._User9_W = TearOff.User9;
                    }

                    return this._User9_W;
                }
            }

            /// <summary>
            /// User10 is reached by its name alone. Code that chooses a User column at run time
            /// must switch on the property name itself.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter User10
            {
                get
                {
                    if (this._User10_W == null)
                    {
                        this._User10_W = TearOff.User10;
                    }

                    return this._User10_W;
                }
            }

            /// <summary>
            /// The Sortable1 to Sortable15 properties return WhereParameter objects, so they serve
            /// as filters. Nothing in these getters sets a sort order.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Sortable1
            {
                get
                {
                    if (this._Sortable1_W == null)
                    {
                        this._Sortable1_W = TearOff.Sortable1;
                    }

                    return this._Sortable1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable2
            {
                get
                {
                    if (this._Sortable2_W == null)
                    {
                        this._Sortable2_W = TearOff.Sortable2;
                    }

                    return this._Sortable2_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable3
            {
                get
                {
                    if (this._Sortable3_W == null)
                    {
                        this._Sortable3_W = TearOff.Sortable3;
                    }

                    return this._Sortable3_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable4
            {
                get
                {
                    if (this._Sortable4_W == null)
                    {
                        this._Sortable4_W = TearOff.Sortable4;
                    }

                    return this._Sortable4_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable5
            {
                get
                {
                    if (this._Sortable5_W == null)
                    {
                        // Every Sortable getter follows the same null-test, fetch, store and
                        // return sequence, so changing the pattern means editing each block the
                        // same way.
                        this._Sortable5_W = TearOff.Sortable5;
                    }

                    return this._Sortable5_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable6
            {
                get
                {
                    if (this._Sortable6_W == null)
                    {
                        this._Sortable6_W = TearOff.Sortable6;
                    }

                    return this._Sortable6_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable7
            {
                get
                {
                    if (this._Sortable7_W == null)
                    {
                        this._Sortable7_W = TearOff.Sortable7;
                    }

                    return this._Sortable7_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable8
            {
                get
                {
                    if (this._Sortable8_W == null)
                    {
                        this._Sortable8_W = TearOff.Sortable8;
                    }

                    return this._Sortable8_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable9
            {
                get
                {
                    if (this._Sortable9_W == null)
                    {
                        this._Sortable9_W = TearOff.Sortable9;
                    }

                    return this._Sortable9_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable10
            {
                get
                {
                    if (this._Sortable10_W == null)
                    {
                        this._Sortable10_W = TearOff.Sortable10;
                    }

                    return this._Sortable10_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable11
            {
                get
                {
                    if (this._Sortable11_W == null)
                    {
                        // Two-digit suffixes like Sortable11 must match both the backing field and
                        // the TearOff member. A field named for Sortable1 here would merge two
                        // columns.
                        this._Sortable11_W = TearOff.Sortable11;
                    }

                    return this._Sortable11_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable12
            {
                get
                {
                    if (this._Sortable12_W == null)
                    {
                        this._Sortable12_W = TearOff.Sortable12;
                    }

                    return this._Sortable12_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable13
            {
                get
                {
                    if (this._Sortable13_W == null)
                    {
                        this._Sortable13_W = TearOff.Sortable13;
                    }

                    return this._Sortable13_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable14
            {
                get
                {
                    if (this._Sortable14_W == null)
                    {
                        this._Sortable14_W = TearOff.Sortable14;
                    }

                    return this._Sortable14_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable15
            {
                get
                {
                    if (this._Sortable15_W == null)
                    {
                        this._Sortable15_W = TearOff.Sortable15;
                    }

                    return this._Sortable15_W;
                }
            }

            /// <summary>
            /// Id gets no special handling despite its name. It is fetched, cached and returned
            /// exactly like the descriptive columns.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Id
            {
                get
                {
                    if (this._Id_W == null)
                    {
                        this._Id_W = TearOff.Id;
                    }

                    return this._Id_W;
                }
            }

            /// <summary>
            /// Type_nbr is a separate column from Type near the top, with its own field and its own
            /// TearOff member.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Type_nbr
            {
                get
                {
                    if (this._Type_nbr_W == null)
                    {
                        this._Type_nbr_W = TearOff.Type_nbr;
                    }

                    return this._Type_nbr_W;
                }
            }

            /// <summary>
            /// Cat_fld1 to Cat_fld3, Num_fld1 and Num_fld2, Dte_fld1 and Dte_fld2, and Pat_fld1
            /// share one getter shape. Their prefixes make no difference to how the parameter is
            /// obtained.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Cat_fld1
            {
                get
                {
                    if (this._Cat_fld1_W == null)
                    {
                        this._Cat_fld1_W = TearOff.Cat_fld1;
                    }

                    return this._Cat_fld1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Cat_fld2
            {
                get
                {
                    if (this._Cat_fld2_W == null)
                    {
                        this._Cat_fld2_W = TearOff.Cat_fld2;
                    }

                    return this._Cat_fld2_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Cat_fld3
            {
                get
                {
                    if (this._Cat_fld3_W == null)
                    {
                        this._Cat_fld3_W = TearOff.Cat_fld3;
                    }

                    return this._Cat_fld3_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Num_fld1
            {
                get
                {
                    if (this._Num_fld1_W == null)
                    {
                        this._Num_fld1_W = TearOff.Num_fld1;
                    }

                    return this._Num_fld1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Num_fld2
            {
                get
                {
                    if (this._Num_fld2_W == null)
                    {
                        // No numeric parsing happens here; the column name affects only which
                        // TearOff member is read.
                        this._Num_fld2_W = TearOff.Num_fld2;
                    }

                    return this._Num_fld2_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Dte_fld1
            {
                get
                {
                    if (this._Dte_fld1_W == null)
                    {
                        this._Dte_fld1_W = TearOff.Dte_fld1;
                    }

                    return this._Dte_fld1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Dte_fld2
            {
                get
                {
                    if (this._Dte_fld2_W == null)
                    {
                        this._Dte_fld2_W = TearOff.Dte_fld2;
                    }

                    return this._Dte_fld2_W;
                }
            }

            /// <summary>
            /// Pat_fld1 stands alone with no numbered sibling, but it caches and returns its
            /// parameter just like the runs above.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Pat_fld1
            {
                get
                {
                    if (this._Pat_fld1_W == null)
                    {
                        this._Pat_fld1_W = TearOff.Pat_fld1;
                    }

                    return this._Pat_fld1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Mult_desc
            {
                get
                {
                    if (this._Mult_desc_W == null)
                    {
                        this._Mult_desc_W = TearOff.Mult_desc;
                    }

                    return this._Mult_desc_W;
                }
            }

            /// <summary>
            /// Updatetime is cached like any other column. The getter neither reads nor sets a
            /// time.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Updatetime
            {
                get
                {
                    if (this._Updatetime_W == null)
                    {
                        this._Updatetime_W = TearOff.Updatetime;
                    }

                    return this._Updatetime_W;
                }
            }

            /// <summary>
            /// Mixed-case names such as RecStatus must match the TearOff member's case exactly,
            /// because C# identifiers are case-sensitive.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter RecStatus
            {
                get
                {
                    if (this._RecStatus_W == null)
                    {
                        this._RecStatus_W = TearOff.RecStatus;
                    }

                    return this._RecStatus_W;
                }
            }

            /// <summary>
            /// Credit_Line, Artist_Dates and Artist_Nationality mix capitals with underscores. The
            /// rule is the same: field, TearOff member and property share one spelling.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Credit_Line
            {
                get
                {
                    if (this._Credit_Line_W == null)
                    {
                        this._Credit_Line_W = TearOff.Credit_Line;
                    }

                    return this._Credit_Line_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Artist_Dates
            {
                get
                {
                    if (this._Artist_Dates_W == null)
                    {
                        this._Artist_Dates_W = TearOff.Artist_Dates;
                    }

                    return this._Artist_Dates_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Artist_Nationality
            {
                get
                {
                    if (this._Artist_Nationality_W == null)
                    {
                        // Long names gain nothing special. The null branch runs once per cached
                        // value, as for the short ones.
                        this._Artist_Nationality_W = TearOff.Artist_Nationality;
                    }

                    return this._Artist_Nationality_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Conser_Rank
            {
                get
                {
                    if (this._Conser_Rank_W == null)
                    {
                        this._Conser_Rank_W = TearOff.Conser_Rank;
                    }

                    return this._Conser_Rank_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Other_Nbrs
            {
                get
                {
                    if (this._Other_Nbrs_W == null)
                    {
                        this._Other_Nbrs_W = TearOff.Other_Nbrs;
                    }

                    return this._Other_Nbrs_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Handling
            {
                get
                {
                    if (this._Handling_W == null)
                    {
                        this._Handling_W = TearOff.Handling;
                    }

                    return this._Handling_W;
                }
            }

            /// <summary>
            /// Categ_21 and Categ_22 carry on the Categ_ numbering away from the first run. Code
            /// covering all Categ_ columns must include both blocks.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Categ_21
            {
                get
                {
                    if (this._Categ_21_W == null)
                    {
                        this._Categ_21_W = TearOff.Categ_21;
                    }

                    return this._Categ_21_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_22
            {
                get
                {
                    if (this._Categ_22_W == null)
                    {
                        this._Categ_22_W = TearOff.Categ_22;
                    }

                    return this._Categ_22_W;
                }
            }

            /// <summary>
            /// RFIstatus keeps its own capitalisation, which has to match the TearOff member letter
            /// for letter.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter RFIstatus
            {
                get
                {
                    if (this._RFIstatus_W == null)
                    {
                        this._RFIstatus_W = TearOff.RFIstatus;
                    }

                    return this._RFIstatus_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Assoc_id
            {
                get
                {
                    if (this._Assoc_id_W == null)
                    {
                        this._Assoc_id_W = TearOff.Assoc_id;
                    }

                    return this._Assoc_id_W;
                }
            }

            /// <summary>
            /// Nmclass to Nmtertiary are six adjacent columns, each with its own field. Nmclass has
            /// no link to the Class property near the top.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Nmclass
            {
                get
                {
                    if (this._Nmclass_W == null)
                    {
                        this._Nmclass_W = TearOff.Nmclass;
                    }

                    return this._Nmclass_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Nmcategory
            {
                get
                {
                    if (this._Nmcategory_W == null)
                    {
                        this._Nmcategory_W = TearOff.Nmcategory;
                    }

                    return this._Nmcategory_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Nmsubclass
            {
                get
                {
                    if (this._Nmsubclass_W == null)
                    {
                        // As elsewhere, a null result from TearOff leaves the field null, so the
                        // next read of Nmsubclass tries TearOff again.
                        this._Nmsubclass_W = TearOff.Nmsubclass;
                    }

                    return this._Nmsubclass_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Nmprimary
            {
                get
                {
                    if (this._Nmprimary_W == null)
                    {
                        this._Nmprimary_W = TearOff.Nmprimary;
                    }

                    return this._Nmprimary_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Nmsecondary
            {
                get
                {
                    if (this._Nmsecondary_W == null)
                    {
                        this._Nmsecondary_W = TearOff.Nmsecondary;
                    }

                    return this._Nmsecondary_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Nmtertiary
            {
                get
                {
                    if (this._Nmtertiary_W == null)
                    {
                        this._Nmtertiary_W = TearOff.Nmtertiary;
                    }

                    return this._Nmtertiary_W;
                }
            }

            /// <summary>
            /// ExhibitLbl is the last column. A new column is added by copying this block with a
            /// new backing field and a TearOff member that both carry the new property's name.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter ExhibitLbl
            {
                get
                {
                    if (this._ExhibitLbl_W == null)
                    {
                        // The TearOff member is read only here, inside the null branch, so any
                        // side effect of reading it happens at most once per cached value.
                        this._ExhibitLbl_W = TearOff.ExhibitLbl;
                    }

                    // Returns the cached ExhibitLbl parameter; further reads return this same
                    // instance for as long as the field stays non-null.
                    return this._ExhibitLbl_W;
                }
            }
        }

	}
}
