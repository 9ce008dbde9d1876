using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics;
namespace Alvavik.UpgradeTables {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class cmryear : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class cmryearDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdearchColumn {
                get {
                    return this.columncdearch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adearchColumn {
                get {
                    return this.columnadearch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeethnColumn {
                get {
                    return this.columncdeethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeethnColumn {
                get {
                    return this.columnadeethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdehistColumn {
                get {
                    return this.columncdehist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adehistColumn {
                get {
                    return this.columnadehist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdearcvColumn {
                get {
                    return this.columncdearcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adearcvColumn {
                get {
                    return this.columnadearcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdebioColumn {
                get {
                    return this.columncdebio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adebioColumn {
                get {
                    return this.columnadebio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdepalColumn {
                get {
                    return this.columncdepal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adepalColumn {
                get {
                    return this.columnadepal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdegeoColumn {
                get {
                    return this.columncdegeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adegeoColumn {
                get {
                    return this.columnadegeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detotColumn {
                get {
                    return this.columndetot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coutloansColumn {
                get {
                    return this.columncoutloans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aoutloansColumn {
                get {
                    return this.columnaoutloans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coutobjColumn {
                get {
                    return this.columncoutobj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aoutobjColumn {
                get {
                    return this.columnaoutobj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cexbobjColumn {
                get {
                    return this.columncexbobj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aexbobjColumn {
                get {
                    return this.columnaexbobj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cresreqColumn {
                get {
                    return this.columncresreq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aresreqColumn {
                get {
                    return this.columnaresreq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coutreqColumn {
                get {
                    return this.columncoutreq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aoutreqColumn {
                get {
                    return this.columnaoutreq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn catarchColumn {
                get {
                    return this.columncatarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn newarchColumn {
                get {
                    return this.columnnewarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjarchColumn {
                get {
                    return this.columnadjarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn catethnColumn {
                get {
                    return this.columncatethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn newethnColumn {
                get {
                    return this.columnnewethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjethnColumn {
                get {
                    return this.columnadjethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cathistColumn {
                get {
                    return this.columncathist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn newhistColumn {
                get {
                    return this.columnnewhist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjhistColumn {
                get {
                    return this.columnadjhist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn catarcvColumn {
                get {
                    return this.columncatarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn newarcvColumn {
                get {
                    return this.columnnewarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjarcvColumn {
                get {
                    return this.columnadjarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn catbioColumn {
                get {
                    return this.columncatbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn newbioColumn {
                get {
                    return this.columnnewbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjbioColumn {
                get {
                    return this.columnadjbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn catpalColumn {
                get {
                    return this.columncatpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn newpalColumn {
                get {
                    return this.columnnewpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjpalColumn {
                get {
                    return this.columnadjpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn catgeoColumn {
                get {
                    return this.columncatgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn newgeoColumn {
                get {
                    return this.columnnewgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjgeoColumn {
                get {
                    return this.columnadjgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cattotColumn {
                get {
                    return this.columncattot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjnewtotColumn {
                get {
                    return this.columnadjnewtot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bakarchColumn {
                get {
                    return this.columnbakarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbakarchColumn {
                get {
                    return this.columncbakarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abakarchColumn {
                get {
                    return this.columnabakarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bakethnColumn {
                get {
                    return this.columnbakethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbakethnColumn {
                get {
                    return this.columncbakethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abakethnColumn {
                get {
                    return this.columnabakethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bakhistColumn {
                get {
                    return this.columnbakhist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbakhistColumn {
                get {
                    return this.columncbakhist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abakhistColumn {
                get {
                    return this.columnabakhist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bakarcvColumn {
                get {
                    return this.columnbakarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbakarcvColumn {
                get {
                    return this.columncbakarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abakarcvColumn {
                get {
                    return this.columnabakarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bakbioColumn {
                get {
                    return this.columnbakbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbakbioColumn {
                get {
                    return this.columncbakbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abakbioColumn {
                get {
                    return this.columnabakbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bakpalColumn {
                get {
                    return this.columnbakpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbakpalColumn {
                get {
                    return this.columncbakpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abakpalColumn {
                get {
                    return this.columnabakpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bakgeoColumn {
                get {
                    return this.columnbakgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbakgeoColumn {
                get {
                    return this.columncbakgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abakgeoColumn {
                get {
                    return this.columnabakgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn baktotColumn {
                get {
                    return this.columnbaktot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cbaktotColumn {
                get {
                    return this.columncbaktot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abaktotColumn {
                get {
                    return this.columnabaktot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totarchColumn {
                get {
                    return this.columntotarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totethnColumn {
                get {
                    return this.columntotethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tothistColumn {
                get {
                    return this.columntothist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totarcvColumn {
                get {
                    return this.columntotarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totbioColumn {
                get {
                    return this.columntotbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totpalColumn {
                get {
                    return this.columntotpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totgeoColumn {
                get {
                    return this.columntotgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tottotalColumn {
                get {
                    return this.columntottotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notesColumn {
                get {
                    return this.columnnotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn compColumn {
                get {
                    return this.columncomp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes1Column {
                get {
                    return this.columnnotes1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes2Column {
                get {
                    return this.columnnotes2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes3Column {
                get {
                    return this.columnnotes3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes4Column {
                get {
                    return this.columnnotes4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes5Column {
                get {
                    return this.columnnotes5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes6Column {
                get {
                    return this.columnnotes6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes7Column {
                get {
                    return this.columnnotes7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn notes8Column {
                get {
                    return this.columnnotes8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cmryearRow this[int index] {
                get {
                    return ((cmryearRow)(this.Rows[index]));
                }
            }
            
            public event cmryearRowChangeEventHandler cmryearRowChanging;
            
            public event cmryearRowChangeEventHandler cmryearRowChanged;
            
            public event cmryearRowChangeEventHandler cmryearRowDeleting;
            
            public event cmryearRowChangeEventHandler cmryearRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddcmryearRow(cmryearRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cmryearRow AddcmryearRow(string park, string year, string directory, string center, decimal ccatarch, decimal acatarch, decimal ccatethn, decimal acatethn, decimal ccathist, decimal acathist, decimal ccatarcv, decimal acatarcv, decimal ccatbio, decimal acatbio, decimal ccatpal, decimal acatpal, decimal ccatgeo, decimal acatgeo, decimal tcatarch, decimal ucatarch, decimal tcatethn, decimal ucatethn, decimal tcathist, decimal ucathist, decimal tcatarcv, decimal ucatarcv, decimal tcatbio, decimal ucatbio, decimal tcatpal, decimal ucatpal, decimal tcatgeo, decimal ucatgeo, decimal tcattot, decimal caccarch, decimal aaccarch, decimal caccethn, decimal aaccethn, decimal cacchist, decimal aacchist, decimal caccarcv, decimal aaccarcv, decimal caccbio, decimal aaccbio, decimal caccpal, decimal aaccpal, decimal caccgeo, decimal aaccgeo, decimal acctot, decimal cgifts, decimal agifts, decimal cexch, decimal aexch, decimal cpurch, decimal apurch, decimal ccoll, decimal acoll, decimal ctrans, decimal atrans, decimal cincome, decimal aincome, decimal typetot, decimal cdeexch, decimal adeexch, decimal cdetrans, decimal adetrans, decimal cdeloss, decimal adeloss, decimal cdetheft, decimal adetheft, decimal cdeloan, decimal adeloan, decimal cdenagpra, decimal adenagpra, decimal cdeothr1, decimal cdeothr2, decimal cdeothr3, decimal cdeothr4, decimal cdeothr5, decimal adeothr1, decimal adeothr2, decimal adeothr3, decimal adeothr4, decimal adeothr5, decimal typedetot, decimal cdearch, decimal adearch, decimal cdeethn, decimal adeethn, decimal cdehist, decimal adehist, decimal cdearcv, decimal adearcv, decimal cdebio, decimal adebio, decimal cdepal, decimal adepal, decimal cdegeo, decimal adegeo, decimal detot, decimal coutloans, decimal aoutloans, decimal coutobj, decimal aoutobj, decimal cexbobj, decimal aexbobj, decimal cresreq, decimal aresreq, decimal coutreq, decimal aoutreq, decimal catarch, decimal newarch, decimal adjarch, decimal catethn, decimal newethn, decimal adjethn, decimal cathist, decimal newhist, decimal adjhist, decimal catarcv, decimal newarcv, decimal adjarcv, decimal catbio, decimal newbio, decimal adjbio, decimal catpal, decimal newpal, decimal adjpal, decimal catgeo, decimal newgeo, decimal adjgeo, decimal cattot, decimal adjnewtot, decimal bakarch, decimal cbakarch, decimal abakarch, decimal bakethn, decimal cbakethn, decimal abakethn, decimal bakhist, decimal cbakhist, decimal abakhist, decimal bakarcv, decimal cbakarcv, decimal abakarcv, decimal bakbio, decimal cbakbio, decimal abakbio, decimal bakpal, decimal cbakpal, decimal abakpal, decimal bakgeo, decimal cbakgeo, decimal abakgeo, decimal baktot, decimal cbaktot, decimal abaktot, decimal totarch, decimal totethn, decimal tothist, decimal totarcv, decimal totbio, decimal totpal, decimal totgeo, decimal tottotal, string notes, string comp, string notes1, string notes2, string notes3, string notes4, string notes5, string notes6, string notes7, string notes8) {
                cmryearRow rowcmryearRow = ((cmryearRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        park,
                        year,
                        directory,
                        center,
                        ccatarch,
                        acatarch,
                        ccatethn,
                        acatethn,
                        ccathist,
                        acathist,
                        ccatarcv,
                        acatarcv,
                        ccatbio,
                        acatbio,
                        ccatpal,
                        acatpal,
                        ccatgeo,
                        acatgeo,
                        tcatarch,
                        ucatarch,
                        tcatethn,
                        ucatethn,
                        tcathist,
                        ucathist,
                        tcatarcv,
                        ucatarcv,
                        tcatbio,
                        ucatbio,
                        tcatpal,
                        ucatpal,
                        tcatgeo,
                        ucatgeo,
                        tcattot,
                        caccarch,
                        aaccarch,
                        caccethn,
                        aaccethn,
                        cacchist,
                        aacchist,
                        caccarcv,
                        aaccarcv,
                        caccbio,
                        aaccbio,
                        caccpal,
                        aaccpal,
                        caccgeo,
                        aaccgeo,
                        acctot,
                        cgifts,
                        agifts,
                        cexch,
                        aexch,
                        cpurch,
                        apurch,
                        ccoll,
                        acoll,
                        ctrans,
                        atrans,
                        cincome,
                        aincome,
                        typetot,
                        cdeexch,
                        adeexch,
                        cdetrans,
                        adetrans,
                        cdeloss,
                        adeloss,
                        cdetheft,
                        adetheft,
                        cdeloan,
                        adeloan,
                        cdenagpra,
                        adenagpra,
                        cdeothr1,
                        cdeothr2,
                        cdeothr3,
                        cdeothr4,
                        cdeothr5,
                        adeothr1,
                        adeothr2,
                        adeothr3,
                        adeothr4,
                        adeothr5,
                        typedetot,
                        cdearch,
                        adearch,
                        cdeethn,
                        adeethn,
                        cdehist,
                        adehist,
                        cdearcv,
                        adearcv,
                        cdebio,
                        adebio,
                        cdepal,
                        adepal,
                        cdegeo,
                        adegeo,
                        detot,
                        coutloans,
                        aoutloans,
                        coutobj,
                        aoutobj,
                        cexbobj,
                        aexbobj,
                        cresreq,
                        aresreq,
                        coutreq,
                        aoutreq,
                        catarch,
                        newarch,
                        adjarch,
                        catethn,
                        newethn,
                        adjethn,
                        cathist,
                        newhist,
                        adjhist,
                        catarcv,
                        newarcv,
                        adjarcv,
                        catbio,
                        newbio,
                        adjbio,
                        catpal,
                        newpal,
                        adjpal,
                        catgeo,
                        newgeo,
                        adjgeo,
                        cattot,
                        adjnewtot,
                        bakarch,
                        cbakarch,
                        abakarch,
                        bakethn,
                        cbakethn,
                        abakethn,
                        bakhist,
                        cbakhist,
                        abakhist,
                        bakarcv,
                        cbakarcv,
                        abakarcv,
                        bakbio,
                        cbakbio,
                        abakbio,
                        bakpal,
                        cbakpal,
                        abakpal,
                        bakgeo,
                        cbakgeo,
                        abakgeo,
                        baktot,
                        cbaktot,
                        abaktot,
                        totarch,
                        totethn,
                        tothist,
                        totarcv,
                        totbio,
                        totpal,
                        totgeo,
                        tottotal,
                        notes,
                        comp,
                        notes1,
                        notes2,
                        notes3,
                        notes4,
                        notes5,
                        notes6,
                        notes7,
                        notes8};
                rowcmryearRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcmryearRow);
                return rowcmryearRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                cmryearDataTable cln = ((cmryearDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new cmryearDataTable();
            }
        }
    }
}
#pragma warning restore 1591
