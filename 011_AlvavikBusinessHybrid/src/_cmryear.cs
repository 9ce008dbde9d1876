using System.Data.SqlClient;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// This field holds the query filter for this instance. It is reset only in FlushData.
		/// </summary>
		private WhereClause _whereClause;

		/// <summary>
		/// The constructor of this abstract class fixes both names before any load, so every
		/// subclass queries the cmryear source.
		/// </summary>
		public _cmryear()
		{
			// QuerySource names the table or view that the base entity reads from.
			this.QuerySource = "cmryear";
			// MappingName is set to the same name as QuerySource. Renaming one without the other
			// would split reads and mappings across two objects.
			this.MappingName = "cmryear";
		}
	
		//=================================================================
		//  public Overrides AddNew()
		//=================================================================
		public override void AddNew()
		{
			// This override only forwards to the base. It exists so a derived partial class can
			// hook new-row creation without changing the base entity.
			base.AddNew();
		}
		
		/// <summary>
		/// FlushData is overridden so the cached where clause is dropped together with the loaded
		/// data.
		/// </summary>
		public override void FlushData()
		{
			// The where clause is cleared before the base flush. After that, a later query on this
			// instance starts without filter state from a previous use.
			this._whereClause = null;
			// The base flush runs last, so the base class still sees a consistent instance when it
			// clears its own rows.
			base.FlushData();
		}
		
		//=================================================================
		//  public void LoadAll() 
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// LoadAll sends no parameters to the procedure, so the parameter list is left null
			// rather than empty. The result is whatever the procedure returns, and the entity's
			// current row is positioned on the first of those rows.
			ListDictionary parameters = null;
			// The procedure name is built as the SchemaStoredProcedure prefix followed by
			// proc_cmryearLoadAll, and the whole result is wrapped in one pair of square brackets.
			// Any change to the prefix or to the procedure name on the server must keep this
			// concatenation in step, because the call resolves the name only at run time.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_cmryearLoadAll]", parameters);
		}
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
        /// <param name="Id">Key Field.</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			// A fresh dictionary is built on every call, so one load never carries over parameters
			// from an earlier one.
			ListDictionary parameters = new ListDictionary();
			// The key is added under the name held in _cmryear.Parameters.Id, not under a literal
			// string. That name has to match the parameter declared by
			// proc_cmryearLoadByPrimaryKey, or the lookup fails.
			parameters.Add(_cmryear.Parameters.Id, Id);
				
			// The same bracket-and-prefix rule as in LoadAll applies here. The boolean from
			// LoadFromSql is returned unchanged, so callers see the base entity's own success flag
			// and no extra check is made on how many rows came back.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_cmryearLoadByPrimaryKey]", parameters);
		}
		
		/// <summary>
		/// Property <A HREF="#Id">Id</A>.
		/// </summary>
		public virtual int Id
		{
			get
			{
				// Every property reads its column by an exact string name through the base Get/Set
				// helpers. The string, not the property name, is what binds the property to the
				// column, so renaming a column means editing the literal in both accessors.
				return base.Getint("id");
			}
			
			set
			{
				// The setter writes to the current row only. Nothing reaches the database until
				// the base entity saves.
				base.Setint("id", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Park">Park</A>.
		/// </summary>
		public virtual string Park
		{
			get
			{
				// The string columns use Getstring and Setstring, while the count columns use
				// Getint and Setint. Changing a column's type on the server needs the matching
				// helper pair here.
				return base.Getstring("park");
			}
			
			set
			{
				base.Setstring("park", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Year">Year</A>.
		/// </summary>
		public virtual string Year
		{
			get
			{
				// Year is held as a string, not an int, so it compares and sorts as text wherever
				// callers use it.
				return base.Getstring("year");
			}
			
			set
			{
				base.Setstring("year", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Directory">Directory</A>.
		/// </summary>
		public virtual string Directory
		{
			get
			{
				return base.Getstring("directory");
			}
			
			set
			{
				base.Setstring("directory", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Center">Center</A>.
		/// </summary>
		public virtual string Center
		{
			get
			{
				return base.Getstring("center");
			}
			
			set
			{
				base.Setstring("center", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccatarch">Ccatarch</A>.
		/// </summary>
		public virtual int Ccatarch
		{
			get
			{
				// Each c and a column pair, such as ccatarch and acatarch, is two independent
				// integers. Setting one never touches the other.
				return base.Getint("ccatarch");
			}
			
			set
			{
				base.Setint("ccatarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acatarch">Acatarch</A>.
		/// </summary>
		public virtual int Acatarch
		{
			get
			{
				return base.Getint("acatarch");
			}
			
			set
			{
				base.Setint("acatarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccatethn">Ccatethn</A>.
		/// </summary>
		public virtual int Ccatethn
		{
			get
			{
				return base.Getint("ccatethn");
			}
			
			set
			{
				base.Setint("ccatethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acatethn">Acatethn</A>.
		/// </summary>
		public virtual int Acatethn
		{
			get
			{
				return base.Getint("acatethn");
			}
			
			set
			{
				base.Setint("acatethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccathist">Ccathist</A>.
		/// </summary>
		public virtual int Ccathist
		{
			get
			{
				return base.Getint("ccathist");
			}
			
			set
			{
				base.Setint("ccathist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acathist">Acathist</A>.
		/// </summary>
		public virtual int Acathist
		{
			get
			{
				return base.Getint("acathist");
			}
			
			set
			{
				base.Setint("acathist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccatarcv">Ccatarcv</A>.
		/// </summary>
		public virtual int Ccatarcv
		{
			get
			{
				return base.Getint("ccatarcv");
			}
			
			set
			{
				base.Setint("ccatarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acatarcv">Acatarcv</A>.
		/// </summary>
		public virtual int Acatarcv
		{
			get
			{
				return base.Getint("acatarcv");
			}
			
			set
			{
				base.Setint("acatarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccatbio">Ccatbio</A>.
		/// </summary>
		public virtual int Ccatbio
		{
			get
			{
				return base.Getint("ccatbio");
			}
			
			set
			{
				base.Setint("ccatbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acatbio">Acatbio</A>.
		/// </summary>
		public virtual int Acatbio
		{
			get
			{
				return base.Getint("acatbio");
			}
			
			set
			{
				base.Setint("acatbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccatpal">Ccatpal</A>.
		/// </summary>
		public virtual int Ccatpal
		{
			get
			{
				return base.Getint("ccatpal");
			}
			
			set
			{
				base.Setint("ccatpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acatpal">Acatpal</A>.
		/// </summary>
		public virtual int Acatpal
		{
			get
			{
				return base.Getint("acatpal");
			}
			
			set
			{
				base.Setint("acatpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccatgeo">Ccatgeo</A>.
		/// </summary>
		public virtual int Ccatgeo
		{
			get
			{
				return base.Getint("ccatgeo");
			}
			
			set
			{
				base.Setint("ccatgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acatgeo">Acatgeo</A>.
		/// </summary>
		public virtual int Acatgeo
		{
			get
			{
				return base.Getint("acatgeo");
			}
			
			set
			{
				base.Setint("acatgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcatarch">Tcatarch</A>.
		/// </summary>
		public virtual int Tcatarch
		{
			get
			{
				return base.Getint("tcatarch");
			}
			
			set
			{
				base.Setint("tcatarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcatethn">Tcatethn</A>.
		/// </summary>
		public virtual int Tcatethn
		{
			get
			{
				return base.Getint("tcatethn");
			}
			
			set
			{
				base.Setint("tcatethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcathist">Tcathist</A>.
		/// </summary>
		public virtual int Tcathist
		{
			get
			{
				return base.Getint("tcathist");
			}
			
			set
			{
				base.Setint("tcathist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcatarcv">Tcatarcv</A>.
		/// </summary>
		public virtual int Tcatarcv
		{
			get
			{
				return base.Getint("tcatarcv");
			}
			
			set
			{
				base.Setint("tcatarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcatbio">Tcatbio</A>.
		/// </summary>
		public virtual int Tcatbio
		{
			get
			{
				return base.Getint("tcatbio");
			}
			
			set
			{
				base.Setint("tcatbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcatpal">Tcatpal</A>.
		/// </summary>
		public virtual int Tcatpal
		{
			get
			{
				return base.Getint("tcatpal");
			}
			
			set
			{
				base.Setint("tcatpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcatgeo">Tcatgeo</A>.
		/// </summary>
		public virtual int Tcatgeo
		{
			get
			{
				return base.Getint("tcatgeo");
			}
			
			set
			{
				base.Setint("tcatgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcattot">Tcattot</A>.
		/// </summary>
		public virtual int Tcattot
		{
			get
			{
				// Tcattot and the per-discipline tcat columns are stored as separate values. This
				// class never computes the total from the parts, so any agreement between them has
				// to be kept by whoever writes the row.
				return base.Getint("tcattot");
			}
			
			set
			{
				base.Setint("tcattot", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Caccarch">Caccarch</A>.
		/// </summary>
		public virtual int Caccarch
		{
			get
			{
				return base.Getint("caccarch");
			}
			
			set
			{
				base.Setint("caccarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aaccarch">Aaccarch</A>.
		/// </summary>
		public virtual int Aaccarch
		{
			get
			{
				return base.Getint("aaccarch");
			}
			
			set
			{
				base.Setint("aaccarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Caccethn">Caccethn</A>.
		/// </summary>
		public virtual int Caccethn
		{
			get
			{
				return base.Getint("caccethn");
			}
			
			set
			{
				base.Setint("caccethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aaccethn">Aaccethn</A>.
		/// </summary>
		public virtual int Aaccethn
		{
			get
			{
				return base.Getint("aaccethn");
			}
			
			set
			{
				base.Setint("aaccethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cacchist">Cacchist</A>.
		/// </summary>
		public virtual int Cacchist
		{
			get
			{
				return base.Getint("cacchist");
			}
			
			set
			{
				base.Setint("cacchist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aacchist">Aacchist</A>.
		/// </summary>
		public virtual int Aacchist
		{
			get
			{
				return base.Getint("aacchist");
			}
			
			set
			{
				base.Setint("aacchist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Caccarcv">Caccarcv</A>.
		/// </summary>
		public virtual int Caccarcv
		{
			get
			{
				return base.Getint("caccarcv");
			}
			
			set
			{
				base.Setint("caccarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aaccarcv">Aaccarcv</A>.
		/// </summary>
		public virtual int Aaccarcv
		{
			get
			{
				return base.Getint("aaccarcv");
			}
			
			set
			{
				base.Setint("aaccarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Caccbio">Caccbio</A>.
		/// </summary>
		public virtual int Caccbio
		{
			get
			{
				return base.Getint("caccbio");
			}
			
			set
			{
				base.Setint("caccbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aaccbio">Aaccbio</A>.
		/// </summary>
		public virtual int Aaccbio
		{
			get
			{
				return base.Getint("aaccbio");
			}
			
			set
			{
				base.Setint("aaccbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Caccpal">Caccpal</A>.
		/// </summary>
		public virtual int Caccpal
		{
			get
			{
				return base.Getint("caccpal");
			}
			
			set
			{
				base.Setint("caccpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aaccpal">Aaccpal</A>.
		/// </summary>
		public virtual int Aaccpal
		{
			get
			{
				return base.Getint("aaccpal");
			}
			
			set
			{
				base.Setint("aaccpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Caccgeo">Caccgeo</A>.
		/// </summary>
		public virtual int Caccgeo
		{
			get
			{
				return base.Getint("caccgeo");
			}
			
			set
			{
				base.Setint("caccgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aaccgeo">Aaccgeo</A>.
		/// </summary>
		public virtual int Aaccgeo
		{
			get
			{
				return base.Getint("aaccgeo");
			}
			
			set
			{
				base.Setint("aaccgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cgifts">Cgifts</A>.
		/// </summary>
		public virtual int Cgifts
		{
			get
			{
				return base.Getint("cgifts");
			}
			
			set
			{
				base.Setint("cgifts", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Agifts">Agifts</A>.
		/// </summary>
		public virtual int Agifts
		{
			get
			{
				return base.Getint("agifts");
			}
			
			set
			{
				base.Setint("agifts", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cexch">Cexch</A>.
		/// </summary>
		public virtual int Cexch
		{
			get
			{
				return base.Getint("cexch");
			}
			
			set
			{
				base.Setint("cexch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aexch">Aexch</A>.
		/// </summary>
		public virtual int Aexch
		{
			get
			{
				return base.Getint("aexch");
			}
			
			set
			{
				base.Setint("aexch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cpurch">Cpurch</A>.
		/// </summary>
		public virtual int Cpurch
		{
			get
			{
				return base.Getint("cpurch");
			}
			
			set
			{
				base.Setint("cpurch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Apurch">Apurch</A>.
		/// </summary>
		public virtual int Apurch
		{
			get
			{
				return base.Getint("apurch");
			}
			
			set
			{
				base.Setint("apurch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccoll">Ccoll</A>.
		/// </summary>
		public virtual int Ccoll
		{
			get
			{
				return base.Getint("ccoll");
			}
			
			set
			{
				base.Setint("ccoll", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acoll">Acoll</A>.
		/// </summary>
		public virtual int Acoll
		{
			get
			{
				return base.Getint("acoll");
			}
			
			set
			{
				base.Setint("acoll", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ctrans">Ctrans</A>.
		/// </summary>
		public virtual int Ctrans
		{
			get
			{
				return base.Getint("ctrans");
			}
			
			set
			{
				base.Setint("ctrans", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Atrans">Atrans</A>.
		/// </summary>
		public virtual int Atrans
		{
			get
			{
				return base.Getint("atrans");
			}
			
			set
			{
				base.Setint("atrans", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cincome">Cincome</A>.
		/// </summary>
		public virtual int Cincome
		{
			get
			{
				return base.Getint("cincome");
			}
			
			set
			{
				base.Setint("cincome", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aincome">Aincome</A>.
		/// </summary>
		public virtual int Aincome
		{
			get
			{
				return base.Getint("aincome");
			}
			
			set
			{
				base.Setint("aincome", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeexch">Cdeexch</A>.
		/// </summary>
		public virtual int Cdeexch
		{
			get
			{
				return base.Getint("cdeexch");
			}
			
			set
			{
				base.Setint("cdeexch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeexch">Adeexch</A>.
		/// </summary>
		public virtual int Adeexch
		{
			get
			{
				return base.Getint("adeexch");
			}
			
			set
			{
				base.Setint("adeexch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdetrans">Cdetrans</A>.
		/// </summary>
		public virtual int Cdetrans
		{
			get
			{
				return base.Getint("cdetrans");
			}
			
			set
			{
				base.Setint("cdetrans", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adetrans">Adetrans</A>.
		/// </summary>
		public virtual int Adetrans
		{
			get
			{
				return base.Getint("adetrans");
			}
			
			set
			{
				base.Setint("adetrans", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeloss">Cdeloss</A>.
		/// </summary>
		public virtual int Cdeloss
		{
			get
			{
				return base.Getint("cdeloss");
			}
			
			set
			{
				base.Setint("cdeloss", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeloss">Adeloss</A>.
		/// </summary>
		public virtual int Adeloss
		{
			get
			{
				return base.Getint("adeloss");
			}
			
			set
			{
				base.Setint("adeloss", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdetheft">Cdetheft</A>.
		/// </summary>
		public virtual int Cdetheft
		{
			get
			{
				return base.Getint("cdetheft");
			}
			
			set
			{
				base.Setint("cdetheft", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adetheft">Adetheft</A>.
		/// </summary>
		public virtual int Adetheft
		{
			get
			{
				return base.Getint("adetheft");
			}
			
			set
			{
				base.Setint("adetheft", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeloan">Cdeloan</A>.
		/// </summary>
		public virtual int Cdeloan
		{
			get
			{
				return base.Getint("cdeloan");
			}
			
			set
			{
				base.Setint("cdeloan", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeloan">Adeloan</A>.
		/// </summary>
		public virtual int Adeloan
		{
			get
			{
				return base.Getint("adeloan");
			}
			
			set
			{
				base.Setint("adeloan", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdenagpra">Cdenagpra</A>.
		/// </summary>
		public virtual int Cdenagpra
		{
			get
			{
				return base.Getint("cdenagpra");
			}
			
			set
			{
				base.Setint("cdenagpra", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adenagpra">Adenagpra</A>.
		/// </summary>
		public virtual int Adenagpra
		{
			get
			{
				return base.Getint("adenagpra");
			}
			
			set
			{
				base.Setint("adenagpra", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeothr1">Cdeothr1</A>.
		/// </summary>
		public virtual int Cdeothr1
		{
			get
			{
				// The five cdeothr columns and the five adeothr columns are independent numbered
				// fields. The digit is part of the column name, so the properties cannot be looped
				// over by index.
				return base.Getint("cdeothr1");
			}
			
			set
			{
				base.Setint("cdeothr1", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeothr2">Cdeothr2</A>.
		/// </summary>
		public virtual int Cdeothr2
		{
			get
			{
				return base.Getint("cdeothr2");
			}
			
			set
			{
				base.Setint("cdeothr2", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeothr3">Cdeothr3</A>.
		/// </summary>
		public virtual int Cdeothr3
		{
			get
			{
				return base.Getint("cdeothr3");
			}
			
			set
			{
				base.Setint("cdeothr3", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeothr4">Cdeothr4</A>.
		/// </summary>
		public virtual int Cdeothr4
		{
			get
			{
				return base.Getint("cdeothr4");
			}
			
			set
			{
				base.Setint("cdeothr4", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeothr5">Cdeothr5</A>.
		/// </summary>
		public virtual int Cdeothr5
		{
			get
			{
				return base.Getint("cdeothr5");
			}
			
			set
			{
				base.Setint("cdeothr5", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeothr1">Adeothr1</A>.
		/// </summary>
		public virtual int Adeothr1
		{
			get
			{
				return base.Getint("adeothr1");
			}
			
			set
			{
				base.Setint("adeothr1", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeothr2">Adeothr2</A>.
		/// </summary>
		public virtual int Adeothr2
		{
			get
			{
				return base.Getint("adeothr2");
			}
			
			set
			{
				base.Setint("adeothr2", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeothr3">Adeothr3</A>.
		/// </summary>
		public virtual int Adeothr3
		{
			get
			{
				return base.Getint("adeothr3");
			}
			
			set
			{
				base.Setint("adeothr3", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeothr4">Adeothr4</A>.
		/// </summary>
		public virtual int Adeothr4
		{
			get
			{
				return base.Getint("adeothr4");
			}
			
			set
			{
				base.Setint("adeothr4", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeothr5">Adeothr5</A>.
		/// </summary>
		public virtual int Adeothr5
		{
			get
			{
				return base.Getint("adeothr5");
			}
			
			set
			{
				base.Setint("adeothr5", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdearch">Cdearch</A>.
		/// </summary>
		public virtual int Cdearch
		{
			get
			{
				return base.Getint("cdearch");
			}
			
			set
			{
				base.Setint("cdearch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adearch">Adearch</A>.
		/// </summary>
		public virtual int Adearch
		{
			get
			{
				return base.Getint("adearch");
			}
			
			set
			{
				base.Setint("adearch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdeethn">Cdeethn</A>.
		/// </summary>
		public virtual int Cdeethn
		{
			get
			{
				return base.Getint("cdeethn");
			}
			
			set
			{
				base.Setint("cdeethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adeethn">Adeethn</A>.
		/// </summary>
		public virtual int Adeethn
		{
			get
			{
				return base.Getint("adeethn");
			}
			
			set
			{
				base.Setint("adeethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdehist">Cdehist</A>.
		/// </summary>
		public virtual int Cdehist
		{
			get
			{
				return base.Getint("cdehist");
			}
			
			set
			{
				base.Setint("cdehist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adehist">Adehist</A>.
		/// </summary>
		public virtual int Adehist
		{
			get
			{
				return base.Getint("adehist");
			}
			
			set
			{
				base.Setint("adehist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdearcv">Cdearcv</A>.
		/// </summary>
		public virtual int Cdearcv
		{
			get
			{
				return base.Getint("cdearcv");
			}
			
			set
			{
				base.Setint("cdearcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adearcv">Adearcv</A>.
		/// </summary>
		public virtual int Adearcv
		{
			get
			{
				return base.Getint("adearcv");
			}
			
			set
			{
				base.Setint("adearcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdebio">Cdebio</A>.
		/// </summary>
		public virtual int Cdebio
		{
			get
			{
				return base.Getint("cdebio");
			}
			
			set
			{
				base.Setint("cdebio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adebio">Adebio</A>.
		/// </summary>
		public virtual int Adebio
		{
			get
			{
				return base.Getint("adebio");
			}
			
			set
			{
				base.Setint("adebio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdepal">Cdepal</A>.
		/// </summary>
		public virtual int Cdepal
		{
			get
			{
				return base.Getint("cdepal");
			}
			
			set
			{
				base.Setint("cdepal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adepal">Adepal</A>.
		/// </summary>
		public virtual int Adepal
		{
			get
			{
				return base.Getint("adepal");
			}
			
			set
			{
				base.Setint("adepal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cdegeo">Cdegeo</A>.
		/// </summary>
		public virtual int Cdegeo
		{
			get
			{
				return base.Getint("cdegeo");
			}
			
			set
			{
				base.Setint("cdegeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adegeo">Adegeo</A>.
		/// </summary>
		public virtual int Adegeo
		{
			get
			{
				return base.Getint("adegeo");
			}
			
			set
			{
				base.Setint("adegeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Coutloans">Coutloans</A>.
		/// </summary>
		public virtual int Coutloans
		{
			get
			{
				// The coutloans and aoutloans pair, and the outobj, exbobj, resreq and outreq
				// pairs after it, are each read straight from their own columns with no
				// conversion.
				return base.Getint("coutloans");
			}
			
			set
			{
				base.Setint("coutloans", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aoutloans">Aoutloans</A>.
		/// </summary>
		public virtual int Aoutloans
		{
			get
			{
				return base.Getint("aoutloans");
			}
			
			set
			{
				base.Setint("aoutloans", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Coutobj">Coutobj</A>.
		/// </summary>
		public virtual int Coutobj
		{
			get
			{
				return base.Getint("coutobj");
			}
			
			set
			{
				base.Setint("coutobj", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aoutobj">Aoutobj</A>.
		/// </summary>
		public virtual int Aoutobj
		{
			get
			{
				return base.Getint("aoutobj");
			}
			
			set
			{
				base.Setint("aoutobj", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cexbobj">Cexbobj</A>.
		/// </summary>
		public virtual int Cexbobj
		{
			get
			{
				return base.Getint("cexbobj");
			}
			
			set
			{
				base.Setint("cexbobj", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aexbobj">Aexbobj</A>.
		/// </summary>
		public virtual int Aexbobj
		{
			get
			{
				return base.Getint("aexbobj");
			}
			
			set
			{
				base.Setint("aexbobj", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cresreq">Cresreq</A>.
		/// </summary>
		public virtual int Cresreq
		{
			get
			{
				return base.Getint("cresreq");
			}
			
			set
			{
				base.Setint("cresreq", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aresreq">Aresreq</A>.
		/// </summary>
		public virtual int Aresreq
		{
			get
			{
				return base.Getint("aresreq");
			}
			
			set
			{
				base.Setint("aresreq", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Coutreq">Coutreq</A>.
		/// </summary>
		public virtual int Coutreq
		{
			get
			{
				return base.Getint("coutreq");
			}
			
			set
			{
				base.Setint("coutreq", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Aoutreq">Aoutreq</A>.
		/// </summary>
		public virtual int Aoutreq
		{
			get
			{
				return base.Getint("aoutreq");
			}
			
			set
			{
				base.Setint("aoutreq", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Catarch">Catarch</A>.
		/// </summary>
		public virtual int Catarch
		{
			get
			{
				return base.Getint("catarch");
			}
			
			set
			{
				base.Setint("catarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newarch">Newarch</A>.
		/// </summary>
		public virtual int Newarch
		{
			get
			{
				// The new and adj columns for each discipline are stored beside the cat column.
				// Any relation among the three is not enforced by this class.
				return base.Getint("newarch");
			}
			
			set
			{
				base.Setint("newarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjarch">Adjarch</A>.
		/// </summary>
		public virtual int Adjarch
		{
			get
			{
				return base.Getint("adjarch");
			}
			
			set
			{
				base.Setint("adjarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Catethn">Catethn</A>.
		/// </summary>
		public virtual int Catethn
		{
			get
			{
				return base.Getint("catethn");
			}
			
			set
			{
				base.Setint("catethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newethn">Newethn</A>.
		/// </summary>
		public virtual int Newethn
		{
			get
			{
				return base.Getint("newethn");
			}
			
			set
			{
				base.Setint("newethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjethn">Adjethn</A>.
		/// </summary>
		public virtual int Adjethn
		{
			get
			{
				return base.Getint("adjethn");
			}
			
			set
			{
				base.Setint("adjethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cathist">Cathist</A>.
		/// </summary>
		public virtual int Cathist
		{
			get
			{
				return base.Getint("cathist");
			}
			
			set
			{
				base.Setint("cathist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newhist">Newhist</A>.
		/// </summary>
		public virtual int Newhist
		{
			get
			{
				return base.Getint("newhist");
			}
			
			set
			{
				base.Setint("newhist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjhist">Adjhist</A>.
		/// </summary>
		public virtual int Adjhist
		{
			get
			{
				return base.Getint("adjhist");
			}
			
			set
			{
				base.Setint("adjhist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Catarcv">Catarcv</A>.
		/// </summary>
		public virtual int Catarcv
		{
			get
			{
				return base.Getint("catarcv");
			}
			
			set
			{
				base.Setint("catarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newarcv">Newarcv</A>.
		/// </summary>
		public virtual int Newarcv
		{
			get
			{
				return base.Getint("newarcv");
			}
			
			set
			{
				base.Setint("newarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjarcv">Adjarcv</A>.
		/// </summary>
		public virtual int Adjarcv
		{
			get
			{
				return base.Getint("adjarcv");
			}
			
			set
			{
				base.Setint("adjarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Catbio">Catbio</A>.
		/// </summary>
		public virtual int Catbio
		{
			get
			{
				return base.Getint("catbio");
			}
			
			set
			{
				base.Setint("catbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newbio">Newbio</A>.
		/// </summary>
		public virtual int Newbio
		{
			get
			{
				return base.Getint("newbio");
			}
			
			set
			{
				base.Setint("newbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjbio">Adjbio</A>.
		/// </summary>
		public virtual int Adjbio
		{
			get
			{
				return base.Getint("adjbio");
			}
			
			set
			{
				base.Setint("adjbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Catpal">Catpal</A>.
		/// </summary>
		public virtual int Catpal
		{
			get
			{
				return base.Getint("catpal");
			}
			
			set
			{
				base.Setint("catpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newpal">Newpal</A>.
		/// </summary>
		public virtual int Newpal
		{
			get
			{
				return base.Getint("newpal");
			}
			
			set
			{
				base.Setint("newpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjpal">Adjpal</A>.
		/// </summary>
		public virtual int Adjpal
		{
			get
			{
				return base.Getint("adjpal");
			}
			
			set
			{
				base.Setint("adjpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Catgeo">Catgeo</A>.
		/// </summary>
		public virtual int Catgeo
		{
			get
			{
				return base.Getint("catgeo");
			}
			
			set
			{
				base.Setint("catgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newgeo">Newgeo</A>.
		/// </summary>
		public virtual int Newgeo
		{
			get
			{
				return base.Getint("newgeo");
			}
			
			set
			{
				base.Setint("newgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjgeo">Adjgeo</A>.
		/// </summary>
		public virtual int Adjgeo
		{
			get
			{
				return base.Getint("adjgeo");
			}
			
			set
			{
				base.Setint("adjgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cattot">Cattot</A>.
		/// </summary>
		public virtual int Cattot
		{
			get
			{
				// Cattot is stored, not computed here. Updating a per-discipline catalogued count
				// does not change it.
				return base.Getint("cattot");
			}
			
			set
			{
				base.Setint("cattot", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakarch">Bakarch</A>.
		/// </summary>
		public virtual int Bakarch
		{
			get
			{
				return base.Getint("bakarch");
			}
			
			set
			{
				base.Setint("bakarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakarch">Cbakarch</A>.
		/// </summary>
		public virtual int Cbakarch
		{
			get
			{
				return base.Getint("cbakarch");
			}
			
			set
			{
				base.Setint("cbakarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakarch">Abakarch</A>.
		/// </summary>
		public virtual int Abakarch
		{
			get
			{
				return base.Getint("abakarch");
			}
			
			set
			{
				base.Setint("abakarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakethn">Bakethn</A>.
		/// </summary>
		public virtual int Bakethn
		{
			get
			{
				return base.Getint("bakethn");
			}
			
			set
			{
				base.Setint("bakethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakethn">Cbakethn</A>.
		/// </summary>
		public virtual int Cbakethn
		{
			get
			{
				return base.Getint("cbakethn");
			}
			
			set
			{
				base.Setint("cbakethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakethn">Abakethn</A>.
		/// </summary>
		public virtual int Abakethn
		{
			get
			{
				return base.Getint("abakethn");
			}
			
			set
			{
				base.Setint("abakethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakhist">Bakhist</A>.
		/// </summary>
		public virtual int Bakhist
		{
			get
			{
				return base.Getint("bakhist");
			}
			
			set
			{
				base.Setint("bakhist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakhist">Cbakhist</A>.
		/// </summary>
		public virtual int Cbakhist
		{
			get
			{
				return base.Getint("cbakhist");
			}
			
			set
			{
				base.Setint("cbakhist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakhist">Abakhist</A>.
		/// </summary>
		public virtual int Abakhist
		{
			get
			{
				return base.Getint("abakhist");
			}
			
			set
			{
				base.Setint("abakhist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakarcv">Bakarcv</A>.
		/// </summary>
		public virtual int Bakarcv
		{
			get
			{
				return base.Getint("bakarcv");
			}
			
			set
			{
				base.Setint("bakarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakarcv">Cbakarcv</A>.
		/// </summary>
		public virtual int Cbakarcv
		{
			get
			{
				return base.Getint("cbakarcv");
			}
			
			set
			{
				base.Setint("cbakarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakarcv">Abakarcv</A>.
		/// </summary>
		public virtual int Abakarcv
		{
			get
			{
				return base.Getint("abakarcv");
			}
			
			set
			{
				base.Setint("abakarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakbio">Bakbio</A>.
		/// </summary>
		public virtual int Bakbio
		{
			get
			{
				return base.Getint("bakbio");
			}
			
			set
			{
				base.Setint("bakbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakbio">Cbakbio</A>.
		/// </summary>
		public virtual int Cbakbio
		{
			get
			{
				return base.Getint("cbakbio");
			}
			
			set
			{
				base.Setint("cbakbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakbio">Abakbio</A>.
		/// </summary>
		public virtual int Abakbio
		{
			get
			{
				return base.Getint("abakbio");
			}
			
			set
			{
				base.Setint("abakbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakpal">Bakpal</A>.
		/// </summary>
		public virtual int Bakpal
		{
			get
			{
				return base.Getint("bakpal");
			}
			
			set
			{
				base.Setint("bakpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakpal">Cbakpal</A>.
		/// </summary>
		public virtual int Cbakpal
		{
			get
			{
				return base.Getint("cbakpal");
			}
			
			set
			{
				base.Setint("cbakpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakpal">Abakpal</A>.
		/// </summary>
		public virtual int Abakpal
		{
			get
			{
				return base.Getint("abakpal");
			}
			
			set
			{
				base.Setint("abakpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakgeo">Bakgeo</A>.
		/// </summary>
		public virtual int Bakgeo
		{
			get
			{
				return base.Getint("bakgeo");
			}
			
			set
			{
				base.Setint("bakgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakgeo">Cbakgeo</A>.
		/// </summary>
		public virtual int Cbakgeo
		{
			get
			{
				return base.Getint("cbakgeo");
			}
			
			set
			{
				base.Setint("cbakgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakgeo">Abakgeo</A>.
		/// </summary>
		public virtual int Abakgeo
		{
			get
			{
				return base.Getint("abakgeo");
			}
			
			set
			{
				base.Setint("abakgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Baktot">Baktot</A>.
		/// </summary>
		public virtual int Baktot
		{
			get
			{
				// Baktot is likewise stored as its own column, and nothing here keeps it in step
				// with the bak columns.
				return base.Getint("baktot");
			}
			
			set
			{
				base.Setint("baktot", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Totarch">Totarch</A>.
		/// </summary>
		public virtual int Totarch
		{
			get
			{
				return base.Getint("totarch");
			}
			
			set
			{
				base.Setint("totarch", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Totethn">Totethn</A>.
		/// </summary>
		public virtual int Totethn
		{
			get
			{
				return base.Getint("totethn");
			}
			
			set
			{
				base.Setint("totethn", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tothist">Tothist</A>.
		/// </summary>
		public virtual int Tothist
		{
			get
			{
				return base.Getint("tothist");
			}
			
			set
			{
				base.Setint("tothist", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Totarcv">Totarcv</A>.
		/// </summary>
		public virtual int Totarcv
		{
			get
			{
				return base.Getint("totarcv");
			}
			
			set
			{
				base.Setint("totarcv", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Totbio">Totbio</A>.
		/// </summary>
		public virtual int Totbio
		{
			get
			{
				return base.Getint("totbio");
			}
			
			set
			{
				base.Setint("totbio", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Totpal">Totpal</A>.
		/// </summary>
		public virtual int Totpal
		{
			get
			{
				return base.Getint("totpal");
			}
			
			set
			{
				base.Setint("totpal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Totgeo">Totgeo</A>.
		/// </summary>
		public virtual int Totgeo
		{
			get
			{
				return base.Getint("totgeo");
			}
			
			set
			{
				base.Setint("totgeo", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tottotal">Tottotal</A>.
		/// </summary>
		public virtual int Tottotal
		{
			get
			{
				// Tottotal is read as stored. No sum over the tot columns is taken in this class.
				return base.Getint("tottotal");
			}
			
			set
			{
				base.Setint("tottotal", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes">Notes</A>.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return base.Getstring("notes");
			}
			
			set
			{
				base.Setstring("notes", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Comp">Comp</A>.
		/// </summary>
		public virtual string Comp
		{
			get
			{
				// Comp is a plain string column with no format applied on read or write.
				return base.Getstring("comp");
			}
			
			set
			{
				base.Setstring("comp", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes1">Notes1</A>.
		/// </summary>
		public virtual string Notes1
		{
			get
			{
				// The eight notes columns are separate text fields distinct from Notes. Each one
				// is addressed only through its own literal name.
				return base.Getstring("notes1");
			}
			
			set
			{
				base.Setstring("notes1", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes2">Notes2</A>.
		/// </summary>
		public virtual string Notes2
		{
			get
			{
				return base.Getstring("notes2");
			}
			
			set
			{
				base.Setstring("notes2", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes3">Notes3</A>.
		/// </summary>
		public virtual string Notes3
		{
			get
			{
				return base.Getstring("notes3");
			}
			
			set
			{
				base.Setstring("notes3", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes4">Notes4</A>.
		/// </summary>
		public virtual string Notes4
		{
			get
			{
				return base.Getstring("notes4");
			}
			
			set
			{
				base.Setstring("notes4", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes5">Notes5</A>.
		/// </summary>
		public virtual string Notes5
		{
			get
			{
				return base.Getstring("notes5");
			}
			
			set
			{
				base.Setstring("notes5", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes6">Notes6</A>.
		/// </summary>
		public virtual string Notes6
		{
			get
			{
				return base.Getstring("notes6");
			}
			
			set
			{
				base.Setstring("notes6", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes7">Notes7</A>.
		/// </summary>
		public virtual string Notes7
		{
			get
			{
				return base.Getstring("notes7");
			}
			
			set
			{
				base.Setstring("notes7", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Notes8">Notes8</A>.
		/// </summary>
		public virtual string Notes8
		{
			get
			{
				return base.Getstring("notes8");
			}
			
			set
			{
				base.Setstring("notes8", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Ccatoth">Ccatoth</A>.
		/// </summary>
		public virtual int Ccatoth
		{
			get
			{
				// The oth group, ending with the tototh column, follows the same stored-value rule
				// as the other discipline groups. Its catalogued, backlogged and total figures are
				// not derived from one another here.
				return base.Getint("ccatoth");
			}
			
			set
			{
				base.Setint("ccatoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Acatoth">Acatoth</A>.
		/// </summary>
		public virtual int Acatoth
		{
			get
			{
				return base.Getint("acatoth");
			}
			
			set
			{
				base.Setint("acatoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Cbakoth">Cbakoth</A>.
		/// </summary>
		public virtual int Cbakoth
		{
			get
			{
				return base.Getint("cbakoth");
			}
			
			set
			{
				base.Setint("cbakoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Abakoth">Abakoth</A>.
		/// </summary>
		public virtual int Abakoth
		{
			get
			{
				return base.Getint("abakoth");
			}
			
			set
			{
				base.Setint("abakoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tcatoth">Tcatoth</A>.
		/// </summary>
		public virtual int Tcatoth
		{
			get
			{
				return base.Getint("tcatoth");
			}
			
			set
			{
				base.Setint("tcatoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Catoth">Catoth</A>.
		/// </summary>
		public virtual int Catoth
		{
			get
			{
				return base.Getint("catoth");
			}
			
			set
			{
				base.Setint("catoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Bakoth">Bakoth</A>.
		/// </summary>
		public virtual int Bakoth
		{
			get
			{
				return base.Getint("bakoth");
			}
			
			set
			{
				base.Setint("bakoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Tototh">Tototh</A>.
		/// </summary>
		public virtual int Tototh
		{
			get
			{
				return base.Getint("tototh");
			}
			
			set
			{
				base.Setint("tototh", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Newoth">Newoth</A>.
		/// </summary>
		public virtual int Newoth
		{
			get
			{
				return base.Getint("newoth");
			}
			
			set
			{
				base.Setint("newoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#Adjoth">Adjoth</A>.
		/// </summary>
		public virtual int Adjoth
		{
			get
			{
				return base.Getint("adjoth");
			}
			
			set
			{
				base.Setint("adjoth", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatArt">CCatArt</A>.
		/// </summary>
		public virtual int CCatArt
		{
			get
			{
				// From this property on, column names mix cases, such as cCatArt and aCatArt. The
				// literal must be kept exactly as written. Matching of these names depends on the
				// base lookup, so it is not safe to rely on case-insensitive matching.
				return base.Getint("cCatArt");
			}
			
			set
			{
				base.Setint("cCatArt", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatArt">ACatArt</A>.
		/// </summary>
		public virtual int ACatArt
		{
			get
			{
				return base.Getint("aCatArt");
			}
			
			set
			{
				base.Setint("aCatArt", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatArchN">CCatArchN</A>.
		/// </summary>
		public virtual int CCatArchN
		{
			get
			{
				return base.Getint("cCatArchN");
			}
			
			set
			{
				base.Setint("cCatArchN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatArchN">ACatArchN</A>.
		/// </summary>
		public virtual int ACatArchN
		{
			get
			{
				return base.Getint("aCatArchN");
			}
			
			set
			{
				base.Setint("aCatArchN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatEthnN">CCatEthnN</A>.
		/// </summary>
		public virtual int CCatEthnN
		{
			get
			{
				return base.Getint("cCatEthnN");
			}
			
			set
			{
				base.Setint("cCatEthnN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatEthnN">ACatEthnN</A>.
		/// </summary>
		public virtual int ACatEthnN
		{
			get
			{
				return base.Getint("aCatEthnN");
			}
			
			set
			{
				base.Setint("aCatEthnN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatHistN">CCatHistN</A>.
		/// </summary>
		public virtual int CCatHistN
		{
			get
			{
				return base.Getint("cCatHistN");
			}
			
			set
			{
				base.Setint("cCatHistN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatHistN">ACatHistN</A>.
		/// </summary>
		public virtual int ACatHistN
		{
			get
			{
				return base.Getint("aCatHistN");
			}
			
			set
			{
				base.Setint("aCatHistN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatArcvN">CCatArcvN</A>.
		/// </summary>
		public virtual int CCatArcvN
		{
			get
			{
				return base.Getint("cCatArcvN");
			}
			
			set
			{
				base.Setint("cCatArcvN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatArcvN">ACatArcvN</A>.
		/// </summary>
		public virtual int ACatArcvN
		{
			get
			{
				return base.Getint("aCatArcvN");
			}
			
			set
			{
				base.Setint("aCatArcvN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatArtN">CCatArtN</A>.
		/// </summary>
		public virtual int CCatArtN
		{
			get
			{
				return base.Getint("cCatArtN");
			}
			
			set
			{
				base.Setint("cCatArtN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatArtN">ACatArtN</A>.
		/// </summary>
		public virtual int ACatArtN
		{
			get
			{
				return base.Getint("aCatArtN");
			}
			
			set
			{
				base.Setint("aCatArtN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatBioN">CCatBioN</A>.
		/// </summary>
		public virtual int CCatBioN
		{
			get
			{
				return base.Getint("cCatBioN");
			}
			
			set
			{
				base.Setint("cCatBioN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatBioN">ACatBioN</A>.
		/// </summary>
		public virtual int ACatBioN
		{
			get
			{
				return base.Getint("aCatBioN");
			}
			
			set
			{
				base.Setint("aCatBioN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatPalN">CCatPalN</A>.
		/// </summary>
		public virtual int CCatPalN
		{
			get
			{
				return base.Getint("cCatPalN");
			}
			
			set
			{
				base.Setint("cCatPalN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatPalN">ACatPalN</A>.
		/// </summary>
		public virtual int ACatPalN
		{
			get
			{
				return base.Getint("aCatPalN");
			}
			
			set
			{
				base.Setint("aCatPalN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CCatGeoN">CCatGeoN</A>.
		/// </summary>
		public virtual int CCatGeoN
		{
			get
			{
				return base.Getint("cCatGeoN");
			}
			
			set
			{
				base.Setint("cCatGeoN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ACatGeoN">ACatGeoN</A>.
		/// </summary>
		public virtual int ACatGeoN
		{
			get
			{
				return base.Getint("aCatGeoN");
			}
			
			set
			{
				base.Setint("aCatGeoN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakArt">CBakArt</A>.
		/// </summary>
		public virtual int CBakArt
		{
			get
			{
				return base.Getint("cBakArt");
			}
			
			set
			{
				base.Setint("cBakArt", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakArt">ABakArt</A>.
		/// </summary>
		public virtual int ABakArt
		{
			get
			{
				return base.Getint("aBakArt");
			}
			
			set
			{
				base.Setint("aBakArt", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakArchN">CBakArchN</A>.
		/// </summary>
		public virtual int CBakArchN
		{
			get
			{
				return base.Getint("cBakArchN");
			}
			
			set
			{
				base.Setint("cBakArchN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakArchN">ABakArchN</A>.
		/// </summary>
		public virtual int ABakArchN
		{
			get
			{
				return base.Getint("aBakArchN");
			}
			
			set
			{
				base.Setint("aBakArchN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakEthnN">CBakEthnN</A>.
		/// </summary>
		public virtual int CBakEthnN
		{
			get
			{
				return base.Getint("cBakEthnN");
			}
			
			set
			{
				base.Setint("cBakEthnN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakEthnN">ABakEthnN</A>.
		/// </summary>
		public virtual int ABakEthnN
		{
			get
			{
				return base.Getint("aBakEthnN");
			}
			
			set
			{
				base.Setint("aBakEthnN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakHistN">CBakHistN</A>.
		/// </summary>
		public virtual int CBakHistN
		{
			get
			{
				return base.Getint("cBakHistN");
			}
			
			set
			{
				base.Setint("cBakHistN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakHistN">ABakHistN</A>.
		/// </summary>
		public virtual int ABakHistN
		{
			get
			{
				return base.Getint("aBakHistN");
			}
			
			set
			{
				base.Setint("aBakHistN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakArcvN">CBakArcvN</A>.
		/// </summary>
		public virtual int CBakArcvN
		{
			get
			{
				return base.Getint("cBakArcvN");
			}
			
			set
			{
				base.Setint("cBakArcvN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakArcvN">ABakArcvN</A>.
		/// </summary>
		public virtual int ABakArcvN
		{
			get
			{
				return base.Getint("aBakArcvN");
			}
			
			set
			{
				base.Setint("aBakArcvN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakArtN">CBakArtN</A>.
		/// </summary>
		public virtual int CBakArtN
		{
			get
			{
				return base.Getint("cBakArtN");
			}
			
			set
			{
				base.Setint("cBakArtN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakArtN">ABakArtN</A>.
		/// </summary>
		public virtual int ABakArtN
		{
			get
			{
				return base.Getint("aBakArtN");
			}
			
			set
			{
				base.Setint("aBakArtN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakBioN">CBakBioN</A>.
		/// </summary>
		public virtual int CBakBioN
		{
			get
			{
				return base.Getint("cBakBioN");
			}
			
			set
			{
				base.Setint("cBakBioN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakBioN">ABakBioN</A>.
		/// </summary>
		public virtual int ABakBioN
		{
			get
			{
				return base.Getint("aBakBioN");
			}
			
			set
			{
				base.Setint("aBakBioN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakPalN">CBakPalN</A>.
		/// </summary>
		public virtual int CBakPalN
		{
			get
			{
				return base.Getint("cBakPalN");
			}
			
			set
			{
				base.Setint("cBakPalN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakPalN">ABakPalN</A>.
		/// </summary>
		public virtual int ABakPalN
		{
			get
			{
				return base.Getint("aBakPalN");
			}
			
			set
			{
				base.Setint("aBakPalN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CBakGeoN">CBakGeoN</A>.
		/// </summary>
		public virtual int CBakGeoN
		{
			get
			{
				return base.Getint("cBakGeoN");
			}
			
			set
			{
				base.Setint("cBakGeoN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#ABakGeoN">ABakGeoN</A>.
		/// </summary>
		public virtual int ABakGeoN
		{
			get
			{
				return base.Getint("aBakGeoN");
			}
			
			set
			{
				base.Setint("aBakGeoN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#TCatArt">TCatArt</A>.
		/// </summary>
		public virtual int TCatArt
		{
			get
			{
				// This column name starts with an upper-case T, unlike the lower-case tcat columns
				// above. The property therefore maps to TCatArt as written, and it must not be
				// merged with those columns.
				return base.Getint("TCatArt");
			}
			
			set
			{
				base.Setint("TCatArt", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CatArt">CatArt</A>.
		/// </summary>
		public virtual int CatArt
		{
			get
			{
				// CatArt and catarch-style names differ in case and in suffix. Each literal here
				// names its own column, and the accessors must point at that same literal on both
				// get and set.
				return base.Getint("CatArt");
			}
			
			set
			{
				base.Setint("CatArt", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CatArchN">CatArchN</A>.
		/// </summary>
		public virtual int CatArchN
		{
			get
			{
				// The N-suffixed columns, such as CatArchN, are separate from their unsuffixed
				// counterparts, such as catarch. Each pair is read and written independently, and
				// no value is derived from the other.
				return base.Getint("CatArchN");
			}
			
			set
			{
				base.Setint("CatArchN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CatEthnN">CatEthnN</A>.
		/// </summary>
		public virtual int CatEthnN
		{
			get
			{
				return base.Getint("CatEthnN");
			}
			
			set
			{
				base.Setint("CatEthnN", value);
			}
		}
		
		/// <summary>
		/// Property <A HREF="#CatHistN">CatHistN</A>.
		/// </summary>
		public virtual int CatHistN
		{
			get
			{
				return base.Getint("CatHistN");
			}
			
			set
			{
				base.Setint("CatHistN", value);
			}
		}
	}
}
