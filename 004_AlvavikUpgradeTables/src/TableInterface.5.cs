/*
 * Sets up OLE DB select objects for one legacy table at a time, with a separate Init method for
 * each table. Every method overwrites the same shared fields: the select command, the data
 * adapter, the connection and dataSet. So whichever Init ran last decides what the adapter reads
 * and which set receives its rows. Each method writes a SELECT of all columns, links command,
 * connection and adapter, maps the adapter's default "Table" result onto a named table, and then
 * stores a fresh typed set under that name. Exceptions are not rethrown; they end up in StatusCode
 * and StatusMessage, which callers have to check after an Init call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using UpgradeTables;

namespace Alvavik.UpgradeTables {
  #region class "TableInterface"
  public partial class TableInterface {
    #region table dataAdapters, DataTables, connections, and commands and DataSet
    #region " patron Adapter "
    /// <summary>
    /// Points the shared command, adapter, connection and dataSet fields at the patron table,
    /// replacing whatever an earlier Init call left in them. Nothing here sets a connection string
    /// or opens the connection, so the adapter cannot read rows until a connection string is
    /// assigned to oleDbConnection1.
    /// </summary>
    private void PatronInit() {

      // Everything runs inside one try block, so a failure at any step leaves the fields assigned
      // so far holding their new objects. The fields after that step keep their previous values,
      // and the error is reported only through the status properties.
      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new patron();

        // The table name is fixed in the text, so no caller input reaches this statement.
        this.oleDbSelectCommand1.CommandText = "SELECT * FROM patron";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // DataAdapter.Fill names its first result "Table" when no table name is passed. This
        // mapping renames that result to "patron", so filled rows go into the set's patron table
        // rather than a new one. Each column maps to the same name, so no column is renamed. Under
        // the default missing-mapping action, a source column not listed here still passes through
        // under its own name.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "patron", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("patron_nbr", "patron_nbr"),
                        new System.Data.Common.DataColumnMapping("patron_fst", "patron_fst"),
                        new System.Data.Common.DataColumnMapping("patron_lst", "patron_lst"),
                        new System.Data.Common.DataColumnMapping("pat_title", "pat_title"),
                        new System.Data.Common.DataColumnMapping("pat_prefix", "pat_prefix"),
                        new System.Data.Common.DataColumnMapping("patron_cmp", "patron_cmp"),
                        new System.Data.Common.DataColumnMapping("patron_a1", "patron_a1"),
                        new System.Data.Common.DataColumnMapping("patron_a2", "patron_a2"),
                        new System.Data.Common.DataColumnMapping("patron_a3", "patron_a3"),
                        new System.Data.Common.DataColumnMapping("patron_a4", "patron_a4"),
                        new System.Data.Common.DataColumnMapping("patron_a5", "patron_a5"),
                        new System.Data.Common.DataColumnMapping("pat_state", "pat_state"),
                        new System.Data.Common.DataColumnMapping("pat_zip", "pat_zip"),
                        new System.Data.Common.DataColumnMapping("patron_a1a", "patron_a1a"),
                        new System.Data.Common.DataColumnMapping("patron_a2a", "patron_a2a"),
                        new System.Data.Common.DataColumnMapping("patron_a3a", "patron_a3a"),
                        new System.Data.Common.DataColumnMapping("patron_a4a", "patron_a4a"),
                        new System.Data.Common.DataColumnMapping("patron_a5a", "patron_a5a"),
                        new System.Data.Common.DataColumnMapping("pat_astate", "pat_astate"),
                        new System.Data.Common.DataColumnMapping("pat_azip", "pat_azip"),
                        new System.Data.Common.DataColumnMapping("date_added", "date_added"),
                        new System.Data.Common.DataColumnMapping("patron_sta", "patron_sta"),
                        new System.Data.Common.DataColumnMapping("patron_pho", "patron_pho"),
                        new System.Data.Common.DataColumnMapping("patron_fax", "patron_fax"),
                        new System.Data.Common.DataColumnMapping("patron_typ", "patron_typ"),
                        new System.Data.Common.DataColumnMapping("patron_mem", "patron_mem"),
                        new System.Data.Common.DataColumnMapping("patron_c1", "patron_c1"),
                        new System.Data.Common.DataColumnMapping("patron_c2", "patron_c2"),
                        new System.Data.Common.DataColumnMapping("patron_c3", "patron_c3"),
                        new System.Data.Common.DataColumnMapping("patron_c4", "patron_c4"),
                        new System.Data.Common.DataColumnMapping("patron_c5", "patron_c5"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte"),
                        new System.Data.Common.DataColumnMapping("user_1", "user_1"),
                        new System.Data.Common.DataColumnMapping("user_2", "user_2"),
                        new System.Data.Common.DataColumnMapping("user_3", "user_3"),
                        new System.Data.Common.DataColumnMapping("user_4", "user_4"),
                        new System.Data.Common.DataColumnMapping("user_5", "user_5")})});

        // The dataSet field is assigned again here, so this instance, not the one given BeginInit
        // above, is the one that gets the name and serialization mode and that callers see
        // afterwards.
        this.dataSet = new patron();
        this.dataSet.DataSetName = "patron";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        // Recording the failure instead of throwing lets the caller decide what to do. It also
        // means a caller that ignores StatusCode may go on using command, adapter or dataSet
        // objects from a half-finished setup.
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " tagfile Adapter "
    /// <summary>
    /// Same setup as PatronInit, except the table name comes from the caller. This lets one tagfile
    /// layout be read from any table whose name is passed in. Whatever table is named, its result
    /// is mapped into the set's "tagfile" table.
    /// </summary>
    private void TagfileInit(string TagFileName) {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new tagfile();

        // The name is wrapped in square brackets so names with spaces or other odd characters
        // still parse. Every "]" is removed so the name cannot close the bracket early and add
        // text to the statement. For example, "tag]x" gives "SELECT * FROM [tagx]". A null name
        // becomes an empty string, giving "SELECT * FROM []", which fails only when the command is
        // executed, not here.
        this.oleDbSelectCommand1.CommandText = "SELECT * FROM [" + (TagFileName ?? "").Replace("]", "") + "]";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Maps the default "Table" result to "tagfile" with its two key and score columns under
        // unchanged names. Because of this, rows land in the same DataTable whichever source table
        // name was passed in.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tagfile", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("reckey", "reckey"),
                        new System.Data.Common.DataColumnMapping("score", "score")})});

        // The name "tagfile" is fixed and does not follow TagFileName. A set serialized after a
        // fill is therefore labelled "tagfile" whichever table it was read from.
        this.dataSet = new tagfile();
        this.dataSet.DataSetName = "tagfile";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " nagpra Adapter "
    /// <summary>
    /// Configures the shared fields for the NAGPRA table. The set that remains in dataSet at the
    /// end is a nagpra instance named "nagpra".
    /// </summary>
    private void NagpraInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new aipacc();

        // The source table is written in upper case, while the table mapping and set name below
        // use lower case. The name in the SELECT is sent to the provider as written; the DataSet
        // side uses only the mapped name.
        this.oleDbSelectCommand1.CommandText = "SELECT * FROM NAGPRA";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Routes the provider's default "Table" result into the set's "nagpra" table with identity
        // column mappings. The columns not listed here still pass through by name under the
        // default missing-mapping action.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "nagpra", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("record_id", "record_id"),
                        new System.Data.Common.DataColumnMapping("context_id", "context_id"),
                        new System.Data.Common.DataColumnMapping("action", "action"),
                        new System.Data.Common.DataColumnMapping("action_dte", "action_dte"),
                        new System.Data.Common.DataColumnMapping("action_nam", "action_nam"),
                        new System.Data.Common.DataColumnMapping("contxt_syn", "contxt_syn"),
                        new System.Data.Common.DataColumnMapping("sd_date", "sd_date"),
                        new System.Data.Common.DataColumnMapping("sd_name", "sd_name"),
                        new System.Data.Common.DataColumnMapping("sd_comment", "sd_comment"),
                        new System.Data.Common.DataColumnMapping("rec_by", "rec_by"),
                        new System.Data.Common.DataColumnMapping("tribe", "tribe"),
                        new System.Data.Common.DataColumnMapping("cat_nbr", "cat_nbr"),
                        new System.Data.Common.DataColumnMapping("hr_catno", "hr_catno"),
                        new System.Data.Common.DataColumnMapping("afo_catno", "afo_catno"),
                        new System.Data.Common.DataColumnMapping("hrafo_name", "hrafo_name"),
                        new System.Data.Common.DataColumnMapping("hrafo_date", "hrafo_date"),
                        new System.Data.Common.DataColumnMapping("evidence", "evidence"),
                        new System.Data.Common.DataColumnMapping("evi_type", "evi_type"),
                        new System.Data.Common.DataColumnMapping("evi_desc", "evi_desc"),
                        new System.Data.Common.DataColumnMapping("directory", "directory"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("upd_by", "upd_by"),
                        new System.Data.Common.DataColumnMapping("upd_dte", "upd_dte")})});

        // Replaces the instance created at the top of the method, so the set exposed after this
        // call is a nagpra set, named to match the mapping target above.
        this.dataSet = new nagpra();
        this.dataSet.DataSetName = "nagpra";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        // As in the other Init methods, the exception message is kept and the stack trace is lost,
        // so StatusMessage carries the only detail of what failed.
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " s_action Adapter "
    /// <summary>
    /// Points the shared fields at the s_action table, discarding the configuration of any table
    /// set up before. Like every Init here, it neither opens the connection nor reads rows.
    /// </summary>
    private void SactionInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new s_action();

        // A SELECT of all columns returns whatever columns s_action has at run time. The column
        // mappings below only rename columns, so extra or missing source columns are not an error
        // at this point.
        this.oleDbSelectCommand1.CommandText = "SELECT * FROM s_action";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Maps the default result name onto "s_action". Keeping the mapping target equal to the
        // DataSetName set below keeps filled rows and the serialized set under the same name.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "s_action", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("supp_id", "supp_id"),
                        new System.Data.Common.DataColumnMapping("updatetime", "updatetime"),
                        new System.Data.Common.DataColumnMapping("nagprec_id", "nagprec_id"),
                        new System.Data.Common.DataColumnMapping("a_action", "a_action"),
                        new System.Data.Common.DataColumnMapping("a_date", "a_date"),
                        new System.Data.Common.DataColumnMapping("a_name", "a_name")})});

        // This second instance replaces the one that received BeginInit. It is the object that
        // carries the IncludeSchema setting, so serializing it writes the schema along with the
        // data.
        this.dataSet = new s_action();
        this.dataSet.DataSetName = "s_action";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " s_nag_ev Adapter "
    /// <summary>
    /// Sets up the shared fields for s_nag_ev. It follows the same steps and failure handling as
    /// the other Init methods, so it has the same last-call-wins effect on the shared fields.
    /// </summary>
    private void SnagevInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new s_nag_ev();

        this.oleDbSelectCommand1.CommandText = "SELECT * FROM s_nag_ev";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Maps the default "Table" result to "s_nag_ev"; every listed column keeps its source
        // name.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "s_nag_ev", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("supp_id", "supp_id"),
                        new System.Data.Common.DataColumnMapping("updatetime", "updatetime"),
                        new System.Data.Common.DataColumnMapping("nagprec_id", "nagprec_id"),
                        new System.Data.Common.DataColumnMapping("e_source", "e_source"),
                        new System.Data.Common.DataColumnMapping("e_type", "e_type"),
                        new System.Data.Common.DataColumnMapping("e_descript", "e_descript")})});

        // Stores a fresh s_nag_ev set whose DataSetName matches the table mapping target above.
        // With IncludeSchema, a serialized copy can be read back without the typed class supplying
        // the schema.
        this.dataSet = new s_nag_ev();
        this.dataSet.DataSetName = "s_nag_ev";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " s_obj_na Adapter "
    /// <summary>
    /// Sets up the shared fields for s_obj_na, replacing any earlier table's command, adapter,
    /// connection and set.
    /// </summary>
    private void SobjnaInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new s_obj_na();

        this.oleDbSelectCommand1.CommandText = "SELECT * FROM s_obj_na";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Routes rows read by the adapter into the "s_obj_na" table under unchanged column names.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "s_obj_na", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("supp_id", "supp_id"),
                        new System.Data.Common.DataColumnMapping("updatetime", "updatetime"),
                        new System.Data.Common.DataColumnMapping("objrec_id", "objrec_id"),
                        new System.Data.Common.DataColumnMapping("other_cat", "other_cat"),
                        new System.Data.Common.DataColumnMapping("nagprec_id", "nagprec_id"),
                        new System.Data.Common.DataColumnMapping("hierarchy", "hierarchy")})});

        // The set left in dataSet after this method is this new s_obj_na instance, carrying the
        // name and serialization mode set next.
        this.dataSet = new s_obj_na();
        this.dataSet.DataSetName = "s_obj_na";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " images Adapter "
    /// <summary>
    /// The overload with no argument always reads the table named "images". Callers that keep
    /// images in a table with a different name use the overload that takes a name.
    /// </summary>
    private void ImagesInit() {
      this.ImagesInit("images");
    }
    /// <summary>
    /// Builds the images setup against any table name. Whatever the source table, its result is
    /// mapped into the set's "images" table, so image rows from different tables share one layout.
    /// </summary>
    private void ImagesInit(string tableName) {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new images();

        // Uses the same bracket quoting as TagfileInit: "]" is removed and null becomes an empty
        // name. For example, a table name of "img]s" yields "SELECT * FROM [imgs]".
        this.oleDbSelectCommand1.CommandText = "SELECT * FROM [" + (tableName ?? "").Replace("]", "") + "]";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // The mapping target is always "images", whichever tableName was given, so code reading
        // the filled set can always look for the "images" table.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "images", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("image_key", "image_key"),
                        new System.Data.Common.DataColumnMapping("image_seq", "image_seq"),
                        new System.Data.Common.DataColumnMapping("image_desc", "image_desc"),
                        new System.Data.Common.DataColumnMapping("image_pic", "image_pic"),
                        new System.Data.Common.DataColumnMapping("thumb_pic", "thumb_pic"),
                        new System.Data.Common.DataColumnMapping("image_gen", "image_gen"),
                        new System.Data.Common.DataColumnMapping("thumb_gen", "thumb_gen")})});

        // The set name is fixed as "images" and does not take the table name passed in.
        this.dataSet = new images();
        this.dataSet.DataSetName = "images";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " aipacc Adapter "
    /// <summary>
    /// Sets up the shared fields for the aipacc table, using the same steps as the other Init
    /// methods.
    /// </summary>
    private void AipaccInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new aipacc();

        // Fixed table name; no caller input reaches the SQL text.
        this.oleDbSelectCommand1.CommandText = "SELECT * FROM aipacc";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Maps the default result to "aipacc" with identity column mappings, so rows land in the
        // set's aipacc table.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "aipacc", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("acc_nmbr", "acc_nmbr"),
                        new System.Data.Common.DataColumnMapping("obj_loc", "obj_loc"),
                        new System.Data.Common.DataColumnMapping("status", "status"),
                        new System.Data.Common.DataColumnMapping("condition", "condition"),
                        new System.Data.Common.DataColumnMapping("used", "used"),
                        new System.Data.Common.DataColumnMapping("rec_found", "rec_found"),
                        new System.Data.Common.DataColumnMapping("catalog", "catalog"),
                        new System.Data.Common.DataColumnMapping("obj_found", "obj_found"),
                        new System.Data.Common.DataColumnMapping("damaged", "damaged"),
                        new System.Data.Common.DataColumnMapping("rand_num", "rand_num"),
                        new System.Data.Common.DataColumnMapping("directory", "directory")})});

        // Replaces the instance created above with a fresh aipacc set named to match the mapping
        // target.
        this.dataSet = new aipacc();
        this.dataSet.DataSetName = "aipacc";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " aipcat Adapter "
    /// <summary>
    /// Sets up the shared fields for aipcat, overwriting any earlier table's setup.
    /// </summary>
    private void AipcatInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new aipcat();

        this.oleDbSelectCommand1.CommandText = "SELECT * FROM aipcat";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Sends rows read by the adapter into the "aipcat" table; each listed column keeps its
        // name.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "aipcat", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("obj_loc", "obj_loc"),
                        new System.Data.Common.DataColumnMapping("status", "status"),
                        new System.Data.Common.DataColumnMapping("cat_nmbr", "cat_nmbr"),
                        new System.Data.Common.DataColumnMapping("obj_name", "obj_name"),
                        new System.Data.Common.DataColumnMapping("condition", "condition"),
                        new System.Data.Common.DataColumnMapping("used", "used"),
                        new System.Data.Common.DataColumnMapping("ctrl_prop", "ctrl_prop"),
                        new System.Data.Common.DataColumnMapping("obj_found", "obj_found"),
                        new System.Data.Common.DataColumnMapping("rec_found", "rec_found"),
                        new System.Data.Common.DataColumnMapping("loc_blu", "loc_blu"),
                        new System.Data.Common.DataColumnMapping("locancs", "locancs"),
                        new System.Data.Common.DataColumnMapping("form_ok", "form_ok"),
                        new System.Data.Common.DataColumnMapping("damaged", "damaged"),
                        new System.Data.Common.DataColumnMapping("directory", "directory")})});

        // The aipcat set stored here is the one left in dataSet and the one serialized with its
        // schema.
        this.dataSet = new aipcat();
        this.dataSet.DataSetName = "aipcat";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " aipcinv Adapter "
    /// <summary>
    /// Sets up the shared fields for aipcinv, following the same order of steps and error handling
    /// as the other Init methods.
    /// </summary>
    private void AipcinvInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new aipcinv();

        this.oleDbSelectCommand1.CommandText = "SELECT * FROM aipcinv";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Maps the default result to "aipcinv". The listed columns are a superset of those mapped
        // for aipcat, but each map applies only to its own table.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "aipcinv", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("obj_loc", "obj_loc"),
                        new System.Data.Common.DataColumnMapping("cat_nmbr", "cat_nmbr"),
                        new System.Data.Common.DataColumnMapping("obj_name", "obj_name"),
                        new System.Data.Common.DataColumnMapping("status", "status"),
                        new System.Data.Common.DataColumnMapping("condition", "condition"),
                        new System.Data.Common.DataColumnMapping("used", "used"),
                        new System.Data.Common.DataColumnMapping("ctrl_prop", "ctrl_prop"),
                        new System.Data.Common.DataColumnMapping("obj_found", "obj_found"),
                        new System.Data.Common.DataColumnMapping("rec_found", "rec_found"),
                        new System.Data.Common.DataColumnMapping("loc_blu", "loc_blu"),
                        new System.Data.Common.DataColumnMapping("locancs", "locancs"),
                        new System.Data.Common.DataColumnMapping("form_ok", "form_ok"),
                        new System.Data.Common.DataColumnMapping("damaged", "damaged"),
                        new System.Data.Common.DataColumnMapping("ancs", "ancs"),
                        new System.Data.Common.DataColumnMapping("directory", "directory")})});

        // A fresh aipcinv set named "aipcinv" replaces the one created at the top of the method.
        this.dataSet = new aipcinv();
        this.dataSet.DataSetName = "aipcinv";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " aipcntl Adapter "
    /// <summary>
    /// Sets up the shared fields for the aipcntl table.
    /// </summary>
    private void AipcntlInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new aipcntl();

        this.oleDbSelectCommand1.CommandText = "SELECT * FROM aipcntl";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Routes the default "Table" result into "aipcntl" under unchanged column names.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "aipcntl", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("park", "park"),
                        new System.Data.Common.DataColumnMapping("year", "year"),
                        new System.Data.Common.DataColumnMapping("directory", "directory"),
                        new System.Data.Common.DataColumnMapping("high_cat", "high_cat"),
                        new System.Data.Common.DataColumnMapping("high_acc", "high_acc"),
                        new System.Data.Common.DataColumnMapping("rand_inv", "rand_inv"),
                        new System.Data.Common.DataColumnMapping("ctrl_inv", "ctrl_inv"),
                        new System.Data.Common.DataColumnMapping("access_inv", "access_inv"),
                        new System.Data.Common.DataColumnMapping("add_by", "add_by"),
                        new System.Data.Common.DataColumnMapping("add_dte", "add_dte"),
                        new System.Data.Common.DataColumnMapping("change_by", "change_by"),
                        new System.Data.Common.DataColumnMapping("change_dte", "change_dte")})});

        // Stores a new aipcntl set whose name matches the mapping target, with its schema included
        // when serialized.
        this.dataSet = new aipcntl();
        this.dataSet.DataSetName = "aipcntl";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #region " aipsamp Adapter "
    /// <summary>
    /// Sets up the shared fields for aipsamp, the smallest mapping in this group.
    /// </summary>
    private void AipsampInit() {

      try {
        this.oleDbSelectCommand1 = new OleDbCommand();
        this.oleDbDataAdapter1 = new OleDbDataAdapter();
        this.oleDbConnection1 = new OleDbConnection();
        this.dataSet = new aipsamp();

        this.oleDbSelectCommand1.CommandText = "SELECT * FROM aipsamp";
        this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
        this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;

        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        // Maps the default result to "aipsamp" with its two columns under their own names.
        this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "aipsamp", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lst_num", "lst_num"),
                        new System.Data.Common.DataColumnMapping("samp_sz", "samp_sz")})});

        // The aipsamp set stored here replaces the earlier instance and is the one callers see
        // once this method returns without error.
        this.dataSet = new aipsamp();
        this.dataSet.DataSetName = "aipsamp";
        this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      } catch (Exception ex) {
        this.StatusCode = eStatusCode.ErrorDuringInit;
        this.StatusMessage = ex.Message;
      }
    }
    #endregion

    #endregion
  }
  #endregion

}
