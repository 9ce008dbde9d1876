/*
 * Sets up the shared OleDb objects of TableInterface so that a later fill can read every row of
 * one chosen table into a typed DataSet of the same name. Six Init methods follow the same steps
 * for their tables: fileunit, biblio, multrel, objects, access and tblfile. Each creates a new
 * command, adapter and connection. It points the command at "SELECT * FROM" its table, binds the
 * command to the connection and the adapter to the command, and maps the adapter's default result
 * table onto a same-named DataTable. All six write into the same fields (oleDbSelectCommand1,
 * oleDbDataAdapter1, oleDbConnection1, dataSet), so the most recent Init decides which table the
 * object serves. Nothing here opens the connection or gives it a connection string, and a failure
 * is recorded in StatusCode and StatusMessage instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Alvavik.UpgradeTables
{
    public partial class TableInterface
    {
        /// <summary>
        /// Wires the shared fields to the fileunit table. Unlike BiblioInit, MultrelInit and
        /// ObjectsInit, it does not touch recordID, so whatever value recordID held before this
        /// call is kept.
        /// </summary>
        private void FileunitInit()
        {
            // The try covers every step. If any constructor or collection call throws, control
            // jumps to the catch with the fields only partly replaced: fields assigned before the
            // throw hold the new objects, and later ones still hold whatever the previous Init
            // left there.
            try
            {
                //
                // oleDbSelectCommand1
                //
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                //
                // oleDbDataAdapter1
                //
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                //
                // oleDbConnection1
                //
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // This is the first of two typed fileunit instances created in this method. It is
                // the one that receives the BeginInit call through ISupportInitialize below,
                // because the field is assigned again after the mappings are added.
                this.dataSet = new global::UpgradeTables.fileunit();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM fileunit";
                // Binding the command to the connection is what lets the adapter reach the
                // database. DbDataAdapter.Fill runs SelectCommand on SelectCommand.Connection,
                // opening that connection if it is closed and closing it again when it is done.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // Without a SelectCommand the adapter has nothing to run on Fill. With it, Fill
                // returns every column of every fileunit row, and the table mapping added next
                // decides which DataTable and DataColumns those rows land in.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "fileunit", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("record_id", "record_id"),
                        new System.Data.Common.DataColumnMapping("local_nbr", "local_nbr"),
                        new System.Data.Common.DataColumnMapping("title", "title"),
                        new System.Data.Common.DataColumnMapping("author", "author"),
                        new System.Data.Common.DataColumnMapping("publisher", "publisher"),
                        new System.Data.Common.DataColumnMapping("origin", "origin"),
                        new System.Data.Common.DataColumnMapping("copy_date", "copy_date"),
                        new System.Data.Common.DataColumnMapping("abstract", "abstract"),
                        new System.Data.Common.DataColumnMapping("edition", "edition"),
                        new System.Data.Common.DataColumnMapping("callnbr", "callnbr"),
                        new System.Data.Common.DataColumnMapping("ncount", "ncount"),
                        new System.Data.Common.DataColumnMapping("category", "category"),
                        new System.Data.Common.DataColumnMapping("isbn", "isbn"),
                        new System.Data.Common.DataColumnMapping("biblo", "biblo"),
                        new System.Data.Common.DataColumnMapping("library", "library"),
                        new System.Data.Common.DataColumnMapping("location", "location"),
                        new System.Data.Common.DataColumnMapping("status", "status"),
                        new System.Data.Common.DataColumnMapping("refer_dte", "refer_dte"),
                        new System.Data.Common.DataColumnMapping("notes", "notes"),
                        new System.Data.Common.DataColumnMapping("ckout_dte", "ckout_dte"),
                        new System.Data.Common.DataColumnMapping("due_dte", "due_dte"),
                        new System.Data.Common.DataColumnMapping("patron_nbr", "patron_nbr"),
                        new System.Data.Common.DataColumnMapping("chk_days", "chk_days"),
                        new System.Data.Common.DataColumnMapping("file_name", "file_name"),
                        new System.Data.Common.DataColumnMapping("categ_1", "categ_1"),
                        new System.Data.Common.DataColumnMapping("categ_2", "categ_2"),
                        new System.Data.Common.DataColumnMapping("categ_3", "categ_3"),
                        new System.Data.Common.DataColumnMapping("categ_4", "categ_4"),
                        new System.Data.Common.DataColumnMapping("categ_5", "categ_5"),
                        new System.Data.Common.DataColumnMapping("categ_6", "categ_6"),
                        new System.Data.Common.DataColumnMapping("categ_7", "categ_7"),
                        new System.Data.Common.DataColumnMapping("categ_8", "categ_8"),
                        new System.Data.Common.DataColumnMapping("categ_9", "categ_9"),
                        new System.Data.Common.DataColumnMapping("categ_10", "categ_10"),
                        new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
                        new System.Data.Common.DataColumnMapping("access_nbr", "access_nbr"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
                        new System.Data.Common.DataColumnMapping("cat_by", "cat_by"),
                        new System.Data.Common.DataColumnMapping("sub_pers", "sub_pers"),
                        new System.Data.Common.DataColumnMapping("sub_corp", "sub_corp"),
                        new System.Data.Common.DataColumnMapping("sub_geo", "sub_geo"),
                        new System.Data.Common.DataColumnMapping("sub_topic", "sub_topic"),
                        new System.Data.Common.DataColumnMapping("material", "material"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5")})});
                // 
                // dataSet
                // 
                this.dataSet = new global::UpgradeTables.fileunit();
                // The field now holds the second fileunit instance, so the name and serialization
                // mode set here apply to it. DataSetName is the name the DataSet reports and the
                // root element name used when it is written as XML, and here it matches the
                // "fileunit" DataTable named in the mapping.
                this.dataSet.DataSetName = "fileunit";
                // IncludeSchema makes serialization of this typed DataSet carry its schema along
                // with its data. The receiving side then gets the table and column definitions
                // without having to rebuild them from the typed class alone.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception ex)
            {
                // The exception is not rethrown, so the method returns normally even when setup
                // failed. A caller learns about the failure only by reading StatusCode, which
                // ErrorDuringInit marks as having failed during this setup stage.
                this.StatusCode = TableInterface.eStatusCode.ErrorDuringInit;
                // Only the exception's message survives, not its type or stack trace. If a second
                // Init also fails, its message replaces the earlier one.
                this.StatusMessage = ex.Message;
            }
        }

        /// <summary>
        /// Wires the shared fields to the biblio table using the same steps as FileunitInit. Its
        /// column list matches fileunit's except for two extra columns: "subjects", placed after
        /// "author", and "copies", added at the end.
        /// </summary>
        private void BiblioInit()
        {
            // As in every Init here, any exception in the block below ends up in StatusCode and
            // StatusMessage and is not passed to the caller.
            try
            {
                // recordID is set to -1 before any object is built, so it already holds -1 even if
                // one of the constructors below throws.
                this.recordID = -1;
                // Each call creates a new command, so a command left by an earlier Init on this
                // object is no longer referenced by the field.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // The adapter is created empty, with no SelectCommand and no table mappings; both
                // are added further down in this method.
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // The connection is only constructed here. It stays closed and has no connection
                // string set in this method.
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // The first typed biblio instance, which receives the BeginInit call below before
                // the field is assigned again.
                this.dataSet = new global::UpgradeTables.biblio();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM biblio";
                // The command must be linked to the connection before a fill. Otherwise Fill
                // throws, because SelectCommand.Connection would still be null.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // "Table" is the name DbDataAdapter.Fill gives the first result set when it is
                // called with only a DataSet. This mapping therefore sends the rows of SELECT *
                // FROM biblio into the DataTable named "biblio" instead of into a new table called
                // "Table". Each column mapping pairs a source column with a DataColumn of the same
                // name. A result column left out of the list still reaches a same-named column,
                // because the adapter's default MissingMappingAction is Passthrough.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "biblio", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("record_id", "record_id"),
                        new System.Data.Common.DataColumnMapping("local_nbr", "local_nbr"),
                        new System.Data.Common.DataColumnMapping("title", "title"),
                        new System.Data.Common.DataColumnMapping("author", "author"),
                        new System.Data.Common.DataColumnMapping("subjects", "subjects"),
                        new System.Data.Common.DataColumnMapping("publisher", "publisher"),
                        new System.Data.Common.DataColumnMapping("origin", "origin"),
                        new System.Data.Common.DataColumnMapping("copy_date", "copy_date"),
                        new System.Data.Common.DataColumnMapping("abstract", "abstract"),
                        new System.Data.Common.DataColumnMapping("edition", "edition"),
                        new System.Data.Common.DataColumnMapping("callnbr", "callnbr"),
                        new System.Data.Common.DataColumnMapping("ncount", "ncount"),
                        new System.Data.Common.DataColumnMapping("category", "category"),
                        new System.Data.Common.DataColumnMapping("isbn", "isbn"),
                        new System.Data.Common.DataColumnMapping("biblo", "biblo"),
                        new System.Data.Common.DataColumnMapping("library", "library"),
                        new System.Data.Common.DataColumnMapping("location", "location"),
                        new System.Data.Common.DataColumnMapping("status", "status"),
                        new System.Data.Common.DataColumnMapping("refer_dte", "refer_dte"),
                        new System.Data.Common.DataColumnMapping("notes", "notes"),
                        new System.Data.Common.DataColumnMapping("ckout_dte", "ckout_dte"),
                        new System.Data.Common.DataColumnMapping("due_dte", "due_dte"),
                        new System.Data.Common.DataColumnMapping("patron_nbr", "patron_nbr"),
                        new System.Data.Common.DataColumnMapping("chk_days", "chk_days"),
                        new System.Data.Common.DataColumnMapping("file_name", "file_name"),
                        new System.Data.Common.DataColumnMapping("categ_1", "categ_1"),
                        new System.Data.Common.DataColumnMapping("categ_2", "categ_2"),
                        new System.Data.Common.DataColumnMapping("categ_3", "categ_3"),
                        new System.Data.Common.DataColumnMapping("categ_4", "categ_4"),
                        new System.Data.Common.DataColumnMapping("categ_5", "categ_5"),
                        new System.Data.Common.DataColumnMapping("categ_6", "categ_6"),
                        new System.Data.Common.DataColumnMapping("categ_7", "categ_7"),
                        new System.Data.Common.DataColumnMapping("categ_8", "categ_8"),
                        new System.Data.Common.DataColumnMapping("categ_9", "categ_9"),
                        new System.Data.Common.DataColumnMapping("categ_10", "categ_10"),
                        new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
                        new System.Data.Common.DataColumnMapping("access_nbr", "access_nbr"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
                        new System.Data.Common.DataColumnMapping("cat_by", "cat_by"),
                        new System.Data.Common.DataColumnMapping("sub_pers", "sub_pers"),
                        new System.Data.Common.DataColumnMapping("sub_corp", "sub_corp"),
                        new System.Data.Common.DataColumnMapping("sub_geo", "sub_geo"),
                        new System.Data.Common.DataColumnMapping("sub_topic", "sub_topic"),
                        new System.Data.Common.DataColumnMapping("material", "material"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5"),
                        new System.Data.Common.DataColumnMapping("copies", "copies")})});
                // 
                // dataSet
                // 
                this.dataSet = new global::UpgradeTables.biblio();
                // Sets the name on the second biblio instance, the one the field holds from here
                // on. The name equals the DataTable name used in the mapping above.
                this.dataSet.DataSetName = "biblio";
                // Serializing this DataSet writes its schema along with its rows, for the same
                // reason as in the other Init methods.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception ex)
            {
                // Setup failures are recorded here, not thrown. A caller that ignores StatusCode
                // gets an object whose fields may be only partly rebuilt.
                this.StatusCode = TableInterface.eStatusCode.ErrorDuringInit;
                // The message replaces any earlier StatusMessage, so only the most recent failure
                // is visible.
                this.StatusMessage = ex.Message;
            }
        }

        /// <summary>
        /// Wires the shared fields to the multrel table. It has the smallest mapping of the six
        /// except tblfile: twelve columns, from record_id through updatetime.
        /// </summary>
        private void MultrelInit()
        {
            // The whole setup runs inside one try, so a failure at any step is caught by the
            // single catch at the end.
            try
            {
                // As in BiblioInit and ObjectsInit, recordID is set to -1 at the very start,
                // before anything that could throw.
                this.recordID = -1;
                // A new command replaces the one in oleDbSelectCommand1, which held the previous
                // Init's query if another Init ran earlier.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // The new adapter starts with an empty TableMappings collection, so no mapping
                // from a previous Init carries over to it.
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // A new, unopened connection is created; its connection string is not set in this
                // method.
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // The first typed multrel instance; BeginInit below is called on it before the
                // field is reassigned.
                this.dataSet = new global::UpgradeTables.multrel();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM multrel";
                // The command needs this connection to run; the adapter reaches the database
                // through this link when it fills.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // Maps the default "Table" result onto the "multrel" DataTable, pairing record_id,
                // type_nbr, the numbered cat_fld, num_fld, dte_fld and pat_fld columns, mult_desc
                // and updatetime with DataColumns of the same names.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "multrel", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("record_id", "record_id"),
                        new System.Data.Common.DataColumnMapping("type_nbr", "type_nbr"),
                        new System.Data.Common.DataColumnMapping("cat_fld1", "cat_fld1"),
                        new System.Data.Common.DataColumnMapping("cat_fld2", "cat_fld2"),
                        new System.Data.Common.DataColumnMapping("cat_fld3", "cat_fld3"),
                        new System.Data.Common.DataColumnMapping("num_fld1", "num_fld1"),
                        new System.Data.Common.DataColumnMapping("num_fld2", "num_fld2"),
                        new System.Data.Common.DataColumnMapping("dte_fld1", "dte_fld1"),
                        new System.Data.Common.DataColumnMapping("dte_fld2", "dte_fld2"),
                        new System.Data.Common.DataColumnMapping("pat_fld1", "pat_fld1"),
                        new System.Data.Common.DataColumnMapping("mult_desc", "mult_desc"),
                        new System.Data.Common.DataColumnMapping("updatetime", "updatetime")})});
                // 
                // dataSet
                // 
                this.dataSet = new global::UpgradeTables.multrel();
                // Names the DataSet after the table on the instance the field holds after
                // reassignment, so the DataSet name and the mapped DataTable name agree.
                this.dataSet.DataSetName = "multrel";
                // Serialization of this DataSet carries its schema together with its data.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception ex)
            {
                // Records the failure stage; execution continues in the caller as if the method
                // had succeeded.
                this.StatusCode = TableInterface.eStatusCode.ErrorDuringInit;
                // Only the text of the exception is kept, so the exception type and stack trace
                // are not available afterwards.
                this.StatusMessage = ex.Message;
            }
        }

        /// <summary>
        /// Wires the shared fields to the objects table. Its mapping is by far the longest of the
        /// six, with categ_1 to categ_20 and user1 to user10 among its columns.
        /// </summary>
        private void ObjectsInit()
        {
            // Any exception thrown while the objects below are built is turned into a status value
            // instead of being passed to the caller.
            try
            {
                // recordID is reset to -1 first, so it holds -1 whether or not the rest of the
                // setup succeeds.
                this.recordID = -1;
                // Replaces the shared command; after this line the object no longer references the
                // command an earlier Init left in this field.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // Replaces the shared adapter; its mappings are rebuilt from nothing below.
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // Replaces the shared connection with a new, closed one.
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // The first typed objects instance; BeginInit below is applied to it before the
                // field is assigned a second instance.
                this.dataSet = new global::UpgradeTables.objects();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM objects";
                // Binds the query to the new connection. Without this link a fill would have no
                // connection to run on and would throw.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // Maps the default "Table" result of SELECT * FROM objects onto the "objects"
                // DataTable. Source names must match the column names the query returns: this
                // table's user columns are spelled "user1" to "user10", while fileunit, biblio and
                // access use "user_1" and so on. Columns not listed here still pass through to
                // same-named DataColumns under the default MissingMappingAction.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "objects", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("record_id", "record_id"),
                        new System.Data.Common.DataColumnMapping("artist", "artist"),
                        new System.Data.Common.DataColumnMapping("status", "status"),
                        new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
                        new System.Data.Common.DataColumnMapping("parts", "parts"),
                        new System.Data.Common.DataColumnMapping("cat_nam", "cat_nam"),
                        new System.Data.Common.DataColumnMapping("cat_by", "cat_by"),
                        new System.Data.Common.DataColumnMapping("cat_dte", "cat_dte"),
                        new System.Data.Common.DataColumnMapping("obj_mem", "obj_mem"),
                        new System.Data.Common.DataColumnMapping("site", "site"),
                        new System.Data.Common.DataColumnMapping("area", "area"),
                        new System.Data.Common.DataColumnMapping("context", "context"),
                        new System.Data.Common.DataColumnMapping("seq_nbr", "seq_nbr"),
                        new System.Data.Common.DataColumnMapping("master", "master"),
                        new System.Data.Common.DataColumnMapping("phase", "phase"),
                        new System.Data.Common.DataColumnMapping("obj_cnt", "obj_cnt"),
                        new System.Data.Common.DataColumnMapping("maker", "maker"),
                        new System.Data.Common.DataColumnMapping("count", "count"),
                        new System.Data.Common.DataColumnMapping("class", "class"),
                        new System.Data.Common.DataColumnMapping("type", "type"),
                        new System.Data.Common.DataColumnMapping("name", "name"),
                        new System.Data.Common.DataColumnMapping("material", "material"),
                        new System.Data.Common.DataColumnMapping("form", "form"),
                        new System.Data.Common.DataColumnMapping("categ_1", "categ_1"),
                        new System.Data.Common.DataColumnMapping("categ_2", "categ_2"),
                        new System.Data.Common.DataColumnMapping("categ_3", "categ_3"),
                        new System.Data.Common.DataColumnMapping("categ_4", "categ_4"),
                        new System.Data.Common.DataColumnMapping("categ_5", "categ_5"),
                        new System.Data.Common.DataColumnMapping("categ_6", "categ_6"),
                        new System.Data.Common.DataColumnMapping("categ_7", "categ_7"),
                        new System.Data.Common.DataColumnMapping("categ_8", "categ_8"),
                        new System.Data.Common.DataColumnMapping("categ_9", "categ_9"),
                        new System.Data.Common.DataColumnMapping("categ_10", "categ_10"),
                        new System.Data.Common.DataColumnMapping("categ_11", "categ_11"),
                        new System.Data.Common.DataColumnMapping("categ_12", "categ_12"),
                        new System.Data.Common.DataColumnMapping("categ_13", "categ_13"),
                        new System.Data.Common.DataColumnMapping("categ_14", "categ_14"),
                        new System.Data.Common.DataColumnMapping("categ_15", "categ_15"),
                        new System.Data.Common.DataColumnMapping("categ_16", "categ_16"),
                        new System.Data.Common.DataColumnMapping("categ_17", "categ_17"),
                        new System.Data.Common.DataColumnMapping("categ_18", "categ_18"),
                        new System.Data.Common.DataColumnMapping("categ_19", "categ_19"),
                        new System.Data.Common.DataColumnMapping("categ_20", "categ_20"),
                        new System.Data.Common.DataColumnMapping("style", "style"),
                        new System.Data.Common.DataColumnMapping("color", "color"),
                        new System.Data.Common.DataColumnMapping("weight", "weight"),
                        new System.Data.Common.DataColumnMapping("size", "size"),
                        new System.Data.Common.DataColumnMapping("origin", "origin"),
                        new System.Data.Common.DataColumnMapping("each_flg", "each_flg"),
                        new System.Data.Common.DataColumnMapping("manu_yyyy", "manu_yyyy"),
                        new System.Data.Common.DataColumnMapping("fnd_dte", "fnd_dte"),
                        new System.Data.Common.DataColumnMapping("tpq", "tpq"),
                        new System.Data.Common.DataColumnMapping("store_loc", "store_loc"),
                        new System.Data.Common.DataColumnMapping("location", "location"),
                        new System.Data.Common.DataColumnMapping("slide_loc", "slide_loc"),
                        new System.Data.Common.DataColumnMapping("pic_loc", "pic_loc"),
                        new System.Data.Common.DataColumnMapping("file_name", "file_name"),
                        new System.Data.Common.DataColumnMapping("intr_mem", "intr_mem"),
                        new System.Data.Common.DataColumnMapping("conser_sta", "conser_sta"),
                        new System.Data.Common.DataColumnMapping("photo_clr", "photo_clr"),
                        new System.Data.Common.DataColumnMapping("photo_bw", "photo_bw"),
                        new System.Data.Common.DataColumnMapping("study_col", "study_col"),
                        new System.Data.Common.DataColumnMapping("depos_dte", "depos_dte"),
                        new System.Data.Common.DataColumnMapping("manuf_dte", "manuf_dte"),
                        new System.Data.Common.DataColumnMapping("loan_to", "loan_to"),
                        new System.Data.Common.DataColumnMapping("loan_fr", "loan_fr"),
                        new System.Data.Common.DataColumnMapping("exhibt_id", "exhibt_id"),
                        new System.Data.Common.DataColumnMapping("cur_value", "cur_value"),
                        new System.Data.Common.DataColumnMapping("app_date", "app_date"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("change_by", "change_by"),
                        new System.Data.Common.DataColumnMapping("change_dte", "change_dte"),
                        new System.Data.Common.DataColumnMapping("access_nbr", "access_nbr"),
                        new System.Data.Common.DataColumnMapping("aq_source", "aq_source"),
                        new System.Data.Common.DataColumnMapping("st_siteno", "st_siteno"),
                        new System.Data.Common.DataColumnMapping("csi_num", "csi_num"),
                        new System.Data.Common.DataColumnMapping("unit", "unit"),
                        new System.Data.Common.DataColumnMapping("conser_cyc", "conser_cyc"),
                        new System.Data.Common.DataColumnMapping("region", "region"),
                        new System.Data.Common.DataColumnMapping("park_nbr", "park_nbr"),
                        new System.Data.Common.DataColumnMapping("photo_nbr", "photo_nbr"),
                        new System.Data.Common.DataColumnMapping("site_name", "site_name"),
                        new System.Data.Common.DataColumnMapping("user1", "user1"),
                        new System.Data.Common.DataColumnMapping("user2", "user2"),
                        new System.Data.Common.DataColumnMapping("user3", "user3"),
                        new System.Data.Common.DataColumnMapping("user4", "user4"),
                        new System.Data.Common.DataColumnMapping("user5", "user5"),
                        new System.Data.Common.DataColumnMapping("user6", "user6"),
                        new System.Data.Common.DataColumnMapping("user7", "user7"),
                        new System.Data.Common.DataColumnMapping("user8", "user8"),
                        new System.Data.Common.DataColumnMapping("user9", "user9"),
                        new System.Data.Common.DataColumnMapping("user10", "user10")})});
                // 
                // dataSet
                // 
                this.dataSet = new global::UpgradeTables.objects();
                // Names the second objects instance, now held by the field, after the table it
                // maps.
                this.dataSet.DataSetName = "objects";
                // The schema is written along with the data whenever this DataSet is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception ex)
            {
                // Marks that setup failed without throwing, so callers have to check StatusCode.
                this.StatusCode = TableInterface.eStatusCode.ErrorDuringInit;
                // Keeps the exception's message for display or logging, overwriting any earlier
                // message.
                this.StatusMessage = ex.Message;
            }
        }

        /// <summary>
        /// Wires the shared fields to the access table. Like FileunitInit and TblfileInit, it does
        /// not reset recordID, and its mapping begins with access_nbr and has no record_id column.
        /// </summary>
        private void AccessInit()
        {
            // As in the other Init methods, failures below are caught and stored in the status
            // fields, not thrown.
            try
            {
                // Replaces the shared command with a new one that has no text or connection yet.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // Replaces the shared adapter with a new one that has no mappings yet.
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // Replaces the shared connection with a new, unopened one.
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // The access type is named without the global::UpgradeTables qualifier used for
                // the other tables, so ordinary name lookup from the enclosing
                // Alvavik.UpgradeTables namespace decides which type this is. This first instance
                // receives the BeginInit call below.
                this.dataSet = new access();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM access";
                // Links the select command to the connection; the adapter uses this connection for
                // its fill.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // Routes the default "Table" result into the "access" DataTable, with one
                // same-name mapping per column from access_nbr through user_10.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "access", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("access_nbr", "access_nbr"),
                        new System.Data.Common.DataColumnMapping("aq_source", "aq_source"),
                        new System.Data.Common.DataColumnMapping("aq_name", "aq_name"),
                        new System.Data.Common.DataColumnMapping("aq_status", "aq_status"),
                        new System.Data.Common.DataColumnMapping("aq_dte", "aq_dte"),
                        new System.Data.Common.DataColumnMapping("rtn_dte", "rtn_dte"),
                        new System.Data.Common.DataColumnMapping("aq_terms", "aq_terms"),
                        new System.Data.Common.DataColumnMapping("title_sta", "title_sta"),
                        new System.Data.Common.DataColumnMapping("prop_by", "prop_by"),
                        new System.Data.Common.DataColumnMapping("prop_dte", "prop_dte"),
                        new System.Data.Common.DataColumnMapping("appr_by", "appr_by"),
                        new System.Data.Common.DataColumnMapping("appr_dte", "appr_dte"),
                        new System.Data.Common.DataColumnMapping("kaq_memo", "kaq_memo"),
                        new System.Data.Common.DataColumnMapping("aq_memo", "aq_memo"),
                        new System.Data.Common.DataColumnMapping("aq_price", "aq_price"),
                        new System.Data.Common.DataColumnMapping("aq_value", "aq_value"),
                        new System.Data.Common.DataColumnMapping("review_dte", "review_dte"),
                        new System.Data.Common.DataColumnMapping("action_req", "action_req"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5"),
                        new System.Data.Common.DataColumnMapping("user_6", "user_6"),
                        new System.Data.Common.DataColumnMapping("user_7", "user_7"),
                        new System.Data.Common.DataColumnMapping("user_8", "user_8"),
                        new System.Data.Common.DataColumnMapping("user_9", "user_9"),
                        new System.Data.Common.DataColumnMapping("user_10", "user_10")})});
                // 
                // dataSet
                // 
                this.dataSet = new access();
                // Sets the DataSet name on the second access instance, the one the field keeps, to
                // match the mapped table name.
                this.dataSet.DataSetName = "access";
                // Makes serialization of this DataSet include its schema.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception ex)
            {
                // Records that setup failed; the method still returns normally to its caller.
                this.StatusCode = TableInterface.eStatusCode.ErrorDuringInit;
                // Stores the exception's message, replacing any message left by an earlier
                // failure.
                this.StatusMessage = ex.Message;
            }
        }

        /// <summary>
        /// Wires the shared fields to the tblfile table. Its mapping has five columns, tbl_key,
        /// tbl_header, tbl_value, tbl_desc and tbl_mem, and it leaves recordID untouched.
        /// </summary>
        private void TblfileInit()
        {
            // A failure at any step below ends in the catch at the end instead of reaching the
            // caller.
            try
            {
                // Replaces the shared command with a fresh one.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // Replaces the shared adapter with a fresh one that has no table mappings.
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // Replaces the shared connection with a fresh, closed one.
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // The first typed tblfile instance; the BeginInit call below applies to it before
                // the field is reassigned.
                this.dataSet = new global::UpgradeTables.tblfile();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM tblfile";
                // Links the command to the connection so that a fill through the adapter has a
                // connection to open.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // Maps the default "Table" result onto the "tblfile" DataTable, pairing each of
                // the five tbl_ columns with the DataColumn of the same name.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tblfile", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("tbl_key", "tbl_key"),
                        new System.Data.Common.DataColumnMapping("tbl_header", "tbl_header"),
                        new System.Data.Common.DataColumnMapping("tbl_value", "tbl_value"),
                        new System.Data.Common.DataColumnMapping("tbl_desc", "tbl_desc"),
                        new System.Data.Common.DataColumnMapping("tbl_mem", "tbl_mem")})});
                // 
                // dataSet
                // 
                this.dataSet = new global::UpgradeTables.tblfile();
                // Names the second tblfile instance, now held by the field, to match its mapped
                // table.
                this.dataSet.DataSetName = "tblfile";
                // Makes serialization of this DataSet write its schema together with its data.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception ex)
            {
                // Records the failure in StatusCode without throwing, so callers must check it.
                this.StatusCode = TableInterface.eStatusCode.ErrorDuringInit;
                // Keeps only the exception's message, overwriting any earlier StatusMessage.
                this.StatusMessage = ex.Message;
            }
        }
    }
}
