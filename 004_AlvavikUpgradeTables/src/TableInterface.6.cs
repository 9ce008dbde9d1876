/*
 * Builds, for each of five tables, the OLE DB objects a TableInterface uses to read that table: a
 * select command, a data adapter, a connection and a typed dataset. Every Init method overwrites
 * the same shared fields (oleDbSelectCommand1, oleDbDataAdapter1, oleDbConnection1 and dataSet),
 * so the last one called decides which table the object serves. Each method wires the command to
 * the connection and the command to the adapter. The adapter's table mapping then sends the
 * query's first result set into a dataset table named after the source table. Nothing here opens
 * the connection or runs the query, and failures are recorded in StatusCode and StatusMessage
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;

namespace Alvavik.UpgradeTables
{
	public partial class TableInterface
	{
		/// <summary>
		/// Initialize the table object
		/// </summary>
		private void AnswerInit()
		{

			// All setup runs inside this try, so any exception from building the objects or the
			// mappings becomes a status value instead of propagating; a caller learns of a failure
			// only by reading StatusCode after the call.
			try
			{

				// The three fields are replaced first. Even if a later step throws, they then hold
				// this call's new objects and not those left by an earlier Init call for another
				// table.
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				// A new adapter comes with an empty TableMappings collection. Reusing an old one
				// would make the AddRange below throw, because that collection rejects a second
				// mapping for the source table Table.
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				// The connection is created without a connection string and is not opened here; a
				// fill through this adapter can only connect after a connection string has been
				// assigned to oleDbConnection1.
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();

				// answer
				// 
				this.dataSet  = new answer();
				// SELECT * returns whatever columns the table has at fill time. The mappings below
				// match columns by name, so the table's column order does not have to follow the
				// list.
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM answer";
				// Binding the command to the shared connection field means a fill uses whatever
				// connection string is later set on oleDbConnection1.
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// DbDataAdapter.Fill reads rows through SelectCommand; without this assignment a
				// fill would throw InvalidOperationException instead of loading anything.
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				// Table is the name a DbDataAdapter gives the first result set by default, so
				// Fill(dataSet) puts the rows into a table called answer. Every column maps to
				// itself. Under the default MissingMappingAction of Passthrough, a column missing
				// from this list still arrives under its own name. The list has 26 columns,
				// including history and other_q, which the base1996 list lacks.
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																						  new System.Data.Common.DataTableMapping("Table", "answer", new System.Data.Common.DataColumnMapping[] {
																																																  new System.Data.Common.DataColumnMapping("acronym", "acronym"),
																																																  new System.Data.Common.DataColumnMapping("fackey", "fackey"),
																																																  new System.Data.Common.DataColumnMapping("category", "category"),
																																																  new System.Data.Common.DataColumnMapping("catnam", "catnam"),
																																																  new System.Data.Common.DataColumnMapping("subcat", "subcat"),
																																																  new System.Data.Common.DataColumnMapping("subcatnam", "subcatnam"),
																																																  new System.Data.Common.DataColumnMapping("question", "question"),
																																																  new System.Data.Common.DataColumnMapping("condition", "condition"),
																																																  new System.Data.Common.DataColumnMapping("costnyn", "costnyn"),
																																																  new System.Data.Common.DataColumnMapping("fiscal", "fiscal"),
																																																  new System.Data.Common.DataColumnMapping("the_cost", "the_cost"),
																																																  new System.Data.Common.DataColumnMapping("last_year", "last_year"),
																																																  new System.Data.Common.DataColumnMapping("est_cost", "est_cost"),
																																																  new System.Data.Common.DataColumnMapping("pct_correc", "pct_correc"),
																																																  new System.Data.Common.DataColumnMapping("nr", "nr"),
																																																  new System.Data.Common.DataColumnMapping("action", "action"),
																																																  new System.Data.Common.DataColumnMapping("comments", "comments"),
																																																  new System.Data.Common.DataColumnMapping("deficiency", "deficiency"),
																																																  new System.Data.Common.DataColumnMapping("history", "history"),
																																																  new System.Data.Common.DataColumnMapping("yesnona", "yesnona"),
																																																  new System.Data.Common.DataColumnMapping("secnr", "secnr"),
																																																  new System.Data.Common.DataColumnMapping("add_by", "add_by"),
																																																  new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
																																																  new System.Data.Common.DataColumnMapping("change_by", "change_by"),
																																																  new System.Data.Common.DataColumnMapping("change_dte", "change_dte"),
																																																  new System.Data.Common.DataColumnMapping("other_q", "other_q")})});
				// 
				// dataSet
				// 
				this.dataSet = new answer();
				// DataSetName becomes the root element when the dataset is written as XML, so XML
				// written from this object starts with an answer element.
				this.dataSet.DataSetName = "answer";
				// IncludeSchema makes serialization of the typed dataset carry its schema along
				// with the data, so the receiving side can rebuild the tables and columns from the
				// stream itself.
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(Exception ex)
			{
				// ErrorDuringInit is the only status this method sets. On success StatusCode is
				// left untouched, so a value set by an earlier step stays as it was.
				this.StatusCode = eStatusCode.ErrorDuringInit;
				// Only the message is kept; the exception type and stack trace are dropped, so
				// this text is all a caller has to diagnose the failure.
				this.StatusMessage = ex.Message;
				
			}
		}

		/// <summary>
		/// Initialize the table object
		/// </summary>
		private void Base1996Init()
		{

			// Same steps as AnswerInit. Because both methods write the same fields, calling
			// AnswerInit and then this method leaves the object set up for base1996 only.
			try
			{

				// A fresh command per call keeps SQL text from an earlier Init, such as the SELECT
				// on answer, from surviving into this table's setup.
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				// The new adapter starts with no mappings, so the single mapping added below is
				// the only one it holds.
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				// As in the other methods, no connection string is set and nothing is opened.
				// Creating these objects does not touch the database, so an error caught here is
				// not a database error.
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();

				// base1996
				// 
				this.dataSet  = new base1996();
				// The table name is a literal in the SQL text, so this method can only read
				// base1996; reading another table means calling a different Init method.
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM base1996";
				// The command must share oleDbConnection1, since that is the connection object the
				// rest of the class sets up and opens for a fill.
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// Without this link the adapter would have no query to run when filled.
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				// This list has 24 columns: the answer list without history and other_q. If the
				// base1996 table has either column anyway, Passthrough still brings it in
				// unmapped.
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																						  new System.Data.Common.DataTableMapping("Table", "base1996", new System.Data.Common.DataColumnMapping[] {
																																																   new System.Data.Common.DataColumnMapping("acronym", "acronym"),
																																																   new System.Data.Common.DataColumnMapping("fackey", "fackey"),
																																																   new System.Data.Common.DataColumnMapping("category", "category"),
																																																   new System.Data.Common.DataColumnMapping("catnam", "catnam"),
																																																   new System.Data.Common.DataColumnMapping("subcat", "subcat"),
																																																   new System.Data.Common.DataColumnMapping("subcatnam", "subcatnam"),
																																																   new System.Data.Common.DataColumnMapping("question", "question"),
																																																   new System.Data.Common.DataColumnMapping("condition", "condition"),
																																																   new System.Data.Common.DataColumnMapping("costnyn", "costnyn"),
																																																   new System.Data.Common.DataColumnMapping("fiscal", "fiscal"),
																																																   new System.Data.Common.DataColumnMapping("the_cost", "the_cost"),
																																																   new System.Data.Common.DataColumnMapping("last_year", "last_year"),
																																																   new System.Data.Common.DataColumnMapping("est_cost", "est_cost"),
																																																   new System.Data.Common.DataColumnMapping("pct_correc", "pct_correc"),
																																																   new System.Data.Common.DataColumnMapping("nr", "nr"),
																																																   new System.Data.Common.DataColumnMapping("action", "action"),
																																																   new System.Data.Common.DataColumnMapping("comments", "comments"),
																																																   new System.Data.Common.DataColumnMapping("deficiency", "deficiency"),
																																																   new System.Data.Common.DataColumnMapping("yesnona", "yesnona"),
																																																   new System.Data.Common.DataColumnMapping("secnr", "secnr"),
																																																   new System.Data.Common.DataColumnMapping("add_by", "add_by"),
																																																   new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
																																																   new System.Data.Common.DataColumnMapping("change_by", "change_by"),
																																																   new System.Data.Common.DataColumnMapping("change_dte", "change_dte")})});
				// 
				// dataSet
				// 
				this.dataSet = new base1996();
				// Keeping DataSetName, the mapped table name and the SQL table name the same is
				// the pattern every Init method here follows. This lets one table name identify
				// the query, the target DataTable and the XML root.
				this.dataSet.DataSetName = "base1996";
				// With the schema included, a serialized base1996 dataset describes its own
				// columns, which differ from answer's by the two columns noted above.
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(Exception ex)
			{
				// A failure leaves StatusCode at ErrorDuringInit. The fields assigned before the
				// throw stay in place, so the object can be half set up.
				this.StatusCode = eStatusCode.ErrorDuringInit;
				// StatusMessage is overwritten on every failure, so only the latest error text is
				// kept.
				this.StatusMessage = ex.Message;
				
			}
		}

		/// <summary>
		/// Initialize the table object
		/// </summary>
		private void CmryearInit()
		{

			// Same steps again, this time for cmryear. Any throw inside, including one from the
			// typed dataset's constructor, is recorded instead of raised.
			try
			{

				// Replacing the command here discards the CommandText set by any earlier Init, so
				// only cmryear is queried from now on.
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				// The earlier adapter and its mappings are dropped along with it. Its mapping of
				// Table to another name would otherwise send cmryear rows into the wrong
				// DataTable.
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				// A new connection also drops any connection string set on the previous one, so it
				// has to be set again before this table can be filled.
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();

				// cmryear
				// 
				this.dataSet  = new cmryear();
				// Because the query selects every column, the very long mapping list below does
				// not restrict what is fetched; it only names where each column lands.
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM cmryear";
				// The connection is assigned only after the command exists, since the command
				// object is created in this same call.
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// The adapter needs the command before Fill can run; the order among these three
				// assignments is otherwise free, because nothing executes until a fill.
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				// By far the longest list in this file, yet every entry still maps a name to
				// itself, so it renames nothing. It still sends rows from the source table Table
				// into a DataTable named cmryear. A column added to the table later would come
				// through under Passthrough without needing a new entry here.
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																						  new System.Data.Common.DataTableMapping("Table", "cmryear", new System.Data.Common.DataColumnMapping[] {
																																																  new System.Data.Common.DataColumnMapping("park", "park"),
																																																  new System.Data.Common.DataColumnMapping("year", "year"),
																																																  new System.Data.Common.DataColumnMapping("directory", "directory"),
																																																  new System.Data.Common.DataColumnMapping("center", "center"),
																																																  new System.Data.Common.DataColumnMapping("ccatarch", "ccatarch"),
																																																  new System.Data.Common.DataColumnMapping("acatarch", "acatarch"),
																																																  new System.Data.Common.DataColumnMapping("ccatethn", "ccatethn"),
																																																  new System.Data.Common.DataColumnMapping("acatethn", "acatethn"),
																																																  new System.Data.Common.DataColumnMapping("ccathist", "ccathist"),
																																																  new System.Data.Common.DataColumnMapping("acathist", "acathist"),
																																																  new System.Data.Common.DataColumnMapping("ccatarcv", "ccatarcv"),
																																																  new System.Data.Common.DataColumnMapping("acatarcv", "acatarcv"),
																																																  new System.Data.Common.DataColumnMapping("ccatbio", "ccatbio"),
																																																  new System.Data.Common.DataColumnMapping("acatbio", "acatbio"),
																																																  new System.Data.Common.DataColumnMapping("ccatpal", "ccatpal"),
																																																  new System.Data.Common.DataColumnMapping("acatpal", "acatpal"),
																																																  new System.Data.Common.DataColumnMapping("ccatgeo", "ccatgeo"),
																																																  new System.Data.Common.DataColumnMapping("acatgeo", "acatgeo"),
																																																  new System.Data.Common.DataColumnMapping("tcatarch", "tcatarch"),
																																																  new System.Data.Common.DataColumnMapping("ucatarch", "ucatarch"),
																																																  new System.Data.Common.DataColumnMapping("tcatethn", "tcatethn"),
																																																  new System.Data.Common.DataColumnMapping("ucatethn", "ucatethn"),
																																																  new System.Data.Common.DataColumnMapping("tcathist", "tcathist"),
																																																  new System.Data.Common.DataColumnMapping("ucathist", "ucathist"),
																																																  new System.Data.Common.DataColumnMapping("tcatarcv", "tcatarcv"),
																																																  new System.Data.Common.DataColumnMapping("ucatarcv", "ucatarcv"),
																																																  new System.Data.Common.DataColumnMapping("tcatbio", "tcatbio"),
																																																  new System.Data.Common.DataColumnMapping("ucatbio", "ucatbio"),
																																																  new System.Data.Common.DataColumnMapping("tcatpal", "tcatpal"),
																																																  new System.Data.Common.DataColumnMapping("ucatpal", "ucatpal"),
																																																  new System.Data.Common.DataColumnMapping("tcatgeo", "tcatgeo"),
																																																  new System.Data.Common.DataColumnMapping("ucatgeo", "ucatgeo"),
																																																  new System.Data.Common.DataColumnMapping("tcattot", "tcattot"),
																																																  new System.Data.Common.DataColumnMapping("caccarch", "caccarch"),
																																																  new System.Data.Common.DataColumnMapping("aaccarch", "aaccarch"),
																																																  new System.Data.Common.DataColumnMapping("caccethn", "caccethn"),
																																																  new System.Data.Common.DataColumnMapping("aaccethn", "aaccethn"),
																																																  new System.Data.Common.DataColumnMapping("cacchist", "cacchist"),
																																																  new System.Data.Common.DataColumnMapping("aacchist", "aacchist"),
																																																  new System.Data.Common.DataColumnMapping("caccarcv", "caccarcv"),
																																																  new System.Data.Common.DataColumnMapping("aaccarcv", "aaccarcv"),
																																																  new System.Data.Common.DataColumnMapping("caccbio", "caccbio"),
																																																  new System.Data.Common.DataColumnMapping("aaccbio", "aaccbio"),
																																																  new System.Data.Common.DataColumnMapping("caccpal", "caccpal"),
																																																  new System.Data.Common.DataColumnMapping("aaccpal", "aaccpal"),
																																																  new System.Data.Common.DataColumnMapping("caccgeo", "caccgeo"),
																																																  new System.Data.Common.DataColumnMapping("aaccgeo", "aaccgeo"),
																																																  new System.Data.Common.DataColumnMapping("acctot", "acctot"),
																																																  new System.Data.Common.DataColumnMapping("cgifts", "cgifts"),
																																																  new System.Data.Common.DataColumnMapping("agifts", "agifts"),
																																																  new System.Data.Common.DataColumnMapping("cexch", "cexch"),
																																																  new System.Data.Common.DataColumnMapping("aexch", "aexch"),
																																																  new System.Data.Common.DataColumnMapping("cpurch", "cpurch"),
																																																  new System.Data.Common.DataColumnMapping("apurch", "apurch"),
																																																  new System.Data.Common.DataColumnMapping("ccoll", "ccoll"),
																																																  new System.Data.Common.DataColumnMapping("acoll", "acoll"),
																																																  new System.Data.Common.DataColumnMapping("ctrans", "ctrans"),
																																																  new System.Data.Common.DataColumnMapping("atrans", "atrans"),
																																																  new System.Data.Common.DataColumnMapping("cincome", "cincome"),
																																																  new System.Data.Common.DataColumnMapping("aincome", "aincome"),
																																																  new System.Data.Common.DataColumnMapping("typetot", "typetot"),
																																																  new System.Data.Common.DataColumnMapping("cdeexch", "cdeexch"),
																																																  new System.Data.Common.DataColumnMapping("adeexch", "adeexch"),
																																																  new System.Data.Common.DataColumnMapping("cdetrans", "cdetrans"),
																																																  new System.Data.Common.DataColumnMapping("adetrans", "adetrans"),
																																																  new System.Data.Common.DataColumnMapping("cdeloss", "cdeloss"),
																																																  new System.Data.Common.DataColumnMapping("adeloss", "adeloss"),
																																																  new System.Data.Common.DataColumnMapping("cdetheft", "cdetheft"),
																																																  new System.Data.Common.DataColumnMapping("adetheft", "adetheft"),
																																																  new System.Data.Common.DataColumnMapping("cdeloan", "cdeloan"),
																																																  new System.Data.Common.DataColumnMapping("adeloan", "adeloan"),
																																																  new System.Data.Common.DataColumnMapping("cdenagpra", "cdenagpra"),
																																																  new System.Data.Common.DataColumnMapping("adenagpra", "adenagpra"),
																																																  new System.Data.Common.DataColumnMapping("cdeothr1", "cdeothr1"),
																																																  new System.Data.Common.DataColumnMapping("cdeothr2", "cdeothr2"),
																																																  new System.Data.Common.DataColumnMapping("cdeothr3", "cdeothr3"),
																																																  new System.Data.Common.DataColumnMapping("cdeothr4", "cdeothr4"),
																																																  new System.Data.Common.DataColumnMapping("cdeothr5", "cdeothr5"),
																																																  new System.Data.Common.DataColumnMapping("adeothr1", "adeothr1"),
																																																  new System.Data.Common.DataColumnMapping("adeothr2", "adeothr2"),
																																																  new System.Data.Common.DataColumnMapping("adeothr3", "adeothr3"),
																																																  new System.Data.Common.DataColumnMapping("adeothr4", "adeothr4"),
																																																  new System.Data.Common.DataColumnMapping("adeothr5", "adeothr5"),
																																																  new System.Data.Common.DataColumnMapping("typedetot", "typedetot"),
																																																  new System.Data.Common.DataColumnMapping("cdearch", "cdearch"),
																																																  new System.Data.Common.DataColumnMapping("adearch", "adearch"),
																																																  new System.Data.Common.DataColumnMapping("cdeethn", "cdeethn"),
																																																  new System.Data.Common.DataColumnMapping("adeethn", "adeethn"),
																																																  new System.Data.Common.DataColumnMapping("cdehist", "cdehist"),
																																																  new System.Data.Common.DataColumnMapping("adehist", "adehist"),
																																																  new System.Data.Common.DataColumnMapping("cdearcv", "cdearcv"),
																																																  new System.Data.Common.DataColumnMapping("adearcv", "adearcv"),
																																																  new System.Data.Common.DataColumnMapping("cdebio", "cdebio"),
																																																  new System.Data.Common.DataColumnMapping("adebio", "adebio"),
																																																  new System.Data.Common.DataColumnMapping("cdepal", "cdepal"),
																																																  new System.Data.Common.DataColumnMapping("adepal", "adepal"),
																																																  new System.Data.Common.DataColumnMapping("cdegeo", "cdegeo"),
																																																  new System.Data.Common.DataColumnMapping("adegeo", "adegeo"),
																																																  new System.Data.Common.DataColumnMapping("detot", "detot"),
																																																  new System.Data.Common.DataColumnMapping("coutloans", "coutloans"),
																																																  new System.Data.Common.DataColumnMapping("aoutloans", "aoutloans"),
																																																  new System.Data.Common.DataColumnMapping("coutobj", "coutobj"),
																																																  new System.Data.Common.DataColumnMapping("aoutobj", "aoutobj"),
																																																  new System.Data.Common.DataColumnMapping("cexbobj", "cexbobj"),
																																																  new System.Data.Common.DataColumnMapping("aexbobj", "aexbobj"),
																																																  new System.Data.Common.DataColumnMapping("cresreq", "cresreq"),
																																																  new System.Data.Common.DataColumnMapping("aresreq", "aresreq"),
																																																  new System.Data.Common.DataColumnMapping("coutreq", "coutreq"),
																																																  new System.Data.Common.DataColumnMapping("aoutreq", "aoutreq"),
																																																  new System.Data.Common.DataColumnMapping("catarch", "catarch"),
																																																  new System.Data.Common.DataColumnMapping("newarch", "newarch"),
																																																  new System.Data.Common.DataColumnMapping("adjarch", "adjarch"),
																																																  new System.Data.Common.DataColumnMapping("catethn", "catethn"),
																																																  new System.Data.Common.DataColumnMapping("newethn", "newethn"),
																																																  new System.Data.Common.DataColumnMapping("adjethn", "adjethn"),
																																																  new System.Data.Common.DataColumnMapping("cathist", "cathist"),
																																																  new System.Data.Common.DataColumnMapping("newhist", "newhist"),
																																																  new System.Data.Common.DataColumnMapping("adjhist", "adjhist"),
																																																  new System.Data.Common.DataColumnMapping("catarcv", "catarcv"),
																																																  new System.Data.Common.DataColumnMapping("newarcv", "newarcv"),
																																																  new System.Data.Common.DataColumnMapping("adjarcv", "adjarcv"),
																																																  new System.Data.Common.DataColumnMapping("catbio", "catbio"),
																																																  new System.Data.Common.DataColumnMapping("newbio", "newbio"),
																																																  new System.Data.Common.DataColumnMapping("adjbio", "adjbio"),
																																																  new System.Data.Common.DataColumnMapping("catpal", "catpal"),
																																																  new System.Data.Common.DataColumnMapping("newpal", "newpal"),
																																																  new System.Data.Common.DataColumnMapping("adjpal", "adjpal"),
																																																  new System.Data.Common.DataColumnMapping("catgeo", "catgeo"),
																																																  new System.Data.Common.DataColumnMapping("newgeo", "newgeo"),
																																																  new System.Data.Common.DataColumnMapping("adjgeo", "adjgeo"),
																																																  new System.Data.Common.DataColumnMapping("cattot", "cattot"),
																																																  new System.Data.Common.DataColumnMapping("adjnewtot", "adjnewtot"),
																																																  new System.Data.Common.DataColumnMapping("bakarch", "bakarch"),
																																																  new System.Data.Common.DataColumnMapping("cbakarch", "cbakarch"),
																																																  new System.Data.Common.DataColumnMapping("abakarch", "abakarch"),
																																																  new System.Data.Common.DataColumnMapping("bakethn", "bakethn"),
																																																  new System.Data.Common.DataColumnMapping("cbakethn", "cbakethn"),
																																																  new System.Data.Common.DataColumnMapping("abakethn", "abakethn"),
																																																  new System.Data.Common.DataColumnMapping("bakhist", "bakhist"),
																																																  new System.Data.Common.DataColumnMapping("cbakhist", "cbakhist"),
																																																  new System.Data.Common.DataColumnMapping("abakhist", "abakhist"),
																																																  new System.Data.Common.DataColumnMapping("bakarcv", "bakarcv"),
																																																  new System.Data.Common.DataColumnMapping("cbakarcv", "cbakarcv"),
																																																  new System.Data.Common.DataColumnMapping("abakarcv", "abakarcv"),
																																																  new System.Data.Common.DataColumnMapping("bakbio", "bakbio"),
																																																  new System.Data.Common.DataColumnMapping("cbakbio", "cbakbio"),
																																																  new System.Data.Common.DataColumnMapping("abakbio", "abakbio"),
																																																  new System.Data.Common.DataColumnMapping("bakpal", "bakpal"),
																																																  new System.Data.Common.DataColumnMapping("cbakpal", "cbakpal"),
																																																  new System.Data.Common.DataColumnMapping("abakpal", "abakpal"),
																																																  new System.Data.Common.DataColumnMapping("bakgeo", "bakgeo"),
																																																  new System.Data.Common.DataColumnMapping("cbakgeo", "cbakgeo"),
																																																  new System.Data.Common.DataColumnMapping("abakgeo", "abakgeo"),
																																																  new System.Data.Common.DataColumnMapping("baktot", "baktot"),
																																																  new System.Data.Common.DataColumnMapping("cbaktot", "cbaktot"),
																																																  new System.Data.Common.DataColumnMapping("abaktot", "abaktot"),
																																																  new System.Data.Common.DataColumnMapping("totarch", "totarch"),
																																																  new System.Data.Common.DataColumnMapping("totethn", "totethn"),
																																																  new System.Data.Common.DataColumnMapping("tothist", "tothist"),
																																																  new System.Data.Common.DataColumnMapping("totarcv", "totarcv"),
																																																  new System.Data.Common.DataColumnMapping("totbio", "totbio"),
																																																  new System.Data.Common.DataColumnMapping("totpal", "totpal"),
																																																  new System.Data.Common.DataColumnMapping("totgeo", "totgeo"),
																																																  new System.Data.Common.DataColumnMapping("tottotal", "tottotal"),
																																																  new System.Data.Common.DataColumnMapping("notes", "notes"),
																																																  new System.Data.Common.DataColumnMapping("comp", "comp"),
																																																  new System.Data.Common.DataColumnMapping("notes1", "notes1"),
																																																  new System.Data.Common.DataColumnMapping("notes2", "notes2"),
																																																  new System.Data.Common.DataColumnMapping("notes3", "notes3"),
																																																  new System.Data.Common.DataColumnMapping("notes4", "notes4"),
																																																  new System.Data.Common.DataColumnMapping("notes5", "notes5"),
																																																  new System.Data.Common.DataColumnMapping("notes6", "notes6"),
																																																  new System.Data.Common.DataColumnMapping("notes7", "notes7"),
																																																  new System.Data.Common.DataColumnMapping("notes8", "notes8")})});
				// 
				// dataSet
				// 
				this.dataSet = new cmryear();
				// Setting DataSetName to cmryear keeps XML output and the mapped table name in
				// step for this table.
				this.dataSet.DataSetName = "cmryear";
				// The schema for this wide table travels with the data when serialized, so a
				// reader does not need a separate definition of its many columns.
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(Exception ex)
			{
				// As elsewhere, a failure is recorded and the method returns normally. Code that
				// continues straight to a fill without checking StatusCode may work on partly
				// built objects.
				this.StatusCode = eStatusCode.ErrorDuringInit;
				// The stored message describes whatever threw first, since control leaves the try
				// at that point.
				this.StatusMessage = ex.Message;
				
			}
		}

		/// <summary>
		/// Initialize the table object
		/// </summary>
		private void ColdefInit()
		{

			// Same steps for coldef, the shortest table handled in this file.
			try
			{

				// The command is rebuilt so its text and connection belong to coldef alone.
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				// A new adapter avoids the duplicate-mapping error that adding a second Table
				// mapping to an existing adapter would raise.
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				// The connection is again left without a connection string; it must be given one
				// before a fill can open it.
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();

				// coldef
				// 
				this.dataSet  = new coldef();
				// The whole table is selected with no filter, so a fill loads every row of coldef.
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM coldef";
				// Sharing oleDbConnection1 lets this table be read through the same connection
				// object as the others once it is configured.
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// With this assignment the adapter has a query to run; a fill without it would
				// throw.
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				// Five columns, lib_name through onselect. If the table held a sixth column,
				// Passthrough would still fill it under its own name, just without an entry here.
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							 new System.Data.Common.DataTableMapping("Table", "coldef", new System.Data.Common.DataColumnMapping[] {
																																																	 new System.Data.Common.DataColumnMapping("lib_name", "lib_name"),
																																																	 new System.Data.Common.DataColumnMapping("dir_name", "dir_name"),
																																																	 new System.Data.Common.DataColumnMapping("drive_name", "drive_name"),
																																																	 new System.Data.Common.DataColumnMapping("head_ing", "head_ing"),
																																																	 new System.Data.Common.DataColumnMapping("onselect", "onselect")})});
				// 
				// dataSet
				// 
				this.dataSet = new coldef();
				// DataSetName coldef becomes the XML root name and matches the mapped table.
				this.dataSet.DataSetName = "coldef";
				// Including the schema lets a serialized coldef dataset be read back with its five
				// columns defined.
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(Exception ex)
			{
				// The status switches to ErrorDuringInit only here; success leaves it alone.
				this.StatusCode = eStatusCode.ErrorDuringInit;
				// The exception message is stored as given, without added context about which
				// table failed. Callers can infer the table from which Init they called.
				this.StatusMessage = ex.Message;
				
			}
		}

		/// <summary>
		/// Initialize the table object
		/// </summary>
		private void CoverInit()
		{

			// Last of the five setups, for cover, following the same order: objects, command text,
			// wiring, mapping, dataset properties.
			try
			{

				// A fresh command, so SQL from a previous table cannot leak into this one.
				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				// A fresh adapter, whose empty mapping collection accepts the single Table mapping
				// added below.
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				// A fresh connection without a connection string, so one must be assigned before
				// use.
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();

				// cover
				// 
				this.dataSet  = new cover();
				// Every column and row of cover is selected; the mappings below do not filter
				// either.
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM cover";
				// Tying the command to the shared connection field puts cover on the same
				// connection path as the other tables.
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// The adapter can fill only once it holds this select command.
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				// The list has 22 columns, acronym through prev_cover, each mapped to itself. Rows
				// from the first result set go into the cover table, and columns outside the list
				// still pass through under the default action.
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																						  new System.Data.Common.DataTableMapping("Table", "cover", new System.Data.Common.DataColumnMapping[] {
																																																new System.Data.Common.DataColumnMapping("acronym", "acronym"),
																																																new System.Data.Common.DataColumnMapping("fackey", "fackey"),
																																																new System.Data.Common.DataColumnMapping("parkname", "parkname"),
																																																new System.Data.Common.DataColumnMapping("add1", "add1"),
																																																new System.Data.Common.DataColumnMapping("street", "street"),
																																																new System.Data.Common.DataColumnMapping("city", "city"),
																																																new System.Data.Common.DataColumnMapping("state", "state"),
																																																new System.Data.Common.DataColumnMapping("zip", "zip"),
																																																new System.Data.Common.DataColumnMapping("telephone", "telephone"),
																																																new System.Data.Common.DataColumnMapping("telext", "telext"),
																																																new System.Data.Common.DataColumnMapping("fax", "fax"),
																																																new System.Data.Common.DataColumnMapping("faxext", "faxext"),
																																																new System.Data.Common.DataColumnMapping("comp1", "comp1"),
																																																new System.Data.Common.DataColumnMapping("compdt1", "compdt1"),
																																																new System.Data.Common.DataColumnMapping("title1", "title1"),
																																																new System.Data.Common.DataColumnMapping("comp2", "comp2"),
																																																new System.Data.Common.DataColumnMapping("compdt2", "compdt2"),
																																																new System.Data.Common.DataColumnMapping("title2", "title2"),
																																																new System.Data.Common.DataColumnMapping("approved", "approved"),
																																																new System.Data.Common.DataColumnMapping("dateappr", "dateappr"),
																																																new System.Data.Common.DataColumnMapping("sortkey", "sortkey"),
																																																new System.Data.Common.DataColumnMapping("prev_cover", "prev_cover")})});
				// 
				// dataSet
				// 
				this.dataSet = new cover();
				// DataSetName cover names the XML root and matches the table mapping above.
				this.dataSet.DataSetName = "cover";
				// Serialized cover datasets carry their own schema, so all 22 mapped columns can
				// be rebuilt on read.
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			}
			catch(Exception ex)
			{
				// On failure the status flags an init error; the fields already replaced stay
				// replaced.
				this.StatusCode = eStatusCode.ErrorDuringInit;
				// The message of the exception that stopped setup is kept for the caller to read
				// along with StatusCode.
				this.StatusMessage = ex.Message;
				
			}
		}

	}
}
