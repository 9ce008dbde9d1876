/*
 * Builds filter conditions for queries on a _Library entity. The nested WhereClause has one
 * WhereParameter property per column. On first read, each property fetches its parameter from
 * TearOff and keeps it in a backing field. Later reads return that same object until
 * WhereClauseReset clears the field. TearOffWhereParameter builds such parameters: each of its
 * getters creates a new WhereParameter for one column and registers it at once with the owning
 * entity's Query. WhereClauseReset drops every cached parameter and flushes the query's where
 * list, so call it before building a fresh filter to keep earlier conditions out.
 */
using System;
using MyGeneration.dOOdads;
using System.Data.SqlClient;


/// <summary>
/// Business Data Object base class for entity _Library
/// </summary>
namespace Alvavik.BusinessHybrid
{
    ///<summary>
    /// Description: Byblos Library table.
    ///</summary>
    public abstract partial class _Library : MyGeneration.dOOdads.SqlClientEntity, SystemFramework.IBusinessEntityMappingLookups
    {
		public partial class WhereClause
        {
            /// <summary>
            /// Filter on the Publisher column. The backing field _Publisher_W starts null, so the
            /// first read asks TearOff for the parameter and stores it. Every later read returns
            /// that stored object until WhereClauseReset nulls the field. Example: read Publisher
            /// and set its value, then read Publisher again; the second read gets the object
            /// already holding that value, not a blank one.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Publisher
            {
                get
                {
                    // Null here means the property was never read, or WhereClauseReset cleared it
                    // since the last read. Either way a parameter is fetched anew.
                    if (_Publisher_W == null)
                    {
                        // TearOff is reached only on this branch, so whatever it does to produce a
                        // parameter happens once per cached field, not on every read of the
                        // property.
                        _Publisher_W = TearOff.Publisher;
                    }

                    // Returning the field rather than the TearOff result directly makes the first
                    // read and all later reads give the identical reference.
                    return _Publisher_W;
                }
            }

            /// <summary>
            /// Record_id uses the same fetch-once cache. Code that sets conditions on it from
            /// several places shares one parameter object, so the last value or operator written to
            /// it is the one it holds.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Record_id
            {
                get
                {
                    // The check compares with null only. A parameter stays cached after its value
                    // or operator is changed; only WhereClauseReset puts the field back to null.
                    if (_Record_id_W == null)
                    {
                        _Record_id_W = TearOff.Record_id;
                    }

                    return _Record_id_W;
                }
            }

            /// <summary>
            /// RecStatus and Status, below, have separate backing fields, so setting a condition on
            /// one never alters the other's cached parameter.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter RecStatus
            {
                get
                {
                    if (_RecStatus_W == null)
                    {
                        _RecStatus_W = TearOff.RecStatus;
                    }

                    return _RecStatus_W;
                }
            }

            /// <summary>
            /// Status follows the same lazy pattern. Its field _Status_W is cleared in
            /// WhereClauseReset along with the rest, so a reset also discards any value set on it.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Status
            {
                get
                {
                    if (_Status_W == null)
                    {
                        _Status_W = TearOff.Status;
                    }

                    return _Status_W;
                }
            }

