/*
 * Provides one getter per field on the nested TearOffWhereParameter class of _Library. Each getter
 * builds a WhereParameter from a fixed name string and the matching member of _Library.Parameters,
 * passes it to the owning entity's Query through AddWhereParameter, and returns it. A read travels
 * through this._clause to _entity and then into that Query, which is the shared state every getter
 * writes to. Reading a property has an effect: each read adds one more parameter, so the number
 * and order of reads decide what the Query receives. All the getters share the same three-step
 * body and differ only in the name string and the Parameters member.
 */
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    public abstract partial class _Library : SqlClientEntity, IBusinessEntityMappingLookups
    {
        public partial class WhereClause
        {
            public partial class TearOffWhereParameter
            {
                /// <summary>
                /// Notes is a property, so evaluating it anywhere runs the body below and adds a
                /// parameter. That includes a debugger watch or a logging statement.
                /// </summary>
                public WhereParameter Notes
                {
                    get
                    {
                        // A new WhereParameter is built on every read and nothing is cached in a
                        // field. Two reads of Notes therefore give two separate objects, each
                        // built from the literal "Notes" and _Library.Parameters.Notes.
                        WhereParameter parameter = new WhereParameter("Notes", _Library.Parameters.Notes);
                        // Registration comes before the return, so the parameter already belongs
                        // to the entity's Query when the caller gets it. Without this call, the
                        // caller would hold a parameter that the Query never receives.
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        // The caller gets back the object that was just passed to
                        // AddWhereParameter.
                        return parameter;
                    }
                }

                /// <summary>
                /// Example: evaluating Patron_nbr once makes one AddWhereParameter call with the
                /// name "Patron_nbr". Evaluating Patron_nbr and then Pub_year makes two calls, in
                /// that order.
                /// </summary>
                public WhereParameter Patron_nbr
                {
                    get
                    {
                        // WhereParameter receives the string literal, not the property name. Here
                        // the two match exactly.
                        WhereParameter parameter = new WhereParameter("Patron_nbr", _Library.Parameters.Patron_nbr);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Pub_year
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Pub_year", _Library.Parameters.Pub_year);
                        // Nothing here checks _clause, _entity or Query for null. If any of them
                        // is null, this line throws a NullReferenceException on the first read,
                        // before the parameter is registered.
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// The name string "Publisher" and _Library.Parameters.Publisher must stay paired.
                /// The getter passes them together, and nothing here checks that they agree.
                /// </summary>
                public WhereParameter Publisher
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Publisher", _Library.Parameters.Publisher);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Record_id
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Record_id", _Library.Parameters.Record_id);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// RecStatus and the Status getter below are separate properties with separate
                /// literals. Reading one never registers the other.
                /// </summary>
                public WhereParameter RecStatus
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("RecStatus", _Library.Parameters.RecStatus);
                        // Query is reached again through this._clause._entity on each read. If the
                        // entity's Query changes between reads, later parameters go to whichever
                        // Query is current at that moment.
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Status
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Status", _Library.Parameters.Status);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// The seven Sub_ getters, Sub_Corp through Sub_Topic, have the same body apart
                /// from the name literal and the Parameters member.
                /// </summary>
                public WhereParameter Sub_Corp
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sub_Corp", _Library.Parameters.Sub_Corp);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sub_Form
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sub_Form", _Library.Parameters.Sub_Form);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sub_Func
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sub_Func", _Library.Parameters.Sub_Func);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sub_Geo
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sub_Geo", _Library.Parameters.Sub_Geo);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sub_Occu
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sub_Occu", _Library.Parameters.Sub_Occu);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sub_Pers
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sub_Pers", _Library.Parameters.Sub_Pers);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Sub_Topic is the last of the seven Sub_ getters. Subjects, which follows, is a
                /// separate name and not part of that run.
                /// </summary>
                public WhereParameter Sub_Topic
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sub_Topic", _Library.Parameters.Sub_Topic);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Subjects
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Subjects", _Library.Parameters.Subjects);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Example: reading Title three times while building one query makes three
                /// AddWhereParameter calls. Each call gets its own "Title" object.
                /// </summary>
                public WhereParameter Title
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Title", _Library.Parameters.Title);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Upd_by
                {
                    get
                    {
                        // The literal passed here is lowercase "upd_by", unlike the property name
                        // Upd_by. WhereParameter receives this string, so renaming the property
                        // leaves it unchanged.
                        WhereParameter parameter = new WhereParameter("upd_by", _Library.Parameters.Upd_by);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Upd_dte
                {
                    get
                    {
                        // The literal is lowercase "upd_dte", while the Parameters member keeps
                        // the capitalized name Upd_dte.
                        WhereParameter parameter = new WhereParameter("upd_dte", _Library.Parameters.Upd_dte);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// User_1 through User_5 are five getters that differ only in the digit. The digit
                /// appears in both the literal and the Parameters member, so copying one to add
                /// another means changing both.
                /// </summary>
                public WhereParameter User_1
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("User_1", _Library.Parameters.User_1);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter User_2
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("User_2", _Library.Parameters.User_2);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter User_3
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("User_3", _Library.Parameters.User_3);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter User_4
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("User_4", _Library.Parameters.User_4);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter User_5
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("User_5", _Library.Parameters.User_5);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Volume
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Volume", _Library.Parameters.Volume);
                        // Volume has the same body as the other getters. Any change to the shared
                        // pattern, such as a check before registration, has to be made in each of
                        // the 55 getters.
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Sortable1 through Sortable15 are fifteen getters. Each body uses the number
                /// twice, and the two uses must agree; for example, Sortable7 passes "Sortable7"
                /// with _Library.Parameters.Sortable7.
                /// </summary>
                public WhereParameter Sortable1
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable1", _Library.Parameters.Sortable1);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable2
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable2", _Library.Parameters.Sortable2);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable3
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable3", _Library.Parameters.Sortable3);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable4
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable4", _Library.Parameters.Sortable4);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable5
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable5", _Library.Parameters.Sortable5);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable6
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable6", _Library.Parameters.Sortable6);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable7
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable7", _Library.Parameters.Sortable7);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable8
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable8", _Library.Parameters.Sortable8);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable9
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable9", _Library.Parameters.Sortable9);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// From Sortable10 on, the two-digit names are plain literals written out in full.
                /// No formatting or padding is involved, so the string "Sortable10" is passed
                /// exactly as written.
                /// </summary>
                public WhereParameter Sortable10
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable10", _Library.Parameters.Sortable10);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable11
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable11", _Library.Parameters.Sortable11);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable12
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable12", _Library.Parameters.Sortable12);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable13
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable13", _Library.Parameters.Sortable13);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable14
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Sortable14", _Library.Parameters.Sortable14);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Sortable15
                {
                    get
                    {
                        // Sortable15 is the highest of its run. This class body has no Sortable16
                        // getter.
                        WhereParameter parameter = new WhereParameter("Sortable15", _Library.Parameters.Sortable15);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter RFIstatus
                {
                    get
                    {
                        // The getter passes "RFIstatus" through with its mixed case unchanged.
                        WhereParameter parameter = new WhereParameter("RFIstatus", _Library.Parameters.RFIstatus);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// The Categ_ getters run from Categ_16 to Categ_20 and then resume at Categ_21 to
                /// Categ_25, ten in all here. Date_ and Decimal_ getters sit between the two runs.
                /// </summary>
                public WhereParameter Categ_16
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_16", _Library.Parameters.Categ_16);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_17
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_17", _Library.Parameters.Categ_17);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_18
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_18", _Library.Parameters.Categ_18);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_19
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_19", _Library.Parameters.Categ_19);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_20
                {
                    get
                    {
                        // Categ_20 ends the first Categ_ run. Source order is not numeric order,
                        // so search by name rather than assuming where a getter sits.
                        WhereParameter parameter = new WhereParameter("Categ_20", _Library.Parameters.Categ_20);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Date_1 and Date_2 go through the same construction as every other getter. The
                /// getter does no type-specific work; any difference comes from what the matching
                /// Parameters member holds.
                /// </summary>
                public WhereParameter Date_1
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Date_1", _Library.Parameters.Date_1);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Date_2
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Date_2", _Library.Parameters.Date_2);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Decimal_1 and Decimal_2 are treated the same way: no conversion or range check
                /// happens before the parameter is registered.
                /// </summary>
                public WhereParameter Decimal_1
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Decimal_1", _Library.Parameters.Decimal_1);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Decimal_2
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Decimal_2", _Library.Parameters.Decimal_2);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Categ_21 starts the second Categ_ run. It follows the same pattern, with a
                /// matching literal and Parameters member.
                /// </summary>
                public WhereParameter Categ_21
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_21", _Library.Parameters.Categ_21);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_22
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_22", _Library.Parameters.Categ_22);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_23
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_23", _Library.Parameters.Categ_23);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_24
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Categ_24", _Library.Parameters.Categ_24);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Categ_25
                {
                    get
                    {
                        // Categ_25 is the last of the ten Categ_ getters in this class body.
                        WhereParameter parameter = new WhereParameter("Categ_25", _Library.Parameters.Categ_25);
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Assoc_id is the last of the 55 getters declared here, and all of them share the
                /// same three-step body.
                /// </summary>
                public WhereParameter Assoc_id
                {
                    get
                    {
                        WhereParameter parameter = new WhereParameter("Assoc_id", _Library.Parameters.Assoc_id);
                        // The parameter is registered before Assoc_id returns. A caller that
                        // ignores the returned object still leaves it added to the Query.
                        this._clause._entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
            }
        }
    }
}
