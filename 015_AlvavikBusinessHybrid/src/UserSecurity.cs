/*
 * Wraps user security rows and exposes their rights. Function rights are space-separated
 * upper-case tokens in the Functions and SpecialRights columns. HasRights searches them with
 * spaces read as underscores, and SetRights adds or cuts a token, only while a row exists. A
 * general rights level, 0 (system designer) to 4 (custom), is read from the flags and forced by
 * ForceGeneralRights. Module permissions move between a token string and a lazily built grid:
 * GetModulePermissions fills the grid from tokens, and GetTablePermissions writes it back as a
 * full string and a shorter one without the rights the level implies.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using DevExp = DevExpress.XtraEditors;

using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
   /// <summary>
   /// Records of the UserSecurity table are used to control how users gain access to various forms of data
   /// within the RIMS system.
   /// </summary>
   public class UserSecurity : _UserSecurity, ICalculatedFieldSupport
   {
      #region Calculated Fields

      /// <summary>
      /// Shared by every instance and filled on the first call only, mapping each lower-cased
      /// calculated field name to its canonical spelling.
      /// </summary>
      private static Hashtable ht;

      /// <summary>
      /// Case-insensitive lookup: "lockedtables" and "LOCKEDTABLES" both return "LockedTables". A
      /// name not among the eight constants returns null, and a null argument throws at ToLower.
      /// </summary>
      public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
      {
         if (ht == null)
         {
            ht = new Hashtable();

            ht[CalculatedField_DeacAdmin.ToLower()] = CalculatedField_DeacAdmin;
            ht[CalculatedField_LockedTables.ToLower()] = CalculatedField_LockedTables;
            ht[CalculatedField_ModifyAll.ToLower()] = CalculatedField_ModifyAll;
            ht[CalculatedField_QuickEntry.ToLower()] = CalculatedField_QuickEntry;
            ht[CalculatedField_FieldHelp.ToLower()] = CalculatedField_FieldHelp;
            ht[CalculatedField_ChangeLabels.ToLower()] = CalculatedField_ChangeLabels;
            ht[CalculatedField_Lexicon.ToLower()] = CalculatedField_Lexicon;
            ht[CalculatedField_Circulation.ToLower()] = CalculatedField_Circulation;
         }
         return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
      }

      public const string CalculatedField_DeacAdmin = "DeacAdmin";
      public const string CalculatedField_LockedTables = "LockedTables";
      public const string CalculatedField_ModifyAll = "ModifyAll";
      public const string CalculatedField_QuickEntry = "QuickEntry";
      public const string CalculatedField_FieldHelp = "FieldHelp";
      public const string CalculatedField_ChangeLabels = "ChangeLabels";
      public const string CalculatedField_Lexicon = "Lexicon";
      public const string CalculatedField_Circulation = "Circulation";

      /// <summary>
      /// No value is computed for any calculated field; the result is always null.
      /// </summary>
      public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
      {
         return null;
      }

      /// <summary>
      /// Always a new, empty collection, so no calculated field is reported as depending on
      /// another.
      /// </summary>
      public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
      {
         return new StringCollection();
      }

      #endregion Calculated Fields

      #region Special Rights Accessors

      #region Full Designer Rights

      /// <summary>
      /// This determines if the user has the rights to change ALL labels, list entries, data field values, check boxes and add/delete
      /// supplemental fields and report styles in UnitArea and Deac.  It also gives the user the rights to change properties such as the
      /// Report Defaults, and all the Toolbox entries but not the Print/Preview menu item.
      /// </summary>
      public bool DeacAdmin
      {
         // Stored as the Deac_Admin token in the Functions column, so reading and writing go
         // through the shared token helpers rather than a column of its own.
         get { return HasRights("Functions", ESecurityRights.Deac_Admin); }
         set { SetRights(value, "Functions", ESecurityRights.Deac_Admin); }
      }

      #endregion

      /// <summary>
      /// This determines if the user has the rights to change the Status of Deac tables to Locked, which
      /// makes them unable to be edited by anyone. This is useful for checking off an entire oppertunity or occupancy as
      /// done.  Entries in Unit Area and Deac that are not labled and forms and views don't save status at the record
      /// level.
      /// </summary>
      public bool LockedTables
      {
         get { return HasRights("Functions", ESecurityRights.Locked_Tables); }
         set { SetRights(value, "Functions", ESecurityRights.Locked_Tables); }
      }

      /// <summary>
      /// This determines if the user has the rights to use the Modify All... function in the Presentation Tools
      /// and Utility Input Methods.
      /// </summary>
      public bool ModifyAll
      {
         get { return HasRights("Functions", ESecurityRights.Modify_All); }
         set { SetRights(value, "Functions", ESecurityRights.Modify_All); }
      }

      /// <summary>
      /// This determines if the user has the rights to use the Quick Entry function.
      /// </summary>
      public bool QuickEntry
      {
         get { return HasRights("Functions", ESecurityRights.Quick_Entry); }
         set { SetRights(value, "Functions", ESecurityRights.Quick_Entry); }
      }

      /// <summary>
      /// This determines if the user can add descriptive messages to the various labels in the system, keeping
      /// in mind that the administrator may choose to make the message queryable from the query window or not.
      /// </summary>
      public bool FieldHelp
      {
         get { return HasRights("Functions", ESecurityRights.Help_Edit); }
         set { SetRights(value, "Functions", ESecurityRights.Help_Edit); }
      }

      /// <summary>
      /// This determines if the user has the rights to change specified labels (noted as 'changeable')
      /// and list entries located throughout the application.
      /// </summary>
      public bool ChangeLabels
      {
         get { return HasRights("Functions", ESecurityRights.Change_Labels); }
         set { SetRights(value, "Functions", ESecurityRights.Change_Labels); }
      }

      /// <summary>
      /// DiscVol Only: This determines if the user can maintain the lexicon within Discovery.
      /// </summary>
      public bool Lexicon
      {
         get { return HasRights("Functions", ESecurityRights.Lexicon); }
         set { SetRights(value, "Functions", ESecurityRights.Lexicon); }
      }

      /// <summary>
      /// Discovery SIC Only
      /// </summary>
      public bool Circulation
      {
         get { return HasRights("Functions", ESecurityRights.Circulation); }
         set { SetRights(value, "Functions", ESecurityRights.Circulation); }
      }

      /// <summary>
      /// This determines if you'll be in the System Designer General Rights.
      /// </summary>
      public bool IsSystemDesigner
      {
         // Unlike the function rights above, this token lives in the SpecialRights column.
         get { return HasRights("SpecialRights", ESecurityRights.System_Designer); }
         set { SetRights(value, "SpecialRights", ESecurityRights.System_Designer); }
      }

      #endregion

      #region General Rights Accessors

      public const string GeneralRightsCaption_SystemDesigner = "System Designer";
      public const string GeneralRightsCaption_Special = "Administrator (Special Functions)";
      public const string GeneralRightsCaption_DataEntry = "Data Entry";
      public const string GeneralRightsCaption_Research = "Research";
      public const string GeneralRightsCaption_Custom = "Custom";

      /// <summary>
      /// Gets or Sets the general rights for the user.
      /// </summary>
      /// <remarks>
      /// Setting the general rights will overwrite any detailed permissions.
      /// 
      /// The index values for this property are as follows:
      ///   0: System Designer
      ///   1: Utility Administrator
      ///   2: Data Entry
      ///   3: Research
      ///   4: Custom
      /// </remarks>
      public int GeneralRights
      {
         // Flags are tested from highest to lowest, so the first true one wins. A user with both
         // Special and Research set reads as 1, and a user with none of the four flags reads as 4
         // (custom).
         get
         {
            if (IsSystemDesigner)
               return 0;
            else if (Special)
               return 1;
            else if (DataEntry)
               return 2;
            else if (Research)
               return 3;
            else
               return 4;
         }
         set
         {
            // Assigning the level the user already has does nothing, so detailed rights survive;
            // only a change reaches ForceGeneralRights and its bulk grants.
            if (value == GeneralRights)
               return;

            ForceGeneralRights(value);
         }
      }

      public string GeneralRightsString
      {
         get
         {
            switch (GeneralRights)
            {
               case 0:
                  return GeneralRightsCaption_SystemDesigner;

               case 1:
                  return GeneralRightsCaption_Special;

               case 2:
                  return GeneralRightsCaption_DataEntry;

               case 3:
                  return GeneralRightsCaption_Research;

               default:
                  return GeneralRightsCaption_Custom;
            }
         }
      }

      /// <summary>
      /// Higher levels grant their rights, but moving down only clears the level flags; function
      /// tokens granted earlier, such as DeacAdmin or ModifyAll, stay. Any value other than 0 to 3
      /// counts as custom and clears all four flags. Case 0 leaves Special untouched, yet
      /// GeneralRights still reads 0 because IsSystemDesigner is checked first.
      /// </summary>
      public void ForceGeneralRights(int value)
      {
         switch (value)
         {
            case 0:  // System Designer
               IsSystemDesigner = true;

               // Runs before AddSpecialRights, so a system designer gets LockedTables under every
               // customization, while the administrator set skips it under QUABEVIK.
               AddSystemDesignerRights();
               AddSpecialRights();
               DataEntry = true;
               Research = true;
               break;

            case 1:  // Administrator
               IsSystemDesigner = false;
               Special = true;

               AddSpecialRights();
               DataEntry = true;
               Research = true;
               break;


            case 2: // Data Entry
               IsSystemDesigner = false;
               Special = false;

               DataEntry = true;
               Research = true;
               break;

            case 3: // Research
               IsSystemDesigner = false;
               Special = false;
               DataEntry = false;

               Research = true;
               break;

            default: // Custom
               IsSystemDesigner = false;
               Special = false;
               DataEntry = false;
               Research = false;
               break;
         }
      }

      private void AddSystemDesignerRights()
      {
         LockedTables = true;
      }

      /// <summary>
      /// Mixes boolean column properties such as Financial and Reports with Functions tokens such
      /// as ModifyAll; it only grants and never removes.
      /// </summary>
      private void AddSpecialRights()
      {
         DeacAdmin = true;
         Financial = true;
         Reports = true;
         ModifyAll = true;
         QuickEntry = true;
         PublicSearch = true;
         AuthorityTables = true;
         ImportExport = true;

         MARCImport = true;
         ConservationLab = true;
         FieldHelp = true;
         ChangeLabels = true;
         Lexicon = true;
         Circulation = true;

         // Under the QUABEVIK customization the locked-tables right is not granted as part of the
         // administrator set.
         if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
         {
            LockedTables = true;
         }
      }

      #endregion

      #region Rights Access Logistics

      /// <summary>
      /// Determines if the user rights record is populated for the current row. Records can
      /// exist but be unpopulated if the 'Auto Add new User Rights' feature of the
      /// User Security Profile is utilized.
      /// </summary>
      public bool RowExists
      {
         get
         {
            // True when rows were loaded, or when the current row is a newly added one not yet
            // saved.
            return RowCount > 0 || RowState() == DataRowState.Added;
         }
      }

      /// <summary>
      /// A substring test on a normalised copy. Functions "DEAC_ADMIN Modify All" becomes
      /// "DEAC_ADMIN_MODIFY_ALL", which contains "MODIFY_ALL", so ModifyAll reads true. A null
      /// column or no row gives false.
      /// </summary>
      protected bool HasRights(string columnName, ESecurityRights right)
      {
         return RowExists && !IsColumnNull(columnName) && (GetColumn(columnName).ToString().ToUpper().Replace(" ", "_").IndexOf(right.ToString().ToUpper()) != -1);
      }

      protected void SetRights(bool shouldHaveRights, string columnName, ESecurityRights right)
      {
         if (shouldHaveRights)
            AddRightToField(columnName, right);
         else
            RemoveRightFromField(columnName, right);
      }

      private void AddRightToField(string columnName, ESecurityRights right)
      {
         // Does nothing without a row or when the right is already present, so tokens are not
         // duplicated. Otherwise the upper-case name is appended after a space: "DEAC_ADMIN" plus
         // Quick_Entry becomes "DEAC_ADMIN QUICK_ENTRY", and a null column becomes just
         // "QUICK_ENTRY".
         if (!RowExists || HasRights(columnName, right))
            return;

         string strCurrentValue = right.ToString().ToUpper();

         if (!IsColumnNull(columnName))
            strCurrentValue = (GetColumn(columnName).ToString() + " " + strCurrentValue).Trim();

         SetColumn(columnName, strCurrentValue);
      }

      private void RemoveRightFromField(string columnName, ESecurityRights right)
      {
         if (!RowExists || !HasRights(columnName, right))
            return;

         string strCurrentValue = GetColumn(columnName).ToString();

         // Remove All (preserving those to the left and right of the text that was removed... leftValue + ' ' + rightValue).
         int removalPosition = strCurrentValue.ToUpper().Replace(" ", "_").IndexOf(right.ToString().ToUpper());
         // The position is found in the normalised copy but applied to the original text, which
         // lines up because replacing spaces with underscores keeps the length. Removing
         // Quick_Entry from "DEAC_ADMIN QUICK_ENTRY LEXICON" finds position 11, keeps "DEAC_ADMIN
         // " and " LEXICON", and stores "DEAC_ADMIN  LEXICON". Only the first match is cut.
         string replacementValueLeft = strCurrentValue.Substring(0, removalPosition);
         string replacementValueRight = strCurrentValue.Substring(removalPosition + right.ToString().Length);
         string replacementValue = (replacementValueLeft + replacementValueRight).Trim();

         SetColumn(columnName, replacementValue);
      }

      #endregion

      #region Module Permission Members

      public const string ModulePermissionsTableName = "ModulePermissions";
      public const string ModulePermissionsColumn_MasterTable = "MasterTable";
      public const string ModulePermissionsColumn_Image = "Image";
      public const string ModulePermissionsColumn_Module = "Module";
      public const string ModulePermissionsColumn_Full = "Full";
      public const string ModulePermissionsColumn_View = "View";
      public const string ModulePermissionsColumn_Modify = "Modify";
      public const string ModulePermissionsColumn_Add = "Add";
      public const string ModulePermissionsColumn_Delete = "Delete";
      public const string ModulePermissionsColumn_CollectionStyles = "CollectionStyles";
      public const string ModulePermissionsColumn_CustomCollectionSubStyles = "CustomCollectionSubStyles";

      /// <summary>
      /// A table with one row per master table, holding the Full, View, Modify, Add and Delete
      /// permissions of the user for that table's module.
      /// </summary>
      public DataTable ModulePermissionsTable
      {
         // Built on first read, but still null when no row exists, because
         // CreateModulePermissionsTable then creates nothing.
         get
         {
            if (modulePermissionsTable == null)
               CreateModulePermissionsTable();
            return modulePermissionsTable;
         }
      }
      private DataTable modulePermissionsTable;
      /// <summary>
      /// Full token list of the grid. It is null until GetTablePermissions or the setter fills it,
      /// and LimitByScope and ClearAllRights reset it to null.
      /// </summary>
      private string allTablePermissions;

      private void CreateModulePermissionsTable()
      {
         if (modulePermissionsTable == null)
         {
            if (RowExists || RowState() == DataRowState.Added)
            {
               // Created empty, with columns and a key only; GetModulePermissions and
               // GetTablePermissions work on whatever rows it holds.
               modulePermissionsTable = new DataTable(ModulePermissionsTableName);
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_MasterTable);
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_Image, typeof(Bitmap));
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_Module);
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_Full, typeof(bool));
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_View, typeof(bool));
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_Modify, typeof(bool));
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_Add, typeof(bool));
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_Delete, typeof(bool));
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_CollectionStyles);
               modulePermissionsTable.Columns.Add(ModulePermissionsColumn_CustomCollectionSubStyles);

               // Keyed on MasterTable, so each master table can appear in only one row.
               modulePermissionsTable.PrimaryKey = new[] { modulePermissionsTable.Columns[ModulePermissionsColumn_MasterTable] };
            }
         }
      }

      public void GetModulePermissions()
      {
         // Prefers the full token list kept from the last rebuild; when that is null, the base's
         // s_Tables value is read instead.
         GetModulePermissions(allTablePermissions != null ? allTablePermissions : s_Tables);
      }

      /// <summary>
      /// Determines if the General Rights provide Full rights to all table modules.
      /// </summary>
      /// <param name="tableName"></param>
      /// <returns></returns>
      public bool GeneralRightsProvideAllTableRights(string tableName)
      {
         // Full rights come from the level: designers and administrators for every table, data
         // entry for tables found in SECURITY_DATA_ENTRY_TOKENS, and DeacAdmin for the Deac table.
         tableName = tableName.ToUpper();
         return IsSystemDesigner || Special || (DataEntry && Security.RedPrincipalFactory.SECURITY_DATA_ENTRY_TOKENS.IndexOf(tableName) > -1)
            || (DeacAdmin && tableName == EntityTableNames.Deac.ToString().ToUpper());
      }

      public bool GeneralRightsProvideViewTableRights(string tableName)
      {
         tableName = tableName.ToUpper();
         // View rights from the level come only from Research, for tables found in
         // SECURITY_RESEARCHER_TOKENS.
         return Research && (Security.RedPrincipalFactory.SECURITY_RESEARCHER_TOKENS.IndexOf(tableName) > -1);
      }

      public void GetModulePermissions(string tablePermissions)
      {
         // Without a grid there is nothing to fill, and the stored strings are left unchanged.
         if (modulePermissionsTable == null)
            return;

         // Tokens are split on single spaces and recorded as present; the "is bool" tests below
         // are presence checks on this set.
         String[] tablePermissionTokens = tablePermissions.ToUpper().Split(' ');
         Hashtable ht = new Hashtable();
         foreach (String token in tablePermissionTokens)
            ht[token] = true;

         foreach (DataRow row in this.modulePermissionsTable.Rows)
         {
            string tableName = (row[ModulePermissionsColumn_MasterTable]).ToString().ToUpper();

            // A bare table name such as "OBJECTS" means full rights, and any suffixed token
            // implies view. With only "OBJECTS_ADD", View and Add become true while Full, Modify
            // and Delete stay false.
            bool hasFullRights = GeneralRightsProvideAllTableRights(tableName) || (ht[tableName] is bool);
            bool hasViewRights = hasFullRights || GeneralRightsProvideViewTableRights(tableName) || (ht[tableName + "_VIEW"] is bool)
                                 || (ht[tableName + "_MODIFY"] is bool) || (ht[tableName + "_ADD"] is bool) || (ht[tableName + "_DELETE"] is bool);

            row[ModulePermissionsColumn_Full] = hasFullRights;
            row[ModulePermissionsColumn_View] = hasViewRights;
            row[ModulePermissionsColumn_Modify] = hasFullRights || (ht[tableName + "_MODIFY"] is bool);
            row[ModulePermissionsColumn_Add] = hasFullRights || (ht[tableName + "_ADD"] is bool);
            row[ModulePermissionsColumn_Delete] = hasFullRights || (ht[tableName + "_DELETE"] is bool);
         }

         // Rewrites both strings from the rows just set, so loading also normalises the token
         // text.
         GetTablePermissions();
      }

      private void GetTablePermissions()
      {
         if (modulePermissionsTable == null)
            return;

         // Two strings are built in step: the full list, and the necessary list that omits tokens
         // the level already grants. A researcher with view on a researcher table T gets "T_VIEW"
         // in the full list and nothing in the necessary one. Modify, add and delete tokens always
         // go in both.
         StringBuilder tablePermissionsStringAll = new StringBuilder();
         StringBuilder tablePermissionsStringNecessary = new StringBuilder();
         foreach (DataRow row in modulePermissionsTable.Rows)
         {
            string tableName = (row[ModulePermissionsColumn_MasterTable]).ToString().ToUpper();

            if ((bool)row[ModulePermissionsColumn_Full])
            {
               tablePermissionsStringAll.Append(tableName + " ");

               // Do not include this statement if the view permission is not needed for any of the subsets.
               if (!GeneralRightsProvideAllTableRights(tableName))
                  tablePermissionsStringNecessary.Append(tableName + " ");
            }
            else
            {
               if ((bool)row[ModulePermissionsColumn_View])
               {
                  tablePermissionsStringAll.Append(tableName + "_VIEW ");

                  // Do not include this statement if the view permission is not needed for any of the subsets.
                  if (!GeneralRightsProvideViewTableRights(tableName))
                     tablePermissionsStringNecessary.Append(tableName + "_VIEW ");
               }

               if ((bool)row[ModulePermissionsColumn_Modify])
               {
                  tablePermissionsStringAll.Append(tableName + "_MODIFY ");
                  tablePermissionsStringNecessary.Append(tableName + "_MODIFY ");
               }

               if ((bool)row[ModulePermissionsColumn_Add])
               {
                  tablePermissionsStringAll.Append(tableName + "_ADD ");
                  tablePermissionsStringNecessary.Append(tableName + "_ADD ");
               }

               if ((bool)row[ModulePermissionsColumn_Delete])
               {
                  tablePermissionsStringAll.Append(tableName + "_DELETE ");
                  tablePermissionsStringNecessary.Append(tableName + "_DELETE ");
               }
            }
         }

         allTablePermissions = tablePermissionsStringAll.ToString().Trim();
         // s_Tables receives only the necessary list, the rights beyond the general level.
         s_Tables = tablePermissionsStringNecessary.ToString().Trim();
      }

      /// <summary>
      /// Yields the full list a plain data-entry user would have. It walks the rows in the same
      /// order as GetTablePermissions, so the two strings can be compared exactly.
      /// </summary>
      private string GetDataEntryTablePermissions()
      {
         if (modulePermissionsTable == null)
            return string.Empty;

         StringBuilder tablePermissionsStringAll = new StringBuilder();
         foreach (DataRow row in modulePermissionsTable.Rows)
         {
            string tableName = (row[ModulePermissionsColumn_MasterTable]).ToString().ToUpper();

            if (Security.RedPrincipalFactory.SECURITY_DATA_ENTRY_TOKENS.IndexOf(tableName) != -1
               || (DeacAdmin && tableName == EntityTableNames.Deac.ToString().ToUpper()))
            {
               tablePermissionsStringAll.Append(tableName + " ");
            }
         }
         return tablePermissionsStringAll.ToString().Trim();
      }

      /// <summary>
      /// Same idea for research: Deac as a bare name when DeacAdmin is set, otherwise "_VIEW"
      /// tokens for researcher tables.
      /// </summary>
      private string GetResearchTablePermissions()
      {
         if (modulePermissionsTable == null)
            return string.Empty;

         StringBuilder tablePermissionsStringAll = new StringBuilder();
         foreach (DataRow row in modulePermissionsTable.Rows)
         {
            string tableName = (row[ModulePermissionsColumn_MasterTable]).ToString().ToUpper();

            if (DeacAdmin && tableName == EntityTableNames.Deac.ToString().ToUpper())
            {
               tablePermissionsStringAll.Append(tableName + " ");
            }
            else if (Security.RedPrincipalFactory.SECURITY_RESEARCHER_TOKENS.IndexOf(tableName) != -1)
            {
               tablePermissionsStringAll.Append(tableName + "_VIEW ");
            }

         }
         return tablePermissionsStringAll.ToString().Trim();
      }

      public string AllTablePermissions
      {
         get { return allTablePermissions; }
         set { allTablePermissions = value; }
      }

      public bool UsingAdvancedPermissions
      {
         get
         {
            // Designers and administrators never count as advanced. For data entry and research,
            // any difference from the list their level produces counts; for custom, any non-empty
            // list does. The comparison is exact, so order and spacing matter.
            if (GeneralRights == 0 || GeneralRights == 1) return false;
            if (GeneralRights == 2)
               return allTablePermissions != GetDataEntryTablePermissions();
            else if (GeneralRights == 3)
               return allTablePermissions != GetResearchTablePermissions();
            else
               return allTablePermissions != string.Empty;
         }
      }

      /// <summary>
      /// Rebuilds the token strings from the grid's current booleans, for use after the grid has
      /// been edited.
      /// </summary>
      public void SetModulePermissions()
      {
         GetTablePermissions();
      }

      /// <summary>
      /// Determine if table module rights would be lost, have General Rights be forced to Custom.
      /// Tables that are a part of General Rights require special attention if lost.
      /// </summary>
      /// <param name="fieldName"></param>
      /// <returns></returns>
      public bool LostRightWillRequireGeneralRightsDemotion(string fieldName)
      {
         // A designer always needs demoting; an administrator does unless the right lost is
         // LockedTables, compared without regard to case.
         if (IsSystemDesigner || (Special && fieldName.ToUpper() != CalculatedField_LockedTables.ToUpper()))
            return true;

         return false;
      }

      public bool ChangeWillRequireGeneralRightsDemotion(string tableName, bool losingViewRights)
      {

         // For a data-entry user, losing any right on a data-entry table counts. For a researcher,
         // only losing view rights on a researcher table counts.
         return (IsSystemDesigner || Special ||
                 (DataEntry && Security.RedPrincipalFactory.SECURITY_DATA_ENTRY_TOKENS.IndexOf(tableName.ToUpper()) > -1) ||
                 (losingViewRights && Research && (Security.RedPrincipalFactory.SECURITY_RESEARCHER_TOKENS.IndexOf(tableName.ToUpper()) > -1)));
      }

      #endregion Module Permission Members

      #region Data Access

      public UserSecurity()
      {
      }

      private void FlexibleAddNew()
      {
         // Loads the schema only: WHERE 1=0 returns no rows but gives the table its columns, so a
         // new row can be made.
         if (DataTable == null)
            LoadFromSql("SELECT * FROM [" + QuerySource + "] WHERE 1=0", null, CommandType.Text);

         // Adds the ImportExport column when the table lacks it, so the ImportExport flag can
         // still be set on the new row.
         if (!DataTable.Columns.Contains("ImportExport"))
            DataTable.Columns.Add("ImportExport", typeof(bool));

         DataRow newRow = DataTable.NewRow();
         DataTable.Rows.Add(newRow);
         // Makes the new row current, so the setters that follow write into it.
         DataRow = newRow;
      }

      public override void AddNew()
      {
         FlexibleAddNew();
         Special = false;
         Research = false;
         DataEntry = false;
         DeacAdmin = false;
         Financial = false;
         AuthorityTables = false;
         Reports = false;
         ConservationLab = false;
         PublicSearch = false;
         ImportExport = false;
         // Any exception from setting MARCImport is swallowed, so the new row is still created.
         try
         {
            MARCImport = false;
         }
         catch
         {
         }

         // Under QUABEVIK the locked-tables right is left untouched here.
         if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
         {
            LockedTables = false;
         }
      }

      public void GetByScopeAndUserName(string scope, string userName)
      {
         Where.Scope.Value = scope;
         Where.Scope.Operator = WhereParameter.Operand.Equal;
         Where.UserName.Value = userName;
         Where.UserName.Operator = WhereParameter.Operand.Equal;
         Query.Load();
      }

      public void GetByUserName(string userName)
      {
         // The two support names, in any letter case, never reach the database. An in-memory
         // Global row is built, SUPPORTSYS gets designer rights and SUPPORTADM gets administrator
         // rights.
         if (userName.ToUpper() == "SUPPORTSYS" || userName.ToUpper() == "SUPPORTADM")
         {
            AddNewGlobal();
            UserName = userName.ToUpper();

            if (userName.ToUpper() == "SUPPORTSYS")
               IsSystemDesigner = true;

            if (userName.ToUpper() == "SUPPORTADM")
               Special = true;

            return;
         }

         Where.UserName.Value = userName;
         Where.UserName.Operator = WhereParameter.Operand.Equal;
         Query.Load();
      }

      public DataTable GetCounts(string userName)
      {
         // Returns one row per scope with that user's row count. A null user name is sent as an
         // empty string, and a failed load returns null.
         string sql = "select Scope, Count(*) as TotalCount from " + QuerySource + " where UserName= @UserName group by Scope";

         ListDictionary parameters = new ListDictionary();
         parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar), userName ?? string.Empty);

         if (LoadFromSql(sql, parameters, CommandType.Text))
            return DataTable;

         return null;
      }

      public void LimitByScope(string scope)
      {
         // Single quotes are doubled for the filter syntax, so scope "a'b" becomes "Scope =
         // 'a''b'". Clearing the token list makes the next GetModulePermissions call fall back to
         // s_Tables.
         DefaultView.RowFilter = "Scope = '" + (scope ?? string.Empty).Replace("'", "''") + "'";
         allTablePermissions = null;

         // With no matching row the current row is left as it was.
         if (DefaultView.Count > 0)
            MoveToDataRow(DefaultView[0]);
      }

      internal bool AddCopyUsingScope(string scope)
      {
         // Needs an existing Global row to copy; without one nothing is added and false is
         // returned.
         DefaultView.RowFilter = "Scope = 'Global'";
         if (DefaultView.Count == 0)
            return false;

         DataRowView globalRow = DefaultView[0];
         // The filter is cleared and Id made nullable before AddNew, so the new row, which has no
         // Id yet, can join the table.
         DefaultView.RowFilter = string.Empty;
         DefaultView.Table.Columns["Id"].AllowDBNull = true;

         AddNew();
         Scope = scope;
         UserName = GetString(globalRow["UserName"]);
         Groups = GetString(globalRow["Groups"]);
         Functions = GetString(globalRow["Functions"]);
         // The Global row's boolean columns must hold values, since a DBNull there makes the cast
         // throw; text columns go through GetString instead.
         AuthorityTables = (bool)globalRow["AuthorityTables"];
         DataEntry = (bool)globalRow["DataEntry"];
         Reports = (bool)globalRow["Reports"];
         Financial = (bool)globalRow["Financial"];
         Special = (bool)globalRow["Special"];
         Research = (bool)globalRow["Research"];
         ConservationLab = (bool)globalRow["ConservationLab"];
         SpecialRights = GetString(globalRow["SpecialRights"]);
         Tables = GetString(globalRow["Tables"]);
         PublicSearch = (bool)globalRow["PublicSearch"];
         ImportExport = (bool)globalRow["ImportExport"];
         MARCImport = (bool)globalRow["MARCImport"];

         // Ends with the view filtered to the new scope and its first row current.
         LimitByScope(scope);
         return true;
      }

      private string GetString(object value)
      {
         // DBNull and any other non-string value become an empty string.
         if (value is string)
            return (string)value;

         return string.Empty;
      }

      internal bool AddNewGlobal()
      {
         AddNew();
         Scope = "Global";
         UserName = string.Empty;
         Groups = string.Empty;
         Functions = string.Empty;
         AuthorityTables = false;
         DataEntry = false;
         Reports = false;
         Financial = false;
         Special = false;
         Research = false;
         ConservationLab = false;
         SpecialRights = string.Empty;
         Tables = string.Empty;
         PublicSearch = false;
         ImportExport = false;
         try
         {
            MARCImport = false;
         }
         catch
         {
         }

         // Ends the edit, then filters to Global so the new row is current; the result is always
         // true.
         EndEdit();
         LimitByScope("Global");
         return true;
      }

      internal void DeleteForThisScope(string scope)
      {
         MarkAsDeleted();
      }

      public void AddModuleSecurityRows(DataSet_UserSecurityProfile2 data, DataSet_UserSecurityProfile2.UserSecurityRow userSecurityRow)
      {
         // The grid is null when no row exists, and then nothing is copied.
         if (ModulePermissionsTable == null)
            return;

         foreach (DataRow row in ModulePermissionsTable.Rows)
         {
            // Copies each grid row into the typed data set under the given user name and scope.
            data.ModuleSecurity.AddModuleSecurityRow(userSecurityRow.UserName, userSecurityRow.Scope,
               (string)row[ModulePermissionsColumn_MasterTable], (string)row[ModulePermissionsColumn_Module],
               (bool)row[ModulePermissionsColumn_Full], (bool)row[ModulePermissionsColumn_View],
               (bool)row[ModulePermissionsColumn_Modify], (bool)row[ModulePermissionsColumn_Add],
               (bool)row[ModulePermissionsColumn_Delete]);
         }
      }

      /// <summary>
      /// Clearing Functions and SpecialRights drops every token right at once, including designer
      /// and Deac rights. Resetting the token list makes the next GetModulePermissions call fall
      /// back to s_Tables.
      /// </summary>
      public void ClearAllRights()
      {
         Groups = string.Empty;
         Functions = string.Empty;
         AuthorityTables = false;
         DataEntry = false;
         Reports = false;
         Financial = false;
         Special = false;
         Research = false;
         ConservationLab = false;
         SpecialRights = string.Empty;
         Tables = string.Empty;
         allTablePermissions = null;
         PublicSearch = false;
         ImportExport = false;
         MARCImport = false;
      }

      #endregion Data Access
   }
}
