/*
 * Reads FoxPro/dBase tables from disk into typed DataSets through the VFPOLEDB OLE DB provider. A
 * constructor passes a table name to Initialize. Initialize picks a per-table init method, which
 * builds a fresh command, adapter, connection and typed DataSet; Initialize then derives the .dbf
 * path and points the connection at that file's folder. Select, SelectAll and GetABatch fill the
 * DataSet while the .dbf and .fpt files are marked read-only and the .cdx index is renamed to
 * .savecdx, and they undo both afterwards. An unsupported table, an init exception or a missing
 * file is recorded in StatusCode and StatusMessage rather than thrown, so callers should check
 * these after construction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace Alvavik.UpgradeTables
{
	/// <summary>
	/// This class is used to provide data from dBase files.
	/// </summary>
	public partial class TableInterface
	{
		/// <summary>
		/// Paging cursor for GetABatch. It is -1 until a batch call moves it, then holds the
		/// record_id of the last row returned. This class never sets it back to -1, so once a batch
		/// has returned rows or a start id above zero was given, later calls skip the locking step.
		/// </summary>
		int recordID=-1;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		/// <summary>
		/// Public, so code outside this class can reach the adapter. Its SelectCommand is
		/// oleDbSelectCommand1, whose text Select and GetABatch overwrite.
		/// </summary>
		public System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter1;
		private System.Data.OleDb.OleDbConnection oleDbConnection1;
		/// <summary>
		/// Typed DataSet created by the per-table init method. Every fill writes into its table
		/// named tableName, and the same instance is reused across calls.
		/// </summary>
		private DataSet dataSet;
		private string tableName;
		private string directory;
		private string pathName;
		/// <summary>
		/// Empty unless the tag-file constructor set it. Initialize compares it with string.Empty
		/// to choose between the plain table path and the MainTable subfolder path.
		/// </summary>
		private string tagFileName="";
		/// <summary>
		/// Subfolder under Directory that holds the tag file; it is read only when tagFileName is
		/// not empty.
		/// </summary>
		private string mainTable;

		/// <summary>
		/// AOK after a successful Initialize; otherwise TableNotSupported, ErrorDuringInit or
		/// FileNotFound, with StatusMessage carrying the detail. The select methods do not reset
		/// it.
		/// </summary>
		public TableInterface.eStatusCode StatusCode;
		public string StatusMessage="";

		/// <summary>
		/// Constructor used to initialize an interface for a tag file of a table.
		/// </summary>
		/// <param name="Directory">The directory where the dBase tables are located.</param>
		/// <param name="MainTable">The main table the tag file belongs to.</param>
		/// <param name="TagFileName">The tag file you are seeking.</param>
		public TableInterface(string Directory, string MainTable, string TagFileName)
		{
			// Both fields must be set before Initialize, which reads tagFileName in the "tagfile"
			// branch and when building the path. Passing "tagfile" as the table name sends the
			// switch to TagfileInit.
			mainTable=MainTable;
			tagFileName=TagFileName;
			Initialize(Directory,"tagfile");
		}
		/// <summary>
		/// Opens a plain table. tagFileName stays empty, so the path becomes Directory plus
		/// TableName plus ".dbf".
		/// </summary>
		public TableInterface(string Directory, string TableName)
		{
			Initialize(Directory,TableName);
		}

		/// <summary>
		/// Runs once per instance: dispatch on the name, return early on any init error, build
		/// pathName and the connection string, then check that the file exists. On an early return
		/// pathName and the connection string stay unset, so the select methods should only be
		/// called when StatusCode is AOK.
		/// </summary>
		private void Initialize(string Directory, string TableName)
		{
			StatusCode=eStatusCode.AOK;
			tableName=TableName;
			directory=Directory;
			// Matching ignores case, but tableName keeps the caller's casing, and that casing is
			// used for the file name, the DataSet table name and the batch query. "cmedia" and
			// "cimages" reuse the media and images init methods with a different name argument.
			switch (TableName.ToLower())
			{
				case "patron":
					PatronInit();
					break;
				case "export":
					ExportInit();
					break;
				case "exhibt":
					ExhibtInit();
					break;
				case "defaults":
					DefaultsInit();
					break;
				case "deftype":
					DeftypeInit();
					break;
				case "deac":
					DeacInit();
					break;
				case "artist":
					ArtistInit();
					break;
				case "conserv":
					ConservInit();
					break;
				case "maint":
					MaintInit();
					break;
				case "media":
					MediaInit();
					break;
				case "cmedia":
					MediaInit("cmedia");
					break;
				case "oloanf":
					OloanfInit();
					break;
				case "oloant":
					OloantInit();
					break;
				case "quickent":
					QuickentInit();
					break;
				case "quickrpt":
					QuickrptInit();
					break;
				case "restrict":
					RestrictInit();
					break;
				case "site":
					SiteInit();
					break;
				case "special":
					SpecialInit();
					break;
				case "tblfile":
					TblfileInit();
					break;
				case "access":
					AccessInit();
					break;
				case "objects":
					ObjectsInit();
					break;
				case "multrel":
					MultrelInit();
					break;
				case "biblio":
					BiblioInit();
					break;
				case "fileunit":
					FileunitInit();
					break;
				case "group":
					GroupInit();
					break;
				case "marcfmt":
					MarcfmtInit();
					break;
				case "series":
					SeriesInit();
					break;
				case "net_term":
					NetTermInit();
					break;
				case "netclass":
					NetclassInit();
					break;
				case "netrelat":
					NetrelatInit();
					break;
				case "tagfile":
					TagfileInit(tagFileName);
					break;
				case "nagpra":
					NagpraInit();
					break;
				case "s_action":
					SactionInit();
					break;
				case "s_nag_ev":
					SnagevInit();
					break;
				case "s_obj_na":
					SobjnaInit();
					break;
				case "images":
					ImagesInit();
					break;
				case "cimages":
					ImagesInit("cimages");
					break;
				case "aipacc":
					AipaccInit();
					break;
				case "aipcat":
					AipcatInit();
					break;
				case "aipcinv":
					AipcinvInit();
					break;
				case "aipcntl":
					AipcntlInit();
					break;
				case "aipsamp":
					AipsampInit();
					break;
				case "answer":
					AnswerInit();
					break;
				case "base1996":
					Base1996Init();
					break;
				case "cmryear":
					CmryearInit();
					break;
				case "coldef":
					ColdefInit();
					break;
				case "cover":
					CoverInit();
					break;
				case "facility":
					FacilityInit();
					break;
				case "libdef":
					LibdefInit();
					break;
				case "oartist":
					OartistInit();
					break;
				case "gena":
					GenaInit();
					break;
				case "genb":
					GenbInit();
					break;
				case "projfile":
					ProjfileInit();
					break;
				case "checkout":
					CheckoutInit();
					break;
				case "archdef":
					ArchdefInit();
					break;
				case "mstrcxt":
					MstrcxtInit();
					break;
				case "context":
					ContextInit();
					break;
				case "artifact":
					ArtifactInit();
					break;
				// An unknown name leaves dataSet unassigned, which is why the status check below
				// must return before dataSet is touched.
				default:
					StatusCode=eStatusCode.TableNotSupported;
					StatusMessage="The table "+tableName+" is not supported";
					break;
			}
			// Prefixes the table, and the tag file if there is one, to the message produced by the
			// init step, e.g. "Table: foo - The table foo is not supported".
			if(StatusCode!=eStatusCode.AOK)
			{
				if(tagFileName==string.Empty)
					StatusMessage="Table: "+tableName+" - "+StatusMessage;
				else
					StatusMessage="Table: "+tableName+"Tag File: "+tagFileName+" - "+StatusMessage;
				return;
			}
			// Turns off constraint checking on the typed DataSet, so rows that break its key,
			// unique or non-null rules do not raise exceptions during a fill.
			dataSet.EnforceConstraints=false;
			// Adds a backslash only when Directory lacks a trailing one. Example: Directory
			// "C:\data" with table "patron" gives "C:\data\patron.dbf"; Directory "C:\data\" with
			// main table "objects" and tag file "t1" gives "C:\data\objects\t1.dbf".
			if(Directory.EndsWith("\\"))
			{
				if(tagFileName==string.Empty)
					pathName=Directory+TableName+".dbf";
				else
					pathName=Directory+mainTable+"\\"+tagFileName+".dbf";
			}
			else
			{
				if(tagFileName==string.Empty)
					pathName=Directory+"\\"+TableName+".dbf";
				else
					pathName=Directory+"\\"+mainTable+"\\"+tagFileName+".dbf";
			}
			// The provider's Data Source is the folder, not the file: everything up to and
			// including the last backslash. For example, "C:\data\objects\t1.dbf" yields
			// "C:\data\objects\". The SELECT text then names the table inside that folder.
			oleDbConnection1.ConnectionString=@"Provider=VFPOLEDB.1;Data Source="+pathName.Substring(0,pathName.LastIndexOf("\\")+1);

			// A missing .dbf is only recorded in StatusCode; the connection string has already
			// been set by this point.
			if(!File.Exists(pathName))
			{
				StatusCode=eStatusCode.FileNotFound;
				StatusMessage="File "+pathName+" not found";
			}
		}

		/// <summary>
		/// Runs a caller-supplied statement and returns the filled table. It marks .dbf and .fpt
		/// read-only, renames .cdx to .savecdx, fills, then restores the attributes and renames the
		/// index back. dataSet is not cleared first, so rows from earlier fills stay in, or merge
		/// into, the returned table. With no try/finally, a throwing Fill leaves the files
		/// read-only and the index renamed.
		/// </summary>
		public System.Data.DataTable Select(string selectStatement)
		{
			// First set up the tables so they are read only.  That way in case somebody changes them when the program
			// is running, it will not mess with the table.
			File.SetAttributes(pathName,FileAttributes.ReadOnly);
			// Replace swaps every ".dbf" in the full path, not only the extension, to reach the
			// memo (.fpt) and index (.cdx) files next to the table.
			if(File.Exists(pathName.Replace(".dbf",".fpt")))
				File.SetAttributes(pathName.Replace(".dbf",".fpt"),FileAttributes.ReadOnly);
			if(File.Exists(pathName.Replace(".dbf",".cdx")))
			{
				File.SetAttributes(pathName.Replace(".dbf",".cdx"),FileAttributes.ReadOnly);
				// File.Move throws if the destination already exists, so a .savecdx left by an
				// earlier run is deleted before the rename.
				if(File.Exists(pathName.Replace(".dbf",".savecdx")))
					File.Delete(pathName.Replace(".dbf",".savecdx"));
				File.Move(pathName.Replace(".dbf",".cdx"),pathName.Replace(".dbf",".savecdx"));
			}
			// Overwrites the command text for the rest of this instance's life, so a later
			// SelectAll runs this statement instead of the init method's SELECT.
			oleDbSelectCommand1.CommandText=selectStatement;
			// The connection is closed at this point, so Fill opens it and closes it again itself.
			oleDbDataAdapter1.Fill(dataSet,tableName);
			// Now set the table back to writeable
			File.SetAttributes(pathName,FileAttributes.Normal);
			// Renames back only when a .savecdx exists, which is the case when a .cdx was moved
			// aside above.
			if(File.Exists(pathName.Replace(".dbf",".savecdx")))
			{
				File.Move(pathName.Replace(".dbf",".savecdx"),pathName.Replace(".dbf",".cdx"));
				File.SetAttributes(pathName.Replace(".dbf",".cdx"),FileAttributes.Normal);
			}
			if(File.Exists(pathName.Replace(".dbf",".fpt")))
				File.SetAttributes(pathName.Replace(".dbf",".fpt"),FileAttributes.Normal);

			// The returned DataTable belongs to dataSet, so the next fill on this instance changes
			// it.
			return dataSet.Tables[tableName];
		}

		/// <summary>
		/// Uses the same lock, rename, fill and restore sequence as Select. It runs whatever
		/// CommandText the command holds at the time: the init method's statement, unless Select or
		/// GetABatch has replaced it.
		/// </summary>
		public System.Data.DataTable SelectAll()
		{
			// First set up the tables so they are read only.  That way in case somebody changes them when the program
			// is running, it will not mess with the table.
			File.SetAttributes(pathName,FileAttributes.ReadOnly);
			if(File.Exists(pathName.Replace(".dbf",".fpt")))
				File.SetAttributes(pathName.Replace(".dbf",".fpt"),FileAttributes.ReadOnly);
			// Unlike Select, this does not remove a leftover .savecdx first, so File.Move throws
			// when one exists.
			if(File.Exists(pathName.Replace(".dbf",".cdx")))
			{
				File.SetAttributes(pathName.Replace(".dbf",".cdx"),FileAttributes.ReadOnly);
				File.Move(pathName.Replace(".dbf",".cdx"),pathName.Replace(".dbf",".savecdx"));
			}
			// The files are restored only if Fill returns; an exception leaves them read-only with
			// the index renamed.
			oleDbDataAdapter1.Fill(dataSet,tableName);
			// Now set the table back to writeable
			File.SetAttributes(pathName,FileAttributes.Normal);
			if(File.Exists(pathName.Replace(".dbf",".savecdx")))
			{
				File.Move(pathName.Replace(".dbf",".savecdx"),pathName.Replace(".dbf",".cdx"));
				File.SetAttributes(pathName.Replace(".dbf",".cdx"),FileAttributes.Normal);
			}
			if(File.Exists(pathName.Replace(".dbf",".fpt")))
				File.SetAttributes(pathName.Replace(".dbf",".fpt"),FileAttributes.Normal);

			return dataSet.Tables[tableName];
		}

		/// <summary>
		/// Uses a default batch size of 5000 rows.
		/// </summary>
		public System.Data.DataTable GetABatch(int StartingRecordID)
		{
			return GetABatch(StartingRecordID,5000);
		}

		/// <summary>
		/// Pages through the table in record_id order, one batch per call, until a call returns an
		/// empty table. The file lock and index rename happen on the first call and are undone only
		/// when a batch comes back empty. A caller that stops early therefore leaves the files
		/// read-only with the index renamed.
		/// </summary>
		public System.Data.DataTable GetABatch(int StartingRecordID, int BatchSize)
		{
			// First set up the tables so they are read only.  That way in case somebody changes them when the program
			// is running, it will not mess with the table.
			if(recordID== -1)
			{	
				// Runs only while recordID is still -1. There is no check for a leftover .savecdx
				// before the rename here.
				File.SetAttributes(pathName,FileAttributes.ReadOnly);
				if(File.Exists(pathName.Replace(".dbf",".fpt")))
					File.SetAttributes(pathName.Replace(".dbf",".fpt"),FileAttributes.ReadOnly);
				if(File.Exists(pathName.Replace(".dbf",".cdx")))
				{
					File.SetAttributes(pathName.Replace(".dbf",".cdx"),FileAttributes.ReadOnly);
					File.Move(pathName.Replace(".dbf",".cdx"),pathName.Replace(".dbf",".savecdx"));
				}
			}
			// A positive StartingRecordID restarts paging after that id; zero or less continues
			// from the stored cursor.
			if(StartingRecordID>0)
				recordID=StartingRecordID;

			// Example: a first call with start 0 and size 5000 on "patron" asks for "TOP 5000 ...
			// where record_id>-1 order by record_id". If the last row has record_id 5123, the next
			// call asks for record_id>5123. Rows whose record_id equals the last id of a batch are
			// not fetched again.
			oleDbSelectCommand1.CommandText="SELECT TOP "+BatchSize.ToString()+" * FROM ["+tableName+"]  where record_id>"+recordID.ToString()+" order by record_id";
			// Clears the previous batch, so the returned table holds only this batch's rows.
			dataSet.Clear();
			oleDbDataAdapter1.Fill(dataSet,tableName);
			int recCount;
			// No filter is set on DefaultView, so its count equals the row count. Because of the
			// ORDER BY, row recCount-1 holds the highest record_id in the batch.
			recCount=dataSet.Tables[tableName].DefaultView.Count;
			// An empty batch marks the end: the index is renamed back and the attributes are
			// restored. recordID keeps its last value, so another call returns an empty table
			// again without relocking.
			if(recCount==0)
			{
				bool hadIndex=File.Exists(pathName.Replace(".dbf",".savecdx"));
				if(hadIndex)
					File.Move(pathName.Replace(".dbf",".savecdx"),pathName.Replace(".dbf",".cdx"));
				// Now set the table back to writeable
				File.SetAttributes(pathName,FileAttributes.Normal);
				if(File.Exists(pathName.Replace(".dbf",".fpt")))
					File.SetAttributes(pathName.Replace(".dbf",".fpt"),FileAttributes.Normal);
				if(hadIndex)
					File.SetAttributes(pathName.Replace(".dbf",".cdx"),FileAttributes.Normal);
			}
			else
				recordID=Convert.ToInt32(dataSet.Tables[tableName].DefaultView[recCount-1]["record_id"]);

			// The same DataTable instance is returned on every call and refilled in place.
			return dataSet.Tables[tableName];
		}
			#region	NetTerm initialization
		/// <summary>
		/// Every init method shown follows this pattern. It creates a fresh command, adapter and
		/// connection, wires the command to the connection and the adapter, maps "Table" to the
		/// table with same-named columns, and assigns the typed DataSet. No connection string is
		/// set here; Initialize sets it after the switch. Any exception becomes ErrorDuringInit
		/// carrying its message.
		/// </summary>
		private void NetrelatInit()
		{
			try
			{
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
				// dataSet is assigned twice in this method. BeginInit runs on this first instance,
				// while the instance assigned after the mappings is the one the rest of the class
				// uses.
				this.dataSet = new global::UpgradeTables.netrelat();
				// 
				// oleDbSelectCommand1
				// 
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM netrelat";
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// 
				// oleDbDataAdapter1
				// 
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				// Maps the adapter's default source table "Table" to "netrelat", with each column
				// mapped to the same name.
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
					new System.Data.Common.DataTableMapping("Table", "netrelat", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("term1", "term1"),
						new System.Data.Common.DataColumnMapping("term2", "term2"),
						new System.Data.Common.DataColumnMapping("relation", "relation"),
						new System.Data.Common.DataColumnMapping("class", "class")})});
				this.dataSet = new global::UpgradeTables.netrelat();
				this.dataSet.DataSetName = "netrelat";
				// IncludeSchema makes the DataSet carry its full schema when it is serialized.
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(System.Exception e)
			{
				StatusCode=eStatusCode.ErrorDuringInit;
				StatusMessage=e.Message;
			}
		}

		/// <summary>
		/// Same setup for netclass. Like netrelat and net_term, its mapping lists no record_id
		/// column, which the GetABatch query filters and sorts on.
		/// </summary>
		private void NetclassInit()
		{
			try
			{
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
				this.dataSet = new global::UpgradeTables.netclass();
				// 
				// oleDbSelectCommand1
				// 
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM netclass";
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// 
				// oleDbDataAdapter1
				// 
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
					new System.Data.Common.DataTableMapping("Table", "netclass", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("class_id", "class_id"),
						new System.Data.Common.DataColumnMapping("class_name", "class_name"),
						new System.Data.Common.DataColumnMapping("ab", "ab"),
						new System.Data.Common.DataColumnMapping("locked", "locked")})});
				this.dataSet = new global::UpgradeTables.netclass();
				this.dataSet.DataSetName = "netclass";
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(System.Exception e)
			{
				StatusCode=eStatusCode.ErrorDuringInit;
				StatusMessage=e.Message;
			}
		}

		private void NetTermInit()
		{
			try
			{
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
				// Same setup for net_term. Its default statement keeps only rows whose lexicon
				// contains the text NOM, but Select and GetABatch replace that statement.
				this.dataSet = new global::UpgradeTables.net_tem();
				// 
				// oleDbSelectCommand1
				// 
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM net_term where lexicon like '%NOM%'";
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// 
				// oleDbDataAdapter1
				// 
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
					new System.Data.Common.DataTableMapping("Table", "net_term", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("term", "term"),
						new System.Data.Common.DataColumnMapping("term_id", "term_id"),
						new System.Data.Common.DataColumnMapping("scope_note", "scope_note"),
						new System.Data.Common.DataColumnMapping("appr_term", "appr_term"),
						new System.Data.Common.DataColumnMapping("see_ref", "see_ref"),
						new System.Data.Common.DataColumnMapping("cn", "cn"),
						new System.Data.Common.DataColumnMapping("lexicon", "lexicon"),
						new System.Data.Common.DataColumnMapping("see_also", "see_also")})});
				this.dataSet = new global::UpgradeTables.net_tem();
				this.dataSet.DataSetName = "net_term";
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(System.Exception e)
			{
				StatusCode=eStatusCode.ErrorDuringInit;
				StatusMessage=e.Message;
			}
		}
		#endregion

		#region Series Initialization
		/// <summary>
		/// Same setup for the series table; its default SELECT reads every row.
		/// </summary>
		private void SeriesInit()
		{
			try
			{
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
				// This first assignment uses the special DataSet type. The series instance
				// assigned after the mappings replaces it before any fill takes place.
				this.dataSet = new global::UpgradeTables.special();
				// 
				// oleDbSelectCommand1
				// 
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM series";
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// 
				// oleDbDataAdapter1
				// 
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
					new System.Data.Common.DataTableMapping("Table", "series", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("series_nbr", "series_nbr"),
						new System.Data.Common.DataColumnMapping("record_id", "record_id"),
						new System.Data.Common.DataColumnMapping("series_nam", "series_nam"),
						new System.Data.Common.DataColumnMapping("access_nbr", "access_nbr"),
						new System.Data.Common.DataColumnMapping("items", "items"),
						new System.Data.Common.DataColumnMapping("cat_lvl", "cat_lvl"),
						new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
						new System.Data.Common.DataColumnMapping("inc_dte", "inc_dte"),
						new System.Data.Common.DataColumnMapping("bulk_dte", "bulk_dte"),
						new System.Data.Common.DataColumnMapping("volume", "volume"),
						new System.Data.Common.DataColumnMapping("contents", "contents"),
						new System.Data.Common.DataColumnMapping("subseries", "subseries"),
						new System.Data.Common.DataColumnMapping("arrangemnt", "arrangemnt"),
						new System.Data.Common.DataColumnMapping("rel_series", "rel_series"),
						new System.Data.Common.DataColumnMapping("find_aids", "find_aids"),
						new System.Data.Common.DataColumnMapping("title", "title"),
						new System.Data.Common.DataColumnMapping("source", "source"),
						new System.Data.Common.DataColumnMapping("restrict", "restrict"),
						new System.Data.Common.DataColumnMapping("last_date", "last_date"),
						new System.Data.Common.DataColumnMapping("location", "location"),
						new System.Data.Common.DataColumnMapping("sub_pers", "sub_pers"),
						new System.Data.Common.DataColumnMapping("sub_corp", "sub_corp"),
						new System.Data.Common.DataColumnMapping("sub_geo", "sub_geo"),
						new System.Data.Common.DataColumnMapping("sub_topic", "sub_topic"),
						new System.Data.Common.DataColumnMapping("materials", "materials"),
						new System.Data.Common.DataColumnMapping("cat_by", "cat_by"),
						new System.Data.Common.DataColumnMapping("cat_dte", "cat_dte"),
						new System.Data.Common.DataColumnMapping("add_by", "add_by"),
						new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
						new System.Data.Common.DataColumnMapping("change_by", "change_by"),
						new System.Data.Common.DataColumnMapping("change_dte", "change_dte"),
						new System.Data.Common.DataColumnMapping("user_1", "user_1"),
						new System.Data.Common.DataColumnMapping("user_2", "user_2"),
						new System.Data.Common.DataColumnMapping("user_3", "user_3"),
						new System.Data.Common.DataColumnMapping("user_4", "user_4"),
						new System.Data.Common.DataColumnMapping("user_5", "user_5")})});
				this.dataSet = new global::UpgradeTables.series();
				this.dataSet.DataSetName = "series";
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(System.Exception e)
			{
				StatusCode=eStatusCode.ErrorDuringInit;
				StatusMessage=e.Message;
			}
		}
		#endregion

		#region MARC format initialization
		/// <summary>
		/// Same setup for marcfmt. Its four columns include record_id, which GetABatch pages on.
		/// </summary>
		private void MarcfmtInit()
		{
			try
			{
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
				this.dataSet = new global::UpgradeTables.marcfmt();
				// 
				// oleDbSelectCommand1
				// 
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM marcfmt";
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// 
				// oleDbDataAdapter1
				// 
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
					new System.Data.Common.DataTableMapping("Table", "marcfmt", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("header", "header"),
						new System.Data.Common.DataColumnMapping("seq_nbr", "seq_nbr"),
						new System.Data.Common.DataColumnMapping("record_id", "record_id"),
						new System.Data.Common.DataColumnMapping("marc_fld", "marc_fld")})});
				this.dataSet = new global::UpgradeTables.marcfmt();
				this.dataSet.DataSetName = "marcfmt";
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(System.Exception e)
			{
				StatusCode=eStatusCode.ErrorDuringInit;
				StatusMessage=e.Message;
			}
		}
		#endregion
		#region Group initialization
		/// <summary>
		/// Same setup for the group table; both the DataSet table and the mapping target are named
		/// "group".
		/// </summary>
		private void GroupInit()
		{
			try
			{
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
				this.dataSet = new global::UpgradeTables.group();
				// 
				// oleDbSelectCommand1
				// 
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM group";
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// 
				// oleDbDataAdapter1
				// 
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
					new System.Data.Common.DataTableMapping("Table", "group", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("group_nam", "group_nam"),
						new System.Data.Common.DataColumnMapping("group_nbr", "group_nbr"),
						new System.Data.Common.DataColumnMapping("record_id", "record_id"),
						new System.Data.Common.DataColumnMapping("author", "author"),
						new System.Data.Common.DataColumnMapping("access_nbr", "access_nbr"),
						new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
						new System.Data.Common.DataColumnMapping("inc_dte", "inc_dte"),
						new System.Data.Common.DataColumnMapping("bulk_dte", "bulk_dte"),
						new System.Data.Common.DataColumnMapping("volume", "volume"),
						new System.Data.Common.DataColumnMapping("items", "items"),
						new System.Data.Common.DataColumnMapping("cat_level", "cat_level"),
						new System.Data.Common.DataColumnMapping("location", "location"),
						new System.Data.Common.DataColumnMapping("history", "history"),
						new System.Data.Common.DataColumnMapping("scope", "scope"),
						new System.Data.Common.DataColumnMapping("arrangemnt", "arrangemnt"),
						new System.Data.Common.DataColumnMapping("find_aids", "find_aids"),
						new System.Data.Common.DataColumnMapping("referenced", "referenced"),
						new System.Data.Common.DataColumnMapping("restrict", "restrict"),
						new System.Data.Common.DataColumnMapping("sub_pers", "sub_pers"),
						new System.Data.Common.DataColumnMapping("sub_geo", "sub_geo"),
						new System.Data.Common.DataColumnMapping("sub_corp", "sub_corp"),
						new System.Data.Common.DataColumnMapping("sub_topic", "sub_topic"),
						new System.Data.Common.DataColumnMapping("materials", "materials"),
						new System.Data.Common.DataColumnMapping("cat_by", "cat_by"),
						new System.Data.Common.DataColumnMapping("cat_dte", "cat_dte"),
						new System.Data.Common.DataColumnMapping("add_by", "add_by"),
						new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
						new System.Data.Common.DataColumnMapping("change_by", "change_by"),
						new System.Data.Common.DataColumnMapping("change_dte", "change_dte"),
						new System.Data.Common.DataColumnMapping("user_1", "user_1"),
						new System.Data.Common.DataColumnMapping("user_2", "user_2"),
						new System.Data.Common.DataColumnMapping("user_3", "user_3"),
						new System.Data.Common.DataColumnMapping("user_4", "user_4"),
						new System.Data.Common.DataColumnMapping("user_5", "user_5")})});
				// This second group instance is the one stored, named and later filled.
				this.dataSet = new global::UpgradeTables.group();
				this.dataSet.DataSetName = "group";
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(System.Exception e)
			{
				StatusCode=eStatusCode.ErrorDuringInit;
				StatusMessage=e.Message;
			}
		}
		#endregion
	}
}
