/*
 * Prepares a SqlCommand so a data adapter can fill its parameters from a DataRow. CreateParameters
 * takes the caller's command and appends one parameter per column, and it returns that same
 * command. Each parameter is bound through SourceColumn to a column name and through SourceVersion
 * to the row's Current values, so the adapter copies the edited values into the command when it
 * runs. The nested Parameters class supplies each parameter from a static property that builds a
 * new SqlParameter on every read. That matters because one SqlParameter instance cannot sit in two
 * parameter collections at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _psst : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Appends to whatever parameters cmd already holds and removes none. The result is cmd
		/// itself, typed as IDbCommand, so the caller can hand the same object on. Each parameter
		/// is fetched from a Parameters property, which creates a new instance every time. Because
		/// of this, the method can prepare several commands, such as separate insert and update
		/// commands, without two collections sharing one SqlParameter object. Sharing one would
		/// make ADO.NET throw.
		/// </summary>
		private IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			// A single local is reused for every parameter, since each one only needs two
			// properties set right after it is added.
			SqlParameter p;
			
			// Add returns the parameter it was given, so p points at the instance now owned by
			// cmd.Parameters, and the next two settings apply to that instance.
			p = cmd.Parameters.Add(_psst.Parameters.Proven);
			// SourceColumn is the DataTable column the adapter reads when it executes the command
			// for a row. If a column is renamed, this string and the table column must change
			// together, or the adapter cannot resolve the column when the command runs.
			p.SourceColumn = "Proven";
			// Current means the value as edited in the row, not the value first loaded. For
			// example, if Proven was loaded as one value and then changed in memory, the changed
			// value is sent.
			p.SourceVersion = DataRowVersion.Current;		
		
			// From here on, each step names a Parameters property whose SqlDbType is Decimal with
			// size 0, at least for every property defined below in this class. A value with a
			// fraction therefore keeps it instead of being rounded to an integer type.
			p = cmd.Parameters.Add(_psst.Parameters.Prehcnt);
			p.SourceColumn = "Prehcnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Prehwt);
			p.SourceColumn = "Prehwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// Most parameters come in pairs that share a stem, with the second ending in wt. Each
			// pair gets the same three-step treatment, and adding or removing a column means
			// repeating those three lines with a matching Parameters property.
			p = cmd.Parameters.Add(_psst.Parameters.Histcnt);
			p.SourceColumn = "Histcnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Histwt);
			p.SourceColumn = "Histwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// The order of Add calls sets the position in cmd.Parameters. SqlClient binds
			// parameters by their @ names, however, so the order here does not decide which value
			// reaches which placeholder.
			p = cmd.Parameters.Add(_psst.Parameters.Unkcnt);
			p.SourceColumn = "Unkcnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Unkwt);
			p.SourceColumn = "Unkwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// Not every stem uses a cnt or ct suffix for its first member. Ceramic is paired with
			// Ceramicwt, so the column strings have to be copied exactly as written rather than
			// built from a pattern.
			p = cmd.Parameters.Add(_psst.Parameters.Ceramic);
			p.SourceColumn = "Ceramic";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Ceramicwt);
			p.SourceColumn = "Ceramicwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Redware);
			p.SourceColumn = "Redware";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Redwarewt);
			p.SourceColumn = "Redwarewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Tinenamel);
			p.SourceColumn = "Tinenamel";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Tinenamwt);
			p.SourceColumn = "Tinenamwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Cbuffbody);
			p.SourceColumn = "Cbuffbody";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Cbuffbodwt);
			p.SourceColumn = "Cbuffbodwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Creamware);
			p.SourceColumn = "Creamware";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Creamwt);
			p.SourceColumn = "Creamwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Pearlware);
			p.SourceColumn = "Pearlware";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Pearlwt);
			p.SourceColumn = "Pearlwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Whiteware);
			p.SourceColumn = "Whiteware";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Whitewt);
			p.SourceColumn = "Whitewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// Each SourceColumn string matches the property name used on the line above, except
			// for the final id parameter. Keeping them in step matters because the property
			// decides the @ name and type, while the string decides which row value fills it.
			p = cmd.Parameters.Add(_psst.Parameters.Othearth);
			p.SourceColumn = "Othearth";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Othearthwt);
			p.SourceColumn = "Othearthwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Porcelcnt);
			p.SourceColumn = "Porcelcnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Porcelwt);
			p.SourceColumn = "Porcelwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Wsgstone);
			p.SourceColumn = "Wsgstone";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Wsgstonewt);
			p.SourceColumn = "Wsgstonewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Dbstone);
			p.SourceColumn = "Dbstone";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Dbstonewt);
			p.SourceColumn = "Dbstonewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Othstone);
			p.SourceColumn = "Othstone";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Othstonewt);
			p.SourceColumn = "Othstonewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Tpipes);
			p.SourceColumn = "Tpipes";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Tpipeswt);
			p.SourceColumn = "Tpipeswt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// These steps follow the same pattern. An absent SourceColumn in the row's table is
			// only noticed when the adapter runs the command, not here.
			p = cmd.Parameters.Add(_psst.Parameters.Bottlegl);
			p.SourceColumn = "Bottlegl";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Bottleglwt);
			p.SourceColumn = "Bottleglwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Drvesgl);
			p.SourceColumn = "Drvesgl";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Drvesglwt);
			p.SourceColumn = "Drvesglwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Indvesgl);
			p.SourceColumn = "Indvesgl";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Indvesglwt);
			p.SourceColumn = "Indvesglwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Botclos);
			p.SourceColumn = "Botclos";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Botcloswt);
			p.SourceColumn = "Botcloswt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Apparel);
			p.SourceColumn = "Apparel";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Apparelwt);
			p.SourceColumn = "Apparelwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Perscnt);
			p.SourceColumn = "Perscnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Perswt);
			p.SourceColumn = "Perswt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// Some pairs end in ct instead of cnt. The exact spelling of each string has to match
			// the DataTable column.
			p = cmd.Parameters.Add(_psst.Parameters.Winglassct);
			p.SourceColumn = "Winglassct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Winglasswt);
			p.SourceColumn = "Winglasswt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Wrtnailct);
			p.SourceColumn = "Wrtnailct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Wrtnailwt);
			p.SourceColumn = "Wrtnailwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Cutnailct);
			p.SourceColumn = "Cutnailct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Cutnailwt);
			p.SourceColumn = "Cutnailwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Wirnailct);
			p.SourceColumn = "Wirnailct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Wirnailwt);
			p.SourceColumn = "Wirnailwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Indnailct);
			p.SourceColumn = "Indnailct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Indnailwt);
			p.SourceColumn = "Indnailwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Ofastdcnt);
			p.SourceColumn = "Ofastdcnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Ofastdwt);
			p.SourceColumn = "Ofastdwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// Each of the remaining parameters, down to Totartwt, follows the same add, bind and
			// Current-version steps. None of them is treated differently from the ones above.
			p = cmd.Parameters.Add(_psst.Parameters.Structct);
			p.SourceColumn = "Structct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Structwt);
			p.SourceColumn = "Structwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Hardwcnt);
			p.SourceColumn = "Hardwcnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Hardwwt);
			p.SourceColumn = "Hardwwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Firefuelct);
			p.SourceColumn = "Firefuelct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Firefuelwt);
			p.SourceColumn = "Firefuelwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Shellct);
			p.SourceColumn = "Shellct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Shellwt);
			p.SourceColumn = "Shellwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Bonect);
			p.SourceColumn = "Bonect";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Bonewt);
			p.SourceColumn = "Bonewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Vegetalct);
			p.SourceColumn = "Vegetalct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Vegetalwt);
			p.SourceColumn = "Vegetalwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// Because every call site reads a Parameters property afresh, calling CreateParameters
			// on two commands gives each its own set of parameter objects.
			p = cmd.Parameters.Add(_psst.Parameters.Samplect);
			p.SourceColumn = "Samplect";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Samplewt);
			p.SourceColumn = "Samplewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Mischistct);
			p.SourceColumn = "Mischistct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Mischistwt);
			p.SourceColumn = "Mischistwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Chpstnct);
			p.SourceColumn = "Chpstnct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Chpstnwt);
			p.SourceColumn = "Chpstnwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Pointct);
			p.SourceColumn = "Pointct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Pointwt);
			p.SourceColumn = "Pointwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Bifacect);
			p.SourceColumn = "Bifacect";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Bifacewt);
			p.SourceColumn = "Bifacewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Unifacect);
			p.SourceColumn = "Unifacect";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Unifacewt);
			p.SourceColumn = "Unifacewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// A value of DBNull in the row's Current version is passed through as a database NULL
			// for that parameter.
			p = cmd.Parameters.Add(_psst.Parameters.Corect);
			p.SourceColumn = "Corect";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Corewt);
			p.SourceColumn = "Corewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Shatterct);
			p.SourceColumn = "Shatterct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Shatterwt);
			p.SourceColumn = "Shatterwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Flakect);
			p.SourceColumn = "Flakect";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Flakewt);
			p.SourceColumn = "Flakewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Firecrkct);
			p.SourceColumn = "Firecrkct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Firecrkwt);
			p.SourceColumn = "Firecrkwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Groundstct);
			p.SourceColumn = "Groundstct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Groundstwt);
			p.SourceColumn = "Groundstwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Stonecnt);
			p.SourceColumn = "Stonecnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Stonewt);
			p.SourceColumn = "Stonewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// These pairs get the same treatment as all the others. Nothing in this method checks
			// or changes the values themselves.
			p = cmd.Parameters.Add(_psst.Parameters.Prceramct);
			p.SourceColumn = "Prceramct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Prceramwt);
			p.SourceColumn = "Prceramwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Prbonecnt);
			p.SourceColumn = "Prbonecnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Prbonewt);
			p.SourceColumn = "Prbonewt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Prshellct);
			p.SourceColumn = "Prshellct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Prshellwt);
			p.SourceColumn = "Prshellwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// The adapter fills every value listed here for each row it processes, so each of
			// these columns must exist in the table the adapter works with.
			p = cmd.Parameters.Add(_psst.Parameters.Allothct);
			p.SourceColumn = "Allothct";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Allothwt);
			p.SourceColumn = "Allothwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// Totartcnt and Totartwt are sent as stored in the row. This method computes no totals
			// from the other parameters.
			p = cmd.Parameters.Add(_psst.Parameters.Totartcnt);
			p.SourceColumn = "Totartcnt";
			p.SourceVersion = DataRowVersion.Current;		
		
			p = cmd.Parameters.Add(_psst.Parameters.Totartwt);
			p.SourceColumn = "Totartwt";
			p.SourceVersion = DataRowVersion.Current;		
		
			// The id parameter is added last, after all the data columns.
			p = cmd.Parameters.Add(_psst.Parameters.Id);
			// The column string here is lowercase id, while the property is named Id. The string
			// must match the DataTable column as it stands.
			p.SourceColumn = "id";
			// Id also reads the Current version. If the id value was edited in the row, the edited
			// value is sent, not the one first loaded.
			p.SourceVersion = DataRowVersion.Current;		
		
			// cmd now holds one new parameter for each Add call above, in the same order.
			return cmd;
		}
		
		#region Parameters
		
		public partial class Parameters
		{			
			/// <summary>
			/// Proven is declared as VarChar with size 50. When a size is set, SqlClient cuts
			/// longer strings to that length on send, so a 60-character value would reach the
			/// database as its first 50 characters.
			/// </summary>
			public static SqlParameter Proven
			{
				// Each read builds a new object, so Parameters.Proven read twice gives two
				// separate instances. Changing one returned instance has no effect on the next
				// read.
				get { return new SqlParameter("@Proven", SqlDbType.VarChar, 50); }
			}
			
			/// <summary>
			/// Decimal with size 0 sets no precision or scale, so SqlClient infers them from each
			/// value it sends. For example, 12.5 goes out with precision 3 and scale 1.
			/// </summary>
			public static SqlParameter Prehcnt
			{
				// The third argument is the size, and it has no effect on how a decimal value is
				// sent.
				get { return new SqlParameter("@Prehcnt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// The parameter name carries the @ prefix. It must match the placeholder in the
			/// command text or stored procedure that the command runs.
			/// </summary>
			public static SqlParameter Prehwt
			{
				get { return new SqlParameter("@Prehwt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Like every getter in this class, this one keeps no cached parameter, so no state is
			/// shared between callers.
			/// </summary>
			public static SqlParameter Histcnt
			{
				get { return new SqlParameter("@Histcnt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Histwt
			{
				get { return new SqlParameter("@Histwt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// CreateParameters depends on this name and type. Changing the type here changes what
			/// is sent for the column bound to it.
			/// </summary>
			public static SqlParameter Unkcnt
			{
				get { return new SqlParameter("@Unkcnt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Unkwt
			{
				get { return new SqlParameter("@Unkwt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// The @ name is built from the property name, so a property rename that leaves the
			/// string alone still binds to the old placeholder.
			/// </summary>
			public static SqlParameter Ceramic
			{
				get { return new SqlParameter("@Ceramic", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Ceramicwt
			{
				get { return new SqlParameter("@Ceramicwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Redware
			{
				get { return new SqlParameter("@Redware", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Redwarewt
			{
				get { return new SqlParameter("@Redwarewt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Tinenamel
			{
				get { return new SqlParameter("@Tinenamel", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Tinenamwt
			{
				get { return new SqlParameter("@Tinenamwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Cbuffbody
			{
				get { return new SqlParameter("@Cbuffbody", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Cbuffbodwt
			{
				get { return new SqlParameter("@Cbuffbodwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Creamware
			{
				get { return new SqlParameter("@Creamware", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Creamwt
			{
				get { return new SqlParameter("@Creamwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Pearlware
			{
				get { return new SqlParameter("@Pearlware", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Pearlwt
			{
				get { return new SqlParameter("@Pearlwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Whiteware
			{
				get { return new SqlParameter("@Whiteware", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Whitewt
			{
				get { return new SqlParameter("@Whitewt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Othearth
			{
				get { return new SqlParameter("@Othearth", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Othearthwt
			{
				get { return new SqlParameter("@Othearthwt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Same pattern: a new Decimal parameter with no set precision, so each send works out
			/// its own scale from the value.
			/// </summary>
			public static SqlParameter Porcelcnt
			{
				get { return new SqlParameter("@Porcelcnt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Porcelwt
			{
				get { return new SqlParameter("@Porcelwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Wsgstone
			{
				get { return new SqlParameter("@Wsgstone", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Wsgstonewt
			{
				get { return new SqlParameter("@Wsgstonewt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Dbstone
			{
				get { return new SqlParameter("@Dbstone", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Dbstonewt
			{
				get { return new SqlParameter("@Dbstonewt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Othstone
			{
				get { return new SqlParameter("@Othstone", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Othstonewt
			{
				get { return new SqlParameter("@Othstonewt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Tpipes
			{
				get { return new SqlParameter("@Tpipes", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Tpipeswt
			{
				get { return new SqlParameter("@Tpipeswt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Each property is independent. Adding a new column means adding a property here and a
			/// matching three-line step in CreateParameters.
			/// </summary>
			public static SqlParameter Bottlegl
			{
				get { return new SqlParameter("@Bottlegl", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Bottleglwt
			{
				get { return new SqlParameter("@Bottleglwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Drvesgl
			{
				get { return new SqlParameter("@Drvesgl", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Drvesglwt
			{
				get { return new SqlParameter("@Drvesglwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Indvesgl
			{
				get { return new SqlParameter("@Indvesgl", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Indvesglwt
			{
				get { return new SqlParameter("@Indvesglwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Botclos
			{
				get { return new SqlParameter("@Botclos", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Botcloswt
			{
				get { return new SqlParameter("@Botcloswt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Apparel
			{
				get { return new SqlParameter("@Apparel", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Apparelwt
			{
				get { return new SqlParameter("@Apparelwt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Values too large for SQL Server's decimal range fail when the command runs, not when
			/// the parameter is made here.
			/// </summary>
			public static SqlParameter Perscnt
			{
				get { return new SqlParameter("@Perscnt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Perswt
			{
				get { return new SqlParameter("@Perswt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Winglassct
			{
				get { return new SqlParameter("@Winglassct", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Winglasswt
			{
				get { return new SqlParameter("@Winglasswt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Wrtnailct
			{
				get { return new SqlParameter("@Wrtnailct", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Wrtnailwt
			{
				get { return new SqlParameter("@Wrtnailwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Cutnailct
			{
				get { return new SqlParameter("@Cutnailct", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Cutnailwt
			{
				get { return new SqlParameter("@Cutnailwt", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Wirnailct
			{
				get { return new SqlParameter("@Wirnailct", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Wirnailwt
			{
				get { return new SqlParameter("@Wirnailwt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Each read allocates a new SqlParameter, so a caller that needs the same instance
			/// twice must keep the first one it got.
			/// </summary>
			public static SqlParameter Indnailct
			{
				get { return new SqlParameter("@Indnailct", SqlDbType.Decimal, 0); }
			}
			
			public static SqlParameter Indnailwt
			{
				get { return new SqlParameter("@Indnailwt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Same Decimal parameter, built new on each read.
			/// </summary>
			public static SqlParameter Ofastdcnt
			{
				get { return new SqlParameter("@Ofastdcnt", SqlDbType.Decimal, 0); }
			}
			
			/// <summary>
			/// Ofastdwt is the last property in this class. CreateParameters also uses Structct
			/// through Totartwt and Id from Parameters, and each of those is bound the same way.
			/// </summary>
			public static SqlParameter Ofastdwt
			{
				get { return new SqlParameter("@Ofastdwt", SqlDbType.Decimal, 0); }
			}
		}
		
		#endregion
	}
}
