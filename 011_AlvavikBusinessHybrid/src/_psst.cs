/*
 * Maps one database table, queried and mapped under the name "psst", onto an entity built on the
 * dOOdads SqlClientEntity base. Rows come in through two stored procedures run by the base
 * LoadFromSql: one with no arguments and one filtered by the integer Id. Once loaded, typed
 * virtual properties read and write columns of the current row through the base class's Get and
 * Set helpers, each keyed by a ColumnNames entry. A second group of s_ properties shows the same
 * columns as strings, turning a database null into the empty string and the empty string back into
 * null. FlushData also resets the private where-clause field along with the loaded data.
 */
using System;
using System.Data.Common;
using System.Collections.Specialized;
using MyGeneration;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    public abstract partial class _psst : SqlClientEntity, IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Sets the two names the base class works from before any load or save can run. A derived
        /// class's constructor runs after this one, so it can overwrite either name if needed.
        /// </summary>
        public _psst()
        {
            // QuerySource and MappingName are given the same literal. Changing one and not the
            // other makes them name different objects.
            this.QuerySource = "psst";
            this.MappingName = "psst";
        }

        /// <summary>
        /// Only forwards to the base. A subclass that wants default column values must set them
        /// after base.AddNew(), because the typed setters write into the current row and that row
        /// is the new one only once the base call has run.
        /// </summary>
        public override void AddNew()
        {
            // Nothing follows the base call here, so adding a row through _psst itself behaves
            // exactly as it does in SqlClientEntity.
            base.AddNew();
            
        }
        
        /// <summary>
        /// Clears the state this class keeps for itself before letting the base clear its own, so a
        /// flushed entity carries nothing over from the earlier query.
        /// </summary>
        public override void FlushData()
        {
            // Set to null before the base call, so even if base.FlushData throws, the where-clause
            // field is already empty. Moving this line after the base call would lose that.
            this._whereClause = null;
            // After this, the typed properties have no row to read until LoadAll, LoadByPrimaryKey
            // or AddNew fills one again.
            base.FlushData();
        }

        //=================================================================
        //  public bool LoadAll() 
        //=================================================================
        //  Loads all of the records in the database, and sets the currentRow to the first row
        //=================================================================
        public bool LoadAll() 
        {
            // The procedure takes no arguments, so the parameter collection is passed as null
            // rather than as an empty ListDictionary.
            ListDictionary parameters = null;
            // The schema prefix is placed inside the square brackets together with the procedure
            // name. With a prefix P, the text handed to LoadFromSql is "[Pproc_psstLoadAll]", so
            // the whole prefixed name is bracketed as one identifier. The bool that LoadFromSql
            // reports is returned unchanged.
            return base.LoadFromSql("[" +  this.SchemaStoredProcedure + "proc_psstLoadAll]", parameters);
        }

        //=================================================================
        //  public Overridable bool LoadByPrimaryKey()
        //=================================================================
        //  Loads a single row of via the primary key
        //=================================================================
        public virtual bool LoadByPrimaryKey(int Id)
        {
            // ListDictionary is the collection LoadFromSql takes for procedure arguments. Here it
            // holds exactly one entry.
            ListDictionary parameters = new ListDictionary();
            // The key is the parameter object from _psst.Parameters and the value is the boxed
            // int. For Id = 42, the collection maps that parameter to 42 and to nothing else.
            parameters.Add(_psst.Parameters.Id, Id);

            // Uses the same bracketed prefix rule as LoadAll but a different procedure name. The
            // result comes straight from LoadFromSql, so a caller learns whether the key matched
            // only from this bool, not from an exception thrown here.
            return base.LoadFromSql("[" +  this.SchemaStoredProcedure + "proc_psstLoadByPrimaryKey]", parameters);
        }

        #region Properties

        /// <summary>
        /// The only property in this group typed as String. It uses the base string helpers instead
        /// of the decimal ones the other data columns use.
        /// </summary>
        public virtual String Proven
        {
            // Reads the column named by ColumnNames.Proven from the current row, so the result
            // depends on which row the base class currently points at.
            get { return this.Getstring(ColumnNames.Proven); }
            // Writes into the same column the getter reads, so a value set here is what the next
            // get returns for the same row.
            set { this.Setstring(ColumnNames.Proven, value); }
        }

        /// <summary>
        /// Decimal columns follow one pattern: the getter calls Getdecimal and the setter calls
        /// Setdecimal, both with the matching ColumnNames entry. Every property is virtual, so a
        /// subclass can override a single column's access.
        /// </summary>
        public virtual Decimal Prehcnt
        {
            // What Getdecimal returns when the column holds a database null is decided by the base
            // class. Code that has to tell null apart from a value can check s_Prehcnt, which
            // returns the empty string for null.
            get { return this.Getdecimal(ColumnNames.Prehcnt); }
            // The s_Prehcnt setter also ends up here, because it assigns through this property
            // rather than calling Setdecimal directly.
            set { this.Setdecimal(ColumnNames.Prehcnt, value); }
        }

        /// <summary>
        /// Getter and setter both use ColumnNames.Prehwt. Renaming the column means changing that
        /// one entry, not the property body.
        /// </summary>
        public virtual Decimal Prehwt
        {
            get { return this.Getdecimal(ColumnNames.Prehwt); }
            set { this.Setdecimal(ColumnNames.Prehwt, value); }
        }

        /// <summary>
        /// Another decimal column with the same accessor pair. Histcnt and Histwt map to separate
        /// columns and are read and written on their own.
        /// </summary>
        public virtual Decimal Histcnt
        {
            get { return this.Getdecimal(ColumnNames.Histcnt); }
            set { this.Setdecimal(ColumnNames.Histcnt, value); }
        }

        /// <summary>
        /// An override of this property also intercepts writes that come through s_Histwt, since
        /// that setter assigns to Histwt.
        /// </summary>
        public virtual Decimal Histwt
        {
            get { return this.Getdecimal(ColumnNames.Histwt); }
            set { this.Setdecimal(ColumnNames.Histwt, value); }
        }

        public virtual Decimal Unkcnt
        {
            get { return this.Getdecimal(ColumnNames.Unkcnt); }
            set { this.Setdecimal(ColumnNames.Unkcnt, value); }
        }

        public virtual Decimal Unkwt
        {
            get { return this.Getdecimal(ColumnNames.Unkwt); }
            set { this.Setdecimal(ColumnNames.Unkwt, value); }
        }

        /// <summary>
        /// Ceramic and Ceramicwt are independent columns. Setting one does not touch the other, and
        /// no code here keeps them consistent.
        /// </summary>
        public virtual Decimal Ceramic
        {
            get { return this.Getdecimal(ColumnNames.Ceramic); }
            set { this.Setdecimal(ColumnNames.Ceramic, value); }
        }

        public virtual Decimal Ceramicwt
        {
            get { return this.Getdecimal(ColumnNames.Ceramicwt); }
            set { this.Setdecimal(ColumnNames.Ceramicwt, value); }
        }

        public virtual Decimal Redware
        {
            get { return this.Getdecimal(ColumnNames.Redware); }
            set { this.Setdecimal(ColumnNames.Redware, value); }
        }

        public virtual Decimal Redwarewt
        {
            get { return this.Getdecimal(ColumnNames.Redwarewt); }
            set { this.Setdecimal(ColumnNames.Redwarewt, value); }
        }

        public virtual Decimal Tinenamel
        {
            get { return this.Getdecimal(ColumnNames.Tinenamel); }
            set { this.Setdecimal(ColumnNames.Tinenamel, value); }
        }

        public virtual Decimal Tinenamwt
        {
            get { return this.Getdecimal(ColumnNames.Tinenamwt); }
            set { this.Setdecimal(ColumnNames.Tinenamwt, value); }
        }

        public virtual Decimal Cbuffbody
        {
            get { return this.Getdecimal(ColumnNames.Cbuffbody); }
            set { this.Setdecimal(ColumnNames.Cbuffbody, value); }
        }

        public virtual Decimal Cbuffbodwt
        {
            get { return this.Getdecimal(ColumnNames.Cbuffbodwt); }
            set { this.Setdecimal(ColumnNames.Cbuffbodwt, value); }
        }

        /// <summary>
        /// The pattern holds for every decimal column down to Totartwt: each property touches only
        /// its own column of the current row.
        /// </summary>
        public virtual Decimal Creamware
        {
            get { return this.Getdecimal(ColumnNames.Creamware); }
            set { this.Setdecimal(ColumnNames.Creamware, value); }
        }

        public virtual Decimal Creamwt
        {
            get { return this.Getdecimal(ColumnNames.Creamwt); }
            set { this.Setdecimal(ColumnNames.Creamwt, value); }
        }

        public virtual Decimal Pearlware
        {
            get { return this.Getdecimal(ColumnNames.Pearlware); }
            set { this.Setdecimal(ColumnNames.Pearlware, value); }
        }

        public virtual Decimal Pearlwt
        {
            get { return this.Getdecimal(ColumnNames.Pearlwt); }
            set { this.Setdecimal(ColumnNames.Pearlwt, value); }
        }

        public virtual Decimal Whiteware
        {
            get { return this.Getdecimal(ColumnNames.Whiteware); }
            set { this.Setdecimal(ColumnNames.Whiteware, value); }
        }

        public virtual Decimal Whitewt
        {
            get { return this.Getdecimal(ColumnNames.Whitewt); }
            set { this.Setdecimal(ColumnNames.Whitewt, value); }
        }

        public virtual Decimal Othearth
        {
            get { return this.Getdecimal(ColumnNames.Othearth); }
            set { this.Setdecimal(ColumnNames.Othearth, value); }
        }

        public virtual Decimal Othearthwt
        {
            get { return this.Getdecimal(ColumnNames.Othearthwt); }
            set { this.Setdecimal(ColumnNames.Othearthwt, value); }
        }

        public virtual Decimal Porcelcnt
        {
            get { return this.Getdecimal(ColumnNames.Porcelcnt); }
            set { this.Setdecimal(ColumnNames.Porcelcnt, value); }
        }

        public virtual Decimal Porcelwt
        {
            get { return this.Getdecimal(ColumnNames.Porcelwt); }
            set { this.Setdecimal(ColumnNames.Porcelwt, value); }
        }

        public virtual Decimal Wsgstone
        {
            get { return this.Getdecimal(ColumnNames.Wsgstone); }
            set { this.Setdecimal(ColumnNames.Wsgstone, value); }
        }

        public virtual Decimal Wsgstonewt
        {
            get { return this.Getdecimal(ColumnNames.Wsgstonewt); }
            set { this.Setdecimal(ColumnNames.Wsgstonewt, value); }
        }

        public virtual Decimal Dbstone
        {
            get { return this.Getdecimal(ColumnNames.Dbstone); }
            set { this.Setdecimal(ColumnNames.Dbstone, value); }
        }

        public virtual Decimal Dbstonewt
        {
            get { return this.Getdecimal(ColumnNames.Dbstonewt); }
            set { this.Setdecimal(ColumnNames.Dbstonewt, value); }
        }

        public virtual Decimal Othstone
        {
            get { return this.Getdecimal(ColumnNames.Othstone); }
            set { this.Setdecimal(ColumnNames.Othstone, value); }
        }

        public virtual Decimal Othstonewt
        {
            get { return this.Getdecimal(ColumnNames.Othstonewt); }
            set { this.Setdecimal(ColumnNames.Othstonewt, value); }
        }

        /// <summary>
        /// Tpipes has a string-form partner, s_Tpipes, in the String Properties region. Its
        /// empty-string-to-null rule applies to writes made through that partner only.
        /// </summary>
        public virtual Decimal Tpipes
        {
            get { return this.Getdecimal(ColumnNames.Tpipes); }
            set { this.Setdecimal(ColumnNames.Tpipes, value); }
        }

        public virtual Decimal Tpipeswt
        {
            get { return this.Getdecimal(ColumnNames.Tpipeswt); }
            set { this.Setdecimal(ColumnNames.Tpipeswt, value); }
        }

        /// <summary>
        /// Bottlegl also has the string-form partner s_Bottlegl further down.
        /// </summary>
        public virtual Decimal Bottlegl
        {
            get { return this.Getdecimal(ColumnNames.Bottlegl); }
            set { this.Setdecimal(ColumnNames.Bottlegl, value); }
        }

        public virtual Decimal Bottleglwt
        {
            get { return this.Getdecimal(ColumnNames.Bottleglwt); }
            set { this.Setdecimal(ColumnNames.Bottleglwt, value); }
        }

        public virtual Decimal Drvesgl
        {
            get { return this.Getdecimal(ColumnNames.Drvesgl); }
            set { this.Setdecimal(ColumnNames.Drvesgl, value); }
        }

        public virtual Decimal Drvesglwt
        {
            get { return this.Getdecimal(ColumnNames.Drvesglwt); }
            set { this.Setdecimal(ColumnNames.Drvesglwt, value); }
        }

        public virtual Decimal Indvesgl
        {
            get { return this.Getdecimal(ColumnNames.Indvesgl); }
            set { this.Setdecimal(ColumnNames.Indvesgl, value); }
        }

        public virtual Decimal Indvesglwt
        {
            get { return this.Getdecimal(ColumnNames.Indvesglwt); }
            set { this.Setdecimal(ColumnNames.Indvesglwt, value); }
        }

        public virtual Decimal Botclos
        {
            get { return this.Getdecimal(ColumnNames.Botclos); }
            set { this.Setdecimal(ColumnNames.Botclos, value); }
        }

        public virtual Decimal Botcloswt
        {
            get { return this.Getdecimal(ColumnNames.Botcloswt); }
            set { this.Setdecimal(ColumnNames.Botcloswt, value); }
        }

        public virtual Decimal Apparel
        {
            get { return this.Getdecimal(ColumnNames.Apparel); }
            set { this.Setdecimal(ColumnNames.Apparel, value); }
        }

        public virtual Decimal Apparelwt
        {
            get { return this.Getdecimal(ColumnNames.Apparelwt); }
            set { this.Setdecimal(ColumnNames.Apparelwt, value); }
        }

        /// <summary>
        /// The getter returns the current row's value. Moving the base class to another row changes
        /// what this property reads with no call made on this class.
        /// </summary>
        public virtual Decimal Perscnt
        {
            get { return this.Getdecimal(ColumnNames.Perscnt); }
            set { this.Setdecimal(ColumnNames.Perscnt, value); }
        }

        public virtual Decimal Perswt
        {
            get { return this.Getdecimal(ColumnNames.Perswt); }
            set { this.Setdecimal(ColumnNames.Perswt, value); }
        }

        public virtual Decimal Winglassct
        {
            get { return this.Getdecimal(ColumnNames.Winglassct); }
            set { this.Setdecimal(ColumnNames.Winglassct, value); }
        }

        public virtual Decimal Winglasswt
        {
            get { return this.Getdecimal(ColumnNames.Winglasswt); }
            set { this.Setdecimal(ColumnNames.Winglasswt, value); }
        }

        public virtual Decimal Wrtnailct
        {
            get { return this.Getdecimal(ColumnNames.Wrtnailct); }
            set { this.Setdecimal(ColumnNames.Wrtnailct, value); }
        }

        public virtual Decimal Wrtnailwt
        {
            get { return this.Getdecimal(ColumnNames.Wrtnailwt); }
            set { this.Setdecimal(ColumnNames.Wrtnailwt, value); }
        }

        public virtual Decimal Cutnailct
        {
            get { return this.Getdecimal(ColumnNames.Cutnailct); }
            set { this.Setdecimal(ColumnNames.Cutnailct, value); }
        }

        public virtual Decimal Cutnailwt
        {
            get { return this.Getdecimal(ColumnNames.Cutnailwt); }
            set { this.Setdecimal(ColumnNames.Cutnailwt, value); }
        }

        public virtual Decimal Wirnailct
        {
            get { return this.Getdecimal(ColumnNames.Wirnailct); }
            set { this.Setdecimal(ColumnNames.Wirnailct, value); }
        }

        public virtual Decimal Wirnailwt
        {
            get { return this.Getdecimal(ColumnNames.Wirnailwt); }
            set { this.Setdecimal(ColumnNames.Wirnailwt, value); }
        }

        public virtual Decimal Indnailct
        {
            get { return this.Getdecimal(ColumnNames.Indnailct); }
            set { this.Setdecimal(ColumnNames.Indnailct, value); }
        }

        public virtual Decimal Indnailwt
        {
            get { return this.Getdecimal(ColumnNames.Indnailwt); }
            set { this.Setdecimal(ColumnNames.Indnailwt, value); }
        }

        public virtual Decimal Ofastdcnt
        {
            get { return this.Getdecimal(ColumnNames.Ofastdcnt); }
            set { this.Setdecimal(ColumnNames.Ofastdcnt, value); }
        }

        public virtual Decimal Ofastdwt
        {
            get { return this.Getdecimal(ColumnNames.Ofastdwt); }
            set { this.Setdecimal(ColumnNames.Ofastdwt, value); }
        }

        public virtual Decimal Structct
        {
            get { return this.Getdecimal(ColumnNames.Structct); }
            set { this.Setdecimal(ColumnNames.Structct, value); }
        }

        public virtual Decimal Structwt
        {
            get { return this.Getdecimal(ColumnNames.Structwt); }
            set { this.Setdecimal(ColumnNames.Structwt, value); }
        }

        /// <summary>
        /// Hardwcnt is read and written through the same Getdecimal and Setdecimal helpers, keyed
        /// by its own ColumnNames entry.
        /// </summary>
        public virtual Decimal Hardwcnt
        {
            get { return this.Getdecimal(ColumnNames.Hardwcnt); }
            set { this.Setdecimal(ColumnNames.Hardwcnt, value); }
        }

        public virtual Decimal Hardwwt
        {
            get { return this.Getdecimal(ColumnNames.Hardwwt); }
            set { this.Setdecimal(ColumnNames.Hardwwt, value); }
        }

        public virtual Decimal Firefuelct
        {
            get { return this.Getdecimal(ColumnNames.Firefuelct); }
            set { this.Setdecimal(ColumnNames.Firefuelct, value); }
        }

        public virtual Decimal Firefuelwt
        {
            get { return this.Getdecimal(ColumnNames.Firefuelwt); }
            set { this.Setdecimal(ColumnNames.Firefuelwt, value); }
        }

        public virtual Decimal Shellct
        {
            get { return this.Getdecimal(ColumnNames.Shellct); }
            set { this.Setdecimal(ColumnNames.Shellct, value); }
        }

        public virtual Decimal Shellwt
        {
            get { return this.Getdecimal(ColumnNames.Shellwt); }
            set { this.Setdecimal(ColumnNames.Shellwt, value); }
        }

        public virtual Decimal Bonect
        {
            get { return this.Getdecimal(ColumnNames.Bonect); }
            set { this.Setdecimal(ColumnNames.Bonect, value); }
        }

        public virtual Decimal Bonewt
        {
            get { return this.Getdecimal(ColumnNames.Bonewt); }
            set { this.Setdecimal(ColumnNames.Bonewt, value); }
        }

        public virtual Decimal Vegetalct
        {
            get { return this.Getdecimal(ColumnNames.Vegetalct); }
            set { this.Setdecimal(ColumnNames.Vegetalct, value); }
        }

        public virtual Decimal Vegetalwt
        {
            get { return this.Getdecimal(ColumnNames.Vegetalwt); }
            set { this.Setdecimal(ColumnNames.Vegetalwt, value); }
        }

        public virtual Decimal Samplect
        {
            get { return this.Getdecimal(ColumnNames.Samplect); }
            set { this.Setdecimal(ColumnNames.Samplect, value); }
        }

        public virtual Decimal Samplewt
        {
            get { return this.Getdecimal(ColumnNames.Samplewt); }
            set { this.Setdecimal(ColumnNames.Samplewt, value); }
        }

        public virtual Decimal Mischistct
        {
            get { return this.Getdecimal(ColumnNames.Mischistct); }
            set { this.Setdecimal(ColumnNames.Mischistct, value); }
        }

        public virtual Decimal Mischistwt
        {
            get { return this.Getdecimal(ColumnNames.Mischistwt); }
            set { this.Setdecimal(ColumnNames.Mischistwt, value); }
        }

        public virtual Decimal Chpstnct
        {
            get { return this.Getdecimal(ColumnNames.Chpstnct); }
            set { this.Setdecimal(ColumnNames.Chpstnct, value); }
        }

        public virtual Decimal Chpstnwt
        {
            get { return this.Getdecimal(ColumnNames.Chpstnwt); }
            set { this.Setdecimal(ColumnNames.Chpstnwt, value); }
        }

        public virtual Decimal Pointct
        {
            get { return this.Getdecimal(ColumnNames.Pointct); }
            set { this.Setdecimal(ColumnNames.Pointct, value); }
        }

        public virtual Decimal Pointwt
        {
            get { return this.Getdecimal(ColumnNames.Pointwt); }
            set { this.Setdecimal(ColumnNames.Pointwt, value); }
        }

        public virtual Decimal Bifacect
        {
            get { return this.Getdecimal(ColumnNames.Bifacect); }
            set { this.Setdecimal(ColumnNames.Bifacect, value); }
        }

        public virtual Decimal Bifacewt
        {
            get { return this.Getdecimal(ColumnNames.Bifacewt); }
            set { this.Setdecimal(ColumnNames.Bifacewt, value); }
        }

        public virtual Decimal Unifacect
        {
            get { return this.Getdecimal(ColumnNames.Unifacect); }
            set { this.Setdecimal(ColumnNames.Unifacect, value); }
        }

        public virtual Decimal Unifacewt
        {
            get { return this.Getdecimal(ColumnNames.Unifacewt); }
            set { this.Setdecimal(ColumnNames.Unifacewt, value); }
        }

        public virtual Decimal Corect
        {
            get { return this.Getdecimal(ColumnNames.Corect); }
            set { this.Setdecimal(ColumnNames.Corect, value); }
        }

        public virtual Decimal Corewt
        {
            get { return this.Getdecimal(ColumnNames.Corewt); }
            set { this.Setdecimal(ColumnNames.Corewt, value); }
        }

        public virtual Decimal Shatterct
        {
            get { return this.Getdecimal(ColumnNames.Shatterct); }
            set { this.Setdecimal(ColumnNames.Shatterct, value); }
        }

        public virtual Decimal Shatterwt
        {
            get { return this.Getdecimal(ColumnNames.Shatterwt); }
            set { this.Setdecimal(ColumnNames.Shatterwt, value); }
        }

        public virtual Decimal Flakect
        {
            get { return this.Getdecimal(ColumnNames.Flakect); }
            set { this.Setdecimal(ColumnNames.Flakect, value); }
        }

        public virtual Decimal Flakewt
        {
            get { return this.Getdecimal(ColumnNames.Flakewt); }
            set { this.Setdecimal(ColumnNames.Flakewt, value); }
        }

        public virtual Decimal Firecrkct
        {
            get { return this.Getdecimal(ColumnNames.Firecrkct); }
            set { this.Setdecimal(ColumnNames.Firecrkct, value); }
        }

        public virtual Decimal Firecrkwt
        {
            get { return this.Getdecimal(ColumnNames.Firecrkwt); }
            set { this.Setdecimal(ColumnNames.Firecrkwt, value); }
        }

        public virtual Decimal Groundstct
        {
            get { return this.Getdecimal(ColumnNames.Groundstct); }
            set { this.Setdecimal(ColumnNames.Groundstct, value); }
        }

        public virtual Decimal Groundstwt
        {
            get { return this.Getdecimal(ColumnNames.Groundstwt); }
            set { this.Setdecimal(ColumnNames.Groundstwt, value); }
        }

        public virtual Decimal Stonecnt
        {
            get { return this.Getdecimal(ColumnNames.Stonecnt); }
            set { this.Setdecimal(ColumnNames.Stonecnt, value); }
        }

        public virtual Decimal Stonewt
        {
            get { return this.Getdecimal(ColumnNames.Stonewt); }
            set { this.Setdecimal(ColumnNames.Stonewt, value); }
        }

        public virtual Decimal Prceramct
        {
            get { return this.Getdecimal(ColumnNames.Prceramct); }
            set { this.Setdecimal(ColumnNames.Prceramct, value); }
        }

        public virtual Decimal Prceramwt
        {
            get { return this.Getdecimal(ColumnNames.Prceramwt); }
            set { this.Setdecimal(ColumnNames.Prceramwt, value); }
        }

        public virtual Decimal Prbonecnt
        {
            get { return this.Getdecimal(ColumnNames.Prbonecnt); }
            set { this.Setdecimal(ColumnNames.Prbonecnt, value); }
        }

        public virtual Decimal Prbonewt
        {
            get { return this.Getdecimal(ColumnNames.Prbonewt); }
            set { this.Setdecimal(ColumnNames.Prbonewt, value); }
        }

        public virtual Decimal Prshellct
        {
            get { return this.Getdecimal(ColumnNames.Prshellct); }
            set { this.Setdecimal(ColumnNames.Prshellct, value); }
        }

        public virtual Decimal Prshellwt
        {
            get { return this.Getdecimal(ColumnNames.Prshellwt); }
            set { this.Setdecimal(ColumnNames.Prshellwt, value); }
        }

        public virtual Decimal Allothct
        {
            get { return this.Getdecimal(ColumnNames.Allothct); }
            set { this.Setdecimal(ColumnNames.Allothct, value); }
        }

        public virtual Decimal Allothwt
        {
            get { return this.Getdecimal(ColumnNames.Allothwt); }
            set { this.Setdecimal(ColumnNames.Allothwt, value); }
        }

        /// <summary>
        /// Totartcnt is stored as its own column. Nothing in this class adds up the other columns
        /// to produce it, so its value is whatever the row holds.
        /// </summary>
        public virtual Decimal Totartcnt
        {
            get { return this.Getdecimal(ColumnNames.Totartcnt); }
            set { this.Setdecimal(ColumnNames.Totartcnt, value); }
        }

        /// <summary>
        /// Like Totartcnt, Totartwt is a plain stored column with no calculation behind it.
        /// </summary>
        public virtual Decimal Totartwt
        {
            get { return this.Getdecimal(ColumnNames.Totartwt); }
            set { this.Setdecimal(ColumnNames.Totartwt, value); }
        }

        /// <summary>
        /// The key column, typed Int32 and read through Getint. It is the same value
        /// LoadByPrimaryKey takes as its argument.
        /// </summary>
        public virtual Int32 Id
        {
            // After a successful LoadByPrimaryKey(42), this getter reads the Id column of the
            // loaded row.
            get { return this.Getint(ColumnNames.Id); }
            // Writing Id changes only the key column of the current row in memory. It does not
            // reload the entity.
            set { this.Setint(ColumnNames.Id, value); }
        }

        #endregion

        #region String Properties

        /// <summary>
        /// The string form of Proven: a database null becomes string.Empty, and string.Empty
        /// becomes a database null. The base string conversion helpers handle every other value.
        /// </summary>
        public virtual string s_Proven
        {
            // IsColumnNull is checked first, so GetstringAsString is called only for a column that
            // holds a value.
            get { return this.IsColumnNull(_psst.ColumnNames.Proven) ? string.Empty : GetstringAsString(_psst.ColumnNames.Proven); }
            set	
            {
                // The C# == operator on strings compares content, so an empty string built at run
                // time also matches string.Empty. A null value does not match and goes to the else
                // branch.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Proven);				
                else
                    this.Proven = SetstringAsString(ColumnNames.Proven, value);			
            }
        }

        /// <summary>
        /// A worked case for the decimal string properties. Setting s_Prehcnt to "" calls
        /// SetColumnNull on Prehcnt. Setting it to "12.5" passes the column and the text to
        /// SetdecimalAsString, whose result is assigned through the Prehcnt setter.
        /// </summary>
        public virtual string s_Prehcnt
        {
            // The getter uses _psst.ColumnNames and the setter uses ColumnNames. Inside this class
            // both refer to the same nested member, so they name the same column.
            get { return this.IsColumnNull(_psst.ColumnNames.Prehcnt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Prehcnt); }
            set	
            {
                // Only the exact empty string clears the column. Text made of spaces is not equal
                // to string.Empty, so it is passed on to SetdecimalAsString.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Prehcnt);				
                else
                    this.Prehcnt = SetdecimalAsString(ColumnNames.Prehcnt, value);			
            }
        }

        public virtual string s_Prehwt
        {
            // Reading a null column and writing the result back leaves the column null: the getter
            // returns string.Empty, and the setter maps string.Empty to SetColumnNull.
            get { return this.IsColumnNull(_psst.ColumnNames.Prehwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Prehwt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Prehwt);				
                else
                    this.Prehwt = SetdecimalAsString(ColumnNames.Prehwt, value);			
            }
        }

        public virtual string s_Histcnt
        {
            // The ternary keeps the null test and the conversion together, so this getter returns
            // either string.Empty or the base helper's text and nothing else.
            get { return this.IsColumnNull(_psst.ColumnNames.Histcnt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Histcnt); }
            set	
            {
                // A null column can be reached through this setter by passing string.Empty. The
                // typed Histcnt setter has no such path, because it always passes a decimal to
                // Setdecimal.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Histcnt);				
                else
                    this.Histcnt = SetdecimalAsString(ColumnNames.Histcnt, value);			
            }
        }

        public virtual string s_Histwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Histwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Histwt); }
            set	
            {
                // Setting the column to null skips the Histwt property entirely. An override of
                // Histwt sees writes with values but not writes that clear the column.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Histwt);				
                else
                    this.Histwt = SetdecimalAsString(ColumnNames.Histwt, value);			
            }
        }

        public virtual string s_Unkcnt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Unkcnt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Unkcnt); }
            set	
            {
                // Both branches act on ColumnNames.Unkcnt, so a string-form write affects no other
                // column.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Unkcnt);				
                else
                    this.Unkcnt = SetdecimalAsString(ColumnNames.Unkcnt, value);			
            }
        }

        public virtual string s_Unkwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Unkwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Unkwt); }
            set	
            {
                // The value that SetdecimalAsString returns is what gets stored, through the Unkwt
                // setter.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Unkwt);				
                else
                    this.Unkwt = SetdecimalAsString(ColumnNames.Unkwt, value);			
            }
        }

        public virtual string s_Ceramic
        {
            // Calls GetdecimalAsString rather than formatting Ceramic itself, so the base class
            // decides how the decimal is turned into text.
            get { return this.IsColumnNull(_psst.ColumnNames.Ceramic) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Ceramic); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Ceramic);				
                else
                    this.Ceramic = SetdecimalAsString(ColumnNames.Ceramic, value);			
            }
        }

        public virtual string s_Ceramicwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Ceramicwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Ceramicwt); }
            set	
            {
                // The null branch and the value branch both write to Ceramicwt's column. Only the
                // route differs: SetColumnNull directly, or through the Ceramicwt property.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Ceramicwt);				
                else
                    this.Ceramicwt = SetdecimalAsString(ColumnNames.Ceramicwt, value);			
            }
        }

        public virtual string s_Redware
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Redware) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Redware); }
            set	
            {
                // Same split as the other string setters: "" clears Redware, and any other text
                // goes through SetdecimalAsString and then the Redware property.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Redware);				
                else
                    this.Redware = SetdecimalAsString(ColumnNames.Redware, value);			
            }
        }

        public virtual string s_Redwarewt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Redwarewt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Redwarewt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Redwarewt);				
                else
                    this.Redwarewt = SetdecimalAsString(ColumnNames.Redwarewt, value);			
            }
        }

        public virtual string s_Tinenamel
        {
            // For a Tinenamel column holding a value, the getter returns the base helper's text
            // for it. For a null column it returns string.Empty without calling that helper.
            get { return this.IsColumnNull(_psst.ColumnNames.Tinenamel) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Tinenamel); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Tinenamel);				
                else
                    this.Tinenamel = SetdecimalAsString(ColumnNames.Tinenamel, value);			
            }
        }

        public virtual string s_Tinenamwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Tinenamwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Tinenamwt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Tinenamwt);				
                else
                    this.Tinenamwt = SetdecimalAsString(ColumnNames.Tinenamwt, value);			
            }
        }

        public virtual string s_Cbuffbody
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Cbuffbody) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Cbuffbody); }
            set	
            {
                // The string setters work only on the current row, like the typed setters, so they
                // need a row from a load or AddNew first.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Cbuffbody);				
                else
                    this.Cbuffbody = SetdecimalAsString(ColumnNames.Cbuffbody, value);			
            }
        }

        public virtual string s_Cbuffbodwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Cbuffbodwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Cbuffbodwt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Cbuffbodwt);				
                else
                    this.Cbuffbodwt = SetdecimalAsString(ColumnNames.Cbuffbodwt, value);			
            }
        }

        public virtual string s_Creamware
        {
            // Returns string.Empty for null, which is what lets a text field bound to this
            // property show a blank for a missing value.
            get { return this.IsColumnNull(_psst.ColumnNames.Creamware) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Creamware); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Creamware);				
                else
                    this.Creamware = SetdecimalAsString(ColumnNames.Creamware, value);			
            }
        }

        public virtual string s_Creamwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Creamwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Creamwt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Creamwt);				
                else
                    this.Creamwt = SetdecimalAsString(ColumnNames.Creamwt, value);			
            }
        }

        public virtual string s_Pearlware
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Pearlware) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Pearlware); }
            set	
            {
                // Because this goes through the virtual Pearlware setter, a subclass's validation
                // in that setter also runs for string input.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Pearlware);				
                else
                    this.Pearlware = SetdecimalAsString(ColumnNames.Pearlware, value);			
            }
        }

        public virtual string s_Pearlwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Pearlwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Pearlwt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Pearlwt);				
                else
                    this.Pearlwt = SetdecimalAsString(ColumnNames.Pearlwt, value);			
            }
        }

        public virtual string s_Whiteware
        {
            // Whiteware follows the same getter rule: check for null first, then convert only when
            // a value is present.
            get { return this.IsColumnNull(_psst.ColumnNames.Whiteware) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Whiteware); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Whiteware);				
                else
                    this.Whiteware = SetdecimalAsString(ColumnNames.Whiteware, value);			
            }
        }

        public virtual string s_Whitewt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Whitewt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Whitewt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Whitewt);				
                else
                    this.Whitewt = SetdecimalAsString(ColumnNames.Whitewt, value);			
            }
        }

        public virtual string s_Othearth
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Othearth) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Othearth); }
            set	
            {
                // Writing "" here clears Othearth, and the next read of s_Othearth returns "", so
                // blank input round-trips as a null column.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Othearth);				
                else
                    this.Othearth = SetdecimalAsString(ColumnNames.Othearth, value);			
            }
        }

        public virtual string s_Othearthwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Othearthwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Othearthwt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Othearthwt);				
                else
                    this.Othearthwt = SetdecimalAsString(ColumnNames.Othearthwt, value);			
            }
        }

        public virtual string s_Porcelcnt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Porcelcnt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Porcelcnt); }
            set	
            {
                // Porcelcnt's string setter uses the same rule: "" means null, and any other text
                // is converted by SetdecimalAsString and stored through Porcelcnt.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Porcelcnt);				
                else
                    this.Porcelcnt = SetdecimalAsString(ColumnNames.Porcelcnt, value);			
            }
        }

        public virtual string s_Porcelwt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Porcelwt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Porcelwt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Porcelwt);				
                else
                    this.Porcelwt = SetdecimalAsString(ColumnNames.Porcelwt, value);			
            }
        }

        public virtual string s_Wsgstone
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Wsgstone) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Wsgstone); }
            set	
            {
                // Wsgstone's string setter keeps the same two branches as the others; only the
                // column and the property it assigns through differ.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Wsgstone);				
                else
                    this.Wsgstone = SetdecimalAsString(ColumnNames.Wsgstone, value);			
            }
        }

        public virtual string s_Wsgstonewt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Wsgstonewt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Wsgstonewt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Wsgstonewt);				
                else
                    this.Wsgstonewt = SetdecimalAsString(ColumnNames.Wsgstonewt, value);			
            }
        }

        public virtual string s_Dbstone
        {
            // Dbstone's getter returns string.Empty for a null column and the base helper's text
            // otherwise.
            get { return this.IsColumnNull(_psst.ColumnNames.Dbstone) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Dbstone); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Dbstone);				
                else
                    this.Dbstone = SetdecimalAsString(ColumnNames.Dbstone, value);			
            }
        }

        public virtual string s_Dbstonewt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Dbstonewt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Dbstonewt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Dbstonewt);				
                else
                    this.Dbstonewt = SetdecimalAsString(ColumnNames.Dbstonewt, value);			
            }
        }

        public virtual string s_Othstone
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Othstone) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Othstone); }
            set	
            {
                // Othstone follows the same "" means null rule, applied to its own column.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Othstone);				
                else
                    this.Othstone = SetdecimalAsString(ColumnNames.Othstone, value);			
            }
        }

        public virtual string s_Othstonewt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Othstonewt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Othstonewt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Othstonewt);				
                else
                    this.Othstonewt = SetdecimalAsString(ColumnNames.Othstonewt, value);			
            }
        }

        public virtual string s_Tpipes
        {
            // s_Tpipes shares the rule; a null Tpipes column reads as string.Empty.
            get { return this.IsColumnNull(_psst.ColumnNames.Tpipes) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Tpipes); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Tpipes);				
                else
                    this.Tpipes = SetdecimalAsString(ColumnNames.Tpipes, value);			
            }
        }

        public virtual string s_Tpipeswt
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Tpipeswt) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Tpipeswt); }
            set	
            {
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Tpipeswt);				
                else
                    this.Tpipeswt = SetdecimalAsString(ColumnNames.Tpipeswt, value);			
            }
        }

        /// <summary>
        /// The last string-form property in this region. It follows the same "" means null rule as
        /// those above it.
        /// </summary>
        public virtual string s_Bottlegl
        {
            get { return this.IsColumnNull(_psst.ColumnNames.Bottlegl) ? string.Empty : GetdecimalAsString(_psst.ColumnNames.Bottlegl); }
            set	
            {
                // "" clears the Bottlegl column. Any other text is converted by SetdecimalAsString
                // and stored through the Bottlegl property, so an override of Bottlegl sees it.
                if(string.Empty == value)
                    this.SetColumnNull(_psst.ColumnNames.Bottlegl);				
                else
                    this.Bottlegl = SetdecimalAsString(ColumnNames.Bottlegl, value);			
            }
        }

        #endregion
        
        /// <summary>
        /// Holds the where-clause object for this entity. FlushData sets it back to null before the
        /// base flush runs.
        /// </summary>
        private WhereClause _whereClause = null;
    }
}
