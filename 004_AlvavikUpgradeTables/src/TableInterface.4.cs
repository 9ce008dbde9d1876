/*
 * Sets up one OleDb read path at a time for a single table of the upgrade data. Each Init method
 * creates a select command, a data adapter and a connection, and points the command at SELECT *
 * FROM its table. It then gives the command to the adapter and maps the adapter's default result
 * table and its columns onto a typed DataSet. All of the methods write the same four fields, so
 * each call replaces what an earlier call left there, and the last one to run decides which table
 * the adapter reads. None of them opens the connection or fills rows; on an exception they record
 * ErrorDuringInit and the message instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Timers;

namespace Alvavik.UpgradeTables
{
    public partial class TableInterface
    {
        /// <summary>
        /// Wires the shared fields for the maint table. The steps depend on each other: the command
        /// gets its connection, the adapter gets the command, and the mappings must be on the
        /// adapter before any Fill, because Fill looks up the result table's name in TableMappings
        /// only when it runs.
        /// </summary>
        private void MaintInit()
        {
            // Every step sits in one try, so a failure partway leaves the fields mixed. For
            // example, if the typed maint constructor threw, the command, adapter and connection
            // would already be new objects. dataSet would still hold whatever an earlier Init call
            // assigned.
            try
            {
                // The three OleDb objects are created unlinked and overwrite the fields. The
                // assignments below are what connect them.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // The adapter starts with no SelectCommand and no table mappings. Both are
                // supplied further down in this method.
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // The connection is created without a ConnectionString, and this method never
                // assigns one. OleDbConnection cannot open until one is set.
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // The dataSet field takes a typed maint set here and other typed sets in the
                // sibling methods. Its declared type is therefore a base type that all of them
                // share.
                this.dataSet = new global::UpgradeTables.maint();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM maint";
                // Tying the command to the connection is what gives the adapter something to run
                // against. OleDbDataAdapter runs its SelectCommand on that command's Connection.
                // If the connection is closed at that moment, Fill opens it and closes it again
                // afterward.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // "Table" is the name DbDataAdapter.Fill gives the first result set when no table
                // name is passed. This mapping therefore sends that result into the DataSet table
                // named maint. Every column mapping pairs a source column with a DataSet column of
                // identical name, so the query's cat_nbr lands in maint's cat_nbr. Renaming a
                // column on either side means editing both strings here. A column that SELECT *
                // returns but that is not listed falls to the adapter's MissingMappingAction,
                // which passes the source name through by default.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "maint", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
                        new System.Data.Common.DataColumnMapping("maint_nbr", "maint_nbr"),
                        new System.Data.Common.DataColumnMapping("purpose", "purpose"),
                        new System.Data.Common.DataColumnMapping("type", "type"),
                        new System.Data.Common.DataColumnMapping("schedule", "schedule"),
                        new System.Data.Common.DataColumnMapping("resources", "resources"),
                        new System.Data.Common.DataColumnMapping("method", "method"),
                        new System.Data.Common.DataColumnMapping("auth_by", "auth_by"),
                        new System.Data.Common.DataColumnMapping("auth_title", "auth_title"),
                        new System.Data.Common.DataColumnMapping("auth_dte", "auth_dte"),
                        new System.Data.Common.DataColumnMapping("assgn_to", "assgn_to"),
                        new System.Data.Common.DataColumnMapping("due_dte", "due_dte"),
                        new System.Data.Common.DataColumnMapping("comp_by", "comp_by"),
                        new System.Data.Common.DataColumnMapping("comp_title", "comp_title"),
                        new System.Data.Common.DataColumnMapping("comp_dte", "comp_dte"),
                        new System.Data.Common.DataColumnMapping("notes", "notes"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5")})});
                // 
                // maint1
                // 
                this.dataSet = new global::UpgradeTables.maint();
                // The name given here matches the table name used in the mapping above.
                // DataSetName also becomes the root element name when the set is written out as
                // XML.
                this.dataSet.DataSetName = "maint";
                // With IncludeSchema, serializing this typed set carries its table and column
                // definitions together with the rows. A reader of the serialized form then gets
                // the schema as well as the data. ExcludeSchema would instead rely on the reading
                // side already having the typed class.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // Failure is reported through state, not an exception; the method returns normally
                // either way, so a caller finds out only by reading StatusCode afterwards. These
                // methods set StatusCode only in this catch. A value left by an earlier failed
                // call therefore stays in place after a later call succeeds.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Only the message text is kept. The exception's type and stack trace go no
                // further than this block.
                StatusMessage = err.Message;
            }
        }
        /// <summary>
        /// Applies the same wiring to the export table. Calling it after another Init method
        /// discards that method's command, adapter and dataset, so the adapter then reads export
        /// instead. Its ten mapped columns include header, length, number and total_it, names that
        /// DefaultsInit and DeftypeInit also map.
        /// </summary>
        private void ExportInit()
        {
            // As in the other Init methods, a throw at any step below is turned into status
            // values. The fields assigned before the failing step keep their new objects.
            try
            {
                // Fresh OleDb objects replace whatever the previous Init call left in these
                // fields, so two tables cannot be configured at once through this class.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // The connection again has no ConnectionString set here. It is bound to the
                // command below and has no other setup in this method.
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // A typed export set is assigned, replacing the maint set or any other set left by
                // an earlier call.
                this.dataSet = new global::UpgradeTables.export();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM export";
                // The adapter maps by column name, not position. The order in which SELECT *
                // returns the export columns therefore does not affect where values land.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // Column names such as database, length and number appear only as mapping strings.
                // The query lists no columns, so these words never appear in the SQL text itself.
                // The source and DataSet sides use the same spelling for all ten columns.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "export", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("database", "database"),
                        new System.Data.Common.DataColumnMapping("report", "report"),
                        new System.Data.Common.DataColumnMapping("fld_names", "fld_names"),
                        new System.Data.Common.DataColumnMapping("header", "header"),
                        new System.Data.Common.DataColumnMapping("length", "length"),
                        new System.Data.Common.DataColumnMapping("total_it", "total_it"),
                        new System.Data.Common.DataColumnMapping("number", "number"),
                        new System.Data.Common.DataColumnMapping("t_total", "t_total"),
                        new System.Data.Common.DataColumnMapping("descript", "descript"),
                        new System.Data.Common.DataColumnMapping("config", "config")})});
                // 
                // export1
                // 
                this.dataSet = new global::UpgradeTables.export();
                // The DataSet name is export, the same string as the mapped table name.
                this.dataSet.DataSetName = "export";
                // The schema travels with the data whenever this export set is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // Same reporting as the other Init methods: status fields are set and nothing is
                // rethrown.
                StatusCode = eStatusCode.ErrorDuringInit;
                StatusMessage = err.Message;
            }
        }
        /// <summary>
        /// Wires the adapter for the exhibt table, using that exact spelling in the query, the
        /// mapping and the DataSet name. It maps 26 columns, ending with user_1 through user_5.
        /// Like its siblings, it replaces the objects that any earlier Init call stored.
        /// </summary>
        private void ExhibtInit()
        {
            // Any exception from the constructors or the mapping calls below is caught at the end
            // of this method.
            try
            {
                // New command, adapter and connection objects overwrite the shared fields before
                // anything is linked.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // A typed exhibt set takes the dataSet field. From this point the earlier set is
                // no longer referenced by this class through that field.
                this.dataSet = new global::UpgradeTables.exhibt();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM exhibt";
                // The select command for exhibt now has the connection it will run on. With no
                // ConnectionString assigned, it cannot yet reach a database.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // The result table "Table" maps to exhibt. Each pair keeps the source name
                // unchanged: exb_sta maps to exb_sta, and cost_amt and charge_amt map to columns
                // of the same names. A mismatch between these strings and the typed exhibt columns
                // would affect only that column's mapping, not the whole table.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "exhibt", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("exhibt_id", "exhibt_id"),
                        new System.Data.Common.DataColumnMapping("exhibt_typ", "exhibt_typ"),
                        new System.Data.Common.DataColumnMapping("exb_sta", "exb_sta"),
                        new System.Data.Common.DataColumnMapping("start_dte", "start_dte"),
                        new System.Data.Common.DataColumnMapping("end_dte", "end_dte"),
                        new System.Data.Common.DataColumnMapping("exhibt_dsc", "exhibt_dsc"),
                        new System.Data.Common.DataColumnMapping("exhibt_mem", "exhibt_mem"),
                        new System.Data.Common.DataColumnMapping("exhibt_mgr", "exhibt_mgr"),
                        new System.Data.Common.DataColumnMapping("exhibt_prp", "exhibt_prp"),
                        new System.Data.Common.DataColumnMapping("prp_dte", "prp_dte"),
                        new System.Data.Common.DataColumnMapping("shelf_by", "shelf_by"),
                        new System.Data.Common.DataColumnMapping("shelf_dte", "shelf_dte"),
                        new System.Data.Common.DataColumnMapping("cost_amt", "cost_amt"),
                        new System.Data.Common.DataColumnMapping("charge_amt", "charge_amt"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
                        new System.Data.Common.DataColumnMapping("dir_names", "dir_names"),
                        new System.Data.Common.DataColumnMapping("rel_items", "rel_items"),
                        new System.Data.Common.DataColumnMapping("special", "special"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5")})});
                // 
                // exhibt1
                // 
                this.dataSet = new global::UpgradeTables.exhibt();
                // Naming the set exhibt keeps DataSetName equal to the mapped table name, as the
                // other methods do.
                this.dataSet.DataSetName = "exhibt";
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // A failure here leaves ErrorDuringInit and the message for the caller to inspect.
                StatusCode = eStatusCode.ErrorDuringInit;
                StatusMessage = err.Message;
            }
        }

        /// <summary>
        /// Wires the adapter for the deac table, which has the longest mapping list after conserv,
        /// with 34 columns. The structure matches the other Init methods: create, link, map, then
        /// assign and name the typed set.
        /// </summary>
        private void DeacInit()
        {
            try
            {
                // These assignments replace any command, adapter and connection left by a previous
                // Init call.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // A typed deac set is assigned to the shared dataSet field.
                this.dataSet = new global::UpgradeTables.deac();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM deac";
                // The deac query runs on this connection once a connection string is supplied and
                // Fill is called.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // user1 to user5 and user_1 to user_5 are distinct names, and each is mapped on
                // its own. A row can therefore carry values for both sets, and a source column
                // named user1 is never merged into user_1. The same holds for flag1 to flag4,
                // which are mapped alongside them. change_by and change_dte are mapped here, where
                // several sibling tables use upd_by and upd_dte instead.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "deac", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("deac_nbr", "deac_nbr"),
                        new System.Data.Common.DataColumnMapping("destatus", "destatus"),
                        new System.Data.Common.DataColumnMapping("park", "park"),
                        new System.Data.Common.DataColumnMapping("type", "type"),
                        new System.Data.Common.DataColumnMapping("disp", "disp"),
                        new System.Data.Common.DataColumnMapping("total", "total"),
                        new System.Data.Common.DataColumnMapping("value", "value"),
                        new System.Data.Common.DataColumnMapping("comment", "comment"),
                        new System.Data.Common.DataColumnMapping("disp_doc", "disp_doc"),
                        new System.Data.Common.DataColumnMapping("recip", "recip"),
                        new System.Data.Common.DataColumnMapping("notes", "notes"),
                        new System.Data.Common.DataColumnMapping("super", "super"),
                        new System.Data.Common.DataColumnMapping("deac_dte", "deac_dte"),
                        new System.Data.Common.DataColumnMapping("ship_by", "ship_by"),
                        new System.Data.Common.DataColumnMapping("ship_dte", "ship_dte"),
                        new System.Data.Common.DataColumnMapping("dir_names", "dir_names"),
                        new System.Data.Common.DataColumnMapping("user1", "user1"),
                        new System.Data.Common.DataColumnMapping("user2", "user2"),
                        new System.Data.Common.DataColumnMapping("user3", "user3"),
                        new System.Data.Common.DataColumnMapping("user4", "user4"),
                        new System.Data.Common.DataColumnMapping("user5", "user5"),
                        new System.Data.Common.DataColumnMapping("flag1", "flag1"),
                        new System.Data.Common.DataColumnMapping("flag2", "flag2"),
                        new System.Data.Common.DataColumnMapping("flag3", "flag3"),
                        new System.Data.Common.DataColumnMapping("flag4", "flag4"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("change_by", "change_by"),
                        new System.Data.Common.DataColumnMapping("change_dte", "change_dte")})});
                // 
                // deac
                // 
                this.dataSet = new global::UpgradeTables.deac();
                // The DataSet is named deac, matching the "Table" mapping target above.
                this.dataSet.DataSetName = "deac";
                // The deac schema is included whenever this set is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // The error is captured in status fields, and the method returns to the caller.
                StatusCode = eStatusCode.ErrorDuringInit;
                StatusMessage = err.Message;
            }
        }
        /// <summary>
        /// Wires the adapter for the defaults table, whose 23 columns include names such as order,
        /// format, header and number. The list is identical to DeftypeInit's except that rec_type
        /// is missing here.
        /// </summary>
        private void DefaultsInit()
        {
            // Any exception below becomes ErrorDuringInit plus the exception's message.
            try
            {
                // The shared OleDb fields are rebuilt from scratch for the defaults table.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // A typed defaults set replaces whatever typed set the field held before.
                this.dataSet = new global::UpgradeTables.defaults();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM defaults";
                // The command is bound to the new connection so the adapter can run it.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // order is mapped as a plain string pair. Because the query text is only SELECT *
                // FROM defaults, the column name never has to be quoted in SQL here. x_position
                // and y_position, like every other column in the list, keep the same name on both
                // sides.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "defaults", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("database", "database"),
                        new System.Data.Common.DataColumnMapping("field_name", "field_name"),
                        new System.Data.Common.DataColumnMapping("field_type", "field_type"),
                        new System.Data.Common.DataColumnMapping("field_len", "field_len"),
                        new System.Data.Common.DataColumnMapping("field_lbl", "field_lbl"),
                        new System.Data.Common.DataColumnMapping("field_fmt", "field_fmt"),
                        new System.Data.Common.DataColumnMapping("field_calc", "field_calc"),
                        new System.Data.Common.DataColumnMapping("field_sym", "field_sym"),
                        new System.Data.Common.DataColumnMapping("carry_over", "carry_over"),
                        new System.Data.Common.DataColumnMapping("order", "order"),
                        new System.Data.Common.DataColumnMapping("x_position", "x_position"),
                        new System.Data.Common.DataColumnMapping("y_position", "y_position"),
                        new System.Data.Common.DataColumnMapping("marked", "marked"),
                        new System.Data.Common.DataColumnMapping("format", "format"),
                        new System.Data.Common.DataColumnMapping("number", "number"),
                        new System.Data.Common.DataColumnMapping("header", "header"),
                        new System.Data.Common.DataColumnMapping("length", "length"),
                        new System.Data.Common.DataColumnMapping("total_it", "total_it"),
                        new System.Data.Common.DataColumnMapping("user_help", "user_help"),
                        new System.Data.Common.DataColumnMapping("skip_for", "skip_for"),
                        new System.Data.Common.DataColumnMapping("fmt_memo", "fmt_memo"),
                        new System.Data.Common.DataColumnMapping("word_type", "word_type"),
                        new System.Data.Common.DataColumnMapping("field_skip", "field_skip")})});
                // 
                // defaults
                // 
                this.dataSet = new global::UpgradeTables.defaults();
                // DataSetName defaults, equal to the mapped table name.
                this.dataSet.DataSetName = "defaults";
                // The defaults schema goes with the data whenever this set is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // Setup errors for defaults are reported through StatusCode and StatusMessage.
                StatusCode = eStatusCode.ErrorDuringInit;
                StatusMessage = err.Message;
            }
        }
        /// <summary>
        /// Wires the adapter for the deftype table. Its 24 mapped columns are the defaults columns
        /// plus rec_type, which sits between field_name and field_type.
        /// </summary>
        private void DeftypeInit()
        {
            // A failure at any step below is captured rather than propagated.
            try
            {
                // New OleDb objects replace the ones set by any earlier Init method.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // A typed deftype set becomes the current dataSet.
                this.dataSet = new global::UpgradeTables.deftype();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM deftype";
                // This connection is still without a connection string when it is linked to the
                // deftype command.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // The mapping sends "Table" to deftype and keeps every column name unchanged, for
                // example rec_type to rec_type. Adding a column to defaults and deftype means
                // editing both lists, since each method carries its own copy.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "deftype", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("database", "database"),
                        new System.Data.Common.DataColumnMapping("field_name", "field_name"),
                        new System.Data.Common.DataColumnMapping("rec_type", "rec_type"),
                        new System.Data.Common.DataColumnMapping("field_type", "field_type"),
                        new System.Data.Common.DataColumnMapping("field_len", "field_len"),
                        new System.Data.Common.DataColumnMapping("field_lbl", "field_lbl"),
                        new System.Data.Common.DataColumnMapping("field_fmt", "field_fmt"),
                        new System.Data.Common.DataColumnMapping("field_calc", "field_calc"),
                        new System.Data.Common.DataColumnMapping("field_sym", "field_sym"),
                        new System.Data.Common.DataColumnMapping("carry_over", "carry_over"),
                        new System.Data.Common.DataColumnMapping("order", "order"),
                        new System.Data.Common.DataColumnMapping("x_position", "x_position"),
                        new System.Data.Common.DataColumnMapping("y_position", "y_position"),
                        new System.Data.Common.DataColumnMapping("marked", "marked"),
                        new System.Data.Common.DataColumnMapping("format", "format"),
                        new System.Data.Common.DataColumnMapping("number", "number"),
                        new System.Data.Common.DataColumnMapping("header", "header"),
                        new System.Data.Common.DataColumnMapping("length", "length"),
                        new System.Data.Common.DataColumnMapping("total_it", "total_it"),
                        new System.Data.Common.DataColumnMapping("user_help", "user_help"),
                        new System.Data.Common.DataColumnMapping("skip_for", "skip_for"),
                        new System.Data.Common.DataColumnMapping("fmt_memo", "fmt_memo"),
                        new System.Data.Common.DataColumnMapping("word_type", "word_type"),
                        new System.Data.Common.DataColumnMapping("field_skip", "field_skip")})});
                // 
                // deftype
                // 
                this.dataSet = new global::UpgradeTables.deftype();
                // The set is named deftype, matching its mapped table.
                this.dataSet.DataSetName = "deftype";
                // The deftype schema is included whenever this set is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // Errors for deftype setup are reported the same way as for the other tables.
                StatusCode = eStatusCode.ErrorDuringInit;
                StatusMessage = err.Message;
            }
        }
        /// <summary>
        /// Wires the adapter for the conserv table, mapping 39 columns. They include cat_nbr, which
        /// maint also maps, and the numbered cons_1 through cons_10.
        /// </summary>
        private void ConservInit()
        {
            // Exceptions below become status values rather than propagating.
            try
            {
                // Shared fields are overwritten with new, unlinked OleDb objects.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // A typed conserv set replaces the current dataSet.
                this.dataSet = new global::UpgradeTables.conserv();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM conserv";
                // The conserv command now runs on the newly created connection.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // cons_1 to cons_10 are ten separate mappings with identical source and target
                // names. A table that returns only some of them leaves the rest unfilled instead
                // of failing the mapping. file_name, the last entry, is mapped like the rest.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "conserv", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("conserv_id", "conserv_id"),
                        new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
                        new System.Data.Common.DataColumnMapping("cons_due", "cons_due"),
                        new System.Data.Common.DataColumnMapping("cons_cpt", "cons_cpt"),
                        new System.Data.Common.DataColumnMapping("cons_proj", "cons_proj"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
                        new System.Data.Common.DataColumnMapping("cons_desc", "cons_desc"),
                        new System.Data.Common.DataColumnMapping("cons_memo", "cons_memo"),
                        new System.Data.Common.DataColumnMapping("orig_st", "orig_st"),
                        new System.Data.Common.DataColumnMapping("cons_by", "cons_by"),
                        new System.Data.Common.DataColumnMapping("cons_dte", "cons_dte"),
                        new System.Data.Common.DataColumnMapping("cons_hrs", "cons_hrs"),
                        new System.Data.Common.DataColumnMapping("est_hrs", "est_hrs"),
                        new System.Data.Common.DataColumnMapping("cons_amt", "cons_amt"),
                        new System.Data.Common.DataColumnMapping("cons_mat", "cons_mat"),
                        new System.Data.Common.DataColumnMapping("stor_med", "stor_med"),
                        new System.Data.Common.DataColumnMapping("stor_dte", "stor_dte"),
                        new System.Data.Common.DataColumnMapping("appr_by", "appr_by"),
                        new System.Data.Common.DataColumnMapping("appr_dte", "appr_dte"),
                        new System.Data.Common.DataColumnMapping("results", "results"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5"),
                        new System.Data.Common.DataColumnMapping("cons_1", "cons_1"),
                        new System.Data.Common.DataColumnMapping("cons_2", "cons_2"),
                        new System.Data.Common.DataColumnMapping("cons_3", "cons_3"),
                        new System.Data.Common.DataColumnMapping("cons_4", "cons_4"),
                        new System.Data.Common.DataColumnMapping("cons_5", "cons_5"),
                        new System.Data.Common.DataColumnMapping("cons_6", "cons_6"),
                        new System.Data.Common.DataColumnMapping("cons_7", "cons_7"),
                        new System.Data.Common.DataColumnMapping("cons_8", "cons_8"),
                        new System.Data.Common.DataColumnMapping("cons_9", "cons_9"),
                        new System.Data.Common.DataColumnMapping("cons_10", "cons_10"),
                        new System.Data.Common.DataColumnMapping("file_name", "file_name")})});
                // 
                // conserv
                // 
                this.dataSet = new global::UpgradeTables.conserv();
                // DataSetName becomes conserv, the same as the mapping target.
                this.dataSet.DataSetName = "conserv";
                // The conserv schema is included whenever this set is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // conserv setup failures are reported through the two status fields.
                StatusCode = eStatusCode.ErrorDuringInit;
                StatusMessage = err.Message;
            }
        }
        /// <summary>
        /// Wires the adapter for the artist table, mapping 20 columns from author_nam through
        /// user_5. It replaces any objects left by an earlier Init call, as its siblings do.
        /// </summary>
        private void ArtistInit()
        {
            // Everything below is covered by the catch at the end of this method.
            try
            {
                // Fresh OleDb objects are created for the artist table.
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // A typed artist set takes the shared dataSet field.
                this.dataSet = new global::UpgradeTables.artist();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM artist";
                // The artist command is linked to the new connection.
                this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                this.dataSet.BeginInit();
                // "Table" is mapped to artist, with identical names on both sides. birth_year,
                // death_year and prod_years are mapped as separate columns alongside dates. Any
                // conversion between them happens outside this mapping.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                new System.Data.Common.DataTableMapping("Table", "artist", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("author_nam", "author_nam"),
                        new System.Data.Common.DataColumnMapping("title", "title"),
                        new System.Data.Common.DataColumnMapping("type", "type"),
                        new System.Data.Common.DataColumnMapping("birth_year", "birth_year"),
                        new System.Data.Common.DataColumnMapping("death_year", "death_year"),
                        new System.Data.Common.DataColumnMapping("prod_years", "prod_years"),
                        new System.Data.Common.DataColumnMapping("dates", "dates"),
                        new System.Data.Common.DataColumnMapping("nation", "nation"),
                        new System.Data.Common.DataColumnMapping("notes", "notes"),
                        new System.Data.Common.DataColumnMapping("accompl", "accompl"),
                        new System.Data.Common.DataColumnMapping("headings", "headings"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5")})});
                // 
                // artist
                // 
                this.dataSet = new global::UpgradeTables.artist();
                // The set is named artist, matching the mapped table name.
                this.dataSet.DataSetName = "artist";
                // Serializing this artist set includes its schema along with the rows.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            }
            catch (System.Exception err)
            {
                // An artist setup failure leaves ErrorDuringInit and the message for the caller.
                StatusCode = eStatusCode.ErrorDuringInit;
                StatusMessage = err.Message;
            }
        }
    }
}
