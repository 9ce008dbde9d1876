/*
 * Maps database column names to entity property names and hands out ready-made SqlParameter
 * objects for _psst, which derives from the dOOdads SqlClientEntity. Parameters gives one static
 * property per column, and each read builds a new SqlParameter whose name is the column name with
 * an @ prefix, typed Decimal except Id, which is Int. ColumnNames holds the column spellings and
 * turns a column name into a property name through a lowercase-keyed Hashtable. ToPropertyName
 * fills that table on its first call, so callers need no set-up step. PropertyNames supplies the
 * strings that lookup returns, which is why a column and its property can differ in case, as id
 * and Id do.
 */
#region using

using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

#endregion

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _psst : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups  // (BEMAPPINGLOOKUP)
	{
		public partial class Parameters 
		{
			/// <summary>
			/// Each read constructs a new SqlParameter rather than returning a cached one, so no
			/// two commands ever share one instance. That matters because a SqlParameter already in
			/// one SqlParameterCollection cannot be added to another, and a shared object would
			/// also carry over a Value set by an earlier caller. The returned parameter has no
			/// Value assigned here, so whoever adds it to a command has to supply one.
			/// </summary>
			public static SqlParameter Structct
			{
				// The arguments are the name, the SQL type and a size of 0; precision and scale
				// are not set on the parameter here, so any decimal settings have to come from the
				// caller.
				get { return new SqlParameter("@Structct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Structwt
			{
				get { return new SqlParameter("@Structwt", SqlDbType.Decimal, 0); }
			}
		
			/// <summary>
			/// Hardwcnt ends in cnt while most neighbours end in ct; every parameter name is
			/// spelled exactly as its ColumnNames constant with @ in front, so a name built by
			/// appending a fixed suffix would miss these cases.
			/// </summary>
			public static SqlParameter Hardwcnt
			{
				get { return new SqlParameter("@Hardwcnt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Hardwwt
			{
				get { return new SqlParameter("@Hardwwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Firefuelct
			{
				get { return new SqlParameter("@Firefuelct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Firefuelwt
			{
				get { return new SqlParameter("@Firefuelwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Shellct
			{
				get { return new SqlParameter("@Shellct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Shellwt
			{
				get { return new SqlParameter("@Shellwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Bonect
			{
				get { return new SqlParameter("@Bonect", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Bonewt
			{
				get { return new SqlParameter("@Bonewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Vegetalct
			{
				get { return new SqlParameter("@Vegetalct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Vegetalwt
			{
				get { return new SqlParameter("@Vegetalwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Samplect
			{
				get { return new SqlParameter("@Samplect", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Samplewt
			{
				get { return new SqlParameter("@Samplewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Mischistct
			{
				get { return new SqlParameter("@Mischistct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Mischistwt
			{
				get { return new SqlParameter("@Mischistwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Chpstnct
			{
				get { return new SqlParameter("@Chpstnct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Chpstnwt
			{
				get { return new SqlParameter("@Chpstnwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Pointct
			{
				get { return new SqlParameter("@Pointct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Pointwt
			{
				get { return new SqlParameter("@Pointwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Bifacect
			{
				get { return new SqlParameter("@Bifacect", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Bifacewt
			{
				get { return new SqlParameter("@Bifacewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Unifacect
			{
				get { return new SqlParameter("@Unifacect", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Unifacewt
			{
				get { return new SqlParameter("@Unifacewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Corect
			{
				get { return new SqlParameter("@Corect", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Corewt
			{
				get { return new SqlParameter("@Corewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Shatterct
			{
				get { return new SqlParameter("@Shatterct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Shatterwt
			{
				get { return new SqlParameter("@Shatterwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Flakect
			{
				get { return new SqlParameter("@Flakect", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Flakewt
			{
				get { return new SqlParameter("@Flakewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Firecrkct
			{
				get { return new SqlParameter("@Firecrkct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Firecrkwt
			{
				get { return new SqlParameter("@Firecrkwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Groundstct
			{
				get { return new SqlParameter("@Groundstct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Groundstwt
			{
				get { return new SqlParameter("@Groundstwt", SqlDbType.Decimal, 0); }
			}
		
			/// <summary>
			/// Stonecnt is another cnt spelling, like Hardwcnt, Prbonecnt and Totartcnt; the
			/// spelling difference is carried through unchanged into the parameter name.
			/// </summary>
			public static SqlParameter Stonecnt
			{
				get { return new SqlParameter("@Stonecnt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Stonewt
			{
				get { return new SqlParameter("@Stonewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Prceramct
			{
				get { return new SqlParameter("@Prceramct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Prceramwt
			{
				get { return new SqlParameter("@Prceramwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Prbonecnt
			{
				get { return new SqlParameter("@Prbonecnt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Prbonewt
			{
				get { return new SqlParameter("@Prbonewt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Prshellct
			{
				get { return new SqlParameter("@Prshellct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Prshellwt
			{
				get { return new SqlParameter("@Prshellwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Allothct
			{
				get { return new SqlParameter("@Allothct", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Allothwt
			{
				get { return new SqlParameter("@Allothwt", SqlDbType.Decimal, 0); }
			}
		
			/// <summary>
			/// Totartcnt and Totartwt are built the same way as every other parameter; nothing here
			/// derives them from the other values, so the parameter sends whatever value the caller
			/// assigns.
			/// </summary>
			public static SqlParameter Totartcnt
			{
				get { return new SqlParameter("@Totartcnt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Totartwt
			{
				get { return new SqlParameter("@Totartwt", SqlDbType.Decimal, 0); }
			}
		
			public static SqlParameter Id
			{
				get { return new SqlParameter("@Id", SqlDbType.Int, 0); }
			}
		
		}
	
		/// <summary>
		/// Column-name constants plus the lookup from column name to property name; because
		/// ToPropertyName lowercases both its keys and its argument, the case used in these strings
		/// never affects whether a lookup succeeds.
		/// </summary>
		public class ColumnNames 
		{
            /// <summary>
            /// Proven has no wt partner, while most later names come in pairs whose second member
            /// ends in wt; each constant's value is identical to its identifier except Id.
            /// </summary>
            public const string Proven = "Proven";
            public const string Prehcnt = "Prehcnt";
            public const string Prehwt = "Prehwt";
            public const string Histcnt = "Histcnt";
            public const string Histwt = "Histwt";
            public const string Unkcnt = "Unkcnt";
            public const string Unkwt = "Unkwt";
            public const string Ceramic = "Ceramic";
            public const string Ceramicwt = "Ceramicwt";
            public const string Redware = "Redware";
            public const string Redwarewt = "Redwarewt";
            public const string Tinenamel = "Tinenamel";
            public const string Tinenamwt = "Tinenamwt";
            public const string Cbuffbody = "Cbuffbody";
            public const string Cbuffbodwt = "Cbuffbodwt";
            public const string Creamware = "Creamware";
            public const string Creamwt = "Creamwt";
            public const string Pearlware = "Pearlware";
            public const string Pearlwt = "Pearlwt";
            public const string Whiteware = "Whiteware";
            public const string Whitewt = "Whitewt";
            public const string Othearth = "Othearth";
            public const string Othearthwt = "Othearthwt";
            public const string Porcelcnt = "Porcelcnt";
            public const string Porcelwt = "Porcelwt";
            public const string Wsgstone = "Wsgstone";
            public const string Wsgstonewt = "Wsgstonewt";
            public const string Dbstone = "Dbstone";
            public const string Dbstonewt = "Dbstonewt";
            public const string Othstone = "Othstone";
            public const string Othstonewt = "Othstonewt";
            public const string Tpipes = "Tpipes";
            public const string Tpipeswt = "Tpipeswt";
            public const string Bottlegl = "Bottlegl";
            public const string Bottleglwt = "Bottleglwt";
            public const string Drvesgl = "Drvesgl";
            public const string Drvesglwt = "Drvesglwt";
            public const string Indvesgl = "Indvesgl";
            public const string Indvesglwt = "Indvesglwt";
            public const string Botclos = "Botclos";
            public const string Botcloswt = "Botcloswt";
            public const string Apparel = "Apparel";
            public const string Apparelwt = "Apparelwt";
            public const string Perscnt = "Perscnt";
            public const string Perswt = "Perswt";
            public const string Winglassct = "Winglassct";
            public const string Winglasswt = "Winglasswt";
            public const string Wrtnailct = "Wrtnailct";
            public const string Wrtnailwt = "Wrtnailwt";
            public const string Cutnailct = "Cutnailct";
            public const string Cutnailwt = "Cutnailwt";
            public const string Wirnailct = "Wirnailct";
            public const string Wirnailwt = "Wirnailwt";
            public const string Indnailct = "Indnailct";
            public const string Indnailwt = "Indnailwt";
            public const string Ofastdcnt = "Ofastdcnt";
            public const string Ofastdwt = "Ofastdwt";
            public const string Structct = "Structct";
            public const string Structwt = "Structwt";
            public const string Hardwcnt = "Hardwcnt";
            public const string Hardwwt = "Hardwwt";
            public const string Firefuelct = "Firefuelct";
            public const string Firefuelwt = "Firefuelwt";
            public const string Shellct = "Shellct";
            public const string Shellwt = "Shellwt";
            public const string Bonect = "Bonect";
            public const string Bonewt = "Bonewt";
            public const string Vegetalct = "Vegetalct";
            public const string Vegetalwt = "Vegetalwt";
            public const string Samplect = "Samplect";
            public const string Samplewt = "Samplewt";
            public const string Mischistct = "Mischistct";
            public const string Mischistwt = "Mischistwt";
            public const string Chpstnct = "Chpstnct";
            public const string Chpstnwt = "Chpstnwt";
            public const string Pointct = "Pointct";
            public const string Pointwt = "Pointwt";
            public const string Bifacect = "Bifacect";
            public const string Bifacewt = "Bifacewt";
            public const string Unifacect = "Unifacect";
            public const string Unifacewt = "Unifacewt";
            public const string Corect = "Corect";
            public const string Corewt = "Corewt";
            public const string Shatterct = "Shatterct";
            public const string Shatterwt = "Shatterwt";
            public const string Flakect = "Flakect";
            public const string Flakewt = "Flakewt";
            public const string Firecrkct = "Firecrkct";
            public const string Firecrkwt = "Firecrkwt";
            public const string Groundstct = "Groundstct";
            public const string Groundstwt = "Groundstwt";
            public const string Stonecnt = "Stonecnt";
            public const string Stonewt = "Stonewt";
            public const string Prceramct = "Prceramct";
            public const string Prceramwt = "Prceramwt";
            public const string Prbonecnt = "Prbonecnt";
            public const string Prbonewt = "Prbonewt";
            public const string Prshellct = "Prshellct";
            public const string Prshellwt = "Prshellwt";
            public const string Allothct = "Allothct";
            public const string Allothwt = "Allothwt";
            public const string Totartcnt = "Totartcnt";
            public const string Totartwt = "Totartwt";
            /// <summary>
            /// Id is the only column constant whose value is lowercase, id, while PropertyNames.Id
            /// is Id. ToPropertyName is unaffected, but any exact, case-sensitive comparison
            /// against column names must use id.
            /// </summary>
            public const string Id = "id";

			/// <summary>
			/// Returns the property name for a column name, ignoring case. Example:
			/// ToPropertyName("TOTARTCNT") lowercases to totartcnt, finds the entry keyed from
			/// ColumnNames.Totartcnt and returns PropertyNames.Totartcnt, "Totartcnt";
			/// ToPropertyName("ID") lowercases to id and returns "Id". An unknown name returns
			/// null, because the Hashtable indexer yields null for a missing key and casting null
			/// to string succeeds. A null argument throws NullReferenceException at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only while the static field is still null, that is on the
				// first call; later calls go straight to the lookup, reusing the same entries.
				if(ht == null)
				{
					// Hashtable is non-generic, so stored values come back as object and need the
					// string cast at the return.
					ht = new Hashtable();
				
					// Every key is the lowercased column constant, so lookups match any casing the
					// caller passes. The indexer setter overwrites an existing key instead of
					// throwing as Add would, so if two constants ever lowercased to the same key,
					// only the later entry would survive.
					ht[Proven.ToLower()] = _psst.PropertyNames.Proven;
					ht[Prehcnt.ToLower()] = _psst.PropertyNames.Prehcnt;
					ht[Prehwt.ToLower()] = _psst.PropertyNames.Prehwt;
					ht[Histcnt.ToLower()] = _psst.PropertyNames.Histcnt;
					ht[Histwt.ToLower()] = _psst.PropertyNames.Histwt;
					ht[Unkcnt.ToLower()] = _psst.PropertyNames.Unkcnt;
					ht[Unkwt.ToLower()] = _psst.PropertyNames.Unkwt;
					ht[Ceramic.ToLower()] = _psst.PropertyNames.Ceramic;
					ht[Ceramicwt.ToLower()] = _psst.PropertyNames.Ceramicwt;
					ht[Redware.ToLower()] = _psst.PropertyNames.Redware;
					ht[Redwarewt.ToLower()] = _psst.PropertyNames.Redwarewt;
					ht[Tinenamel.ToLower()] = _psst.PropertyNames.Tinenamel;
					ht[Tinenamwt.ToLower()] = _psst.PropertyNames.Tinenamwt;
					ht[Cbuffbody.ToLower()] = _psst.PropertyNames.Cbuffbody;
					ht[Cbuffbodwt.ToLower()] = _psst.PropertyNames.Cbuffbodwt;
					ht[Creamware.ToLower()] = _psst.PropertyNames.Creamware;
					ht[Creamwt.ToLower()] = _psst.PropertyNames.Creamwt;
					ht[Pearlware.ToLower()] = _psst.PropertyNames.Pearlware;
					ht[Pearlwt.ToLower()] = _psst.PropertyNames.Pearlwt;
					ht[Whiteware.ToLower()] = _psst.PropertyNames.Whiteware;
					ht[Whitewt.ToLower()] = _psst.PropertyNames.Whitewt;
					ht[Othearth.ToLower()] = _psst.PropertyNames.Othearth;
					ht[Othearthwt.ToLower()] = _psst.PropertyNames.Othearthwt;
					ht[Porcelcnt.ToLower()] = _psst.PropertyNames.Porcelcnt;
					ht[Porcelwt.ToLower()] = _psst.PropertyNames.Porcelwt;
					ht[Wsgstone.ToLower()] = _psst.PropertyNames.Wsgstone;
					ht[Wsgstonewt.ToLower()] = _psst.PropertyNames.Wsgstonewt;
					ht[Dbstone.ToLower()] = _psst.PropertyNames.Dbstone;
					ht[Dbstonewt.ToLower()] = _psst.PropertyNames.Dbstonewt;
					ht[Othstone.ToLower()] = _psst.PropertyNames.Othstone;
					ht[Othstonewt.ToLower()] = _psst.PropertyNames.Othstonewt;
					ht[Tpipes.ToLower()] = _psst.PropertyNames.Tpipes;
					ht[Tpipeswt.ToLower()] = _psst.PropertyNames.Tpipeswt;
					ht[Bottlegl.ToLower()] = _psst.PropertyNames.Bottlegl;
					ht[Bottleglwt.ToLower()] = _psst.PropertyNames.Bottleglwt;
					ht[Drvesgl.ToLower()] = _psst.PropertyNames.Drvesgl;
					ht[Drvesglwt.ToLower()] = _psst.PropertyNames.Drvesglwt;
					ht[Indvesgl.ToLower()] = _psst.PropertyNames.Indvesgl;
					ht[Indvesglwt.ToLower()] = _psst.PropertyNames.Indvesglwt;
					ht[Botclos.ToLower()] = _psst.PropertyNames.Botclos;
					ht[Botcloswt.ToLower()] = _psst.PropertyNames.Botcloswt;
					ht[Apparel.ToLower()] = _psst.PropertyNames.Apparel;
					ht[Apparelwt.ToLower()] = _psst.PropertyNames.Apparelwt;
					ht[Perscnt.ToLower()] = _psst.PropertyNames.Perscnt;
					ht[Perswt.ToLower()] = _psst.PropertyNames.Perswt;
					ht[Winglassct.ToLower()] = _psst.PropertyNames.Winglassct;
					ht[Winglasswt.ToLower()] = _psst.PropertyNames.Winglasswt;
					ht[Wrtnailct.ToLower()] = _psst.PropertyNames.Wrtnailct;
					ht[Wrtnailwt.ToLower()] = _psst.PropertyNames.Wrtnailwt;
					ht[Cutnailct.ToLower()] = _psst.PropertyNames.Cutnailct;
					ht[Cutnailwt.ToLower()] = _psst.PropertyNames.Cutnailwt;
					ht[Wirnailct.ToLower()] = _psst.PropertyNames.Wirnailct;
					ht[Wirnailwt.ToLower()] = _psst.PropertyNames.Wirnailwt;
					ht[Indnailct.ToLower()] = _psst.PropertyNames.Indnailct;
					ht[Indnailwt.ToLower()] = _psst.PropertyNames.Indnailwt;
					ht[Ofastdcnt.ToLower()] = _psst.PropertyNames.Ofastdcnt;
					ht[Ofastdwt.ToLower()] = _psst.PropertyNames.Ofastdwt;
					// Each entry pairs a column constant with the property constant of the same
					// identifier; where the two strings are equal, the map effectively restores
					// proper casing, for example structct in gives Structct out.
					ht[Structct.ToLower()] = _psst.PropertyNames.Structct;
					ht[Structwt.ToLower()] = _psst.PropertyNames.Structwt;
					ht[Hardwcnt.ToLower()] = _psst.PropertyNames.Hardwcnt;
					ht[Hardwwt.ToLower()] = _psst.PropertyNames.Hardwwt;
					ht[Firefuelct.ToLower()] = _psst.PropertyNames.Firefuelct;
					ht[Firefuelwt.ToLower()] = _psst.PropertyNames.Firefuelwt;
					ht[Shellct.ToLower()] = _psst.PropertyNames.Shellct;
					ht[Shellwt.ToLower()] = _psst.PropertyNames.Shellwt;
					ht[Bonect.ToLower()] = _psst.PropertyNames.Bonect;
					ht[Bonewt.ToLower()] = _psst.PropertyNames.Bonewt;
					ht[Vegetalct.ToLower()] = _psst.PropertyNames.Vegetalct;
					ht[Vegetalwt.ToLower()] = _psst.PropertyNames.Vegetalwt;
					ht[Samplect.ToLower()] = _psst.PropertyNames.Samplect;
					ht[Samplewt.ToLower()] = _psst.PropertyNames.Samplewt;
					ht[Mischistct.ToLower()] = _psst.PropertyNames.Mischistct;
					ht[Mischistwt.ToLower()] = _psst.PropertyNames.Mischistwt;
					ht[Chpstnct.ToLower()] = _psst.PropertyNames.Chpstnct;
					ht[Chpstnwt.ToLower()] = _psst.PropertyNames.Chpstnwt;
					ht[Pointct.ToLower()] = _psst.PropertyNames.Pointct;
					ht[Pointwt.ToLower()] = _psst.PropertyNames.Pointwt;
					ht[Bifacect.ToLower()] = _psst.PropertyNames.Bifacect;
					ht[Bifacewt.ToLower()] = _psst.PropertyNames.Bifacewt;
					ht[Unifacect.ToLower()] = _psst.PropertyNames.Unifacect;
					ht[Unifacewt.ToLower()] = _psst.PropertyNames.Unifacewt;
					ht[Corect.ToLower()] = _psst.PropertyNames.Corect;
					ht[Corewt.ToLower()] = _psst.PropertyNames.Corewt;
					ht[Shatterct.ToLower()] = _psst.PropertyNames.Shatterct;
					ht[Shatterwt.ToLower()] = _psst.PropertyNames.Shatterwt;
					ht[Flakect.ToLower()] = _psst.PropertyNames.Flakect;
					ht[Flakewt.ToLower()] = _psst.PropertyNames.Flakewt;
					ht[Firecrkct.ToLower()] = _psst.PropertyNames.Firecrkct;
					ht[Firecrkwt.ToLower()] = _psst.PropertyNames.Firecrkwt;
					ht[Groundstct.ToLower()] = _psst.PropertyNames.Groundstct;
					ht[Groundstwt.ToLower()] = _psst.PropertyNames.Groundstwt;
					ht[Stonecnt.ToLower()] = _psst.PropertyNames.Stonecnt;
					ht[Stonewt.ToLower()] = _psst.PropertyNames.Stonewt;
					ht[Prceramct.ToLower()] = _psst.PropertyNames.Prceramct;
					ht[Prceramwt.ToLower()] = _psst.PropertyNames.Prceramwt;
					ht[Prbonecnt.ToLower()] = _psst.PropertyNames.Prbonecnt;
					ht[Prbonewt.ToLower()] = _psst.PropertyNames.Prbonewt;
					ht[Prshellct.ToLower()] = _psst.PropertyNames.Prshellct;
					ht[Prshellwt.ToLower()] = _psst.PropertyNames.Prshellwt;
					ht[Allothct.ToLower()] = _psst.PropertyNames.Allothct;
					ht[Allothwt.ToLower()] = _psst.PropertyNames.Allothwt;
					ht[Totartcnt.ToLower()] = _psst.PropertyNames.Totartcnt;
					ht[Totartwt.ToLower()] = _psst.PropertyNames.Totartwt;
					// Id.ToLower() is already id; this entry is where column and property strings
					// differ in case, so any casing of id returns Id.
					ht[Id.ToLower()] = _psst.PropertyNames.Id;
				}
				// Lowercasing the argument mirrors how the keys were stored, which is the only
				// thing that makes the lookup case-insensitive; an exact-case key would miss, for
				// example, Totartcnt against the stored totartcnt.
				return (string)ht[columnName.ToLower()];
			}
		
			/// <summary>
			/// A static cache shared by all callers; it stays null until ToPropertyName first runs
			/// and keeps its entries from then on.
			/// </summary>
			private static Hashtable ht;
		}
		
		public partial class PropertyNames
		{
            /// <summary>
            /// Property names returned by ColumnNames.ToPropertyName; the casing here is what
            /// callers receive, whatever casing the column name arrived in.
            /// </summary>
            public const string Proven = "Proven";
            public const string Prehcnt = "Prehcnt";
            public const string Prehwt = "Prehwt";
            public const string Histcnt = "Histcnt";
            public const string Histwt = "Histwt";
            public const string Unkcnt = "Unkcnt";
            public const string Unkwt = "Unkwt";
            public const string Ceramic = "Ceramic";
            public const string Ceramicwt = "Ceramicwt";
            public const string Redware = "Redware";
            public const string Redwarewt = "Redwarewt";
            public const string Tinenamel = "Tinenamel";
            public const string Tinenamwt = "Tinenamwt";
            public const string Cbuffbody = "Cbuffbody";
            public const string Cbuffbodwt = "Cbuffbodwt";
            public const string Creamware = "Creamware";
            public const string Creamwt = "Creamwt";
            public const string Pearlware = "Pearlware";
            public const string Pearlwt = "Pearlwt";
            public const string Whiteware = "Whiteware";
            public const string Whitewt = "Whitewt";
            public const string Othearth = "Othearth";
            public const string Othearthwt = "Othearthwt";
            public const string Porcelcnt = "Porcelcnt";
            public const string Porcelwt = "Porcelwt";
            public const string Wsgstone = "Wsgstone";
            public const string Wsgstonewt = "Wsgstonewt";
            public const string Dbstone = "Dbstone";
            public const string Dbstonewt = "Dbstonewt";
            public const string Othstone = "Othstone";
            public const string Othstonewt = "Othstonewt";
            public const string Tpipes = "Tpipes";
            public const string Tpipeswt = "Tpipeswt";
            public const string Bottlegl = "Bottlegl";
            public const string Bottleglwt = "Bottleglwt";
            public const string Drvesgl = "Drvesgl";
            public const string Drvesglwt = "Drvesglwt";
            public const string Indvesgl = "Indvesgl";
            public const string Indvesglwt = "Indvesglwt";
            public const string Botclos = "Botclos";
            public const string Botcloswt = "Botcloswt";
            public const string Apparel = "Apparel";
            public const string Apparelwt = "Apparelwt";
            public const string Perscnt = "Perscnt";
            public const string Perswt = "Perswt";
            public const string Winglassct = "Winglassct";
            public const string Winglasswt = "Winglasswt";
            public const string Wrtnailct = "Wrtnailct";
            public const string Wrtnailwt = "Wrtnailwt";
            public const string Cutnailct = "Cutnailct";
            public const string Cutnailwt = "Cutnailwt";
            public const string Wirnailct = "Wirnailct";
            public const string Wirnailwt = "Wirnailwt";
            public const string Indnailct = "Indnailct";
            public const string Indnailwt = "Indnailwt";
            public const string Ofastdcnt = "Ofastdcnt";
            public const string Ofastdwt = "Ofastdwt";
            public const string Structct = "Structct";
            public const string Structwt = "Structwt";
            public const string Hardwcnt = "Hardwcnt";
            public const string Hardwwt = "Hardwwt";
            public const string Firefuelct = "Firefuelct";
            public const string Firefuelwt = "Firefuelwt";
            public const string Shellct = "Shellct";
            public const string Shellwt = "Shellwt";
            public const string Bonect = "Bonect";
            public const string Bonewt = "Bonewt";
            public const string Vegetalct = "Vegetalct";
            public const string Vegetalwt = "Vegetalwt";
            public const string Samplect = "Samplect";
            public const string Samplewt = "Samplewt";
            public const string Mischistct = "Mischistct";
            public const string Mischistwt = "Mischistwt";
            public const string Chpstnct = "Chpstnct";
            public const string Chpstnwt = "Chpstnwt";
            public const string Pointct = "Pointct";
            public const string Pointwt = "Pointwt";
            public const string Bifacect = "Bifacect";
            public const string Bifacewt = "Bifacewt";
            public const string Unifacect = "Unifacect";
            public const string Unifacewt = "Unifacewt";
            public const string Corect = "Corect";
            public const string Corewt = "Corewt";
            public const string Shatterct = "Shatterct";
            public const string Shatterwt = "Shatterwt";
            public const string Flakect = "Flakect";
            public const string Flakewt = "Flakewt";
            public const string Firecrkct = "Firecrkct";
            public const string Firecrkwt = "Firecrkwt";
            public const string Groundstct = "Groundstct";
            public const string Groundstwt = "Groundstwt";
            public const string Stonecnt = "Stonecnt";
            public const string Stonewt = "Stonewt";
            public const string Prceramct = "Prceramct";
            public const string Prceramwt = "Prceramwt";
            public const string Prbonecnt = "Prbonecnt";
            public const string Prbonewt = "Prbonewt";
            public const string Prshellct = "Prshellct";
            public const string Prshellwt = "Prshellwt";
            public const string Allothct = "Allothct";
            public const string Allothwt = "Allothwt";
            public const string Totartcnt = "Totartcnt";
            public const string Totartwt = "Totartwt";
            public const string Id = "Id";
			
			private static Hashtable ht;
		}
	}
}
