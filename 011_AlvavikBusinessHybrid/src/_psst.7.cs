/*
 * Supplies read-only filter properties in named pairs, such as Apparel and Apparelwt. Each
 * property builds a WhereParameter from a field name string and the matching static entry in
 * _psst.Parameters. It registers that parameter on the query of the entity reached through the
 * owning clause, then returns it. This part of the class keeps no state of its own, and every
 * effect lands in that entity's Query. Because the registration happens inside the getter, each
 * read adds one condition, so callers read a property once per condition and set the comparison on
 * the object it returns. The properties do not depend on one another and can be read in any order.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public abstract partial class _psst : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
        public partial class WhereClause
        {
            public partial class TearOffWhereParameter
            {
                /// <summary>
                /// Reading this getter is the whole interface: there is no setter, and the returned
                /// WhereParameter is the caller's handle for setting the comparison after the
                /// parameter has already been queued.
                /// </summary>
                public WhereParameter Bottleglwt
                {
                    get
                    {
                        // The first argument is the field name text and the second is the matching
                        // entry from _psst.Parameters. The two are passed as a pair and nothing
                        // here checks that they agree, so both must name the same field.
                        WhereParameter where = new WhereParameter("Bottleglwt", _psst.Parameters.Bottleglwt);
                        // Registration happens before the return, and the same reference passed
                        // here is returned below. Settings a caller makes on the result are
                        // therefore made on the object the query holds.
                        this._clause._entity.Query.AddWhereParameter(where);
                        // Each read builds a fresh object, so reading Bottleglwt twice queues two
                        // separate conditions rather than handing back the first one again.
                        return where;
                    }
                }
                /// <summary>
                /// Like every property in this class, reading Drvesgl has a side effect. Any
                /// evaluation of the property, including a debugger watch, adds a condition to the
                /// query.
                /// </summary>
                public WhereParameter Drvesgl
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Drvesgl", _psst.Parameters.Drvesgl);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Drvesglwt and Drvesgl are separate fields. Filtering on one does not filter on
                /// the other, and each needs its own read.
                /// </summary>
                public WhereParameter Drvesglwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Drvesglwt", _psst.Parameters.Drvesglwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// To add a field, copy one of these getters and change three names together: the
                /// property name, the string and the _psst.Parameters member. Every property except
                /// Id keeps all three spelled alike.
                /// </summary>
                public WhereParameter Indvesgl
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Indvesgl", _psst.Parameters.Indvesgl);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The getter looks at no other parameter already on the query, so reading
                /// Indvesglwt after Indvesgl leaves both conditions queued.
                /// </summary>
                public WhereParameter Indvesglwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Indvesglwt", _psst.Parameters.Indvesglwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Botclos takes its string from a literal, not from the property name. After a
                /// rename, the string and the _psst.Parameters member keep the old spelling until
                /// they are changed by hand.
                /// </summary>
                public WhereParameter Botclos
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Botclos", _psst.Parameters.Botclos);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// If the clause or its entity is null, reading Botcloswt throws a
                /// NullReferenceException at the AddWhereParameter line. The WhereParameter has
                /// been built by then, but nothing has been queued.
                /// </summary>
                public WhereParameter Botcloswt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Botcloswt", _psst.Parameters.Botcloswt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Like Drvesgl, Indvesgl and Botclos, Apparel has no ct, cnt or wt ending. Its
                /// partner Apparelwt is still filtered on its own.
                /// </summary>
                public WhereParameter Apparel
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Apparel", _psst.Parameters.Apparel);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The getter stores no reference to the new WhereParameter; after the read, only
                /// the query and the caller hold it.
                /// </summary>
                public WhereParameter Apparelwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Apparelwt", _psst.Parameters.Apparelwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The suffix here is cnt, not ct. The property, the string and the Parameters
                /// member are spelled alike, so shortening Perscnt to Persct means changing all
                /// three.
                /// </summary>
                public WhereParameter Perscnt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Perscnt", _psst.Parameters.Perscnt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Perswt matches Perscnt only by its stem, because the wt name drops the cnt. A
                /// text search for one of these names will not find the other.
                /// </summary>
                public WhereParameter Perswt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Perswt", _psst.Parameters.Perswt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// A typical use reads Winglassct once and then sets the comparison on the result.
                /// Reading it a second time just to set the operator would queue a second, separate
                /// condition.
                /// </summary>
                public WhereParameter Winglassct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Winglassct", _psst.Parameters.Winglassct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// _psst.Parameters is reached through the type name, so every entity instance
                /// builds its Winglasswt condition from the same per-field entry.
                /// </summary>
                public WhereParameter Winglasswt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Winglasswt", _psst.Parameters.Winglasswt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Wrtnailct starts a run of nail fields that all follow the same ct-then-wt
                /// pattern, each pair being two independent filters.
                /// </summary>
                public WhereParameter Wrtnailct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Wrtnailct", _psst.Parameters.Wrtnailct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// A condition is queued only when the property is read. A Wrtnailwt read that a
                /// branch of caller code skips adds nothing to the query.
                /// </summary>
                public WhereParameter Wrtnailwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Wrtnailwt", _psst.Parameters.Wrtnailwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The string "Cutnailct" and the member _psst.Parameters.Cutnailct must name the
                /// same field; a typo in only one of them still compiles, because the string is
                /// never checked against the member.
                /// </summary>
                public WhereParameter Cutnailct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Cutnailct", _psst.Parameters.Cutnailct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Cutnailwt adds its parameter to the entity's query, not to the clause, so
                /// conditions from this property sit with those added through any other path on the
                /// same entity.
                /// </summary>
                public WhereParameter Cutnailwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Cutnailwt", _psst.Parameters.Cutnailwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Reading Wirnailct inside a loop queues one condition per pass. For example,
                /// three passes leave three Wirnailct parameters on the query.
                /// </summary>
                public WhereParameter Wirnailct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Wirnailct", _psst.Parameters.Wirnailct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Wirnailwt follows the same order of steps as its neighbours: build, register,
                /// return. Returning before registering would hand back a parameter that the query
                /// never sees.
                /// </summary>
                public WhereParameter Wirnailwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Wirnailwt", _psst.Parameters.Wirnailwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Indnailct and Indnailwt form the last of the nail pairs, and like the others
                /// they share no state beyond the entity's query.
                /// </summary>
                public WhereParameter Indnailct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Indnailct", _psst.Parameters.Indnailct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Nothing in the getter validates the value the caller later sets on the returned
                /// Indnailwt parameter; any checking happens outside this property.
                /// </summary>
                public WhereParameter Indnailwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Indnailwt", _psst.Parameters.Indnailwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Ofastdcnt is another cnt-suffixed name. Its weight partner Ofastdwt drops the
                /// cnt, matching the Perscnt and Perswt pattern.
                /// </summary>
                public WhereParameter Ofastdcnt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Ofastdcnt", _psst.Parameters.Ofastdcnt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The name string and the parameter entry share the spelling Ofastdwt, so a query
                /// built from this property refers to a single field.
                /// </summary>
                public WhereParameter Ofastdwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Ofastdwt", _psst.Parameters.Ofastdwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Structct and Structwt, like the other pairs, can both be read for one query,
                /// which queues two conditions on two different fields.
                /// </summary>
                public WhereParameter Structct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Structct", _psst.Parameters.Structct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Structwt builds its parameter on each read, so the cost of a read is one
                /// allocation plus one call to AddWhereParameter.
                /// </summary>
                public WhereParameter Structwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Structwt", _psst.Parameters.Structwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Hardwcnt ends in cnt. Writing Hardwct instead would not match this property, its
                /// string or its Parameters member.
                /// </summary>
                public WhereParameter Hardwcnt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Hardwcnt", _psst.Parameters.Hardwcnt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Hardwwt carries a doubled w because its stem Hardw is followed by the wt suffix.
                /// Keep that spelling in all three places.
                /// </summary>
                public WhereParameter Hardwwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Hardwwt", _psst.Parameters.Hardwwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Firefuelct follows the ct form. Its string and its _psst.Parameters member are
                /// passed unchanged to the WhereParameter constructor.
                /// </summary>
                public WhereParameter Firefuelct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Firefuelct", _psst.Parameters.Firefuelct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Reading Firefuelwt never replaces an earlier Firefuelwt condition; it only adds
                /// another one.
                /// </summary>
                public WhereParameter Firefuelwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Firefuelwt", _psst.Parameters.Firefuelwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Shellct is unrelated to Prshellct further down. They are separate strings and
                /// separate Parameters members, so each filters its own field.
                /// </summary>
                public WhereParameter Shellct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Shellct", _psst.Parameters.Shellct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Shellwt, like the other properties here, returns the parameter it just queued,
                /// so a fluent call chain can start directly from the property read.
                /// </summary>
                public WhereParameter Shellwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Shellwt", _psst.Parameters.Shellwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Bonect and Prbonecnt are distinct fields with different suffixes. Filtering on
                /// one leaves the other untouched.
                /// </summary>
                public WhereParameter Bonect
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Bonect", _psst.Parameters.Bonect);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Bonewt registers its parameter on the entity that the clause holds when the
                /// property is read. A clause tied to a different entity would send the condition
                /// to that entity instead.
                /// </summary>
                public WhereParameter Bonewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Bonewt", _psst.Parameters.Bonewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Vegetalct and Vegetalwt follow the usual ct-then-wt pairing.
                /// </summary>
                public WhereParameter Vegetalct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Vegetalct", _psst.Parameters.Vegetalct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The only input this getter reads is the static _psst.Parameters.Vegetalwt entry;
                /// no instance data of the tear-off itself is used beyond the path to the query.
                /// </summary>
                public WhereParameter Vegetalwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Vegetalwt", _psst.Parameters.Vegetalwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Samplect builds and queues its parameter in one step. There is no way to build a
                /// Samplect parameter through this property without also adding it to the query.
                /// </summary>
                public WhereParameter Samplect
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Samplect", _psst.Parameters.Samplect);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Samplewt has no guard against repeated reads, so callers that build conditions
                /// more than once must keep track of how many they have added.
                /// </summary>
                public WhereParameter Samplewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Samplewt", _psst.Parameters.Samplewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Mischistct uses the ct form. Its string, property and Parameters member all
                /// share the spelling Mischistct.
                /// </summary>
                public WhereParameter Mischistct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Mischistct", _psst.Parameters.Mischistct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Mischistwt is registered through the same AddWhereParameter call as every other
                /// field, so how the query combines it with other conditions is decided by the
                /// query, not here.
                /// </summary>
                public WhereParameter Mischistwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Mischistwt", _psst.Parameters.Mischistwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Chpstnct has no vowel between its stem letters. Any new reference must copy this
                /// exact spelling, because the string is matched as written.
                /// </summary>
                public WhereParameter Chpstnct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Chpstnct", _psst.Parameters.Chpstnct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Chpstnwt pairs with Chpstnct by its stem and differs only in the ending.
                /// </summary>
                public WhereParameter Chpstnwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Chpstnwt", _psst.Parameters.Chpstnwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Pointct and Pointwt, like every pair, take their parameter entries from the same
                /// _psst.Parameters type, each from its own member.
                /// </summary>
                public WhereParameter Pointct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Pointct", _psst.Parameters.Pointct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// A Pointwt read adds its condition even if the caller discards the returned
                /// object, because the query already holds it.
                /// </summary>
                public WhereParameter Pointwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Pointwt", _psst.Parameters.Pointwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Bifacect and Unifacect below differ only in their first letters, so they are
                /// easy to confuse when editing. Each maps to its own string and member.
                /// </summary>
                public WhereParameter Bifacect
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Bifacect", _psst.Parameters.Bifacect);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Bifacewt has a getter only; there is no setter to assign a prepared
                /// WhereParameter to this field.
                /// </summary>
                public WhereParameter Bifacewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Bifacewt", _psst.Parameters.Bifacewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Unifacect is built the same way as Bifacect, with its own literal "Unifacect" as
                /// the field name.
                /// </summary>
                public WhereParameter Unifacect
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Unifacect", _psst.Parameters.Unifacect);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Reading Unifacewt after Unifacect queues two conditions on two different fields,
                /// one per property.
                /// </summary>
                public WhereParameter Unifacewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Unifacewt", _psst.Parameters.Unifacewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Corect is spelled with a single r-e-c ending, as the property, the string and
                /// the Parameters member all show. Keep that spelling in any added reference.
                /// </summary>
                public WhereParameter Corect
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Corect", _psst.Parameters.Corect);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Corewt queues a new parameter every time it is read. For example, two reads in
                /// one method leave two Corewt conditions.
                /// </summary>
                public WhereParameter Corewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Corewt", _psst.Parameters.Corewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Shatterct and Shatterwt follow the ct-then-wt pairing, with identical stems in
                /// both names.
                /// </summary>
                public WhereParameter Shatterct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Shatterct", _psst.Parameters.Shatterct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The string passed for Shatterwt is a literal, so refactoring tools that rename
                /// the property leave the string unchanged.
                /// </summary>
                public WhereParameter Shatterwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Shatterwt", _psst.Parameters.Shatterwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Flakect uses the ct suffix. Its entry in _psst.Parameters is read through the
                /// type name on every call.
                /// </summary>
                public WhereParameter Flakect
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Flakect", _psst.Parameters.Flakect);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Flakewt returns the registered parameter so the caller can finish configuring
                /// it; nothing here sets a value or operator on it.
                /// </summary>
                public WhereParameter Flakewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Flakewt", _psst.Parameters.Flakewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Firecrkct and Firecrkwt are separate from Firefuelct and Firefuelwt above, even
                /// though their names share a prefix.
                /// </summary>
                public WhereParameter Firecrkct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Firecrkct", _psst.Parameters.Firecrkct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// If AddWhereParameter throws, the Firecrkwt getter throws too and returns no
                /// parameter.
                /// </summary>
                public WhereParameter Firecrkwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Firecrkwt", _psst.Parameters.Firecrkwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Groundstct follows the ct form, with the string matching the property name.
                /// </summary>
                public WhereParameter Groundstct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Groundstct", _psst.Parameters.Groundstct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Groundstwt, like its neighbours, touches only the entity's query and leaves the
                /// tear-off itself unchanged.
                /// </summary>
                public WhereParameter Groundstwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Groundstwt", _psst.Parameters.Groundstwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Stonecnt ends in cnt, while its neighbours Groundstct and Prceramct end in ct.
                /// Copy the suffix exactly when referring to it.
                /// </summary>
                public WhereParameter Stonecnt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Stonecnt", _psst.Parameters.Stonecnt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Stonewt pairs with Stonecnt. Reading both for one query adds two conditions.
                /// </summary>
                public WhereParameter Stonewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Stonewt", _psst.Parameters.Stonewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The Pr-prefixed fields that start here are distinct from the unprefixed ones
                /// above. For example, Prceramct has no unprefixed counterpart in this class.
                /// </summary>
                public WhereParameter Prceramct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Prceramct", _psst.Parameters.Prceramct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Prceramwt builds its parameter from the literal "Prceramwt" and the member of
                /// the same name.
                /// </summary>
                public WhereParameter Prceramwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Prceramwt", _psst.Parameters.Prceramwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Prbonecnt uses cnt while Bonect uses ct. The two names differ in more than the
                /// prefix, so neither can be derived from the other by adding or removing Pr.
                /// </summary>
                public WhereParameter Prbonecnt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Prbonecnt", _psst.Parameters.Prbonecnt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Prbonewt adds one condition per read, like every getter in this class.
                /// </summary>
                public WhereParameter Prbonewt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Prbonewt", _psst.Parameters.Prbonewt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Prshellct follows the ct form and is separate from Shellct.
                /// </summary>
                public WhereParameter Prshellct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Prshellct", _psst.Parameters.Prshellct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Prshellwt returns the exact object it queued, so a value set on the result
                /// belongs to the condition that is already on the query.
                /// </summary>
                public WhereParameter Prshellwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Prshellwt", _psst.Parameters.Prshellwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Allothct uses the ct form and is registered through the same path as all other
                /// fields.
                /// </summary>
                public WhereParameter Allothct
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Allothct", _psst.Parameters.Allothct);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Allothwt closes the run of ct and wt pairs before the Totart fields.
                /// </summary>
                public WhereParameter Allothwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Allothwt", _psst.Parameters.Allothwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Totartcnt ends in cnt. Reading it does not read or combine the other count
                /// fields; it adds a condition on this one field only.
                /// </summary>
                public WhereParameter Totartcnt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Totartcnt", _psst.Parameters.Totartcnt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Totartwt is a separate field from the individual wt fields above. Filtering on
                /// it does not filter on any of them.
                /// </summary>
                public WhereParameter Totartwt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("Totartwt", _psst.Parameters.Totartwt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Id is the only property here whose string differs from its name: it passes "id"
                /// in lowercase while the Parameters member is Id. A rename of the property must
                /// leave the lowercase string unless the field name itself changes.
                /// </summary>
                public WhereParameter Id
                {
                    get
                    {
                        // The lowercase "id" is the field name given to the WhereParameter, while
                        // Id names the entry taken from _psst.Parameters. The two spellings are
                        // not interchangeable in this call.
                        WhereParameter where = new WhereParameter("id", _psst.Parameters.Id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            }
        }
    }
}
