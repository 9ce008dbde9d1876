/*
 * Sets up, one table at a time, the shared OLE DB command, adapter, connection and data set fields
 * that the rest of the class uses to select every row of a named table. Each Init method
 * overwrites the same four fields, so only the most recently initialized table is ready, and each
 * call drops the objects built by the previous one. Six methods build a typed data set and
 * register a table mapping; the five for checkout, archdef, Mstrcxt, Context and Artifact use a
 * plain DataSet with no mapping. Failures are not thrown but recorded in StatusCode and
 * StatusMessage, which callers must check after an Init call.
 */
namespace Alvavik.UpgradeTables
{
  using System;
  using System.Data;
  using System.Data.OleDb;

  public partial class TableInterface
  {
      /// <summary>
      /// Readies the shared fields to read the facility table into a typed facility data set. It
      /// opens nothing and runs no query; a later Fill on oleDbDataAdapter1 does that.
      /// </summary>
      private void FacilityInit()
      {
          try {
              // New objects on every call, so nothing from a previous Init survives in these
              // fields. Creation order matters only for failure: whatever is assigned before an
              // exception stays assigned.
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              // Created without a connection string, so one must be set on this field before the
              // adapter's Fill opens it, or the open fails.
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // This first instance is the one BeginInit is called on below; it is replaced
              // further down before the method returns.
              this.dataSet = new Alvavik.UpgradeTables.facility();
              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM facility";
              // Command and connection share one object, so setting the connection string on
              // oleDbConnection1 later is all the select needs to reach the database.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
              ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
              // Maps the adapter's default source name "Table" to the data set table "facility",
              // so a Fill without an explicit table name puts rows into the typed table instead of
              // creating one called Table. Each column maps to its own name, so no column is
              // renamed; returned columns not listed pass through under their own names under the
              // default missing-mapping action.
              this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "facility", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("acronym", "acronym"),
                        new System.Data.Common.DataColumnMapping("fackey", "fackey"),
                        new System.Data.Common.DataColumnMapping("typespace", "typespace"),
                        new System.Data.Common.DataColumnMapping("parkname", "parkname"),
                        new System.Data.Common.DataColumnMapping("yesno", "yesno"),
                        new System.Data.Common.DataColumnMapping("done", "done"),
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
                        new System.Data.Common.DataColumnMapping("title2", "title2")})});

              // The field now holds this second instance, which has had no BeginInit or EndInit
              // call; the first one is no longer referenced.
              this.dataSet = new Alvavik.UpgradeTables.facility();
              // Data set name and mapped table name are both "facility".
              this.dataSet.DataSetName = "facility";
              // With IncludeSchema, serializing this data set writes the full schema together with
              // the data.
              this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          }
          catch (Exception ex) {
              // The exception is not rethrown. If, for example, the typed data set constructor
              // throws, the command, adapter and connection are already new while dataSet still
              // holds the previous table's data set.
              StatusCode = eStatusCode.ErrorDuringInit;
              // Only the message text is kept; the exception type and stack trace are lost.
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Same sequence as FacilityInit, aimed at the libdef table and its typed libdef data set.
      /// </summary>
      private void LibdefInit()
      {
          try {
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // Receives BeginInit below, then is replaced before the method returns.
              this.dataSet = new Alvavik.UpgradeTables.libdef();
              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM libdef";
              // The select runs on whatever connection string is later set on this shared
              // connection.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
              ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
              // Six columns, each mapped to its own name; "Table" is routed to the libdef table so
              // a plain Fill fills the typed table.
              this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                  new System.Data.Common.DataTableMapping("Table", "libdef", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lib_name", "lib_name"),
                        new System.Data.Common.DataColumnMapping("dir_name", "dir_name"),
                        new System.Data.Common.DataColumnMapping("drive_name", "drive_name"),
                        new System.Data.Common.DataColumnMapping("head_ing", "head_ing"),
                        new System.Data.Common.DataColumnMapping("onselect", "onselect"),
                        new System.Data.Common.DataColumnMapping("scrn_no", "scrn_no")})});

              // The data set left in the field after a successful call.
              this.dataSet = new Alvavik.UpgradeTables.libdef();
              this.dataSet.DataSetName = "libdef";
              this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          }
          catch (Exception ex) {
              // Failure is recorded rather than thrown; fields assigned before the failure keep
              // their new values.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Prepares the shared fields for the oartist table with its typed oartist data set.
      /// </summary>
      private void OartistInit()
      {
          try {
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // Placeholder instance used only for the BeginInit call below.
              this.dataSet = new Alvavik.UpgradeTables.oartist();
              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM oartist";
              // Ties the select to the shared connection, which still has no connection string at
              // this point.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
              ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
              // Three identity column mappings; "Table" is routed to oartist so Fill writes into
              // the typed table.
              this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                  new System.Data.Common.DataTableMapping("Table", "oartist", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("record_id", "record_id"),
                        new System.Data.Common.DataColumnMapping("artist_nam", "artist_nam"),
                        new System.Data.Common.DataColumnMapping("comments", "comments")})});

              // Replaces the earlier instance; callers see only this one through dataSet.
              this.dataSet = new Alvavik.UpgradeTables.oartist();
              this.dataSet.DataSetName = "oartist";
              this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          }
          catch (Exception ex) {
              // Callers must check StatusCode, since no exception escapes this method.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Prepares the shared fields to read the gena table. The typed data set comes from the
      /// global UpgradeTables namespace rather than Alvavik.UpgradeTables, so both namespaces must
      /// stay referenced.
      /// </summary>
      private void GenaInit()
      {
          // The typed data set here and in GenbInit and ProjfileInit is qualified with global:: so
          // the name resolves from the root namespace and not inside Alvavik.UpgradeTables.
          try {
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // Receives BeginInit below and is then replaced by a second gena instance.
              this.dataSet = new global::UpgradeTables.gena();
              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM gena";
              // Same shared connection as every other Init method, so the gena select and any
              // other table's select cannot both be prepared at once.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
              ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
              // Twenty-four identity mappings: gen_id, gen_desc, gen_fld1 through gen_fld16,
              // user_1 through user_5 and file_name.
              this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                  new System.Data.Common.DataTableMapping("Table", "gena", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("gen_id", "gen_id"),
                        new System.Data.Common.DataColumnMapping("gen_desc", "gen_desc"),
                        new System.Data.Common.DataColumnMapping("gen_fld1", "gen_fld1"),
                        new System.Data.Common.DataColumnMapping("gen_fld2", "gen_fld2"),
                        new System.Data.Common.DataColumnMapping("gen_fld3", "gen_fld3"),
                        new System.Data.Common.DataColumnMapping("gen_fld4", "gen_fld4"),
                        new System.Data.Common.DataColumnMapping("gen_fld5", "gen_fld5"),
                        new System.Data.Common.DataColumnMapping("gen_fld6", "gen_fld6"),
                        new System.Data.Common.DataColumnMapping("gen_fld7", "gen_fld7"),
                        new System.Data.Common.DataColumnMapping("gen_fld8", "gen_fld8"),
                        new System.Data.Common.DataColumnMapping("gen_fld9", "gen_fld9"),
                        new System.Data.Common.DataColumnMapping("gen_fld10", "gen_fld10"),
                        new System.Data.Common.DataColumnMapping("gen_fld11", "gen_fld11"),
                        new System.Data.Common.DataColumnMapping("gen_fld12", "gen_fld12"),
                        new System.Data.Common.DataColumnMapping("gen_fld13", "gen_fld13"),
                        new System.Data.Common.DataColumnMapping("gen_fld14", "gen_fld14"),
                        new System.Data.Common.DataColumnMapping("gen_fld15", "gen_fld15"),
                        new System.Data.Common.DataColumnMapping("gen_fld16", "gen_fld16"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5"),
                        new System.Data.Common.DataColumnMapping("file_name", "file_name")})});

              // The instance that remains in dataSet after a successful call.
              this.dataSet = new global::UpgradeTables.gena();
              this.dataSet.DataSetName = "gena";
              this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          }
          catch (Exception ex) {
              // The message is kept for display; the exception is swallowed here.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Prepares the shared fields for the genb table, again with a typed set from the root
      /// UpgradeTables namespace.
      /// </summary>
      private void GenbInit()
      {
          try {
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // Short-lived instance that only receives BeginInit.
              this.dataSet = new global::UpgradeTables.genb();
              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM genb";
              // The select will run over whatever connection string is assigned to the shared
              // connection afterward.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
              ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
              // The column list matches gena's exactly; only the source table and target table
              // name differ, so both tables load into data sets with the same shape.
              this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                  new System.Data.Common.DataTableMapping("Table", "genb", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("gen_id", "gen_id"),
                        new System.Data.Common.DataColumnMapping("gen_desc", "gen_desc"),
                        new System.Data.Common.DataColumnMapping("gen_fld1", "gen_fld1"),
                        new System.Data.Common.DataColumnMapping("gen_fld2", "gen_fld2"),
                        new System.Data.Common.DataColumnMapping("gen_fld3", "gen_fld3"),
                        new System.Data.Common.DataColumnMapping("gen_fld4", "gen_fld4"),
                        new System.Data.Common.DataColumnMapping("gen_fld5", "gen_fld5"),
                        new System.Data.Common.DataColumnMapping("gen_fld6", "gen_fld6"),
                        new System.Data.Common.DataColumnMapping("gen_fld7", "gen_fld7"),
                        new System.Data.Common.DataColumnMapping("gen_fld8", "gen_fld8"),
                        new System.Data.Common.DataColumnMapping("gen_fld9", "gen_fld9"),
                        new System.Data.Common.DataColumnMapping("gen_fld10", "gen_fld10"),
                        new System.Data.Common.DataColumnMapping("gen_fld11", "gen_fld11"),
                        new System.Data.Common.DataColumnMapping("gen_fld12", "gen_fld12"),
                        new System.Data.Common.DataColumnMapping("gen_fld13", "gen_fld13"),
                        new System.Data.Common.DataColumnMapping("gen_fld14", "gen_fld14"),
                        new System.Data.Common.DataColumnMapping("gen_fld15", "gen_fld15"),
                        new System.Data.Common.DataColumnMapping("gen_fld16", "gen_fld16"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5"),
                        new System.Data.Common.DataColumnMapping("file_name", "file_name")})});

              // Final genb instance held by the field.
              this.dataSet = new global::UpgradeTables.genb();
              this.dataSet.DataSetName = "genb";
              this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          }
          catch (Exception ex) {
              // Records the failure; fields set earlier in the try block keep their new values.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Prepares the shared fields for the projfile table, using a typed projfile data set from
      /// the root namespace.
      /// </summary>
      private void ProjfileInit()
      {
          try {
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // Receives BeginInit below, then is discarded in favor of a second instance.
              this.dataSet = new global::UpgradeTables.projfile();
              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM projfile";
              // Connects the select to the shared connection, which still needs a connection
              // string before Fill.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
              ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
              // Forty-three columns, each mapped to the same name, from proj_nbr to tot_sites;
              // "Table" goes to the projfile table.
              this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                  new System.Data.Common.DataTableMapping("Table", "projfile", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("proj_nbr", "proj_nbr"),
                        new System.Data.Common.DataColumnMapping("cont_card", "cont_card"),
                        new System.Data.Common.DataColumnMapping("verified", "verified"),
                        new System.Data.Common.DataColumnMapping("map_idx", "map_idx"),
                        new System.Data.Common.DataColumnMapping("location", "location"),
                        new System.Data.Common.DataColumnMapping("reason", "reason"),
                        new System.Data.Common.DataColumnMapping("supervisor", "supervisor"),
                        new System.Data.Common.DataColumnMapping("crew", "crew"),
                        new System.Data.Common.DataColumnMapping("field_date", "field_date"),
                        new System.Data.Common.DataColumnMapping("rel_proj", "rel_proj"),
                        new System.Data.Common.DataColumnMapping("proj_type", "proj_type"),
                        new System.Data.Common.DataColumnMapping("area_surv", "area_surv"),
                        new System.Data.Common.DataColumnMapping("intensity", "intensity"),
                        new System.Data.Common.DataColumnMapping("nbr_sites", "nbr_sites"),
                        new System.Data.Common.DataColumnMapping("nbr_tested", "nbr_tested"),
                        new System.Data.Common.DataColumnMapping("site_nbrs", "site_nbrs"),
                        new System.Data.Common.DataColumnMapping("arti_acces", "arti_acces"),
                        new System.Data.Common.DataColumnMapping("phot_acces", "phot_acces"),
                        new System.Data.Common.DataColumnMapping("archives", "archives"),
                        new System.Data.Common.DataColumnMapping("report_avl", "report_avl"),
                        new System.Data.Common.DataColumnMapping("folder_avl", "folder_avl"),
                        new System.Data.Common.DataColumnMapping("map_avl", "map_avl"),
                        new System.Data.Common.DataColumnMapping("forms_avl", "forms_avl"),
                        new System.Data.Common.DataColumnMapping("other_avl", "other_avl"),
                        new System.Data.Common.DataColumnMapping("base_map", "base_map"),
                        new System.Data.Common.DataColumnMapping("clearance", "clearance"),
                        new System.Data.Common.DataColumnMapping("status", "status"),
                        new System.Data.Common.DataColumnMapping("report", "report"),
                        new System.Data.Common.DataColumnMapping("rpt_dte", "rpt_dte"),
                        new System.Data.Common.DataColumnMapping("author", "author"),
                        new System.Data.Common.DataColumnMapping("notes", "notes"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("change_dte", "change_dte"),
                        new System.Data.Common.DataColumnMapping("change_by", "change_by"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5"),
                        new System.Data.Common.DataColumnMapping("nagpra", "nagpra"),
                        new System.Data.Common.DataColumnMapping("yoseno", "yoseno"),
                        new System.Data.Common.DataColumnMapping("tot_sites", "tot_sites")})});

              // The instance callers reach through dataSet afterward.
              this.dataSet = new global::UpgradeTables.projfile();
              this.dataSet.DataSetName = "projfile";
              this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          }
          catch (Exception ex) {
              // Failure leaves a status code instead of an exception.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Prepares the shared fields for the checkout table without a typed data set, table mapping
      /// or BeginInit call.
      /// </summary>
      private void CheckoutInit()
      {
          try {
              this.oleDbSelectCommand1 = new OleDbCommand();
              this.oleDbDataAdapter1 = new OleDbDataAdapter();
              this.oleDbConnection1 = new OleDbConnection();
              // A plain DataSet with no schema: its columns come from the query result when it is
              // filled, and with no mapping the default source name "Table" becomes the table
              // name.
              this.dataSet = new DataSet();

              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM checkout";
              // Uses the shared connection like the typed variants; it still needs a connection
              // string set elsewhere.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
          }
          catch (Exception ex) {
              // Same error handling as the other Init methods: status set, exception dropped.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Untyped preparation for the archdef table, following the same steps as CheckoutInit.
      /// </summary>
      private void ArchdefInit()
      {
          try {
              this.oleDbSelectCommand1 = new OleDbCommand();
              this.oleDbDataAdapter1 = new OleDbDataAdapter();
              this.oleDbConnection1 = new OleDbConnection();
              // Schema is inferred at fill time, as no typed set or mapping is configured.
              this.dataSet = new DataSet();

              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM archdef";
              // Shares the single connection field with every other Init method.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
          }
          catch (Exception ex) {
              // Records the failure for the caller to check.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Untyped preparation for the Mstrcxt table, named in the query with a capital M.
      /// </summary>
      private void MstrcxtInit()
      {
          try {
              this.oleDbSelectCommand1 = new OleDbCommand();
              this.oleDbDataAdapter1 = new OleDbDataAdapter();
              this.oleDbConnection1 = new OleDbConnection();
              // An empty DataSet; a Fill without a table name puts the rows in a table called
              // "Table".
              this.dataSet = new DataSet();

              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM Mstrcxt";
              // The query runs over the shared connection once its connection string is set.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
          }
          catch (Exception ex) {
              // Error is reported only through StatusCode and StatusMessage.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }

      }

      /// <summary>
      /// Untyped preparation for the Context table; the fully qualified type names here are the
      /// same types used in CheckoutInit.
      /// </summary>
      private void ContextInit()
      {
          try {
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // Same type as the DataSet in CheckoutInit, written with its full namespace.
              this.dataSet = new System.Data.DataSet();

              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM Context";
              // Shared connection; no connection string is assigned in this method.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
          }
          catch (Exception ex) {
              // Failure recorded rather than thrown, with the previous fields possibly partly
              // replaced.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Untyped preparation for the Artifact table, the same steps as ContextInit.
      /// </summary>
      private void ArtifactInit()
      {
          try {
              this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
              this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
              this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
              // Columns are taken from the query result when filled, since there is no typed
              // schema.
              this.dataSet = new System.Data.DataSet();

              // 
              // oleDbSelectCommand1
              // 
              this.oleDbSelectCommand1.CommandText = "SELECT * FROM Artifact";
              // Binds the select to the shared connection like every other Init method.
              this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
              // 
              // oleDbDataAdapter1
              // 
              this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
          }
          catch (Exception ex) {
              // Callers must read StatusCode to learn whether this setup succeeded.
              StatusCode = eStatusCode.ErrorDuringInit;
              StatusMessage = ex.Message;
          }
      }

      /// <summary>
      /// Result codes reported through StatusCode; in these methods only ErrorDuringInit is ever
      /// assigned.
      /// </summary>
      public enum eStatusCode
      {
          /// <summary>
          /// First member, so it has the value zero and is the default for an unassigned field of
          /// this type.
          /// </summary>
          AOK,
          FileNotFound,
          ErrorDuringSelect,
          ErrorDuringGetNext,
          /// <summary>
          /// The remaining members are not assigned anywhere in these methods.
          /// </summary>
          TableNotSupported,
          /// <summary>
          /// Set by every Init method's catch block when building the command, adapter, connection
          /// or data set throws.
          /// </summary>
          ErrorDuringInit
      };
  }
}
