/*
 * Prepares shared OLE DB objects and a typed DataSet for reading one table at a time: special,
 * site, restrict, quickrpt, quickent, oloant, oloanf, or a media table. Each initializer creates a
 * new connection, a command that runs SELECT * against its table, and a data adapter. The
 * adapter's table mapping sends the default "Table" result into the same-named table of the typed
 * DataSet, and the initializer then assigns a new typed DataSet instance to dataSet. All
 * initializers write the same fields, so the most recent call decides which table the adapter
 * reads and which DataSet it fills. Failures are not thrown; they are recorded in StatusCode and
 * StatusMessage, which the caller has to read after calling an initializer.
 */
using System;
using System.Data;
using System.Data.OleDb;
using UpgradeTables;

namespace Alvavik.UpgradeTables
{
    public partial class TableInterface
    {
        #region Initialize Tables
        // BEGIN special *******************
        private void SpecialInit()
        {
            // Everything below runs inside one try block, so a failure at any step skips the
            // remaining steps and leaves earlier assignments in place. For instance, if building
            // the adapter threw, oleDbConnection1 and oleDbSelectCommand1 would hold the new
            // objects while dataSet would still hold whatever it held before.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // SELECT * returns every column in the table's own order. The adapter matches
                // result columns to DataSet columns by source name through the mappings below, not
                // by position, so column order in the database table does not affect where values
                // land.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM special";
                // The command is bound to the connection created just above. That connection gets
                // no connection string in this method, so one has to be assigned before the
                // adapter can open it, and the database it points at needs a table named special.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // Only a SelectCommand is assigned, so this adapter is configured for reading. No
                // insert, update or delete command is set in this method.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // When Fill is given no source table name, it names its first result set "Table",
                // and this mapping redirects that result into the DataSet table named special. The
                // 30 column pairs, record_id plus spec_1 through spec_29, map each source name to
                // the same name, so they rename nothing. Under the adapter's default
                // MissingMappingAction.Passthrough, a column left out of the list would still be
                // copied under its own name.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "special", new System.Data.Common.DataColumnMapping[] {
																																														new System.Data.Common.DataColumnMapping("record_id", "record_id"),
																																														new System.Data.Common.DataColumnMapping("spec_1", "spec_1"),
																																														new System.Data.Common.DataColumnMapping("spec_2", "spec_2"),
																																														new System.Data.Common.DataColumnMapping("spec_3", "spec_3"),
																																														new System.Data.Common.DataColumnMapping("spec_4", "spec_4"),
																																														new System.Data.Common.DataColumnMapping("spec_5", "spec_5"),
																																														new System.Data.Common.DataColumnMapping("spec_6", "spec_6"),
																																														new System.Data.Common.DataColumnMapping("spec_7", "spec_7"),
																																														new System.Data.Common.DataColumnMapping("spec_8", "spec_8"),
																																														new System.Data.Common.DataColumnMapping("spec_9", "spec_9"),
																																														new System.Data.Common.DataColumnMapping("spec_10", "spec_10"),
																																														new System.Data.Common.DataColumnMapping("spec_11", "spec_11"),
																																														new System.Data.Common.DataColumnMapping("spec_12", "spec_12"),
																																														new System.Data.Common.DataColumnMapping("spec_13", "spec_13"),
																																														new System.Data.Common.DataColumnMapping("spec_14", "spec_14"),
																																														new System.Data.Common.DataColumnMapping("spec_15", "spec_15"),
																																														new System.Data.Common.DataColumnMapping("spec_16", "spec_16"),
																																														new System.Data.Common.DataColumnMapping("spec_17", "spec_17"),
																																														new System.Data.Common.DataColumnMapping("spec_18", "spec_18"),
																																														new System.Data.Common.DataColumnMapping("spec_19", "spec_19"),
																																														new System.Data.Common.DataColumnMapping("spec_20", "spec_20"),
																																														new System.Data.Common.DataColumnMapping("spec_21", "spec_21"),
																																														new System.Data.Common.DataColumnMapping("spec_22", "spec_22"),
																																														new System.Data.Common.DataColumnMapping("spec_23", "spec_23"),
																																														new System.Data.Common.DataColumnMapping("spec_24", "spec_24"),
																																														new System.Data.Common.DataColumnMapping("spec_25", "spec_25"),
																																														new System.Data.Common.DataColumnMapping("spec_26", "spec_26"),
																																														new System.Data.Common.DataColumnMapping("spec_27", "spec_27"),
																																														new System.Data.Common.DataColumnMapping("spec_28", "spec_28"),
																																														new System.Data.Common.DataColumnMapping("spec_29", "spec_29")})});

                // 
                // dataSet
                // 
                this.dataSet = new special();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // dataSet3
                // 
                this.dataSet = new special();
                // This name is set on the second special instance, which is the one left in the
                // dataSet field. The first instance, on which BeginInit was called, is no longer
                // referenced by this class once the field is reassigned.
                this.dataSet.DataSetName = "special";
                // IncludeSchema makes serialization of this DataSet carry its full schema along
                // with the data, instead of relying on the typed class definition on the receiving
                // side.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // The exception is caught and not rethrown, so SpecialInit returns normally even
                // on failure. Callers learn of the error only by reading StatusCode, which is set
                // to ErrorDuringInit here.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Only the exception's Message is kept; its type and stack trace are dropped, so
                // StatusMessage is the only detail available about what went wrong.
                StatusMessage = e.Message;
            }
        }
        // END special *****************************
        // BEGIN site *******************
        private void SiteInit()
        {
            // Follows the same construction sequence as SpecialInit, for the site table. Because
            // it assigns the same four fields, calling it after another initializer replaces that
            // initializer's connection, command, adapter and DataSet.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // SELECT * pulls every column of site. The mapping below lists 38 columns, and any
                // further column in the table would still arrive under its own name because of the
                // Passthrough default.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM site";
                // Binds to the connection created earlier in this same call, not to one built by
                // an earlier initializer, since that field was just overwritten.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // As with the other tables, only the select side of the adapter is configured.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // Routes the default "Table" result into the site table of the typed DataSet. The
                // list holds 38 identity pairs from site_id to file_name, including the flag
                // columns flg_1 to flg_3 and the pairs add_by/add_dte and change_by/change_dte.
                // Since each source name equals its target, the mapping mainly fixes the
                // destination table and does not rename columns.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "site", new System.Data.Common.DataColumnMapping[] {
																																														new System.Data.Common.DataColumnMapping("site_id", "site_id"),
																																														new System.Data.Common.DataColumnMapping("area", "area"),
																																														new System.Data.Common.DataColumnMapping("sitename", "sitename"),
																																														new System.Data.Common.DataColumnMapping("alt_name", "alt_name"),
																																														new System.Data.Common.DataColumnMapping("site_descr", "site_descr"),
																																														new System.Data.Common.DataColumnMapping("location", "location"),
																																														new System.Data.Common.DataColumnMapping("chief", "chief"),
																																														new System.Data.Common.DataColumnMapping("phase", "phase"),
																																														new System.Data.Common.DataColumnMapping("units", "units"),
																																														new System.Data.Common.DataColumnMapping("unit_size", "unit_size"),
																																														new System.Data.Common.DataColumnMapping("flg_1", "flg_1"),
																																														new System.Data.Common.DataColumnMapping("flg_2", "flg_2"),
																																														new System.Data.Common.DataColumnMapping("flg_3", "flg_3"),
																																														new System.Data.Common.DataColumnMapping("state", "state"),
																																														new System.Data.Common.DataColumnMapping("st_forms", "st_forms"),
																																														new System.Data.Common.DataColumnMapping("client", "client"),
																																														new System.Data.Common.DataColumnMapping("cl_type", "cl_type"),
																																														new System.Data.Common.DataColumnMapping("period", "period"),
																																														new System.Data.Common.DataColumnMapping("topo", "topo"),
																																														new System.Data.Common.DataColumnMapping("soil", "soil"),
																																														new System.Data.Common.DataColumnMapping("op_datum", "op_datum"),
																																														new System.Data.Common.DataColumnMapping("cl_datum", "cl_datum"),
																																														new System.Data.Common.DataColumnMapping("gis_tag", "gis_tag"),
																																														new System.Data.Common.DataColumnMapping("gis_pos", "gis_pos"),
																																														new System.Data.Common.DataColumnMapping("utm", "utm"),
																																														new System.Data.Common.DataColumnMapping("struct", "struct"),
																																														new System.Data.Common.DataColumnMapping("eval", "eval"),
																																														new System.Data.Common.DataColumnMapping("rel_sites", "rel_sites"),
																																														new System.Data.Common.DataColumnMapping("recmnd", "recmnd"),
																																														new System.Data.Common.DataColumnMapping("notes", "notes"),
																																														new System.Data.Common.DataColumnMapping("photo_nbr", "photo_nbr"),
																																														new System.Data.Common.DataColumnMapping("quad", "quad"),
																																														new System.Data.Common.DataColumnMapping("taxa", "taxa"),
																																														new System.Data.Common.DataColumnMapping("add_by", "add_by"),
																																														new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
																																														new System.Data.Common.DataColumnMapping("change_by", "change_by"),
																																														new System.Data.Common.DataColumnMapping("change_dte", "change_dte"),
																																														new System.Data.Common.DataColumnMapping("file_name", "file_name")})});

                // 
                // dataSet
                // 
                this.dataSet = new site();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // dataSet7
                // 
                this.dataSet = new site();
                // Names the retained second site instance; as in the other initializers, the
                // instance created first and passed to BeginInit has already been replaced at this
                // point.
                this.dataSet.DataSetName = "site";
                // Serialized copies of this DataSet include its schema, so a reader can rebuild
                // the site table's columns from the stream itself.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // On any exception during setup, the method records ErrorDuringInit instead of
                // throwing. A caller that goes on to fill without checking StatusCode would use
                // whichever objects were assigned before the failure.
                StatusCode = eStatusCode.ErrorDuringInit;
                // StatusMessage takes the exception text unchanged.
                StatusMessage = e.Message;
            }
        }
        // END site *****************************
        // BEGIN restrict *******************
        private void RestrictInit()
        {
            // Builds the reader for the restrict table in the same order as the other
            // initializers: connection, then a command bound to it, then an adapter bound to the
            // command, then the typed DataSet.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // Queries restrict with SELECT *, so the set of columns comes from the database
                // table; the mapping below decides only where those columns land.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM restrict";
                // When it fills, the adapter opens and uses this connection through the command.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // The adapter reads through this command object. If oleDbSelectCommand1 were later
                // replaced without reassigning SelectCommand, the adapter would still use the old
                // command.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // Maps the default "Table" result to the restrict table with 19 identity column
                // pairs. Source names are matched exactly, so user1 to user8 and user_1 to user_5
                // are separate columns that differ only by the underscore, and each needs its own
                // entry.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "restrict", new System.Data.Common.DataColumnMapping[] {
																																														new System.Data.Common.DataColumnMapping("res_nbr", "res_nbr"),
																																														new System.Data.Common.DataColumnMapping("access", "access"),
																																														new System.Data.Common.DataColumnMapping("pub", "pub"),
																																														new System.Data.Common.DataColumnMapping("dup", "dup"),
																																														new System.Data.Common.DataColumnMapping("donor", "donor"),
																																														new System.Data.Common.DataColumnMapping("deed", "deed"),
																																														new System.Data.Common.DataColumnMapping("user1", "user1"),
																																														new System.Data.Common.DataColumnMapping("user2", "user2"),
																																														new System.Data.Common.DataColumnMapping("user3", "user3"),
																																														new System.Data.Common.DataColumnMapping("user4", "user4"),
																																														new System.Data.Common.DataColumnMapping("user5", "user5"),
																																														new System.Data.Common.DataColumnMapping("user6", "user6"),
																																														new System.Data.Common.DataColumnMapping("user7", "user7"),
																																														new System.Data.Common.DataColumnMapping("user8", "user8"),
																																														new System.Data.Common.DataColumnMapping("user_1", "user_1"),
																																														new System.Data.Common.DataColumnMapping("user_2", "user_2"),
																																														new System.Data.Common.DataColumnMapping("user_3", "user_3"),
																																														new System.Data.Common.DataColumnMapping("user_4", "user_4"),
																																														new System.Data.Common.DataColumnMapping("user_5", "user_5")})});

                // 
                // dataSet
                // 
                this.dataSet = new restrict();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // dataSet6
                // 
                this.dataSet = new restrict();
                // Names the restrict instance that stays in the field after the second assignment.
                this.dataSet.DataSetName = "restrict";
                // Sets schema-inclusive serialization for the restrict DataSet, matching the other
                // initializers.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // A failure here is reported the same way as in the other initializers: StatusCode
                // becomes ErrorDuringInit and the method returns without throwing. The success
                // path never assigns StatusCode or StatusMessage, so a value recorded by an
                // earlier failed call remains after a later call succeeds.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Overwrites any earlier message with this failure's text.
                StatusMessage = e.Message;
            }
        }
        // END restrict *****************************
        // BEGIN quickrpt *******************
        private void QuickrptInit()
        {
            // Prepares the quickrpt table for reading. quickrpt and quickent share the same ten
            // column names, but each initializer targets its own table and its own typed DataSet
            // class.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // Reads from quickrpt only. The query and the mapping target below together fix
                // quickrpt as both source and destination.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM quickrpt";
                // Binds the command to the new connection from this call.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // Wires the adapter to read through the quickrpt command.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // Directs the default "Table" result into the quickrpt table with ten identity
                // pairs, from database through config. Because the target table name is quickrpt,
                // a fill with this adapter places rows in that table of the typed DataSet, even
                // though QuickentInit uses the same column list.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "quickrpt", new System.Data.Common.DataColumnMapping[] {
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
                // dataSet
                // 
                this.dataSet = new quickrpt();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // dataSet5
                // 
                this.dataSet = new quickrpt();
                // Names the remaining quickrpt instance, which is the second one created in this
                // method.
                this.dataSet.DataSetName = "quickrpt";
                // Includes the quickrpt schema when this DataSet is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // Any failure while building the quickrpt objects ends up here and is recorded
                // instead of rethrown.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Keeps the exception message for the caller to read.
                StatusMessage = e.Message;
            }
        }
        // END quickrpt *****************************
        // BEGIN quickent *******************
        private void QuickentInit()
        {
            // Mirrors QuickrptInit step for step. Only the table name in the query, the mapping
            // target and the typed DataSet class differ.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // Reads every column from quickent.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM quickent";
                // Connects the command to the connection created at the start of this call.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // The adapter reads through the quickent command set just above.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // Maps the default "Table" result to the quickent table with the same ten identity
                // pairs used for quickrpt. The two lists are separate arrays, so changing one does
                // not change the other.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "quickent", new System.Data.Common.DataColumnMapping[] {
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
                // dataSet
                // 
                this.dataSet = new quickent();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // dataSet4
                // 
                this.dataSet = new quickent();
                // Names the second quickent instance, which is the one kept.
                this.dataSet.DataSetName = "quickent";
                // Serialization of this DataSet carries the quickent schema.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // Records ErrorDuringInit on failure and returns normally.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Stores the failure text.
                StatusMessage = e.Message;
            }
        }
        // END quickent *****************************
        // BEGIN oloant *******************
        private void OloantInit()
        {
            // Sets up reading of the oloant table. Its column list closely matches that of oloanf,
            // which is configured by OloanfInit below.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // SELECT * from oloant; the 40 columns mapped below are matched to result columns
                // by name.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM oloant";
                // Uses the connection object created at the top of this try block.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // Only the select command is set for this adapter.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // Routes the default "Table" result into the oloant table with 40 identity pairs:
                // 35 base loan columns, where loan_pat takes the place of oloanf's loan_from, plus
                // user_1 to user_5. The column named special in this list belongs to oloant and is
                // unrelated to the special table configured by SpecialInit.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "oloant", new System.Data.Common.DataColumnMapping[] {
																																														new System.Data.Common.DataColumnMapping("loan_id", "loan_id"),
																																														new System.Data.Common.DataColumnMapping("loan_typ", "loan_typ"),
																																														new System.Data.Common.DataColumnMapping("loan_pat", "loan_pat"),
																																														new System.Data.Common.DataColumnMapping("loan_stat", "loan_stat"),
																																														new System.Data.Common.DataColumnMapping("start_dte", "start_dte"),
																																														new System.Data.Common.DataColumnMapping("end_dte", "end_dte"),
																																														new System.Data.Common.DataColumnMapping("loan_desc", "loan_desc"),
																																														new System.Data.Common.DataColumnMapping("loan_memo", "loan_memo"),
																																														new System.Data.Common.DataColumnMapping("loan_pers", "loan_pers"),
																																														new System.Data.Common.DataColumnMapping("pers_phone", "pers_phone"),
																																														new System.Data.Common.DataColumnMapping("loan_appr", "loan_appr"),
																																														new System.Data.Common.DataColumnMapping("appr_dte", "appr_dte"),
																																														new System.Data.Common.DataColumnMapping("loan_prep", "loan_prep"),
																																														new System.Data.Common.DataColumnMapping("prep_dte", "prep_dte"),
																																														new System.Data.Common.DataColumnMapping("shipper", "shipper"),
																																														new System.Data.Common.DataColumnMapping("ship_dte", "ship_dte"),
																																														new System.Data.Common.DataColumnMapping("recv_by", "recv_by"),
																																														new System.Data.Common.DataColumnMapping("recv_dte", "recv_dte"),
																																														new System.Data.Common.DataColumnMapping("shelf_by", "shelf_by"),
																																														new System.Data.Common.DataColumnMapping("shelf_dte", "shelf_dte"),
																																														new System.Data.Common.DataColumnMapping("cost_amt", "cost_amt"),
																																														new System.Data.Common.DataColumnMapping("loan_cost", "loan_cost"),
																																														new System.Data.Common.DataColumnMapping("charge_amt", "charge_amt"),
																																														new System.Data.Common.DataColumnMapping("add_by", "add_by"),
																																														new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
																																														new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
																																														new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
																																														new System.Data.Common.DataColumnMapping("dir_names", "dir_names"),
																																														new System.Data.Common.DataColumnMapping("rel_items", "rel_items"),
																																														new System.Data.Common.DataColumnMapping("credit_lin", "credit_lin"),
																																														new System.Data.Common.DataColumnMapping("insurer", "insurer"),
																																														new System.Data.Common.DataColumnMapping("policy", "policy"),
																																														new System.Data.Common.DataColumnMapping("carry_ins", "carry_ins"),
																																														new System.Data.Common.DataColumnMapping("carry_ship", "carry_ship"),
																																														new System.Data.Common.DataColumnMapping("special", "special"),
																																														new System.Data.Common.DataColumnMapping("user_1", "user_1"),
																																														new System.Data.Common.DataColumnMapping("user_2", "user_2"),
																																														new System.Data.Common.DataColumnMapping("user_3", "user_3"),
																																														new System.Data.Common.DataColumnMapping("user_4", "user_4"),
																																														new System.Data.Common.DataColumnMapping("user_5", "user_5")})});

                // 
                // dataSet
                // 
                this.dataSet = new oloant();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // dataSet2
                // 
                this.dataSet = new oloant();
                // Names the retained oloant instance after the second construction.
                this.dataSet.DataSetName = "oloant";
                // The schema is included when this DataSet is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // Errors while building the oloant objects are recorded instead of thrown.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Keeps only the message text.
                StatusMessage = e.Message;
            }
        }
        // END oloant *****************************
        // BEGIN oloanf *******************
        private void OloanfInit()
        {
            // Builds the oloanf reader the same way as OloantInit.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
                // Reads every column of oloanf.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM oloanf";
                // Binds to the new connection from this call.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
                // The adapter fills through the oloanf command.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // Maps the default "Table" result to the oloanf table with 45 identity pairs: the
                // 35 base loan columns, with loan_from where oloant has loan_pat, followed by
                // user_1 to user_10, which is five more user columns than oloant. Copying a
                // mapping list between the two loan initializers therefore has to carry both
                // differences over.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "oloanf", new System.Data.Common.DataColumnMapping[] {
																																														new System.Data.Common.DataColumnMapping("loan_id", "loan_id"),
																																														new System.Data.Common.DataColumnMapping("loan_typ", "loan_typ"),
																																														new System.Data.Common.DataColumnMapping("loan_from", "loan_from"),
																																														new System.Data.Common.DataColumnMapping("loan_stat", "loan_stat"),
																																														new System.Data.Common.DataColumnMapping("start_dte", "start_dte"),
																																														new System.Data.Common.DataColumnMapping("end_dte", "end_dte"),
																																														new System.Data.Common.DataColumnMapping("loan_desc", "loan_desc"),
																																														new System.Data.Common.DataColumnMapping("loan_memo", "loan_memo"),
																																														new System.Data.Common.DataColumnMapping("loan_pers", "loan_pers"),
																																														new System.Data.Common.DataColumnMapping("pers_phone", "pers_phone"),
																																														new System.Data.Common.DataColumnMapping("loan_appr", "loan_appr"),
																																														new System.Data.Common.DataColumnMapping("appr_dte", "appr_dte"),
																																														new System.Data.Common.DataColumnMapping("loan_prep", "loan_prep"),
																																														new System.Data.Common.DataColumnMapping("prep_dte", "prep_dte"),
																																														new System.Data.Common.DataColumnMapping("shipper", "shipper"),
																																														new System.Data.Common.DataColumnMapping("ship_dte", "ship_dte"),
																																														new System.Data.Common.DataColumnMapping("recv_by", "recv_by"),
																																														new System.Data.Common.DataColumnMapping("recv_dte", "recv_dte"),
																																														new System.Data.Common.DataColumnMapping("shelf_by", "shelf_by"),
																																														new System.Data.Common.DataColumnMapping("shelf_dte", "shelf_dte"),
																																														new System.Data.Common.DataColumnMapping("cost_amt", "cost_amt"),
																																														new System.Data.Common.DataColumnMapping("loan_cost", "loan_cost"),
																																														new System.Data.Common.DataColumnMapping("charge_amt", "charge_amt"),
																																														new System.Data.Common.DataColumnMapping("add_by", "add_by"),
																																														new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
																																														new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
																																														new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
																																														new System.Data.Common.DataColumnMapping("dir_names", "dir_names"),
																																														new System.Data.Common.DataColumnMapping("rel_items", "rel_items"),
																																														new System.Data.Common.DataColumnMapping("credit_lin", "credit_lin"),
																																														new System.Data.Common.DataColumnMapping("insurer", "insurer"),
																																														new System.Data.Common.DataColumnMapping("policy", "policy"),
																																														new System.Data.Common.DataColumnMapping("carry_ins", "carry_ins"),
																																														new System.Data.Common.DataColumnMapping("carry_ship", "carry_ship"),
																																														new System.Data.Common.DataColumnMapping("special", "special"),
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
                this.dataSet = new oloanf();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // dataSet1
                // 
                this.dataSet = new oloanf();
                // Names the second oloanf instance, the one that stays in dataSet.
                this.dataSet.DataSetName = "oloanf";
                // Includes the oloanf schema in serialized output.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // Failure is recorded as ErrorDuringInit, and no exception leaves the method.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Stores the message of the exception that stopped setup.
                StatusMessage = e.Message;
            }
        }
        // END oloanf *****************************
        // BEGIN media *******************
        private void MediaInit()
        {
            // The parameterless form reads the table named media by passing that name to the
            // overload below, so the resulting query is SELECT * FROM [media].
            MediaInit("media");
        }
        /// <summary>
        /// Builds a reader whose source table is chosen by the caller while the destination stays
        /// fixed: whatever table is queried, rows are mapped into the media table of a media
        /// DataSet, whose two mapped columns are record_id and media.
        /// </summary>
        private void MediaInit(string mediaTableName)
        {
            // Uses the same try-and-record pattern as the other initializers; only the way the
            // query text is built differs.
            try
            {
                // 
                // oleDbConnection1
                // 
                this.oleDbConnection1 = new OleDbConnection();
                // 
                // oleDbSelectCommand1
                // 
                this.oleDbSelectCommand1 = new OleDbCommand();
                // Wraps the name in square brackets so it is read as one identifier, and doubles
                // any closing bracket inside it so that bracket cannot end the identifier early.
                // For example, a name of my]tab becomes SELECT * FROM [my]]tab]. A null name is
                // turned into an empty string first, which gives SELECT * FROM [] and keeps
                // Replace from being called on null.
                this.oleDbSelectCommand1.CommandText = "SELECT * FROM [" + (mediaTableName ?? string.Empty).Replace("]", "]]") + "]";
                // Binds the command to the connection made for this call.
                this.oleDbSelectCommand1.Connection = oleDbConnection1;
                // 
                // oleDbDataAdapter1
                // 
                this.oleDbDataAdapter1 = new OleDbDataAdapter();
                // The adapter reads through the command built from the caller's table name.
                this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
                // The mapping target is the literal media, not mediaTableName, so calling the
                // overload with any other table name still fills the media table of the DataSet.
                // Only record_id and media are mapped, each to the same name.
                this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "media", new System.Data.Common.DataColumnMapping[] {
																																														new System.Data.Common.DataColumnMapping("record_id", "record_id"),
																																														new System.Data.Common.DataColumnMapping("media", "media")})});

                // 
                // dataSet
                // 
                this.dataSet = new media();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
                // 
                // Designer1
                // 
                this.dataSet = new media();
                // The DataSet name is fixed as media, whichever source table was queried.
                this.dataSet.DataSetName = "media";
                // Includes the media schema when this DataSet is serialized.
                this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            }
            catch (Exception e)
            {
                // An exception while building these objects is recorded as ErrorDuringInit instead
                // of being thrown.
                StatusCode = eStatusCode.ErrorDuringInit;
                // Stores the message for the caller.
                StatusMessage = e.Message;
            }
        }
        // END media *****************************
        #endregion
    }
}