            /// <summary>
            /// Sub_Corp, Sub_Form, Sub_Func, Sub_Geo, Sub_Occu, Sub_Pers and Sub_Topic each keep
            /// their own cache field. Filtering on two of them yields two distinct parameter
            /// objects, one per column.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Sub_Corp
            {
                get
                {
                    if (_Sub_Corp_W == null)
                    {
                        // The fetched parameter is stored before it is returned, which is what
                        // lets the next read skip TearOff entirely.
                        _Sub_Corp_W = TearOff.Sub_Corp;
                    }

                    return _Sub_Corp_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sub_Form
            {
                get
                {
                    if (_Sub_Form_W == null)
                    {
                        _Sub_Form_W = TearOff.Sub_Form;
                    }

                    return _Sub_Form_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sub_Func
            {
                get
                {
                    if (_Sub_Func_W == null)
                    {
                        _Sub_Func_W = TearOff.Sub_Func;
                    }

                    return _Sub_Func_W;
                }
            }

            /// <summary>
            /// Sub_Geo is fetched only when first read. A filter that never mentions it never
            /// causes a fetch, so no parameter exists for it.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Sub_Geo
            {
                get
                {
                    if (_Sub_Geo_W == null)
                    {
                        _Sub_Geo_W = TearOff.Sub_Geo;
                    }

                    return _Sub_Geo_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sub_Occu
            {
                get
                {
                    if (_Sub_Occu_W == null)
                    {
                        _Sub_Occu_W = TearOff.Sub_Occu;
                    }

                    return _Sub_Occu_W;
                }
            }

            /// <summary>
            /// Sub_Pers caches in _Sub_Pers_W. That name must match the one nulled in
            /// WhereClauseReset, or a reset would leave this property returning its old parameter.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Sub_Pers
            {
                get
                {
                    if (_Sub_Pers_W == null)
                    {
                        _Sub_Pers_W = TearOff.Sub_Pers;
                    }

                    return _Sub_Pers_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sub_Topic
            {
                get
                {
                    if (_Sub_Topic_W == null)
                    {
                        _Sub_Topic_W = TearOff.Sub_Topic;
                    }

                    return _Sub_Topic_W;
                }
            }

            /// <summary>
            /// Subjects is a column separate from the Sub_ columns above. It has its own field,
            /// _Subjects_W, which WhereClauseReset also clears.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Subjects
            {
                get
                {
                    if (_Subjects_W == null)
                    {
                        _Subjects_W = TearOff.Subjects;
                    }

                    return _Subjects_W;
                }
            }

            /// <summary>
            /// Adding a column here takes three matching edits: a backing field, a lazy getter like
            /// this one, and a null assignment in WhereClauseReset. Without the last, the new
            /// column's cached parameter would survive a reset.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Title
            {
                get
                {
                    if (_Title_W == null)
                    {
                        _Title_W = TearOff.Title;
                    }

                    return _Title_W;
                }
            }

            /// <summary>
            /// Upd_by and Upd_dte are independent cached properties. Reading one does not create
            /// the other's parameter.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Upd_by
            {
                get
                {
                    if (_Upd_by_W == null)
                    {
                        _Upd_by_W = TearOff.Upd_by;
                    }

                    return _Upd_by_W;
                }
            }

            /// <summary>
            /// The getter does not depend on the column's data type. Any type rules come from the
            /// parameter TearOff supplies, and this code only caches and returns it.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Upd_dte
            {
                get
                {
                    if (_Upd_dte_W == null)
                    {
                        _Upd_dte_W = TearOff.Upd_dte;
                    }

                    return _Upd_dte_W;
                }
            }

            /// <summary>
            /// User_1 through User_5 each have their own getter and field. Two conditions on
            /// different User_ columns produce two separate parameters.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter User_1
            {
                get
                {
                    if (_User_1_W == null)
                    {
                        _User_1_W = TearOff.User_1;
                    }

                    return _User_1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User_2
            {
                get
                {
                    // As in every property of this class, the null test and the assignment are two
                    // separate steps with no lock around them.
                    if (_User_2_W == null)
                    {
                        _User_2_W = TearOff.User_2;
                    }

                    return _User_2_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User_3
            {
                get
                {
                    if (_User_3_W == null)
                    {
                        _User_3_W = TearOff.User_3;
                    }

                    return _User_3_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter User_4
            {
                get
                {
                    if (_User_4_W == null)
                    {
                        _User_4_W = TearOff.User_4;
                    }

                    return _User_4_W;
                }
            }

            /// <summary>
            /// User_5 is the last of the User_ columns. Its field is cleared in WhereClauseReset
            /// right after User_4's.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter User_5
            {
                get
                {
                    if (_User_5_W == null)
                    {
                        _User_5_W = TearOff.User_5;
                    }

                    return _User_5_W;
                }
            }

            /// <summary>
            /// Volume caches like the others. Reading it twice in one filter, for example once to
            /// set a value and once to set an operator, works on one shared object.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Volume
            {
                get
                {
                    if (_Volume_W == null)
                    {
                        _Volume_W = TearOff.Volume;
                    }

                    return _Volume_W;
                }
            }

            /// <summary>
            /// Sortable1 through Sortable15 are fifteen independent cached parameters. Reading
            /// Sortable3 neither creates nor touches the parameter cached for Sortable1.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Sortable1
            {
                get
                {
                    if (_Sortable1_W == null)
                    {
                        _Sortable1_W = TearOff.Sortable1;
                    }

                    return _Sortable1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable2
            {
                get
                {
                    if (_Sortable2_W == null)
                    {
                        _Sortable2_W = TearOff.Sortable2;
                    }

                    return _Sortable2_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable3
            {
                get
                {
                    if (_Sortable3_W == null)
                    {
                        _Sortable3_W = TearOff.Sortable3;
                    }

                    return _Sortable3_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable4
            {
                get
                {
                    if (_Sortable4_W == null)
                    {
                        _Sortable4_W = TearOff.Sortable4;
                    }

                    return _Sortable4_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable5
            {
                get
                {
                    // The null test on _Sortable5_W decides whether TearOff is reached. After the
                    // first read this branch is skipped until a reset.
                    if (_Sortable5_W == null)
                    {
                        _Sortable5_W = TearOff.Sortable5;
                    }

                    return _Sortable5_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable6
            {
                get
                {
                    if (_Sortable6_W == null)
                    {
                        _Sortable6_W = TearOff.Sortable6;
                    }

                    return _Sortable6_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable7
            {
                get
                {
                    if (_Sortable7_W == null)
                    {
                        _Sortable7_W = TearOff.Sortable7;
                    }

                    return _Sortable7_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable8
            {
                get
                {
                    if (_Sortable8_W == null)
                    {
                        _Sortable8_W = TearOff.Sortable8;
                    }

                    return _Sortable8_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable9
            {
                get
                {
                    if (_Sortable9_W == null)
                    {
                        _Sortable9_W = TearOff.Sortable9;
                    }

                    return _Sortable9_W;
                }
            }

            /// <summary>
            /// Sortable10 is fetched once per filter build. After WhereClauseReset the next read
            /// fetches a new parameter instead of returning the one set before.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Sortable10
            {
                get
                {
                    if (_Sortable10_W == null)
                    {
                        _Sortable10_W = TearOff.Sortable10;
                    }

                    return _Sortable10_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable11
            {
                get
                {
                    if (_Sortable11_W == null)
                    {
                        _Sortable11_W = TearOff.Sortable11;
                    }

                    return _Sortable11_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable12
            {
                get
                {
                    if (_Sortable12_W == null)
                    {
                        _Sortable12_W = TearOff.Sortable12;
                    }

                    return _Sortable12_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable13
            {
                get
                {
                    if (_Sortable13_W == null)
                    {
                        _Sortable13_W = TearOff.Sortable13;
                    }

                    return _Sortable13_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Sortable14
            {
                get
                {
                    if (_Sortable14_W == null)
                    {
                        _Sortable14_W = TearOff.Sortable14;
                    }

                    return _Sortable14_W;
                }
            }

            /// <summary>
            /// Sortable15 closes the Sortable series. Its field is cleared in WhereClauseReset just
            /// before _RFIstatus_W.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Sortable15
            {
                get
                {
                    if (_Sortable15_W == null)
                    {
                        _Sortable15_W = TearOff.Sortable15;
                    }

                    return _Sortable15_W;
                }
            }

            /// <summary>
            /// RFIstatus is cached in _RFIstatus_W. As with every property here, the first read
            /// fixes which object later reads return.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter RFIstatus
            {
                get
                {
                    if (_RFIstatus_W == null)
                    {
                        _RFIstatus_W = TearOff.RFIstatus;
                    }

                    return _RFIstatus_W;
                }
            }

            /// <summary>
            /// Categ_16 to Categ_25 carry the Categ_ series past Categ_1 to Categ_15, whose fields
            /// WhereClauseReset also clears. Each number has its own field, so Categ_16 and
            /// Categ_21 never share a parameter.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Categ_16
            {
                get
                {
                    if (_Categ_16_W == null)
                    {
                        _Categ_16_W = TearOff.Categ_16;
                    }

                    return _Categ_16_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_17
            {
                get
                {
                    if (_Categ_17_W == null)
                    {
                        _Categ_17_W = TearOff.Categ_17;
                    }

                    return _Categ_17_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_18
            {
                get
                {
                    if (_Categ_18_W == null)
                    {
                        _Categ_18_W = TearOff.Categ_18;
                    }

                    return _Categ_18_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_19
            {
                get
                {
                    if (_Categ_19_W == null)
                    {
                        _Categ_19_W = TearOff.Categ_19;
                    }

                    return _Categ_19_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_20
            {
                get
                {
                    if (_Categ_20_W == null)
                    {
                        _Categ_20_W = TearOff.Categ_20;
                    }

                    return _Categ_20_W;
                }
            }

            /// <summary>
            /// Date_1 and Date_2 are separate properties. A filter on both dates holds two cached
            /// parameters, one per column.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Date_1
            {
                get
                {
                    if (_Date_1_W == null)
                    {
                        _Date_1_W = TearOff.Date_1;
                    }

                    return _Date_1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Date_2
            {
                get
                {
                    if (_Date_2_W == null)
                    {
                        _Date_2_W = TearOff.Date_2;
                    }

                    return _Date_2_W;
                }
            }

            /// <summary>
            /// Decimal_1 caches like the rest. The getter does nothing numeric itself and only
            /// hands back whatever object TearOff produced for this column.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Decimal_1
            {
                get
                {
                    if (_Decimal_1_W == null)
                    {
                        _Decimal_1_W = TearOff.Decimal_1;
                    }

                    return _Decimal_1_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Decimal_2
            {
                get
                {
                    if (_Decimal_2_W == null)
                    {
                        _Decimal_2_W = TearOff.Decimal_2;
                    }

                    return _Decimal_2_W;
                }
            }

            /// <summary>
            /// Categ_21 to Categ_25 follow the Decimal_ columns. Their fields are nulled in
            /// WhereClauseReset in that same order.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Categ_21
            {
                get
                {
                    if (_Categ_21_W == null)
                    {
                        _Categ_21_W = TearOff.Categ_21;
                    }

                    return _Categ_21_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_22
            {
                get
                {
                    if (_Categ_22_W == null)
                    {
                        _Categ_22_W = TearOff.Categ_22;
                    }

                    return _Categ_22_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_23
            {
                get
                {
                    if (_Categ_23_W == null)
                    {
                        _Categ_23_W = TearOff.Categ_23;
                    }

                    return _Categ_23_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_24
            {
                get
                {
                    if (_Categ_24_W == null)
                    {
                        _Categ_24_W = TearOff.Categ_24;
                    }

                    return _Categ_24_W;
                }
            }

            public MyGeneration.dOOdads.WhereParameter Categ_25
            {
                get
                {
                    if (_Categ_25_W == null)
                    {
                        _Categ_25_W = TearOff.Categ_25;
                    }

                    return _Categ_25_W;
                }
            }

            /// <summary>
            /// Assoc_id is the last cached property, and its field is the last one nulled in
            /// WhereClauseReset.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Assoc_id
            {
                get
                {
                    if (_Assoc_id_W == null)
                    {
                        _Assoc_id_W = TearOff.Assoc_id;
                    }

                    return _Assoc_id_W;
                }
            }




		    /// <summary>
		    /// Starts a new filter: nulls each cached parameter field, then flushes the query's
		    /// where list. Both halves matter. Nulling alone leaves the old conditions registered
		    /// with the query. Flushing alone leaves the properties returning cached objects the
		    /// query no longer lists, and because a cached read skips TearOff, those objects are
		    /// not registered again.
		    /// </summary>
		    public void WhereClauseReset()
		    {

				// The first fields cleared, Abstract through Ncount, belong to the columns whose
				// TearOffWhereParameter getters appear below. The list continues through Assoc_id,
				// and each field set to null here makes its property fetch anew on its next read.
				_Abstract_W = null;
				_Access_nbr_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Added_entry_W = null;
				_Alt_title_W = null;
				_Auth_type_W = null;
				_Author_W = null;
				_Barcode_W = null;
				_Callnbr_W = null;
				_Cat_by_W = null;
				_Categ_1_W = null;
				_Categ_2_W = null;
				_Categ_3_W = null;
				_Categ_4_W = null;
				_Categ_5_W = null;
				_Categ_6_W = null;
				_Categ_7_W = null;
				_Categ_8_W = null;
				_Categ_9_W = null;
				_Categ_10_W = null;
				_Categ_11_W = null;
				_Categ_12_W = null;
				_Categ_13_W = null;
				_Categ_14_W = null;
				_Categ_15_W = null;
				_Category_W = null;
				_Chk_days_W = null;
				_Circ_status_W = null;
				_Ckout_date_W = null;
				_Contents_W = null;
				_Continuation_W = null;
				_Copies_W = null;
				_Copy_date_W = null;
				_Ctrl_ID_W = null;
				_Due_date_W = null;
				_Edition_W = null;
				_File_name_W = null;
				_ISBN_W = null;
				_Item_desc_W = null;
				_ItemStatus_W = null;
				_Location_W = null;
				_MARC_Ctrl_ID_W = null;
				_MARC_date_W = null;
				_Ncount_W = null;
				_Notes_W = null;
				_Patron_nbr_W = null;
				_Pub_year_W = null;
				// From Publisher onward, the fields cleared match the cached WhereClause
				// properties above, in the same order, ending with Assoc_id.
				_Publisher_W = null;
				_Record_id_W = null;
				_RecStatus_W = null;
				_Status_W = null;
				_Sub_Corp_W = null;
				_Sub_Form_W = null;
				_Sub_Func_W = null;
				_Sub_Geo_W = null;
				_Sub_Occu_W = null;
				_Sub_Pers_W = null;
				_Sub_Topic_W = null;
				_Subjects_W = null;
				_Title_W = null;
				_Upd_by_W = null;
				_Upd_dte_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Volume_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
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
				_RFIstatus_W = null;
				_Categ_16_W = null;
				_Categ_17_W = null;
				_Categ_18_W = null;
				_Categ_19_W = null;
				_Categ_20_W = null;
				_Date_1_W = null;
				_Date_2_W = null;
				_Decimal_1_W = null;
				_Decimal_2_W = null;
				_Categ_21_W = null;
				_Categ_22_W = null;
				_Categ_23_W = null;
				_Categ_24_W = null;
				_Categ_25_W = null;
				_Assoc_id_W = null;
	
				// Runs after every field is nulled. FlushWhereParameters empties the
				// where-parameter list of the entity's Query, so conditions added before the reset
				// no longer apply.
				this._entity.Query.FlushWhereParameters();
			


            }


            public partial class TearOffWhereParameter
            {
                /// <summary>
                /// The WhereClause this object builds parameters for. Its _entity.Query is where
                /// every getter below registers the parameter it creates.
                /// </summary>
                private WhereClause _clause;

                /// <summary>
                /// There is no null check. A null clause is accepted here and fails with a
                /// NullReferenceException only when a getter first reaches _clause._entity.
                /// </summary>
                public TearOffWhereParameter(WhereClause clause)
                {
                    _clause = clause;
                }


                /// <summary>
                /// Unlike the cached WhereClause properties, each read builds a brand-new
                /// WhereParameter for the Abstract column and adds it to the query. Example:
                /// reading Abstract twice leaves two Abstract entries in the query's where list.
                /// </summary>
                public WhereParameter Abstract
                {
                    get
                    {
                        // The string names the column the condition targets. The second argument
                        // is the parameter definition that _Library.Parameters holds for that
                        // column.
                        WhereParameter param = new WhereParameter("Abstract", _Library.Parameters.Abstract);
                        // Registration happens before the object is returned, so the parameter is
                        // already in the query's where list even if the caller discards the return
                        // value.
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Access_nbr pairs the literal "Access_nbr" with _Library.Parameters.Access_nbr.
                /// If the column is renamed, both must change together, since nothing here checks
                /// that they agree.
                /// </summary>
                public WhereParameter Access_nbr
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Access_nbr", _Library.Parameters.Access_nbr);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Add_by
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Add_by", _Library.Parameters.Add_by);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Add_dte
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Add_dte", _Library.Parameters.Add_dte);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Added_entry
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Added_entry", _Library.Parameters.Added_entry);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Alt_title
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Alt_title", _Library.Parameters.Alt_title);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Auth_type
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Auth_type", _Library.Parameters.Auth_type);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Author and Auth_type are different columns. Choosing the wrong getter filters on
                /// the other column, because the column is picked only by the name string.
                /// </summary>
                public WhereParameter Author
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Author", _Library.Parameters.Author);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Barcode follows the pattern of every getter in this class: construct, register
                /// with _clause._entity.Query, return.
                /// </summary>
                public WhereParameter Barcode
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Barcode", _Library.Parameters.Barcode);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Callnbr
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Callnbr", _Library.Parameters.Callnbr);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Cat_by
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Cat_by", _Library.Parameters.Cat_by);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Categ_1 through Categ_15 each build their own parameter. Filtering on three of
                /// them adds three where entries, one per getter read.
                /// </summary>
                public WhereParameter Categ_1
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_1", _Library.Parameters.Categ_1);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_2
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_2", _Library.Parameters.Categ_2);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_3
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_3", _Library.Parameters.Categ_3);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_4
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_4", _Library.Parameters.Categ_4);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_5
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_5", _Library.Parameters.Categ_5);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_6
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_6", _Library.Parameters.Categ_6);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_7
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_7", _Library.Parameters.Categ_7);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_8
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_8", _Library.Parameters.Categ_8);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_9
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_9", _Library.Parameters.Categ_9);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_10
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_10", _Library.Parameters.Categ_10);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_11
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_11", _Library.Parameters.Categ_11);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_12
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_12", _Library.Parameters.Categ_12);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_13
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_13", _Library.Parameters.Categ_13);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_14
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_14", _Library.Parameters.Categ_14);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Categ_15
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Categ_15", _Library.Parameters.Categ_15);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Category is a single column apart from the numbered Categ_ columns, with its own
                /// name string and parameter definition.
                /// </summary>
                public WhereParameter Category
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Category", _Library.Parameters.Category);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Chk_days
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Chk_days", _Library.Parameters.Chk_days);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Circ_status
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Circ_status", _Library.Parameters.Circ_status);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// A caller that needs Ckout_date in one condition should read it once and keep the
                /// returned object, because a second read registers another Ckout_date entry.
                /// </summary>
                public WhereParameter Ckout_date
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Ckout_date", _Library.Parameters.Ckout_date);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Contents
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Contents", _Library.Parameters.Contents);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Continuation
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Continuation", _Library.Parameters.Continuation);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Copies
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Copies", _Library.Parameters.Copies);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Copy_date
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Copy_date", _Library.Parameters.Copy_date);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Ctrl_ID
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Ctrl_ID", _Library.Parameters.Ctrl_ID);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// A two-sided range can read Due_date twice, once for a lower bound and once for
                /// an upper bound. That yields two separate parameters, one for each bound.
                /// </summary>
                public WhereParameter Due_date
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Due_date", _Library.Parameters.Due_date);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Edition
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Edition", _Library.Parameters.Edition);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter File_name
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("File_name", _Library.Parameters.File_name);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// The ISBN parameter is created and registered in one step. There is no lookup for
                /// an existing ISBN entry, so duplicates are possible.
                /// </summary>
                public WhereParameter ISBN
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("ISBN", _Library.Parameters.ISBN);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Item_desc
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Item_desc", _Library.Parameters.Item_desc);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter ItemStatus
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("ItemStatus", _Library.Parameters.ItemStatus);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Location
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Location", _Library.Parameters.Location);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// MARC_Ctrl_ID and Ctrl_ID are distinct columns with distinct name strings, and
                /// each getter registers only its own.
                /// </summary>
                public WhereParameter MARC_Ctrl_ID
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("MARC_Ctrl_ID", _Library.Parameters.MARC_Ctrl_ID);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter MARC_date
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("MARC_date", _Library.Parameters.MARC_date);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Ncount is the last getter here. Like the others, it adds to
                /// _clause._entity.Query on every read, so callers wanting one reusable condition
                /// should hold on to the returned object.
                /// </summary>
                public WhereParameter Ncount
                {
                    get
                    {
                        WhereParameter param = new WhereParameter("Ncount", _Library.Parameters.Ncount);
                        _clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

            } // End TearOffWhereParameter


        }
    }
}
