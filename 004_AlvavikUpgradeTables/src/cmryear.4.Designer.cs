namespace Alvavik.UpgradeTables {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class cmryear : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class cmryearDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {                
                this.columnpark = new global::System.Data.DataColumn("park", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpark);
                
                this.columnyear = new global::System.Data.DataColumn("year", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyear);
                this.columndirectory = new global::System.Data.DataColumn("directory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndirectory);
                this.columncenter = new global::System.Data.DataColumn("center", typeof(string), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncenter);
                this.columnccatarch = new global::System.Data.DataColumn("ccatarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccatarch);
                this.columnacatarch = new global::System.Data.DataColumn("acatarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacatarch);
                this.columnccatethn = new global::System.Data.DataColumn("ccatethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnccatethn);
                this.columnacatethn = new global::System.Data.DataColumn("acatethn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacatethn);
                this.columnccathist = new global::System.Data.DataColumn("ccathist", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccathist);
                this.columnacathist = new global::System.Data.DataColumn("acathist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnacathist);
                this.columnccatarcv = new global::System.Data.DataColumn("ccatarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccatarcv);
                this.columnacatarcv = new global::System.Data.DataColumn("acatarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacatarcv);
                this.columnccatbio = new global::System.Data.DataColumn("ccatbio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccatbio);
                this.columnacatbio = new global::System.Data.DataColumn("acatbio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacatbio);
                this.columnccatpal = new global::System.Data.DataColumn("ccatpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccatpal);
                this.columnacatpal = new global::System.Data.DataColumn("acatpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacatpal);
                this.columnccatgeo = new global::System.Data.DataColumn("ccatgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnccatgeo);
                this.columnacatgeo = new global::System.Data.DataColumn("acatgeo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacatgeo);
                this.columntcatarch = new global::System.Data.DataColumn("tcatarch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntcatarch);
                this.columnucatarch = new global::System.Data.DataColumn("ucatarch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnucatarch);
                this.columntcatethn = new global::System.Data.DataColumn("tcatethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntcatethn);
                this.columnucatethn = new global::System.Data.DataColumn("ucatethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnucatethn);
                this.columntcathist = new global::System.Data.DataColumn("tcathist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntcathist);
                this.columnucathist = new global::System.Data.DataColumn("ucathist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnucathist);
                this.columntcatarcv = new global::System.Data.DataColumn("tcatarcv", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntcatarcv);
                this.columnucatarcv = new global::System.Data.DataColumn("ucatarcv", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnucatarcv);
                this.columntcatbio = new global::System.Data.DataColumn("tcatbio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntcatbio);
                this.columnucatbio = new global::System.Data.DataColumn("ucatbio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnucatbio);
                this.columntcatpal = new global::System.Data.DataColumn("tcatpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntcatpal);
                this.columnucatpal = new global::System.Data.DataColumn("ucatpal", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnucatpal);
                this.columntcatgeo = new global::System.Data.DataColumn("tcatgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntcatgeo);
                this.columnucatgeo = new global::System.Data.DataColumn("ucatgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnucatgeo);
                this.columntcattot = new global::System.Data.DataColumn("tcattot", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntcattot);
                this.columncaccarch = new global::System.Data.DataColumn("caccarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncaccarch);
                this.columnaaccarch = new global::System.Data.DataColumn("aaccarch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaaccarch);
                this.columncaccethn = new global::System.Data.DataColumn("caccethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncaccethn);
                this.columnaaccethn = new global::System.Data.DataColumn("aaccethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaaccethn);
                this.columncacchist = new global::System.Data.DataColumn("cacchist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncacchist);
                this.columnaacchist = new global::System.Data.DataColumn("aacchist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaacchist);
                this.columncaccarcv = new global::System.Data.DataColumn("caccarcv", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncaccarcv);
                this.columnaaccarcv = new global::System.Data.DataColumn("aaccarcv", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaaccarcv);
                this.columncaccbio = new global::System.Data.DataColumn("caccbio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncaccbio);
                this.columnaaccbio = new global::System.Data.DataColumn("aaccbio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaaccbio);
                this.columncaccpal = new global::System.Data.DataColumn("caccpal", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncaccpal);
                this.columnaaccpal = new global::System.Data.DataColumn("aaccpal", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaaccpal);
                this.columncaccgeo = new global::System.Data.DataColumn("caccgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncaccgeo);
                this.columnaaccgeo = new global::System.Data.DataColumn("aaccgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaaccgeo);
                this.columnacctot = new global::System.Data.DataColumn("acctot", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnacctot);
                this.columncgifts = new global::System.Data.DataColumn("cgifts", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncgifts);
                this.columnagifts = new global::System.Data.DataColumn("agifts", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagifts);
                this.columncexch = new global::System.Data.DataColumn("cexch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncexch);
                this.columnaexch = new global::System.Data.DataColumn("aexch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaexch);
                this.columncpurch = new global::System.Data.DataColumn("cpurch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpurch);
                this.columnapurch = new global::System.Data.DataColumn("apurch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnapurch);
                this.columnccoll = new global::System.Data.DataColumn("ccoll", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnccoll);
                this.columnacoll = new global::System.Data.DataColumn("acoll", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnacoll);
                this.columnctrans = new global::System.Data.DataColumn("ctrans", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctrans);
                this.columnatrans = new global::System.Data.DataColumn("atrans", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnatrans);
                this.columncincome = new global::System.Data.DataColumn("cincome", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncincome);
                this.columnaincome = new global::System.Data.DataColumn("aincome", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaincome);
                this.columntypetot = new global::System.Data.DataColumn("typetot", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntypetot);
                this.columncdeexch = new global::System.Data.DataColumn("cdeexch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdeexch);
                this.columnadeexch = new global::System.Data.DataColumn("adeexch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeexch);
                this.columncdetrans = new global::System.Data.DataColumn("cdetrans", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdetrans);
                this.columnadetrans = new global::System.Data.DataColumn("adetrans", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadetrans);
                this.columncdeloss = new global::System.Data.DataColumn("cdeloss", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdeloss);
                this.columnadeloss = new global::System.Data.DataColumn("adeloss", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeloss);
                this.columncdetheft = new global::System.Data.DataColumn("cdetheft", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdetheft);
                this.columnadetheft = new global::System.Data.DataColumn("adetheft", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadetheft);
                this.columncdeloan = new global::System.Data.DataColumn("cdeloan", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdeloan);
                this.columnadeloan = new global::System.Data.DataColumn("adeloan", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeloan);
                this.columncdenagpra = new global::System.Data.DataColumn("cdenagpra", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdenagpra);
                this.columnadenagpra = new global::System.Data.DataColumn("adenagpra", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadenagpra);
                this.columncdeothr1 = new global::System.Data.DataColumn("cdeothr1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdeothr1);
                this.columncdeothr2 = new global::System.Data.DataColumn("cdeothr2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdeothr2);
                this.columncdeothr3 = new global::System.Data.DataColumn("cdeothr3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdeothr3);
                this.columncdeothr4 = new global::System.Data.DataColumn("cdeothr4", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdeothr4);
                this.columncdeothr5 = new global::System.Data.DataColumn("cdeothr5", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdeothr5);
                this.columnadeothr1 = new global::System.Data.DataColumn("adeothr1", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeothr1);
                this.columnadeothr2 = new global::System.Data.DataColumn("adeothr2", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeothr2);
                this.columnadeothr3 = new global::System.Data.DataColumn("adeothr3", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeothr3);
                this.columnadeothr4 = new global::System.Data.DataColumn("adeothr4", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeothr4);
                this.columnadeothr5 = new global::System.Data.DataColumn("adeothr5", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadeothr5);
                this.columntypedetot = new global::System.Data.DataColumn("typedetot", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntypedetot);
                this.columncdearch = new global::System.Data.DataColumn("cdearch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdearch);
                this.columnadearch = new global::System.Data.DataColumn("adearch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadearch);
                this.columncdeethn = new global::System.Data.DataColumn("cdeethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdeethn);
                this.columnadeethn = new global::System.Data.DataColumn("adeethn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadeethn);
                this.columncdehist = new global::System.Data.DataColumn("cdehist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdehist);
                this.columnadehist = new global::System.Data.DataColumn("adehist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadehist);
                this.columncdearcv = new global::System.Data.DataColumn("cdearcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdearcv);
                this.columnadearcv = new global::System.Data.DataColumn("adearcv", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadearcv);
                this.columncdebio = new global::System.Data.DataColumn("cdebio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdebio);
                this.columnadebio = new global::System.Data.DataColumn("adebio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadebio);
                this.columncdepal = new global::System.Data.DataColumn("cdepal", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdepal);
                this.columnadepal = new global::System.Data.DataColumn("adepal", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadepal);
                this.columncdegeo = new global::System.Data.DataColumn("cdegeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncdegeo);
                this.columnadegeo = new global::System.Data.DataColumn("adegeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadegeo);
                this.columndetot = new global::System.Data.DataColumn("detot", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columndetot);
                this.columncoutloans = new global::System.Data.DataColumn("coutloans", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncoutloans);
                this.columnaoutloans = new global::System.Data.DataColumn("aoutloans", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaoutloans);
                this.columncoutobj = new global::System.Data.DataColumn("coutobj", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncoutobj);
                this.columnaoutobj = new global::System.Data.DataColumn("aoutobj", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaoutobj);
                this.columncexbobj = new global::System.Data.DataColumn("cexbobj", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncexbobj);
                this.columnaexbobj = new global::System.Data.DataColumn("aexbobj", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaexbobj);
                this.columncresreq = new global::System.Data.DataColumn("cresreq", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncresreq);
                this.columnaresreq = new global::System.Data.DataColumn("aresreq", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaresreq);
                this.columncoutreq = new global::System.Data.DataColumn("coutreq", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncoutreq);
                this.columnaoutreq = new global::System.Data.DataColumn("aoutreq", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnaoutreq);
                this.columncatarch = new global::System.Data.DataColumn("catarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncatarch);
                this.columnnewarch = new global::System.Data.DataColumn("newarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewarch);
                this.columnadjarch = new global::System.Data.DataColumn("adjarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadjarch);
                this.columncatethn = new global::System.Data.DataColumn("catethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncatethn);
                this.columnnewethn = new global::System.Data.DataColumn("newethn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewethn);
                this.columnadjethn = new global::System.Data.DataColumn("adjethn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadjethn);
                this.columncathist = new global::System.Data.DataColumn("cathist", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncathist);
                this.columnnewhist = new global::System.Data.DataColumn("newhist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnnewhist);
                this.columnadjhist = new global::System.Data.DataColumn("adjhist", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadjhist);
                this.columncatarcv = new global::System.Data.DataColumn("catarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncatarcv);
                this.columnnewarcv = new global::System.Data.DataColumn("newarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewarcv);
                this.columnadjarcv = new global::System.Data.DataColumn("adjarcv", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnadjarcv);
                this.columncatbio = new global::System.Data.DataColumn("catbio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncatbio);
                this.columnnewbio = new global::System.Data.DataColumn("newbio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewbio);
                this.columnadjbio = new global::System.Data.DataColumn("adjbio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadjbio);
                this.columncatpal = new global::System.Data.DataColumn("catpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncatpal);
                this.columnnewpal = new global::System.Data.DataColumn("newpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewpal);
                this.columnadjpal = new global::System.Data.DataColumn("adjpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadjpal);
                this.columncatgeo = new global::System.Data.DataColumn("catgeo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncatgeo);
                this.columnnewgeo = new global::System.Data.DataColumn("newgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnnewgeo);
                this.columnadjgeo = new global::System.Data.DataColumn("adjgeo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadjgeo);
                this.columncattot = new global::System.Data.DataColumn("cattot", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncattot);
                this.columnadjnewtot = new global::System.Data.DataColumn("adjnewtot", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadjnewtot);
                this.columnbakarch = new global::System.Data.DataColumn("bakarch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnbakarch);
                this.columncbakarch = new global::System.Data.DataColumn("cbakarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbakarch);
                this.columnabakarch = new global::System.Data.DataColumn("abakarch", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnabakarch);
                this.columnbakethn = new global::System.Data.DataColumn("bakethn", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnbakethn);
                this.columncbakethn = new global::System.Data.DataColumn("cbakethn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbakethn);
                this.columnabakethn = new global::System.Data.DataColumn("abakethn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabakethn);
                this.columnbakhist = new global::System.Data.DataColumn("bakhist", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbakhist);
                this.columncbakhist = new global::System.Data.DataColumn("cbakhist", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncbakhist);
                this.columnabakhist = new global::System.Data.DataColumn("abakhist", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabakhist);
                this.columnbakarcv = new global::System.Data.DataColumn("bakarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbakarcv);
                this.columncbakarcv = new global::System.Data.DataColumn("cbakarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbakarcv);
                this.columnabakarcv = new global::System.Data.DataColumn("abakarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabakarcv);
                this.columnbakbio = new global::System.Data.DataColumn("bakbio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnbakbio);
                this.columncbakbio = new global::System.Data.DataColumn("cbakbio", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncbakbio);
                this.columnabakbio = new global::System.Data.DataColumn("abakbio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabakbio);
                this.columnbakpal = new global::System.Data.DataColumn("bakpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbakpal);
                this.columncbakpal = new global::System.Data.DataColumn("cbakpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbakpal);
                this.columnabakpal = new global::System.Data.DataColumn("abakpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabakpal);
                this.columnbakgeo = new global::System.Data.DataColumn("bakgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnbakgeo);
                this.columncbakgeo = new global::System.Data.DataColumn("cbakgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columncbakgeo);
                this.columnabakgeo = new global::System.Data.DataColumn("abakgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnabakgeo);
                this.columnbaktot = new global::System.Data.DataColumn("baktot", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnbaktot);
                this.columncbaktot = new global::System.Data.DataColumn("cbaktot", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbaktot);
                this.columnabaktot = new global::System.Data.DataColumn("abaktot", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabaktot);
                this.columntotarch = new global::System.Data.DataColumn("totarch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotarch);
                this.columntotethn = new global::System.Data.DataColumn("totethn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotethn);
                this.columntothist = new global::System.Data.DataColumn("tothist", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntothist);
                this.columntotarcv = new global::System.Data.DataColumn("totarcv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotarcv);
                this.columntotbio = new global::System.Data.DataColumn("totbio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotbio);
                this.columntotpal = new global::System.Data.DataColumn("totpal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotpal);
                this.columntotgeo = new global::System.Data.DataColumn("totgeo", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntotgeo);
                this.columntottotal = new global::System.Data.DataColumn("tottotal", typeof(decimal), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columntottotal);
                
                this.columnnotes = new global::System.Data.DataColumn("notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotes);
                this.columncomp = new global::System.Data.DataColumn("comp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomp);
                this.columnnotes1 = new global::System.Data.DataColumn("notes1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotes1);
                this.columnnotes2 = new global::System.Data.DataColumn("notes2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotes2);
                this.columnnotes3 = new global::System.Data.DataColumn("notes3", typeof(string), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnnotes3);
                this.columnnotes4 = new global::System.Data.DataColumn("notes4", typeof(string), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnnotes4);
                this.columnnotes5 = new global::System.Data.DataColumn("notes5", typeof(string), null, global::System.Data.MappingType.Element );
                base.Columns.Add(this.columnnotes5);
                this.columnnotes6 = new global::System.Data.DataColumn("notes6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotes6);
                this.columnnotes7 = new global::System.Data.DataColumn("notes7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotes7);
                this.columnnotes8 = new global::System.Data.DataColumn("notes8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotes8);
                this.columnpark.MaxLength = 5;
                this.columnyear.MaxLength = 4;
                this.columndirectory.MaxLength = 2147483647;
                this.columncenter.MaxLength = 4;         
                this.columnnotes.MaxLength = 2147483647;
                this.columncomp.MaxLength = 2147483647;
                this.columnnotes1.MaxLength = 2147483647;
                this.columnnotes2.MaxLength = 2147483647;
                this.columnnotes3.MaxLength = 2147483647;
                this.columnnotes4.MaxLength = 2147483647;
                this.columnnotes5.MaxLength = 2147483647;
                this.columnnotes6.MaxLength = 2147483647;
                this.columnnotes7.MaxLength = 2147483647;
                this.columnnotes8.MaxLength = 2147483647;
					
                this.ExtendedProperties.Add("Generator_TablePropName", "_cmryear");
				this.ExtendedProperties.Add("Generator_UserTableName", "cmryear");

            }
		    	        

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cmryear.cmryearRow NewcmryearRow()
            {
                return ((cmryear.cmryearRow)(this.NewRow()));
            }	           

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new cmryearRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(cmryearRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.cmryearRowChanged != null))
                {
                    this.cmryearRowChanged(this, new cmryearRowChangeEvent(((cmryearRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.cmryearRowChanging != null))
                {
                    this.cmryearRowChanging(this, new cmryearRowChangeEvent(((cmryearRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.cmryearRowDeleted != null))
                {
                    this.cmryearRowDeleted(this, new cmryearRowChangeEvent(((cmryearRow)(e.Row)), e.Action));
                }
            }
        }

    }
}

#pragma warning restore 1591
