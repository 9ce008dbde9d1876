/*
 * Builds the field-mapping tables of the migration wizard by comparing each legacy Visual
 * Re:discovery table and its data-entry screen with the defaults of the target directory.
 * CompareTable drives the work: it skips tables switched off in MigrateTables, finds the table and
 * its .scx screen file, reads the screen's edit controls through the Visual FoxPro OLE DB provider
 * and reads the legacy defaults table. It then routes each control into CoreFieldsTable,
 * CommonFieldsTable, MappedFieldsTable or UnmappedFieldsTable. Crosswalk rows in XrefOverrides
 * take precedence over label matching, and MoveToMappedOrDelete then clears the core or common row
 * that such an override replaces. IsCoreField, IsCommonField and IsPrimarySyntaxField read the
 * CoreFields and CommonFields tables that LoadCoreAndCommon fills from XML files for each
 * directory type.
 */
using System;
using System.IO;
using System.Windows.Forms;            

using Alvavik.UpgradeTables;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;

using MyGeneration.dOOdads;
                     
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;




namespace Alvavik.WinUIHybrid.Forms
{
  public partial class FormMigrationWizard : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Returns true when tableName appears in the space-separated list of legacy tables for the
    /// directory type, with both values compared lowercased; a directory type not listed returns
    /// false. Membership is an IndexOf test on the list string, so "site" with type "archeology" is
    /// found and gives true.
    /// </summary>
    private bool IsTableForDirType(string tableName, string dirType)
    {
      // The accessories, natural history, art and cultural resources types share one list.
      // Archives uses group, series, fileunit and biblio instead of objects. Item-level archives
      // and library use biblio, and library also adds library. Archeology puts site, mstrcxt,
      // context, artifact and arcobjects ahead of the common tables.
      switch (dirType.ToLower())
      {
        case "accessories": if ("objects access artist patron oloanf oloant exhibt conserv gena genb maint restrict site deac".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;

        case "naturalhistory": if ("objects access artist patron oloanf oloant exhibt conserv gena genb maint restrict site deac ".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;

        case "art": if ("objects access artist patron oloanf oloant exhibt conserv gena genb maint restrict site deac ".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;

        case "culturalresources": if ("objects access artist patron oloanf oloant exhibt conserv gena genb maint restrict site deac ".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;

        case "archives": if ("group series fileunit biblio access artist patron oloanf oloant exhibt conserv gena genb maint restrict site deac ".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;

        case "itemlevelarchives": if ("biblio access artist patron oloanf oloant exhibt conserv gena genb maint restrict site deac ".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;

        case "library": if ("biblio library access artist patron oloanf oloant exhibt conserv gena genb maint restrict site deac ".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;

        case "archeology": if ("site mstrcxt context artifact arcobjects objects access artist patron oloanf oloant exhibt conserv gena genb maint restrict deac ".IndexOf(tableName.ToLower()) > -1)
              return true;
            break;
      }
      return false;
    }

    /// <summary>
    /// Returns false only when MigrateTables holds a row for this directory and the table's
    /// sub-module name whose MigrateTable column is false; with no such row the table is migrated.
    /// </summary>
    private bool MigrateTable(string directory, string tableName)
    {
      try
      {
        // The legacy name goes through Table2SubModule because the filter is keyed on sub-module
        // names, the same form every result table here stores.
        DataRow[] rows = this.MigrateTables.Select("directory = '" 
          + directory + "' and tablename = '" 
          + this.Table2SubModule(tableName, directory) + "' and MigrateTable=false");

        if (rows.Length > 0)
        {
          return false;
        }

        return true;
      }
      catch
      {
      }
      // An exception from the filter expression is swallowed and also counts as migrate.
      return true;
    }

    /// <summary>
    /// Analyses one legacy table of a directory and records its field mappings. It returns false
    /// when the table is switched off, its data file is not found or no screen file exists, and
    /// true after the control loop. Failures to open the legacy files are reported to the user and
    /// rethrown as "Visual file in use.".
    /// </summary>
    private bool CompareTable(string directory, string SourceTable, string TargetTable, string dirType)
    {

      try
      {

        // check to see if table is to be migrated               
        if (this.MigrateTable(directory, SourceTable) == false)
        {
          return false; // do nothing
        }

        // get path of database
        string visualModelPath = this.GetDirPath(directory);

        string cDir = ModelPrefix
          + getDirectoryField(directory, "Name").Replace(" ", "_");

        // XlateScreenName gives the stem of the screen file, which is looked for first beside the
        // data and later in the custom and fxp.win folders.
        string screenName = this.XlateScreenName(SourceTable, dirType);

        string visualTablePath = this.FindTable(visualModelPath, SourceTable);

        string visualScreenPath = Path.Combine(visualModelPath, screenName + ".scx");

        // An empty path from FindTable means the table's data file is absent, so the table is
        // skipped with false.
        if (visualTablePath.Trim() == string.Empty)
        {
          return false;
        }

        // The select result is discarded and ti is released right after; the call only has to
        // succeed, and a failure shows a message and aborts the whole analysis by throwing.
        TableInterface ti = new TableInterface(visualTablePath, SourceTable); 

        string selectString = getSelectStatement(SourceTable); 

        try
        {
          ti.Select(selectString);
        }
        catch
        {    
          QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." 
            + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.");
          throw new Exception("Visual file in use.");
        }

        ti = null;

        // search again in the custom and fxp.win folders
        if (!File.Exists(visualScreenPath))
        {
          // Fallback order is the model folder, then the sibling custom folder, then the sibling
          // fxp.win folder, each reached through "..": a model path of data\objects gives
          // data\objects\..\custom with the screen name plus .scx.
          visualScreenPath = Path.Combine(Path.Combine(visualModelPath + @"\..\", "custom"), screenName + ".scx");

          if (!File.Exists(visualScreenPath))
          {
            visualScreenPath = Path.Combine(Path.Combine(visualModelPath + @"\..\", "fxp.win"), screenName + ".scx");
          }
        }

        // Without a screen there are no controls to read, so the table contributes no mappings.
        if (!File.Exists(visualScreenPath))
        {          
          return false;
        }
        
        // format the command for usefilelds
        OleDbCommand oCommand = new OleDbCommand();
        OleDbDataAdapter oDataAdapter = new OleDbDataAdapter();
        OleDbConnection Connection = new OleDbConnection();

        // The .scx form file is opened as a FoxPro table, with its folder as the data source and
        // the file name as the table name; each row describes one form object, and its properties
        // column holds lines of name = value text.
        Connection.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + Path.GetDirectoryName(visualScreenPath);
        
        // By default every textbox, editbox and combobox on the screen is a candidate field.
        oCommand.CommandText = "select * from " + Path.GetFileName(visualScreenPath) + " where baseclass = 'textbox'"
          + " or baseclass = 'editbox' or baseclass = 'combobox'";
        
        
        // first readjust the query so that the visual fields picked up
        // depend on whether of not we are doing archives or not
        if (dirType.ToLower() == "archives")
        {
          // For archives, group, series, fileunit and biblio each keep only the textboxes and
          // editboxes whose parent is Page1, Page2, Page3 or Page4 of the page frame, so combo
          // boxes are dropped; other archive tables keep the default query.
          switch (SourceTable.ToLower())
          {
            case "group":
              oCommand.CommandText = "select * from " + Path.GetFileName(visualScreenPath) + @""
                + " where (baseclass = 'textbox' or baseclass = 'editbox')"
                + " and parent = 'frsDataEntry.frmData.PageFrame1.Page1'";
              break;

            case "series":
              oCommand.CommandText = "select * from " + Path.GetFileName(visualScreenPath) + @""
                + " where (baseclass = 'textbox' or baseclass = 'editbox')"
                + " and parent = 'frsDataEntry.frmData.PageFrame1.Page2'";
              break;

            case "fileunit":
              oCommand.CommandText = "select * from " + Path.GetFileName(visualScreenPath) + @""
                + " where (baseclass = 'textbox' or baseclass = 'editbox')"
                + " and parent = 'frsDataEntry.frmData.PageFrame1.Page3'";
              break;

            case "biblio":
              oCommand.CommandText = "select * from " + Path.GetFileName(visualScreenPath) + @""
                + " where (baseclass = 'textbox' or baseclass = 'editbox')"
                + " and parent = 'frsDataEntry.frmData.PageFrame1.Page4'";
              break;
          }
        }

        oDataAdapter.SelectCommand = oCommand;
        DataSet dataSetLocal = new DataSet("ScreenCode");             
        oDataAdapter.SelectCommand.Connection = Connection;
        // Fill opens and closes the connection itself; the control rows land in Tables[0], which
        // every later step reads and extends.
        oDataAdapter.Fill(dataSetLocal);

        #region defaults section

        TableInterface defaults = new TableInterface(
          FindTable(visualModelPath, "defaults"), "defaults");
        
        DataTable dtDefaults = null;
        try
        {
          // Rows are limited to this source table by comparing uppercase names, and a failure to
          // open the defaults file gets the same report-and-throw handling as the data file.
          dtDefaults = defaults.Select("select * from defaults "
            + "where upper(database) = '" + SourceTable.ToUpper() + "'");
        }
        catch
        {          
          QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." 
            + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.");
          throw new Exception("Visual file in use.");
        }

        // getDefaultField and IsVisualField read from the table returned by FixDuplicates, and
        // getDefaultField takes the first matching row.
        dtDefaults = this.FixDuplicates(dtDefaults);

        // proficioDefaults is a form member, so each call replaces what the previous table's
        // analysis loaded; it holds target defaults for TargetTable, excluding RedFieldType values
        // that start with sortable.
        proficioDefaults = new Defaults();
        proficioDefaults.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["defaults"];
        
        proficioDefaults.Where.Database.Value = TargetTable;
        proficioDefaults.Where.Database.Operator = WhereParameter.Operand.Equal;

        proficioDefaults.Where.Field_calc.Value = "";
        proficioDefaults.Where.Field_calc.Operator = WhereParameter.Operand.Like;
        proficioDefaults.Where.Field_calc.Conjuction = WhereParameter.Conj.And;

        proficioDefaults.Where.RedFieldType.Value = "sortable%"; // sortable is composite top level field
        proficioDefaults.Where.RedFieldType.Operator = WhereParameter.Operand.NotLike;
        proficioDefaults.Where.RedFieldType.Conjuction = WhereParameter.Conj.And;      

        proficioDefaults.Query.Load();       

        #endregion

        #region register additional user fields for all directory types

        // For the thirteen tables that AddUserFields accepts, five synthetic controls bound to
        // user_1 through user_5 are added so the general loop handles them like screen fields;
        // they still pass only if the legacy defaults list them.
        if (this.AddUserFields(SourceTable))
        {
          DataRow newRow = dataSetLocal.Tables[0].DefaultView.Table.NewRow();
          // findScreenField trims the text after controlsource, so this row yields the field name
          // "user_1".
          newRow["properties"] = "controlsource=user_1" + Environment.NewLine;
          dataSetLocal.Tables[0].DefaultView.Table.Rows.Add(newRow);

          newRow = dataSetLocal.Tables[0].DefaultView.Table.NewRow();
          newRow["properties"] = "controlsource=user_2" + Environment.NewLine;
          dataSetLocal.Tables[0].DefaultView.Table.Rows.Add(newRow);

          newRow = dataSetLocal.Tables[0].DefaultView.Table.NewRow();
          newRow["properties"] = "controlsource=user_3" + Environment.NewLine;
          dataSetLocal.Tables[0].DefaultView.Table.Rows.Add(newRow);

          newRow = dataSetLocal.Tables[0].DefaultView.Table.NewRow();
          newRow["properties"] = "controlsource=user_4" + Environment.NewLine;
          dataSetLocal.Tables[0].DefaultView.Table.Rows.Add(newRow);

          newRow = dataSetLocal.Tables[0].DefaultView.Table.NewRow();
          newRow["properties"] = "controlsource=user_5" + Environment.NewLine;
          dataSetLocal.Tables[0].DefaultView.Table.Rows.Add(newRow);

        }

        // For objects and the archive record tables, an access_nbr control is added when no row's
        // properties contain that text, so the field always reaches the general loop.
        if (SourceTable.ToLower().Trim() == "objects"
            || SourceTable.ToLower().Trim() == "group"
            || SourceTable.ToLower().Trim() == "series"
            || SourceTable.ToLower().Trim() == "fileunit"
            || SourceTable.ToLower().Trim() == "biblio")
        {
          DataRow[] access_nbrRows = dataSetLocal.Tables[0].Select("Properties like '%access_nbr%'");

          if (access_nbrRows.Length == 0)
          {
            DataRow newRow = dataSetLocal.Tables[0].DefaultView.Table.NewRow();
            newRow["properties"] = "controlsource=access_nbr" + Environment.NewLine;
            dataSetLocal.Tables[0].DefaultView.Table.Rows.Add(newRow);
          }
        }

        #endregion
        
        // art category.class => proficio.art.class.category
        if (SourceTable.ToLower().Trim() == "objects" && dirType.ToLower() == "art")
        {
          // When the art objects class field is labelled category and its field_sym is "*", one
          // source field feeds four targets: class, categ_2, phase and context. Each becomes a
          // Decode SpecialConversion row in MappedFieldsTable and carries the sub-field labels
          // taken from fmt_memo.
          string nSrcLabel = this.getDefaultField(dtDefaults, SourceTable, "class", "field_lbl");
          string nTrgLabel = this.getDefaultField(dtDefaults, TargetTable, "class", "field_sym");
          string nFmt = this.GetSubFields(this.getDefaultField(dtDefaults, TargetTable, "class", "fmt_memo"));
                   
          // case 1
          if (nSrcLabel.ToLower() == "category" && nTrgLabel == "*")
          {              
            this.AddToFieldsTable(directory, SourceTable, "class", "class",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
            this.AddToFieldsTable(directory, SourceTable, "class", "categ_2",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
            this.AddToFieldsTable(directory, SourceTable, "class", "phase",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
            this.AddToFieldsTable(directory, SourceTable, "class", "context",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
          }

          // The same pattern applies to categ_1 when it is labelled school/style, feeding categ_1
          // and categ_3.
          nSrcLabel = this.getDefaultField(dtDefaults, SourceTable, "categ_1", "field_lbl");
          nTrgLabel = this.getDefaultField(dtDefaults, TargetTable, "categ_1", "field_sym");
          nFmt = this.GetSubFields(this.getDefaultField(dtDefaults, TargetTable, "categ_1", "fmt_memo"));

          if (nSrcLabel.ToLower() == "school/style" && nTrgLabel == "*")
          {
            this.AddToFieldsTable(directory, SourceTable, "categ_1", "categ_1",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
            this.AddToFieldsTable(directory, SourceTable, "categ_1", "categ_3",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
          }
         
        }

        // group.history/abstract & series.contents/find_aids
        if (SourceTable.ToLower().Trim() == "group" && dirType.ToLower() == "archives")
        {
          // For archive groups, history with field_sym "*" feeds both abstract and history,
          // whatever its label.
          string nSrcLabel = this.getDefaultField(dtDefaults, SourceTable, "history", "field_lbl");
          string nTrgLabel = this.getDefaultField(dtDefaults, TargetTable, "history", "field_sym");
          string nFmt = this.GetSubFields(this.getDefaultField(dtDefaults, TargetTable, "history", "fmt_memo"));

          if (nTrgLabel == "*")
          {              
            this.AddToFieldsTable(directory, SourceTable, "history", "abstract",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);              
            this.AddToFieldsTable(directory, SourceTable, "history", "history",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
          }          
        }
       
        if (SourceTable.ToLower().Trim() == "series" && dirType.ToLower() == "archives")
        {
          // Archive series contents is handled the same way and feeds find_aids and contents.
          string nSrcLabel = this.getDefaultField(dtDefaults, SourceTable, "contents", "field_lbl");
          string nTrgLabel = this.getDefaultField(dtDefaults, TargetTable, "contents", "field_sym");
          string nFmt = this.GetSubFields(this.getDefaultField(dtDefaults, TargetTable, "contents", "fmt_memo"));

          if (nTrgLabel == "*")
          {            
            this.AddToFieldsTable(directory, SourceTable, "contents", "find_aids",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
            this.AddToFieldsTable(directory, SourceTable, "contents", "contents",
              SourceTable, nSrcLabel, "", nTrgLabel, "SpecialConversion", ERedFieldType.Decode.ToString(), "", nFmt, "", MappedFieldsTable);
          }                   
        }

        #region handle general case
        // Each control row is reduced to a field name, filtered, labelled and then routed to at
        // most one result table.
        foreach (DataRow dr in dataSetLocal.Tables[0].DefaultView.Table.Rows)
        {
          // Properties are lowercased here, so findScreenField and every later lookup work with
          // lowercase field names.
          string properties = dr["properties"].ToString().ToLower();
          int index = properties.IndexOf("controlsource");

          #region find the source field name from the code segment
          // first try to find controlled sources
          string screenField = "";
          screenField = findScreenField(properties);          

          // Only fields that the legacy defaults list for this table, and that
          // ReservedProficioField does not claim, go further.
          if (screenField != string.Empty 
            && this.IsVisualField(SourceTable, screenField, dtDefaults) == true
            && this.ReservedProficioField(screenField, SourceTable) == false)
          {
            #endregion

            #region get visual label
            string visualLabel = getDefaultField(dtDefaults, SourceTable, screenField, "field_lbl");

            // build default labels if necessary
            // as user could have blank labels in form
            if (visualLabel == string.Empty)
            {
              // With this fallback the label is never empty; a blank label on field notes becomes
              // "Field: notes" and can still match a crosswalk or target label.
              visualLabel = "Field: " + screenField;
            }
            
            if (visualLabel != string.Empty)
            {
              // field_sym, the fmt_memo sub-field labels and field_type are looked up with
              // TargetTable, which getDefaultField converts with GetVisualTableName before
              // filtering.
              string visualFmt = getDefaultField(dtDefaults, TargetTable, screenField, "field_sym");

              // get sub field labels for this field
              string subFieldLabels = this.GetSubFields(this.getDefaultField(dtDefaults, TargetTable, screenField, "fmt_memo"));

              string visualFieldType = this.getDefaultField(dtDefaults, TargetTable, screenField, "field_type");           
              #endregion
              
              #region check to see if we need a crosswalk

              // A crosswalk row is matched on directory type, legacy label and legacy table, and
              // both calls read from the first such row.
              string XrefOverrideField = getXrefTargetField(dirType, visualLabel, SourceTable);
              string XrefOverrideLabel = getXrefTargetLabel(dirType, visualLabel, SourceTable);

              bool blnDone = false;
              // Only a non-empty TargetLabel triggers the override; a crosswalk row with an empty
              // label falls through to normal label matching.
              if (XrefOverrideLabel != string.Empty)
              {
                // The override row goes to MappedFieldsTable, and MoveToMappedOrDelete then
                // removes the same destination field from the core and common tables, leaving this
                // mapped row as its only target.
                this.AddToFieldsTable(directory, SourceTable, screenField, XrefOverrideField,
                  TargetTable, visualLabel, XrefOverrideLabel, visualFmt, "SpecialConversion", visualFieldType, "", subFieldLabels, "", MappedFieldsTable);
               
                this.MoveToMappedOrDelete(directory, TargetTable, XrefOverrideField);
                blnDone = true;                
              }
              #endregion 
              
              #region normal conversion
              if (blnDone == false)
              {
                // findProficioMatch returns the target field row for this legacy label, or null
                // when there is none.
                DataRow xref = this.findProficioMatch(TargetTable, visualLabel);
               
                // With no match the field is listed as unmapped with an empty destination field,
                // unless an earlier row already used this legacy field.
                if (xref == null)
                {
                  // only put in unmapped if the visual default field is not used yet
                  if (this.IsVisualDefaultFieldUsed(directory, SourceTable, screenField) == false)
                  {
                    // no xref
                    // not setting visual fmt to proficio fmt
                    this.AddToFieldsTable(directory, SourceTable, screenField, "", TargetTable, visualLabel, "", visualFmt, "", visualFieldType, "", subFieldLabels, "", UnmappedFieldsTable);
                  }                  
                }
                else
                {
                  // A match that is a core or common field fills the existing destination row of
                  // that table through UpdateFieldsTable; core is tested first, so a field listed
                  // in both goes to core.
                  if (this.IsCoreField(xref["Database"].ToString(), xref["Field_Name"].ToString()) == true)
                  {
                    this.UpdateFieldsTable(directory, SourceTable, screenField,
                      xref["field_name"].ToString(), TargetTable, visualLabel, visualFmt, visualFieldType, subFieldLabels, CoreFieldsTable);
                  }
                  else if (this.IsCommonField(xref["Database"].ToString(), xref["Field_Name"].ToString()) == true)
                  {
                    this.UpdateFieldsTable(directory, SourceTable, screenField,
                      xref["field_name"].ToString(), TargetTable, visualLabel, visualFmt, visualFieldType, subFieldLabels, CommonFieldsTable);
                  }
                  else
                  {
                    // default field not used in visual and proficio                              
                    if (this.IsProficioDefaultFieldUsed(directory, TargetTable, xref["field_name"].ToString()) == false
                        && this.IsVisualDefaultFieldUsed(directory, SourceTable, screenField) == false)
                    {
                      // Any other match becomes a mapped row only while neither the target field
                      // nor the legacy field is used elsewhere. The row carries the target label,
                      // RedFieldType, field type and fmt_memo taken from the match.
                      this.AddToFieldsTable(directory, SourceTable, screenField,
                        xref["field_name"].ToString(), TargetTable, visualLabel, xref["field_lbl"].ToString(), visualFmt, xref["RedFieldType"].ToString(), visualFieldType, xref["field_type"].ToString(), subFieldLabels, xref["fmt_memo"].ToString(), MappedFieldsTable);
                    }
                  }
                }                
              }
              #endregion
            }
          }
        } // dt loop

    #endregion

        return true;
      }
      catch (System.Exception e)
      {
        // The new Exception keeps only the message text, so callers see "Visual file in use." or
        // the inner message without its original type or stack trace.
        throw new Exception(e.Message);		
      }
    }

    /// <summary>
    /// When the art class field is labelled category and visualFieldType is "*", adds class,
    /// categ_2, phase and context as "table:field" entries to AdditonalExceptions and returns true;
    /// in every other case it adds nothing and returns false.
    /// </summary>
    private bool HardCodedOverrides(string dir_type, string tableName, string visualLabel, string screenField, string visualFieldType,
      ref string XrefOverrideField, ref string XrefOverrideLabel)
    {
      if (dir_type.ToLower() == "art" && screenField.ToLower() == "class"  &&  
          visualLabel.ToLower() == "category"  && visualFieldType == "*")
      {
        // Make Exceptions so that these won't be flagged in the unmapped list
        AdditonalExceptions.Add(tableName + ":" + "class");
        AdditonalExceptions.Add(tableName + ":" + "categ_2");
        AdditonalExceptions.Add(tableName + ":" + "phase");
        AdditonalExceptions.Add(tableName + ":" + "context");

        return true;
      }  
      return false;
    }

    /// <summary>
    /// Extracts the bound field name from a control's properties text, trying controlsource first
    /// and cvarname second. For example, "controlsource = objects.title" followed by a line break
    /// and "name = txttitle" is cut at the break to "objects.title", and then becomes "title" after
    /// the first dot.
    /// </summary>
    private string findScreenField(string properties)
    {
      // first attempt to find controlled sources in property string
      int index = properties.IndexOf("controlsource");
      string screenField = "";

      if (index > -1)
      {
        // Skipping 14 characters passes "controlsource" and one more character. Every "=" in the
        // remainder is removed, and Trim drops a trailing line break. Quote removal and the dot
        // split run only when a line break still follows the value, so a property at the very end
        // of the text keeps any table prefix.
        screenField = properties.Substring(index + 14).Replace("=", "").Trim();

        int targetIndex = screenField.IndexOf(Environment.NewLine);

        if (targetIndex > -1)
        {
          screenField = screenField.Substring(0, targetIndex);
          screenField = screenField.Replace("\"", "");

          // get the field name and not space suffix
          int spaceIndex = screenField.IndexOf(".");
          if (spaceIndex > -1)
          {
            screenField = screenField.Substring(spaceIndex + 1);
          }
        }      
      }

      // A controlsource that is present but empty still falls through to the cvarname attempt.
      if (screenField != string.Empty)
      {
        return screenField;
      }

      // second attempt to find custom sources in property string
      index = properties.IndexOf("cvarname");

      if (index > -1)
      {
        // cvarname has eight characters, so skipping 9 passes the name and one more. The same
        // cutting rules apply, and the result is returned here even when it is empty.
        screenField = properties.Substring(index + 9).Replace("=", "").Trim();

        int targetIndex = screenField.IndexOf(Environment.NewLine);

        if (targetIndex > -1)
        {
          screenField = screenField.Substring(0, targetIndex);
          screenField = screenField.Replace("\"", "");

          // get the field name and not space suffix
          int spaceIndex = screenField.IndexOf(".");
          if (spaceIndex > -1)
          {
            screenField = screenField.Substring(spaceIndex + 1);
          }
        }

        return screenField;
      }

      // Text with neither keyword gives an empty name, which CompareTable skips.
      return "";
    }


    /// <summary>
    /// Lists the thirteen shared legacy tables that receive user_1 to user_5; the name is trimmed
    /// and lowercased first, and any other table returns false.
    /// </summary>
    private bool AddUserFields(string tableName)
    {
      switch (tableName.ToLower().Trim())
      {
        case "access": return true;
        case "exhibt": return true;
        case "oloant": return true;
        case "oloanf": return true;
        case "patron": return true;
        case "artist": return true;
        case "conserv": return true;
        case "gena": return true;
        case "genb": return true;
        case "maint": return true;
        case "restrict": return true;
        case "site": return true;
        case "deac": return true;
        default: return false;
      }
    }
  

    /// <summary>
    /// Returns the TargetSubFieldIndex of the first crosswalk row for this directory type, target
    /// field and table, or -1 when none matches; the stored value is unboxed directly to int.
    /// </summary>
    private int getXrefIndex(string dirType, string fieldName, string tableName)
    {
      DataRow[] rows = this.XrefOverrides.Select("DirectoryType = '"
        + dirType
        + "' and TargetFieldName = '"
        + fieldName + "' and TableName = '" + tableName + "'");

      if (rows.Length > 0)
      {
        return (int)rows[0]["TargetSubFieldIndex"];       
      }

      return -1;
    }

    /// <summary>
    /// Uses the same lookup as getXrefIndex but returns TargetTranslationRules as text, or an empty
    /// string when no row matches.
    /// </summary>
    private string getXrefRules(string dirType, string fieldName, string tableName)
    {
      DataRow[] rows = this.XrefOverrides.Select("DirectoryType = '"
        + dirType
        + "' and TargetFieldName = '"
        + fieldName + "' and TableName = '" + tableName + "'");

      if (rows.Length > 0)
      {
        return rows[0]["TargetTranslationRules"].ToString();
      }

      return "";
    }

    /// <summary>
    /// Returns the crosswalk TargetFieldName for a legacy label, or an empty string when there is
    /// none.
    /// </summary>
    private string getXrefTargetField(string dirType, string LabelName, string tableName)
    {
      // Apostrophes are doubled so that a label such as Maker's Mark stays one quoted literal
      // inside the filter expression.
      LabelName = LabelName.Replace("'", "''");

      DataRow[] rows = this.XrefOverrides.Select("DirectoryType = '"
        + dirType
        + "' and SourceLabel = '"
        + LabelName + "' and TableName = '" + tableName + "'");

      if (rows.Length > 0)
      {
        return rows[0]["TargetFieldName"].ToString();
      }

      return "";    
    }

    /// <summary>
    /// Uses the same filter as getXrefTargetField but returns TargetLabel; CompareTable treats an
    /// empty result as meaning no override.
    /// </summary>
    private string getXrefTargetLabel(string dirType, string fieldLabel, string tableName)
    {
      // should work for labels with apostraphe as well
      fieldLabel = fieldLabel.Replace("'", "''");

      DataRow[] rows = this.XrefOverrides.Select("DirectoryType = '"
        + dirType
        + "' and SourceLabel = '"
        + fieldLabel + "' and TableName = '" + tableName + "'");

      if (rows.Length > 0)
      {
        return rows[0]["TargetLabel"].ToString();
      }

      return "";    
    }

    /// <summary>
    /// Frees a destination field for a crosswalk override by deleting the first matching row in
    /// CoreFieldsTable and in CommonFieldsTable. A deleted row that already had a legacy source is
    /// first copied into UnmappedFieldsTable with all destination columns blanked, so the legacy
    /// field stays listed as unmapped. A row without a source is simply dropped.
    /// </summary>
    private void MoveToMappedOrDelete(string directory, string TargetTable, string XrefOverrideField)
    {
      DataRow[] rows = this.CoreFieldsTable.Select("Directory = '"
        + directory
        + "' and DestinationTable = '" 
        + this.Table2SubModule(TargetTable, directory) 
        + "' and DestinationField = '" + XrefOverrideField + "'");

      if (rows.Length > 0)
      {
        if (rows[0]["SourceField"].ToString() != string.Empty)
        {
          // doesn't matter if it is the same lable as mapped fields will be populated anyway later
          DataRow row = this.UnmappedFieldsTable.DefaultView.Table.NewRow();

          // copy the row
          foreach (DataColumn dcLoc in this.UnmappedFieldsTable.DefaultView.Table.Columns)
          {
            // The copy walks the columns of the unmapped table, so each of them must also exist in
            // the core table or the indexer throws.
            row[dcLoc.ColumnName] = rows[0][dcLoc.ColumnName];
          }

          row["DestinationTable"] = "";
          row["DestinationField"] = "";
          row["DestinationLabel"] = "";
          row["DestinationFieldFmt"] = "";
          row["DestinationSubLabels"] = "";
          row["DestinationFieldType"] = "";

          this.UnmappedFieldsTable.DefaultView.Table.Rows.Add(row);
        }

        // ignoreEvents is raised only around the deletion, as in RemoveDirectoryFromOne.
        this.ignoreEvents = true;
        rows[0].Delete();
        this.ignoreEvents = false;        
      }

      // The common table gets identical handling, keyed on the same directory, sub-module table
      // and destination field.
      rows = this.CommonFieldsTable.Select("Directory = '"
        + directory
        + "' and DestinationTable = '" 
        + this.Table2SubModule(TargetTable, directory) 
        + "' and DestinationField = '" 
        + XrefOverrideField + "'");
          
      if (rows.Length > 0)
      {
        if (rows[0]["SourceField"].ToString() != string.Empty)
        {
          // doesn't matter if it is the same lable as mapped fields will be populated anyway later
          DataRow row = this.UnmappedFieldsTable.DefaultView.Table.NewRow();

          // copy the row
          foreach (DataColumn dcLoc in this.UnmappedFieldsTable.DefaultView.Table.Columns)
          {
            row[dcLoc.ColumnName] = rows[0][dcLoc.ColumnName];
          }

          row["DestinationTable"] = "";
          row["DestinationField"] = "";
          row["DestinationLabel"] = "";
          row["DestinationFieldFmt"] = "";
          row["DestinationSubLabels"] = "";
          row["DestinationFieldType"] = "";

          this.UnmappedFieldsTable.DefaultView.Table.Rows.Add(row);
        }

        this.ignoreEvents = true;
        rows[0].Delete();
        this.ignoreEvents = false;
      }
        
    }

    private bool MappedOk()
    {
      return true;
    }

    /// <summary>
    /// Returns the trimmed returnField value of the first row matching the table and field in the
    /// Defaults object's DefaultView, or an empty string. The RowFilter stays on that view after
    /// the call, so later readers of defTable.DefaultView see only this row set until the filter
    /// changes.
    /// </summary>
    private string getProficioDefaultField(Defaults defTable, string tableName, string fieldName, string returnField)
    {

      defTable.DefaultView.RowFilter = "[database]='" 
        + tableName + "' and field_name = '"+ fieldName + "'";

      if (defTable.DefaultView.Count > 0)
      {
        return defTable.DefaultView[0][returnField].ToString().Trim();
      }
                
      return "";
    }

    /// <summary>
    /// Reads a legacy default value after converting tableName with GetVisualTableName. The first
    /// matching row wins and its value is trimmed; no matching row gives an empty string.
    /// </summary>
    private string getDefaultField(DataTable defTable, string tableName, string fieldName, string returnField)
    {
      DataRow[] rows = defTable.Select("[database]='"
        + GetVisualTableName(tableName) + "' and field_name = '" + fieldName + "'");

      if (rows.Length > 0)
      {
        return rows[0][returnField].ToString().Trim();
      }
                
      return "";
    }

    /// <summary>
    /// Appends one mapping row unless updateTable already has a row for the same directory,
    /// sub-module source table, lowercase source field and lowercase destination field, in which
    /// case nothing changes. This keeps the art and archive rows written before the general loop
    /// from being duplicated when the loop reaches the same pair.
    /// </summary>
    private void AddToFieldsTable(string directory, string sourceTable, string fieldName, 
      string targetField, string targetTable, string sourceLabel, string targetLabel, 
      string sourceFmt, string targetFmt, string sourceFieldType, string destinationFieldType,
      string sourceSubLabels, string targetSubLabels, DataTable updateTable)
    {
      DataRow[] rows = updateTable.Select("Directory = '"
        + directory
        + "' and SourceTable = '" + this.Table2SubModule(sourceTable, directory) + "' and SourceField = '" + fieldName.ToLower() + "'"
        + " and DestinationField = '" + targetField.ToLower() + "'");

      if (rows.Length > 0)
      {
        return;
      }

      DataRow newRow = updateTable.DefaultView.Table.NewRow();

      // Table names are stored as sub-module names and field names are lowercased, matching how
      // the duplicate check and the other lookups here search.
      newRow["SourceTable"] = this.Table2SubModule(sourceTable, directory);
      newRow["SourceField"] = fieldName.ToLower();
      newRow["SourceLabel"] = sourceLabel;
      newRow["SourceSubLabels"] = sourceSubLabels;

      newRow["SourceFieldType"] = sourceFieldType;

      // A numeric destination format overrides the legacy type: the source is recorded as type N
      // with format Numeric instead of going through translateFmt.
      if (targetFmt.ToLower() == "numeric")
      {
        // force SourceFieldType
        newRow["SourceFieldType"] = "N";
        newRow["SourceFieldFmt"] = "Numeric";
      }
      else
      {
        newRow["SourceFieldFmt"] = this.translateFmt(sourceFmt, sourceFieldType);
      }


      newRow["DestinationTable"] = this.Table2SubModule(targetTable, directory);
      newRow["DestinationField"] = targetField.ToLower();
      newRow["DestinationLabel"] = targetLabel;
      newRow["DestinationSubLabels"] = targetSubLabels;
      newRow["DestinationFieldFmt"] = targetFmt;
      newRow["DestinationFieldType"] = destinationFieldType;

      // RemoveDirectoryFromOne and every Select here filter on this directory column.
      newRow["directory"] = directory;

      updateTable.DefaultView.Table.Rows.Add(newRow);
    }

    /// <summary>
    /// Fills the source side of the first core or common row whose destination matches; when no row
    /// matches, nothing is written. For a primary syntax field the destination is matched by the
    /// legacy field name rather than by the target field found for the label.
    /// </summary>
    private void UpdateFieldsTable(string directory, string sourceTable, string fieldName, 
      string targetField, string targetTable, string sourceLabel, string sourceFmt, 
      string sourceFieldType, string sourceSubLabels, DataTable updateTable)
    {
      DataRow[] rows;

      if (this.IsPrimarySyntaxField(sourceTable, fieldName) == true)
      {
        rows = updateTable.Select("destinationTable = '" + 
            this.Table2SubModule(targetTable, directory) + "' and destinationField = '" + fieldName + 
            "' and directory = '" + directory + "'");
      }
      else
      {
        rows = updateTable.Select("destinationTable = '" + 
            this.Table2SubModule(targetTable, directory) + "' and destinationField = '" + targetField + 
            "' and directory = '" + directory + "'");
      }

      // Only the source columns are written, and the row's destination columns are left as they
      // were.
      if (rows.Length > 0)
      {
        rows[0]["SourceTable"] = this.Table2SubModule(sourceTable, directory);
        rows[0]["SourceField"] = fieldName.ToLower();
        rows[0]["SourceLabel"] = sourceLabel;
        rows[0]["SourceSubLabels"] = sourceSubLabels;
        rows[0]["SourceFieldFmt"] = this.translateFmt(sourceFmt, sourceFieldType);
        rows[0]["SourceFieldType"] = sourceFieldType;
      }
    }

    /// <summary>
    /// Works like UpdateFieldsTable but fills the first matching row only when its SourceField is
    /// still blank, and returns true when it did. fieldName serves both as the destination field
    /// searched for and as the source field written.
    /// </summary>
    private bool UpdatePartialFieldsTable(string directory, string tableName, string fieldName,  
      string sourceLabel, string sourceFmt, string sourceFieldType, string sourceSubLabels, DataTable updateTable)
    {
     
      DataRow[] rows = updateTable.Select("destinationTable = '" + 
          this.Table2SubModule(tableName, directory) + "' and destinationField = '" + fieldName + 
          "' and directory = '" + directory + "'");

      if (rows.Length > 0)
      {
        if (rows[0]["SourceField"].ToString().Trim() == string.Empty)
        {
          rows[0]["SourceTable"] = this.Table2SubModule(tableName, directory);
          rows[0]["SourceField"] = fieldName.ToLower();
          rows[0]["SourceLabel"] = sourceLabel;
          rows[0]["SourceSubLabels"] = sourceSubLabels;
          rows[0]["SourceFieldFmt"] = this.translateFmt(sourceFmt, sourceFieldType);
          rows[0]["SourceFieldType"] = sourceFieldType;

          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Returns true only when CoreFields has a row for this table and field whose
    /// PrimarySyntaxField reads yes in any letter case; no row gives false.
    /// </summary>
    private bool IsPrimarySyntaxField(string tableName, string fieldName)
    {
      DataRow[] rows = this.CoreFields.Select("TableName = '" + tableName + "' and FieldName = '" + fieldName + "'");

      if (rows.Length == 0)
      {
        return false;
      }

      if (rows[0]["PrimarySyntaxField"].ToString().ToLower() == "yes")
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Tests membership in the lists that LoadCoreAndCommon loaded; that method sets CaseSensitive
    /// to false, so table and field names match in any letter case.
    /// </summary>
    private bool IsCoreField(string tableName, string fieldName)
    {
      if (this.CoreFields.Select("tablename='" + tableName + "' and fieldname='" + fieldName + "'").Length > 0)
      {
        return true;
      }

      return false;
    }

    private bool IsCommonField(string tableName, string fieldName)
    {
      if (this.CommonFields.Select("tablename='" + tableName + "' and fieldname='" + fieldName + "'").Length > 0)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Returns true when the legacy defaults hold a row for this table and field name.
    /// </summary>
    private bool IsVisualField(string tableName, string fieldName, DataTable defaultTable)
    {
      if (defaultTable.Select("[database]='" + tableName + "' and field_name='" + fieldName + "'").Length > 0)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Clears one directory from the core, common, unmapped, mapped and supplemental result tables.
    /// </summary>
    private void RemoveDirectory(string directory)
    {
      this.RemoveDirectoryFromOne(directory, this.CoreFieldsTable);
      this.RemoveDirectoryFromOne(directory, this.CommonFieldsTable);
      this.RemoveDirectoryFromOne(directory, this.UnmappedFieldsTable);
      this.RemoveDirectoryFromOne(directory, this.MappedFieldsTable);
      this.RemoveDirectoryFromOne(directory, this.SupplementalTable);
    }

    private void RemoveDirectoryFromOne(string directory, DataTable theTable)
    {
      // Any exception ends the loop and is swallowed, so this method never reports a failure.
      try
      {
        // The loop runs backwards because a deleted row leaves the DefaultView at once and shifts
        // the positions after it; counting down keeps the indices still to be visited valid.
        for (int i = theTable.DefaultView.Count - 1; i >= 0; i--)
        {
          if (theTable.DefaultView[i]["directory"].ToString() == directory)
          {
            this.ignoreEvents = true;
            theTable.DefaultView[i].Row.Delete();
            this.ignoreEvents = false;
          }
        }
      }
      catch (System.Exception ex)
      {
      }
    }

    /// <summary>
    /// Performs the same removal, but a row is also deleted when its likedirectory column names the
    /// directory, so the table must have both columns.
    /// </summary>
    private void RemoveDirectoryFromOneLike(string directory, DataTable theTable)
    {
      try
      {
        for (int i = theTable.DefaultView.Count - 1; i >= 0; i--)
        {
          if (theTable.DefaultView[i]["directory"].ToString() == directory || theTable.DefaultView[i]["likedirectory"].ToString() == directory)
          {
            this.ignoreEvents = true;
            theTable.DefaultView[i].Row.Delete();
            this.ignoreEvents = false;
          }
        }
      }
      catch (System.Exception ex)
      {
      }
    }


    /// <summary>
    /// Rebuilds CoreFields and CommonFields from files named by the directory type, such as
    /// CoreFieldsArt.xml in UpgradePath; the type is read for the entry currently shown in
    /// comboDirectories.
    /// </summary>
    private void LoadCoreAndCommon(string directory)
    {
      string dirType = this.getDirectoryField(this.comboDirectories.Text, "ProficioDirectoryType");

      try
      {
        this.CoreFields = new DataTable("CoreFields");
        
        // A missing file leaves a new table with no rows, and errors while reading are swallowed,
        // so callers see no exception from a bad file.
        if (System.IO.File.Exists(Path.Combine(this.UpgradePath, "CoreFields" + dirType.Trim() + ".xml")))
        {
          this.CoreFields.ReadXml(Path.Combine(this.UpgradePath, "CoreFields" + dirType.Trim() + ".xml"));
        }

        // CaseSensitive set to false makes the Select filters in IsCoreField, IsCommonField and
        // IsPrimarySyntaxField compare strings without regard to case.
        this.CoreFields.CaseSensitive = false;
      }
      catch (System.Exception ex)
      {
      }

      try
      {
        this.CommonFields = new DataTable("CommonFields");

        if (System.IO.File.Exists(Path.Combine(this.UpgradePath, "CommonFields" + dirType.Trim() + ".xml")))
        {
          this.CommonFields.ReadXml(Path.Combine(this.UpgradePath, "CommonFields" + dirType.Trim() + ".xml"));
        }
        
        this.CommonFields.CaseSensitive = false;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Reruns DirectoryAnalysis(false) with ignoreEvents raised for the whole run and lowered
    /// afterwards.
    /// </summary>
    private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      this.ignoreEvents = true;
      this.DirectoryAnalysis(false);
      this.ignoreEvents = false;
    }    
  }
}
