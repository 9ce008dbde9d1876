/*
 * Adds column filters to the tear-off part of the _cmryear where clause. Each property getter
 * builds a new dOOdads WhereParameter from a column-name literal and the matching Parameters
 * entry, registers it on the owning entity's Query through _clause._entity, and returns it so the
 * caller can set it up. Nothing is cached, so every read of a property adds one more parameter to
 * that query, and parameters reach the query in the order the getters ran. The getters share no
 * state except the entity's Query reached through _clause, which must be set before any of them is
 * read.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public abstract partial class _cmryear : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
        public partial class WhereClause
        {
            public partial class TearOffWhereParameter
            {
                /// <summary>
                /// Reading this property has a side effect because it calls AddWhereParameter. Even
                /// a debugger watch, a logging call or a data-binding read that touches it adds a
                /// ccatgeo condition to the query.
                /// </summary>
                public WhereParameter Ccatgeo
                {
                    get
                    {
                        // The string literal, not the property name, chooses the column passed on.
                        // The second argument supplies the matching Parameters entry, so editing
                        // one argument without the other puts the column name and its parameter
                        // data out of step.
                        WhereParameter where = new WhereParameter("ccatgeo", Parameters.Ccatgeo);
                        // The chain runs from _clause to its _entity to that entity's Query. If
                        // either reference is null, a NullReferenceException is thrown here, after
                        // the parameter object is built but before it is registered or returned.
                        this._clause._entity.Query.AddWhereParameter(where);
                        // The instance returned is the one just registered, so anything the caller
                        // sets on it afterward is what the query sees. A caller that ignores the
                        // return value still leaves the parameter registered.
                        return where;
                    }
                }
        
                /// <summary>
                /// Acatgeo has its own column literal and its own Parameters entry. Reading it
                /// registers nothing for ccatgeo, and reading Ccatgeo registers nothing for
                /// acatgeo.
                /// </summary>
                public WhereParameter Acatgeo
                {
                    get
                    {
                        // Each read makes a new parameter object. A reference kept from an earlier
                        // read and the result of a later read are two separate registered
                        // conditions, not one shared one.
                        WhereParameter where = new WhereParameter("acatgeo", Parameters.Acatgeo);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// The T-prefixed getters from Tcatarch through Tcattot repeat the same three
                /// steps. Adding a column means copying one block and changing the property name,
                /// the literal and the Parameters member together.
                /// </summary>
                public WhereParameter Tcatarch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tcatarch", Parameters.Tcatarch);
                        // Registration goes to the entity reached through _clause, not to this
                        // tear-off object. Every getter here therefore feeds the same Query that
                        // the owning _cmryear instance holds.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Nothing checks whether a tcatethn condition is already present. Repeated reads
                /// stack conditions instead of replacing the earlier one.
                /// </summary>
                public WhereParameter Tcatethn
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tcatethn", Parameters.Tcatethn);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Reading Tcathist, then Tcatarcv, then Tcathist again adds three parameters in
                /// that order, and two of them are on tcathist.
                /// </summary>
                public WhereParameter Tcathist
                {
                    get
                    {
                        // The constructor gets only the column literal and the Parameters entry.
                        // No value is set here, so the registered parameter holds only those two
                        // until the caller fills it in.
                        WhereParameter where = new WhereParameter("tcathist", Parameters.Tcathist);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// A range on one column needs two reads of the same property. With Tcatarcv, the
                /// first read gives one parameter and the second gives a distinct one, and the
                /// caller configures each on its own.
                /// </summary>
                public WhereParameter Tcatarcv
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tcatarcv", Parameters.Tcatarcv);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Like every getter here, this one makes no decision and has no special case for
                /// tcatbio. The only place it can fail is the registration call that follows the
                /// constructor.
                /// </summary>
                public WhereParameter Tcatbio
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tcatbio", Parameters.Tcatbio);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// The literal is lower-case while the property is Pascal-cased. Only the literal
                /// is passed on, so the column spelling the query receives depends on it alone.
                /// </summary>
                public WhereParameter Tcatpal
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tcatpal", Parameters.Tcatpal);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Declaration order among these properties has no effect on the query. Only the
                /// order in which callers read them decides the order parameters are added.
                /// </summary>
                public WhereParameter Tcatgeo
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tcatgeo", Parameters.Tcatgeo);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Tcattot closes the T-prefixed group. Its body has the same shape as the others,
                /// with no aggregation or extra logic, despite where it sits.
                /// </summary>
                public WhereParameter Tcattot
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("tcattot", Parameters.Tcattot);
                        // As in every getter, the parameter is added before it is returned. A
                        // caller that reads Tcattot only to inspect the returned object has
                        // already changed the query.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// From Caccarch onward, most getters come in C and A pairs that share a suffix,
                /// such as caccarch and aaccarch. Each member of a pair is built and registered on
                /// its own.
                /// </summary>
                public WhereParameter Caccarch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("caccarch", Parameters.Caccarch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Reading Caccarch and then Aaccarch adds two parameters on two different columns.
                /// Reading Aaccarch twice adds two parameters on aaccarch and none on caccarch.
                /// </summary>
                public WhereParameter Aaccarch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aaccarch", Parameters.Aaccarch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// The pairs are separate properties with no shared helper. A change to how
                /// parameters are registered has to be made in every getter body, not in one place.
                /// </summary>
                public WhereParameter Caccethn
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("caccethn", Parameters.Caccethn);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Aaccethn uses Parameters.Aaccethn, not the C member of its pair. When copying a
                /// block from its neighbour, swapping the literal but not the Parameters member
                /// would mismatch them.
                /// </summary>
                public WhereParameter Aaccethn
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aaccethn", Parameters.Aaccethn);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cacchist follows the pattern exactly. Its only distinct parts are the literal
                /// cacchist and the Parameters.Cacchist member.
                /// </summary>
                public WhereParameter Cacchist
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cacchist", Parameters.Cacchist);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aacchist
                {
                    get
                    {
                        // The AddWhereParameter call is unconditional. A property read inside a
                        // loop adds one parameter per iteration; three passes over Aacchist add
                        // three aacchist conditions.
                        WhereParameter where = new WhereParameter("aacchist", Parameters.Aacchist);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Caccarcv and Aaccarcv form one more C and A pair, with independent literals and
                /// independent Parameters entries.
                /// </summary>
                public WhereParameter Caccarcv
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("caccarcv", Parameters.Caccarcv);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aaccarcv
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aaccarcv", Parameters.Aaccarcv);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Caccbio adds a parameter to the shared Query on every read. Code that builds
                /// several queries should use separate entity instances rather than reusing one,
                /// because parameters from earlier reads stay registered.
                /// </summary>
                public WhereParameter Caccbio
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("caccbio", Parameters.Caccbio);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aaccbio
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aaccbio", Parameters.Aaccbio);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Caccpal and Aaccpal continue the pairing with the pal suffix, each following the
                /// build, register and return order.
                /// </summary>
                public WhereParameter Caccpal
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("caccpal", Parameters.Caccpal);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aaccpal
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aaccpal", Parameters.Aaccpal);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Caccgeo ends the acc-named pairs. The getter body carries no validation of the
                /// column or the Parameters entry.
                /// </summary>
                public WhereParameter Caccgeo
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("caccgeo", Parameters.Caccgeo);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aaccgeo
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aaccgeo", Parameters.Aaccgeo);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cgifts begins a run of short pairs (gifts, exch, purch, coll, trans, income)
                /// that use the same C and A prefixes and the same getter body.
                /// </summary>
                public WhereParameter Cgifts
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cgifts", Parameters.Cgifts);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Because the getter returns the registered instance, chaining a setting directly
                /// onto the property read configures the parameter the query will use.
                /// </summary>
                public WhereParameter Agifts
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("agifts", Parameters.Agifts);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cexch and Aexch are two independent filters; setting up one has no effect on the
                /// other.
                /// </summary>
                public WhereParameter Cexch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cexch", Parameters.Cexch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aexch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aexch", Parameters.Aexch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cpurch and Apurch follow the same build, register and return sequence with their
                /// own literals.
                /// </summary>
                public WhereParameter Cpurch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cpurch", Parameters.Cpurch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Apurch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("apurch", Parameters.Apurch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Ccoll and Acoll each add one parameter per read. Reading both once adds exactly
                /// two parameters, one per column.
                /// </summary>
                public WhereParameter Ccoll
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("ccoll", Parameters.Ccoll);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Acoll
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("acoll", Parameters.Acoll);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Ctrans and Atrans have no shared state beyond the entity's Query, like every
                /// other pair.
                /// </summary>
                public WhereParameter Ctrans
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("ctrans", Parameters.Ctrans);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Atrans
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("atrans", Parameters.Atrans);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cincome and Aincome end the short-name run. Cincome comes first in source, but
                /// that has no effect on query order.
                /// </summary>
                public WhereParameter Cincome
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cincome", Parameters.Cincome);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aincome
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aincome", Parameters.Aincome);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdeexch begins the de-prefixed pairs (deexch, detrans, deloss, detheft, deloan,
                /// denagpra). Each is a C and A pair with its own literal.
                /// </summary>
                public WhereParameter Cdeexch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeexch", Parameters.Cdeexch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeexch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeexch", Parameters.Adeexch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdetrans and Adetrans register separate conditions. Reading Cdetrans does not
                /// register adetrans.
                /// </summary>
                public WhereParameter Cdetrans
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdetrans", Parameters.Cdetrans);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adetrans
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adetrans", Parameters.Adetrans);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdeloss is built and registered in the same order as every other getter. The
                /// parameter exists before registration, so a failure in AddWhereParameter leaves
                /// it unreturned.
                /// </summary>
                public WhereParameter Cdeloss
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeloss", Parameters.Cdeloss);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeloss
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeloss", Parameters.Adeloss);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdetheft and Adetheft repeat the pattern with no extra handling.
                /// </summary>
                public WhereParameter Cdetheft
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdetheft", Parameters.Cdetheft);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adetheft
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adetheft", Parameters.Adetheft);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdeloan and Adeloan each reach the Query through the same _clause._entity path,
                /// so both depend on that path being set.
                /// </summary>
                public WhereParameter Cdeloan
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeloan", Parameters.Cdeloan);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeloan
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeloan", Parameters.Adeloan);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdenagpra and Adenagpra keep the C and A pairing with one literal each, with
                /// nothing shared in their bodies.
                /// </summary>
                public WhereParameter Cdenagpra
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdenagpra", Parameters.Cdenagpra);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adenagpra
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adenagpra", Parameters.Adenagpra);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// The numbered group is declared as all five C members, Cdeothr1 through Cdeothr5,
                /// then all five A members. Registration order still follows read order, so this
                /// grouping has no effect on the query.
                /// </summary>
                public WhereParameter Cdeothr1
                {
                    get
                    {
                        // The numeral is part of the column literal, so cdeothr1 and cdeothr2 are
                        // different columns. Copying a block without updating the digit in both
                        // the literal and the Parameters member would mismatch them.
                        WhereParameter where = new WhereParameter("cdeothr1", Parameters.Cdeothr1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Cdeothr2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeothr2", Parameters.Cdeothr2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Cdeothr3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeothr3", Parameters.Cdeothr3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Cdeothr4
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeothr4", Parameters.Cdeothr4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Cdeothr5
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeothr5", Parameters.Cdeothr5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Adeothr1 through Adeothr5 mirror the C members declared above them. Each is
                /// independent, so reading Adeothr3 alone adds one parameter on adeothr3 only.
                /// </summary>
                public WhereParameter Adeothr1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeothr1", Parameters.Adeothr1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeothr2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeothr2", Parameters.Adeothr2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeothr3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeothr3", Parameters.Adeothr3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeothr4
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeothr4", Parameters.Adeothr4);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeothr5
                {
                    get
                    {
                        // Adeothr5 ends the numbered group. As with the others, one read registers
                        // exactly one parameter.
                        WhereParameter where = new WhereParameter("adeothr5", Parameters.Adeothr5);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdearch starts a further run of de-prefixed pairs (dearch, deethn, dehist,
                /// dearcv, debio, depal, degeo). These reuse the suffixes of the earlier T and acc
                /// groups but name separate columns.
                /// </summary>
                public WhereParameter Cdearch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdearch", Parameters.Cdearch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adearch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adearch", Parameters.Adearch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdeethn and Adeethn follow the same three steps. Their literals differ from
                /// caccethn and tcatethn, so filters on them do not touch those columns.
                /// </summary>
                public WhereParameter Cdeethn
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdeethn", Parameters.Cdeethn);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adeethn
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adeethn", Parameters.Adeethn);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdehist and Adehist each add a fresh parameter per read, like the rest.
                /// </summary>
                public WhereParameter Cdehist
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdehist", Parameters.Cdehist);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adehist
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adehist", Parameters.Adehist);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdearcv and Adearcv, like the other pairs, have no guard against an already
                /// registered condition on the same column.
                /// </summary>
                public WhereParameter Cdearcv
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdearcv", Parameters.Cdearcv);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adearcv
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adearcv", Parameters.Adearcv);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdebio and Adebio keep the same build, register and return order.
                /// </summary>
                public WhereParameter Cdebio
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdebio", Parameters.Cdebio);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adebio
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adebio", Parameters.Adebio);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdepal and Adepal reach the Query through _clause._entity, as every getter here
                /// does.
                /// </summary>
                public WhereParameter Cdepal
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdepal", Parameters.Cdepal);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adepal
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adepal", Parameters.Adepal);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cdegeo and Adegeo close the de-prefixed run with the same getter body.
                /// </summary>
                public WhereParameter Cdegeo
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cdegeo", Parameters.Cdegeo);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Adegeo
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adegeo", Parameters.Adegeo);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Coutloans begins pairs with other prefixes (outloans, outobj, exbobj, resreq,
                /// outreq), still written as C and A pairs.
                /// </summary>
                public WhereParameter Coutloans
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("coutloans", Parameters.Coutloans);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aoutloans
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aoutloans", Parameters.Aoutloans);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Coutobj and Aoutobj register independently. Reading both twice adds four
                /// parameters, two per column.
                /// </summary>
                public WhereParameter Coutobj
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("coutobj", Parameters.Coutobj);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aoutobj
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aoutobj", Parameters.Aoutobj);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cexbobj and Aexbobj follow the pattern with their own literals and Parameters
                /// members.
                /// </summary>
                public WhereParameter Cexbobj
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cexbobj", Parameters.Cexbobj);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aexbobj
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aexbobj", Parameters.Aexbobj);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Cresreq and Aresreq each register on read, so only the properties a caller
                /// actually touches shape the query.
                /// </summary>
                public WhereParameter Cresreq
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("cresreq", Parameters.Cresreq);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aresreq
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aresreq", Parameters.Aresreq);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Coutreq and Aoutreq end the C and A pairs. The getters after them drop that
                /// pairing.
                /// </summary>
                public WhereParameter Coutreq
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("coutreq", Parameters.Coutreq);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Aoutreq
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("aoutreq", Parameters.Aoutreq);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Catarch, Newarch and Adjarch form a group of three rather than a C and A pair.
                /// They still use the same getter body, so each read adds one parameter on its own
                /// column.
                /// </summary>
                public WhereParameter Catarch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("catarch", Parameters.Catarch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                public WhereParameter Newarch
                {
                    get
                    {
                        // The newarch literal and Parameters.Newarch must change together when
                        // editing, the same as in the paired getters.
                        WhereParameter where = new WhereParameter("newarch", Parameters.Newarch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Adjarch ends the arch group. Nothing ties it to Catarch or Newarch beyond their
                /// shared Query.
                /// </summary>
                public WhereParameter Adjarch
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("adjarch", Parameters.Adjarch);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Catethn and Newethn repeat the group pattern for the ethn suffix with no
                /// matching Adj-prefixed getter. Each read registers a fresh parameter on the
                /// shared Query.
                /// </summary>
                public WhereParameter Catethn
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("catethn", Parameters.Catethn);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Newethn is the last getter. It is read and registered like all the others,
                /// adding one parameter on newethn per read.
                /// </summary>
                public WhereParameter Newethn
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("newethn", Parameters.Newethn);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
            }
        }
        
    }
}
