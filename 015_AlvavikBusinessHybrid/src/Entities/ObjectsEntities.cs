/*
 * Ties the objects catalogue table to its one-to-one "special" sister table and its artist child
 * rows, and drives how they load, save, delete and copy together. Loading by either key fills the
 * master row and makes sure a special row exists. Saving walks every master row, derives sort
 * keys, builds audit and modified-field lists, then saves the special row and may reclassify
 * search words. Deleting runs the special, supplemental, artist and master deletes inside one
 * thread transaction. Copying and the QUABEVIK archive exchange move values between this record,
 * group records and another data directory.
 */
#region namespaces
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.Text.RegularExpressions;
using System.Runtime.Remoting.Messaging;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.AuditTrail;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.AssociatedRecords;
#endregion

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Entity set for the objects table: ObjectsData is the master row set, LocalCombinedView the
    /// read view, and Special the sister row keyed by the same record_id.
    /// </summary>
    public class ObjectsEntities : EntitiesInfo, IAssociationSupportedEntity
    {

        public override EntityTableNames EntityTableName { get { return EntityTableNames.Objects; } }
        public override ModuleNames ModuleName { get { return ModuleNames.Collections; } }

        /// <summary>
        /// Names the two columns that together decide the record type, matching the two arguments
        /// GetRecordType reads.
        /// </summary>
        public static StringCollection RecordTypeFields()
        {
            StringCollection stringCollection = new StringCollection();
            stringCollection.Add("categ_1");
            stringCollection.Add("categ_4");
            return stringCollection;
        }
        /// <summary>
        /// Maps the categ_1/categ_4 pair to a record type. The test ignores case, so "History" with
        /// "Archival/Manuscript Collect." becomes "ARCHIVES"; any other pair returns categ_1
        /// unchanged. A null or non-string class1 throws, and the catch turns that into "Blank".
        /// </summary>
        public static string GetRecordType(object class1, object class4)
        {
            try
            {
                string RecordType = (string)class1;
                if ((RecordType.ToLower() == "HISTORY".ToLower()) &&
                    ((string)class4).ToLower() == "ARCHIVAL/MANUSCRIPT COLLECT.".ToLower())
                {
                    RecordType = "ARCHIVES";
                }
                // An empty type is reported as "Blank" so callers always get a non-empty label.
                if (RedString.Empty(RecordType))
                {
                    return "Blank";
                }
                else
                {
                    return RecordType;
                }
            }
            catch
            {
                return "Blank";
            }
        }
        /// <summary>
        /// Does the reverse of GetRecordType, splitting a record type back into the two column
        /// values. Both outputs are cleared first, so an empty type leaves both empty. The
        /// comparison with "ARCHIVES" is case-sensitive. Any other value, including "Blank", goes
        /// into class1 as is, with class4 left empty.
        /// </summary>
        public static void GetFieldValues(string RecordType, ref string class1, ref string class4)
        {
            class1 = "";
            class4 = "";
            if (RecordType == string.Empty)
            {
                return;
            }
            if (RecordType == "ARCHIVES")
            {
                class1 = "HISTORY";
                class4 = "ARCHIVAL/MANUSCRIPT COLLECT.";
                return;
            }
            class1 = RecordType;
            return;
        }
        /// <summary>
        /// Prefers the master data when it holds rows or its current row is newly added, so an
        /// unsaved new record still reports a type. Otherwise it falls back to the combined view,
        /// and with neither it returns "Blank".
        /// </summary>
        public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
        {
            if ((ObjectsData.RowCount > 0) || (ObjectsData.RowState() == System.Data.DataRowState.Added))
            {
                return GetRecordType(ObjectsData.s_Categ_1, ObjectsData.s_Categ_4);
            }
            else if (LocalCombinedView.RowCount > 0)
            {
                return GetRecordType(LocalCombinedView.s_Categ_1, LocalCombinedView.s_Categ_4);
            }
            else
            {
                return "Blank";
            }
        }
        /// <summary>
        /// record_id is the internal key used by every load, delete and copy in this class; cat_nbr
        /// below is the key shown to users.
        /// </summary>
        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }
        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return "cat_nbr";
            }
        }
        public override string DraftRecordColumnName 
        {
            get
            {
                // Under the QUABEVIK customization the draft flag shares categ_5 with the item
                // status column.
                if(Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    return "categ_5";
                }
                else
                {
                    return "RecStatus";
                }
            }
        }
        /// <summary>
        /// The status column is categ_5 under every customization, so under QUABEVIK it coincides
        /// with DraftRecordColumnName.
        /// </summary>
        public override string ItemStatusColumnName
        {
            get
            {
                return "categ_5";;
            }
        }
        public override string CommonViewNameColumn
        {
            get
            {
                return "cat_nam";
            }
        }
        public override string CommonViewDescriptionColumn
        {
            get
            {
                return "obj_mem";
            }
        }
        public override string CommonViewDetailsColumn
        {
            get
            {
                return "categ_16";
            }
        }
        public override bool SupportsSupplementals(DataDirectoryInfo _directory)
        {
            return true;
        }
        /// <summary>
        /// Objects records are reported as not movable between collection styles.
        /// </summary>
        public override bool CompatibleAcrossCollectionStyles { get { return false; } }
        public override string ImageLinkColumn
        {
            get
            {
                return "file_name";
            }
        }
        public override bool SupportsImages { get { return true; } }
        /// <summary>
        /// Typed access to the base class's MasterEntity; the cast assumes CreateMasterEntity
        /// supplied an ObjectsData.
        /// </summary>
        public ObjectsData ObjectsData
        {
            get
            {
                return (ObjectsData)MasterEntity;
            }
            set
            {
                MasterEntity = value;
            }
        }
        /// <summary>
        /// Typed access to the base CombinedView, filled by CreateMasterView.
        /// </summary>
        public ObjectsView LocalCombinedView
        {
            get
            {
                return (ObjectsView)CombinedView;
            }
            set
            {
                CombinedView = value;
            }
        }
        /// <summary>
        /// Reads the sister entity stored under "special" in SisterEntities. Load, save, delete and
        /// copy here all treat it as holding at most one row per record_id.
        /// </summary>
        public Special Special
        {
            get
            {
                return (Special)SisterEntities["special"];
            }
            set
            {
                SisterEntities["special"] = value;
            }
        }
        /// <summary>
        /// TagKeyField is set to the same column as PrimaryKeyColumn.
        /// </summary>
        public ObjectsEntities()
		{
            TagKeyField = "record_id";
		}
        protected override BusinessEntity CreateMasterEntity()
        {
            return (new ObjectsData());
        }
        protected override BusinessEntity CreateMasterView()
        {
            return (new ObjectsView());
        }
        public override bool GetRandomSet(int amount)
        {
            return ObjectsData.GetRandomSet(amount);
        }
        public bool GetControlledProperty()
        {
            return ObjectsData.LoadControlledProperty();
        }
        /// <summary>
        /// Only one sister entity is registered, the special table, and the Special property reads
        /// it back.
        /// </summary>
        protected override void CreateSisterEntities()
        {
            BusinessEntity specialData = new Special();
            RegisterSisterEntity(specialData);
        }
        /// <summary>
        /// A null key does nothing. Any other key must be a boxed int, or the casts throw. When the
        /// special table has no row for the record, a blank one is added and keyed, so later edits
        /// always have a special row to write to.
        /// </summary>
        public override void LoadByPrimaryKey(object primaryKey)
        {
            if (primaryKey == null)
            {
                return;
            }
            ObjectsData.LoadByPrimaryKey((int)primaryKey);            
            Special.LoadByPrimaryKey((int)primaryKey);
            if (Special.RowCount == 0)
            {
                Special.AddNew();
                Special.Record_id = (int)primaryKey;
            }
        }
        public override void SetUpForRelations(DataDirectoryInfo DataDirectoryInfo)
        {
            base.SetUpForRelations(DataDirectoryInfo);
            ObjectsData.DataDirectoryInfo = DataDirectoryInfo;
            LocalCombinedView.DataDirectoryInfo = DataDirectoryInfo;
        }
        /// <summary>
        /// Loads by cat_nbr, then keys the special row from the loaded master's record_id. When
        /// nothing matched, the special entity is left as it was, and the master load's own result
        /// is returned.
        /// </summary>
        public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            bool result = ObjectsData.LoadByReadablePrimaryKey(readablePrimaryKey);
            if (ObjectsData.RowCount > 0)
            {
                int record_id = ObjectsData.Record_id;
                Special.LoadByPrimaryKey(record_id);
                if (Special.RowCount == 0)
                {
                    Special.AddNew();
                    Special.Record_id = record_id;
                }
            }
        	return result;
        }
        /// <summary>
        /// Order matters: both row sets are cleared and given a fresh row before the auto values
        /// run, since those methods write into the current rows. Required values come first, then
        /// add and modify values stamped with the user name.
        /// </summary>
        public override void AddNew(string userName)
        {
            // rejections mess up if not flushed between additions
            ObjectsData.FlushData();
            ObjectsData.AddNew();
            Special.FlushData();
            Special.AddNew();
            ApplyRequiredAutoAddValues();
            ApplyAutoAddValues(userName);
            ApplyAutoModifyValues(userName);
        }
        /// <summary>
        /// Same as AddNew but applies only the required values, so no user name or change stamp is
        /// written.
        /// </summary>
        public override void AddNewFake()
        {
            // rejections mess up if not flushed between additions
            ObjectsData.FlushData();
            ObjectsData.AddNew();
            Special.FlushData();
            Special.AddNew();
            ApplyRequiredAutoAddValues();
        }
        /// <summary>
        /// Runs for every master row during Save, after null values are replaced.
        /// </summary>
        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
            if (CustomizationType.QUABEVIK == Customization.Instance.CustomizationType)
            {
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.NaturalHistory)
                {
                    // Under QUABEVIK, natural-history directories get a sortable date key built
                    // from the Type field; categ_16 always feeds Sortable5.
                    ObjectsData.Sortable13 = FlexDate.ReturnDateSortString(ObjectsData.s_Type);
                }
                ObjectsData.Sortable5 = FlexDate.ReturnDateSortString(ObjectsData.s_Categ_16);
            }
            // The "complete" sub-style overwrites any Sortable13 set above with the archive order
            // key, because it runs after the QUABEVIK block.
            if (dataDirectoryInfo.CustomCollectionSubStyle.ToLower() == "complete")
            {
                ObjectsData.Sortable13 = ZalsazaArchiveOrder();
            }
        }
        /// <summary>
        /// Builds a fixed-width sort key from six blocks: Title (125), date (4), Full_Bound (100),
        /// SortKey (4), record_id (10) and a one-digit source code (1). That is 244 characters,
        /// padded to 247. PadRight never truncates, so a longer value shifts every later block. Any
        /// exception, such as a Substring past the end of a short date, makes the whole key "".
        /// </summary>
        private string ZalsazaArchiveOrder()
        {
            try
            {
                string Record_Type = "";
                string Fact_nbr = "";
                string Title = "";
                string Full_Bound = "";
                string SortKey = "";
                string TempRec = "";
                // Upper-case "C." markers are stripped first, so "C.1923" becomes "1923" and lands
                // in the PadRight branch below.
                string Mfg_date = ObjectsData.Manuf_dte.Replace("C.", "");

                // Date examples: "[1923]" gives "1923"; "1923/1925" has '/' at index 4 and gives
                // "1925"; "c. 1900" gives "1900" from index 3; "c.1900" gives "1900" from index 2.
                // Anything else is padded to four characters.
                if (Mfg_date.StartsWith("["))
                {
                    Fact_nbr = Mfg_date.Substring(1, 4);
                }
                else if (Mfg_date.Length > 4 && Mfg_date.Substring(4, 1) == "/")
                {
                    Fact_nbr = Mfg_date.Substring(5, 4);
                }
                else if (Mfg_date.Length > 3 && Mfg_date.ToLower().IndexOf("c. ") > -1)
                {
                    Fact_nbr = Mfg_date.Substring(3, 4);
                }
                else if (Mfg_date.Length > 2 && Mfg_date.ToLower().IndexOf("c.") > -1)
                {
                    Fact_nbr = Mfg_date.Substring(2, 4);
                }
                else
                {
                    Fact_nbr = Mfg_date.PadRight(4);
                }

                // The first non-empty field among Cat_nam, Categ_1, Categ_12, Type, Categ_9 and
                // Categ_4 chooses the branch. Its code 1 to 6 goes in the last key character, so
                // records from different branches with equal titles still stay apart.
                if (ObjectsData.Cat_nam != string.Empty)
                {
                    if (ObjectsData.Artist != string.Empty)
                    {
                        Title = ObjectsData.Artist.PadRight(125);
                    }
                    Full_Bound = ObjectsData.Cat_nam.Replace("{", "").Replace("}", "");
                    if (ObjectsData.Site != string.Empty)
                    {
                        Full_Bound = ObjectsData.Site.Replace(ObjectsData.Site.Trim(), "");
                    }
                    SortKey = ConvertNum(ObjectsData.Site);
                    // D10 pads the id to ten digits, so 42 becomes "0000000042" and ids sort
                    // numerically as text.
                    Record_Type = ObjectsData.Record_id.ToString("D10");
                    TempRec = "1";
                }

                else if (ObjectsData.Categ_1 != string.Empty)
                {
                    if (ObjectsData.Artist != string.Empty)
                    {
                        Title = ObjectsData.Artist.PadRight(125);
                        // A field holding exactly "Y " is treated as a flag and replaced with a
                        // fixed label rather than used as text.
                        if (ObjectsData.Categ_1 == "Y ")
                        {
                            Full_Bound = "EXHIBITION ANNOUNCEMENT";
                        }
                        else
                        {
                            Full_Bound = ObjectsData.Categ_1.Replace("{", "").Replace("}", "");
                        }
                    }
                    else
                    {
                        Full_Bound = "EXHIBITION ANNOUNCEMENT";
                        if (ObjectsData.Categ_1 == "Y ")
                        {
                            Title = "EXHIBITION ANNOUNCEMENT";
                        }
                        else
                        {
                            Title = ObjectsData.Categ_1.Replace("{", "").Replace("}", "");
                        }
                    }
                    Record_Type = ObjectsData.Record_id.ToString("D10");
                    TempRec = "2";
                }

                else if (ObjectsData.Categ_12 != string.Empty)
                {
                    if (ObjectsData.Artist != string.Empty)
                    {
                        Title = ObjectsData.Artist.PadRight(125);
                        if (ObjectsData.Categ_12 == "Y ")
                        {
                            Full_Bound = "ANNOUNCEMENT";
                        }
                        else
                        {
                            Full_Bound = ObjectsData.Categ_12.Replace("{", "").Replace("}", "");
                        }
                    }
                    else
                    {
                        Title = ObjectsData.Categ_12.Replace("{", "").Replace("}", "");
                        Full_Bound = "ANNOUNCEMENT";
                    }
                    SortKey = "";
                    Record_Type = ObjectsData.Record_id.ToString("D10");
                    TempRec = "3";
                }

                else if (ObjectsData.Type != string.Empty)
                {
                    if (ObjectsData.Artist != string.Empty)
                    {
                        Title = ObjectsData.Artist.PadRight(125);
                        if (ObjectsData.Type == "Y ")
                        {
                            Full_Bound = "CATALOG";
                        }
                        else
                        {
                            Full_Bound = ObjectsData.Type.Replace("{", "").Replace("}", "");
                        }
                    }
                    else
                    {
                        Title = ObjectsData.Type.Replace("{", "").Replace("}", "");
                        Full_Bound = "CATALOG";
                    }
                    SortKey = "";
                    Record_Type = ObjectsData.Record_id.ToString("D10");
                    TempRec = "4";
                }

                else if (ObjectsData.Categ_9 != string.Empty)
                {
                    if (ObjectsData.Artist != string.Empty)
                    {
                        Title = ObjectsData.Artist.PadRight(125);
                        if (ObjectsData.Categ_9 == "Y ")
                        {
                            Full_Bound = "EXHIBITION CATALOG";
                        }
                        else
                        {
                            Full_Bound = ObjectsData.Categ_9.Replace("{", "").Replace("}", "");
                        }
                    }
                    else
                    {
                        Title = ObjectsData.Categ_9.Replace("{", "").Replace("}", "");
                        Full_Bound = "EXHIBITION CATALOG";
                    }
                    SortKey = "";
                    Record_Type = ObjectsData.Record_id.ToString("D10");
                    TempRec = "5";
                }

                else if (ObjectsData.Categ_4 != string.Empty)
                {
                    string Box_nbr = "";
                    string Folder_nbr = "";
                    // Removes the digits from Categ_4, and what is left becomes the title.
                    string temp = ObjectsData.Categ_4.Replace("0", "").Replace("0", "").Replace("1", "").Replace("2", "").Replace("3", "").Replace("4", "").Replace("5", "").Replace("6", "").Replace("7", "").Replace("8", "").Replace("9", "");

                    // An empty User8 gives "}}}}" as the box number. Otherwise the value is padded
                    // to four characters and the spaces become zeros, so "12" becomes "1200".
                    if (ObjectsData.User8 == string.Empty)
                    {
                        Box_nbr = "}}}}";
                    }
                    else
                    {
                        Box_nbr = ObjectsData.User8.PadRight(4).Replace(" ", "0");
                    }
                    Folder_nbr = ObjectsData.User9;

                    // A folder such as "No. 7" is rewritten as "No." plus the first digit
                    // left-padded to four, giving "No.0007". Values without a digit keep User9 as
                    // is.
                    if (ObjectsData.User9.ToLower().StartsWith("no."))
                    {
                        int FolderNbrPosition = RedString.GetPositionOfFirstDigit(ObjectsData.User9);
                        if (FolderNbrPosition > -1)
                        {
                            Folder_nbr = ObjectsData.User9.Substring(0, 3) + ObjectsData.User9.Substring(FolderNbrPosition, 1).PadLeft(4, '0');
                        }
                    }

                    Title = temp;
                    // Box (5) + folder (7) + Categ_5 (44) + Categ_7 (44) add up to exactly the
                    // 100-character Full_Bound block.
                    Full_Bound = (Box_nbr.PadRight(5)) + (Folder_nbr.PadRight(7)) + (ObjectsData.Categ_5.PadRight(44)) + (ObjectsData.Categ_7.PadRight(44));
                    SortKey = "";
                    Record_Type = ObjectsData.Record_id.ToString("D10");
                    TempRec = "6";
                }

                // When no branch matched, only the date, padding and empty blocks remain, so every
                // record without those fields gets the same key except for its date.
                return (Title.PadRight(125) + Fact_nbr.PadRight(4) + Full_Bound.PadRight(100) + SortKey.PadRight(4) + Record_Type.PadRight(10) + TempRec.PadRight(1)).PadRight(247);

            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Turns a volume marker into four digits. "{I}" to "{XII}" map directly; otherwise the
        /// digits from the first digit on are parsed, so "Vol. 3" gives "0003". When parsing fails,
        /// the result is an empty string.
        /// </summary>
        private string ConvertNum(string roman)
        {
            string Return_Val = "";
            int temp_s;
            int temp_i;
            switch (roman)
            {
                case "{I}": return "0001";
                case "{II}": return "0002";
                case "{III}": return "0003";
                case "{IV}": return "0004";
                case "{V}": return "0005";
                case "{VI}": return "0006";
                case "{VII}": return "0007";
                case "{VIII}": return "0008";
                case "{IX}": return "0009";
                case "{X}": return "0010";
                case "{XI}": return "0011";
                case "{XII}": return "0012";
                default:
                    {
                        temp_s = RedString.GetPositionOfFirstDigit(roman);
                        temp_i = -1;
                        try
                        {
                            temp_i = Convert.ToInt32(roman.Substring(temp_s));
                            Return_Val = temp_i.ToString("D4");
                        }
                        catch
                        {
                        }
                        break;
                    }
            }
            return Return_Val;
        }

        /// <summary>
        /// Returns at once when no master entity exists. Otherwise it prepares every master row,
        /// records changes and audit data, saves the master and artist rows, then cleans and saves
        /// the special row, and finally reclassifies if enabled.
        /// </summary>
        public override void Save(
            DataDirectoryInfo dataDirectoryInfo,
            string userName,
            bool reclassifyInSeparateThread,
            bool forceSave,
            bool ignoreChangeByAndChangeDate)
        {
            if (MasterEntity == null)
            {
                return;
            }
            // Set when any row's artist changed, so the artist child rows are rebuilt only when
            // needed or when the save is forced.
            bool artistChanged = false;
            MasterEntity.EndEdit();
            MasterEntity.Rewind();
            do
            {
                // Change stamps go only on modified rows, or on every row when forced. Null
                // replacement and the custom sort keys run on every row regardless.
                if (forceSave || RowModified)
                {
                    if (!ignoreChangeByAndChangeDate)
                    {
                        ApplyAutoModifyValues(userName);
                    }
                    if (MasterEntity.FieldHasChanged("artist"))
                    {
                        artistChanged = true;
                    }
                }
                EntitiesInfo.ReplaceNullValues(MasterEntity);
                CustomModifyValuesBeforeSave(dataDirectoryInfo);
                MasterEntity.EndEdit();
            }
            while (MasterEntity.MoveNext());
            // remember modified fields
            SweepClass Sweep = new SweepClass(dataDirectoryInfo);
            // The modified-field list and the audit trail are taken before MasterEntity.Save, so
            // they see the master row's changes before it is written.
            ModifiedFieldList = Sweep.CreateModifiedList();
            ModifiedFieldList = Sweep.FindChangedFields(this, ModifiedFieldList);
            if(ModifiedFieldList != null)
            {
                // These derived field names are appended whenever a list exists, so the later
                // sweep always covers them, whether or not their source fields changed.
                AddCalculatedField("RelatedAqSource", ModifiedFieldList);
                AddCalculatedField("RelatedAqStatus", ModifiedFieldList);
                AddCalculatedField("RelatedArtistDates", ModifiedFieldList);
                AddCalculatedField("RelatedNationality", ModifiedFieldList);
                AddCalculatedField("RelatedImageInfo", ModifiedFieldList);
            }
            AuditTrailFunctions auditTrail = new AuditTrailFunctions();
            // The returned id gates the special audit below; -1 means no master audit row was
            // written, and then the special changes are not audited either.
            int auditTrailRecordId = auditTrail.SaveAuditTrail(MasterEntity, PrimaryKeyValue, ReadablePrimaryKeyValue.ToString(), dataDirectoryInfo, "Modify");
            MasterEntity.Save();
            if (forceSave || artistChanged)
            {
                SaveOArtistData(dataDirectoryInfo);
            }
            if (Special == null)
            {
                return;
            }
            // A single special row is given the master's record_id as it stands after the master
            // save, keeping the one-to-one link.
            if (Special.RowCount == 1)
            {
                Special.Record_id = ObjectsData.Record_id;
            }
            Special.EndEdit();
            Special.Rewind();
            do
            {
                EntitiesInfo.ReplaceNullValues(Special);
                // A special row with no values is deleted rather than saved as an empty record.
                if (false == EntitiesInfo.FoundAnyValues(Special))
                {
                    if (Special.RowCount > 0)
			        {
                        DataRow dr = Special.GetCurrentDataRow();
                        dr.Delete();
			        }
                }
                Special.EndEdit();
            }
            while (Special.MoveNext());
            if (ModifiedFieldList != null)
            {
                ModifiedFieldList = Sweep.FindEntityChanges(Special, ModifiedFieldList);
            }
            // Called even when the list is null; AddVersatileLookupFields gets whatever list
            // exists at this point.
            ModifiedFieldList = AddVersatileLookupFields(Sweep, dataDirectoryInfo, ModifiedFieldList);
            if (auditTrailRecordId > -1)
            {
                auditTrail.SaveAuditTrailSpecial(Special, ModifiedFieldList, PrimaryKeyValue, ReadablePrimaryKeyValue.ToString(), dataDirectoryInfo,
                    "Modify");
            }
            Special.Save();
            if (ReclassifyOnSave)
            {
                Reclassify(dataDirectoryInfo, reclassifyInSeparateThread, ModifiedFieldList);
            }
        }
        /// <summary>
        /// Appends a row naming an OBJECTS pseudo-field. The table must already have TableName and
        /// FieldName columns. DefaultView.Table is the same FieldList table.
        /// </summary>
        protected void AddCalculatedField(string FieldName, DataTable FieldList)
        {
            DataRow dr = FieldList.DefaultView.Table.NewRow();
            dr["TableName"] = "OBJECTS";
            dr["FieldName"] = FieldName;
            FieldList.DefaultView.Table.Rows.Add(dr);
        }
        /// <summary>
        /// Rebuilds the artist child rows from the formatted Artist memo. Existing rows for the key
        /// are deleted, and each memo row becomes one child row holding sub-field 0 as the name and
        /// sub-field 1 as the comments. The loop runs once per master row.
        /// </summary>
        protected void SaveOArtistData(DataDirectoryInfo dataDirectoryInfo)
        {
            MasterEntity.Rewind();
            do
            {
                OArtist oArtist = new OArtist();
                oArtist.ConnectionString = dataDirectoryInfo.ConnectionStrings[oArtist.MappingName];
                oArtist.LoadByRecordId((int)PrimaryKeyValue);
                if(oArtist.RowCount > 0)
                {
                    oArtist.DeleteAll();
                }
                for (int i = 0; i < FormattedMemoTools.GetNumRows(ObjectsData.Artist); i++)
                {
                    oArtist.AddNew();
                    oArtist.Artist_nam = FormattedMemoTools.GetSubFieldValue(ObjectsData.Artist, 0, i);
                    oArtist.Comments = FormattedMemoTools.GetSubFieldValue(ObjectsData.Artist, 1, i);
                    // The unboxing needs PrimaryKeyValue to be an int; it is then widened to
                    // decimal for the record id column.
                    oArtist.Record_id = (decimal)(int)PrimaryKeyValue;
                }
                oArtist.Save();
            }
            while (MasterEntity.MoveNext());
        }
        /// <summary>
        /// For a deleted master row, the record's supplementals are swept first. The objects sweep
        /// then runs either way, and the method reports true if either sweep reported true. A null
        /// directory or any exception, which is published, gives false.
        /// </summary>
        protected override bool ActuallyReclassifyWords(DataDirectoryInfo dataDirectoryInfo, DataTable ModifiedFieldList)
        {
            bool supplementalsSwept = false;
            try
            {
                if (dataDirectoryInfo != null)
                {
                    if (MasterEntity.RowState() == DataRowState.Deleted)
                    {
                        SweepClass sweepClass = new SweepClass(dataDirectoryInfo);
                        supplementalsSwept = sweepClass.SweepSupplementals(
                            new int[] { Convert.ToInt32(PrimaryKeyValue) }, EntityTableName, -1);
                    }
                    SweepClass ObjSweepClass = new SweepClass(dataDirectoryInfo);
                    return ObjSweepClass.SweepObjectsEntity(MasterEntity, EntityTableName, PrimaryKeyColumn, Special, ModifiedFieldList) || supplementalsSwept;
                }
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return false;
        }

        /// <summary>
        /// The four deletes share one thread transaction, with the children first and the master
        /// row last. Any failure rolls back, resets the thread transaction manager and returns
        /// false. Reclassification runs only after a successful commit.
        /// </summary>
        protected override bool Delete(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue)
        {
            try
            {
                TransactionMgr transactionManager =
                    TransactionMgr.ThreadTransactionMgr();
                try
                {
                    transactionManager.BeginTransaction();
                    DeleteSpecialData(primaryKeyValue);
                    DeleteSupplementalData(dataDirectoryInfo, primaryKeyValue);
                    DeleteOArtistData(primaryKeyValue);
                    DeleteMasterEntityData(dataDirectoryInfo, primaryKeyValue);
                    transactionManager.CommitTransaction();
                }
                catch
                {
                    transactionManager.RollbackTransaction();
                    TransactionMgr.ThreadTransactionMgrReset();
                    return false;
                }
                if(ReclassifyOnSave)
                {
                    ActuallyReclassifyWords2(dataDirectoryInfo, new int[] { primaryKeyValue }, true);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reuses the loaded special row when it is the one being deleted. Otherwise it loads the
        /// row fresh on this entity's connection. A missing row is not an error.
        /// </summary>
        private void DeleteSpecialData(int record_id)
        {
            if (Special != null)
            {
                if (Special.RowCount == 1)
                {
                    if (Special.Record_id == record_id)
                    {
                        Special.MarkAsDeleted();
                        Special.Save();
                        return;
                    }
                }
            }
            Special special = new Special();
            special.ConnectionString = ConnectionString;
            special.LoadByPrimaryKey(record_id);
            if (special.RowCount == 1)
            {
                special.MarkAsDeleted();
                special.Save();
            }
        }
        /// <summary>
        /// Removes every artist child row for the record; nothing is saved when there are none.
        /// </summary>
        private void DeleteOArtistData(int record_id)
        {
            OArtist oArtist = new OArtist();
            oArtist.ConnectionString = ConnectionString;
            oArtist.LoadByRecordId(record_id);
            if (oArtist.RowCount > 0)
            {
                oArtist.DeleteAll();
                oArtist.Save();
            }
        }
        /// <summary>
        /// Uses cat_nbr as the caption; a missing column or DBNull value makes the cast throw and
        /// gives "".
        /// </summary>
        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                return (string)row["cat_nbr"];
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Refuses records without a cat_nbr. Otherwise it finds the group record with the same
        /// catalogue number, or adds a new one for the current user, and then lets the group copy
        /// its values from this record.
        /// </summary>
        public bool SendToArchivesQUABEVIK(DataDirectoryInfo dataDirectory)
        {
            dataDirectory.RefreshTableShares();
            if (ObjectsData.IsColumnNull("cat_nbr") || ObjectsData.s_Cat_nbr == string.Empty)
            {
                return false;
            }

            GroupEntities groupEntities = new GroupEntities();
            groupEntities.GroupEntity.ConnectionString = 
                dataDirectory.ConnectionStrings[(EntityTableNames.Group).ToString()];
            if(false == groupEntities.GroupEntity.LoadByCatNbr(ObjectsData.Cat_nbr))
            {
                groupEntities.AddNew(RedSecurity.CurrentIdentity.Name);
            }
            return groupEntities.GetFromObjectsQUABEVIK(dataDirectory, this, true);
        }
        /// <summary>
        /// Copies a group record's values into this record's special and master fields, matched by
        /// cat_nbr. It returns false when no group matches. The master and special changes are only
        /// made in memory here and must be saved by the caller; only the restrict supplementals are
        /// saved.
        /// </summary>
        public bool GetFromArchivesQUABEVIK(DataDirectoryInfo dataDirectory)
        {
            GroupEntities groupEntities = new GroupEntities();
            groupEntities.ConnectionString = dataDirectory.ConnectionStrings[(EntityTableNames.Group).ToString()];
            groupEntities.GroupEntity.LoadByCatNbr(ObjectsData.s_Cat_nbr);
            GroupData groupData = groupEntities.GroupEntity;
            if (groupData.RowCount > 0)
            {
                groupData.Rewind();
                Special.Spec_17 = groupData.s_Group_nbr;
                Special.Spec_2 = groupData.s_Referenced;
                Special.Spec_3 = FormattedMemoTools.GetSubFieldValue(groupData.s_History, 1);
                // The inclusive dates go into sub-field 0 with a label, and bulk dates are added
                // as sub-field 1 only when present.
                Special.Spec_1 = "[Inclusive Dates]" + groupData.s_Inc_dte;
                if (groupData.Bulk_dte.Trim() != string.Empty)
                {
                    Special.Spec_1 = FormattedMemoTools.SetSubFieldValue(Special.Spec_1,"[Bulk Dates]" + groupData.s_Bulk_dte,1);
                }
                Special.Spec_4 = FormattedMemoTools.GetSubFieldValueSelfDocumenting(groupData.s_Arrangemnt,0);
                Special.Spec_5 = FormattedMemoTools.GetSubFieldValueSelfDocumenting(groupData.s_Arrangemnt,1);
                Special.Spec_6 = groupData.s_Sub_pers;
                Special.Spec_7 = FormattedMemoTools.GetSubFieldValue(groupData.s_Sub_geo,0);
                Special.Spec_8 = groupData.s_Find_aids;
                Special.Spec_9 = groupData.s_User_1;
                Special.Spec_10 = groupData.s_User_2;

                ObjectsData.Obj_mem = FormattedMemoTools.GetSubFieldValue(groupData.s_Scope, 1);
                // Volume sub-fields 0 and 1 become numbers; text that does not convert falls back
                // to 0 instead of failing the copy.
                try
                {
                    ObjectsData.Obj_cnt = 
                        Convert.ToDecimal(FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(groupData.s_Volume, 0)));
                }
                catch
                {
                    ObjectsData.Obj_cnt = 0;
                }
                try
                {
                    ObjectsData.Count =
                        Convert.ToDecimal(FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(groupData.s_Volume, 1)));
                }
                catch
                {
                    ObjectsData.Count = 0;
                }
                ObjectsData.Unit = 
                    FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(groupData.s_Volume, 2));

                ObjectsData.Location = groupData.s_Location;
                ObjectsData.Cat_nam = groupData.Group_nam;
                ObjectsData.Artist = groupData.Author;
                ObjectsData.Access_nbr = groupData.Access_nbr;

                SupplementalDataBase groupSupplemental = SupplementalDataFactory.Create(
                    (EntityTableNames.Group).ToString(), dataDirectory);
                groupSupplemental.ConnectionString = dataDirectory.ConnectionStrings[(EntityTableNames.Group).ToString()];
                
                SupplementalType restrictSupplemental = dataDirectory.Redirects[(EntityTableNames.Group).ToString()]
                    .Supplementals[StandardSupps.Restrict];
                groupSupplemental.LoadBySupplemental(groupData.Record_id, restrictSupplemental);

                SupplementalDataBase objectSupplemental = SupplementalDataFactory.Create(
                    (EntityTableNames.Objects).ToString(), dataDirectory);
                objectSupplemental.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.Objects.ToString()];
                objectSupplemental.LoadBySupplemental(ObjectsData.Record_id,
                    dataDirectory.Redirects[(EntityTableNames.Objects).ToString()].Supplementals[StandardSupps.Restrict]);

                // Restrict supplementals are looked up through the redirects for each table when
                // loading, but new object rows are added with the directory's own restrict type.
                SupplementalType restrict = dataDirectory.Supplementals[StandardSupps.Restrict];

                if (groupSupplemental.RowCount > 0)
                {
                    groupSupplemental.Rewind();
                    do
                    {
                        // Filters the object's restrict rows to the group row's cat_fld1, doubling
                        // any quote, so "O'Neil" becomes 'O''Neil'. Zero rows under the filter is
                        // taken to mean the value is not there yet, so only missing values are
                        // added.
                        objectSupplemental.DefaultView.RowFilter = "cat_fld1 = '" + (groupSupplemental.s_Cat_fld1 ?? "").Replace("'", "''") + "'";
                        if (objectSupplemental.RowCount == 0)
                        {
                            objectSupplemental.AddNew(ObjectsData.Record_id, restrict, "", dataDirectory);
                            objectSupplemental.Cat_fld1 = groupSupplemental.Cat_fld1;
                            objectSupplemental.Mult_desc = groupSupplemental.Mult_desc;                            
                        }
                    } while (groupSupplemental.MoveNext());
                    // The filter is cleared before saving so all rows are in view.
                    objectSupplemental.DefaultView.RowFilter = "";
                    objectSupplemental.SaveAndReclassify(dataDirectory, true);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Copies the master first. The special, supplemental, artist, image and media data follow
        /// only when that copy succeeds, all keyed to the new destination id. Images need
        /// copyImages, but media is copied either way. Reclassification needs both the reclassify
        /// argument and ReclassifyOnSave.
        /// </summary>
        public override void CopyEntitiesInfo(
            DataDirectoryInfo sourceDirectory,
            DataDirectoryInfo destinationDirectory,
            int originalPrimaryKeyValue,
            ref string originalImageKey,
            ref BusinessEntity destinationData,
            ref int destinationPrimaryKeyValue,
            ref string destinationImageKey,
            EEditOptions editOption,
            bool forTransfer,
            bool copyImages,
            ImagingData originalImagingData,
            string sourceFullImageFolderPath,
            bool reclassify,
            MediaData originalMediaData)
        {
            if (CopyMasterEntity(sourceDirectory, destinationDirectory, originalPrimaryKeyValue,
                ref originalImageKey,
                ref destinationData,
                ref destinationPrimaryKeyValue,
                ref destinationImageKey,
                editOption, forTransfer))
            {
                CopySpecialData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue,
                    destinationPrimaryKeyValue, editOption);
                CopySupplementalData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue,
                    destinationPrimaryKeyValue, editOption, forTransfer);
                CopyOArtistData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue,
                    destinationPrimaryKeyValue, editOption);
                if (copyImages)
                {
                    CopyImageData(originalImageKey, destinationImageKey, editOption,
                        originalImagingData, sourceFullImageFolderPath);
                } CopyMediaData(sourceDirectory, destinationDirectory, 
                    originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, originalMediaData, sourceFullImageFolderPath);
                if (reclassify)
                {
                    if (ReclassifyOnSave)
                    {
                        ActuallyReclassifyWords2(destinationDirectory, new int[] { destinationPrimaryKeyValue }, true);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the single special row into the destination. With OverWrite, the destination's
        /// existing row is loaded first. Returns false and writes nothing when the source has no
        /// special row.
        /// </summary>
        private bool CopySpecialData(DataDirectoryInfo sourceDirectory,
            DataDirectoryInfo destinationDirectory,
            int originalPrimaryKeyValue,
            int destinationPrimaryKeyValue,
            EEditOptions editOption)
        {
            Special sourceSpecial = new Special();
            sourceSpecial.ConnectionString = sourceDirectory.ConnectionStrings[sourceSpecial.MappingName];

            sourceSpecial.LoadByPrimaryKey(originalPrimaryKeyValue);
            Special destinationSpecial = new Special();
            destinationSpecial.ConnectionString = destinationDirectory.ConnectionStrings[destinationSpecial.MappingName];
            if (editOption == EEditOptions.OverWrite)
            {
                destinationSpecial.LoadByPrimaryKey(destinationPrimaryKeyValue);
            }
            if (sourceSpecial.RowCount > 0)
            {
                // Adding a row and flagging it deleted gives the empty table its columns without
                // inserting that row.
                if (destinationSpecial.RowCount == 0)
                {
                    destinationSpecial.AddNew();
                    destinationSpecial.MarkAsDeleted();
                }
                // With record_id as the table key, LoadDataRow updates a matching existing row
                // instead of adding a second one. Passing false leaves the row's changes
                // unaccepted so Save writes them.
                destinationSpecial.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationSpecial.DefaultView.Table.Columns[Special.ColumnNames.Record_id] };
                int i = -1;
                destinationSpecial.DefaultView.Table.BeginLoadData();
                destinationSpecial.DefaultView.Table.LoadDataRow(sourceSpecial.CreateDataLoadObject(
                    destinationSpecial.DefaultView.Table, Special.ColumnNames.Record_id, destinationPrimaryKeyValue, ref i), false);
                destinationSpecial.DefaultView.Table.EndLoadData();
                destinationSpecial.Save();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Copies all artist child rows to the destination record. With OverWrite, the
        /// destination's existing rows are deleted first; otherwise a deleted placeholder gives the
        /// table its columns. Save runs and true is returned even when the source has no rows.
        /// </summary>
        private bool CopyOArtistData(DataDirectoryInfo sourceDirectory,
            DataDirectoryInfo destinationDirectory,
            int originalPrimaryKeyValue,
            int destinationPrimaryKeyValue,
            EEditOptions editOption)
        {
            OArtist sourceOArtist = new OArtist();
            sourceOArtist.ConnectionString = sourceDirectory.ConnectionStrings[sourceOArtist.MappingName];

            sourceOArtist.LoadByRecordId(originalPrimaryKeyValue);
            OArtist destinationOArtist = new OArtist();
            destinationOArtist.ConnectionString = destinationDirectory.ConnectionStrings[destinationOArtist.MappingName];
            if (editOption == EEditOptions.OverWrite)
            {
                destinationOArtist.LoadByRecordId(destinationPrimaryKeyValue);
                destinationOArtist.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationOArtist.DefaultView.Table.Columns[OArtist.ColumnNames.Id] };
                if (destinationOArtist.RowCount > 0)
                {
                    destinationOArtist.DeleteAll();
                }
            }
            else
            {
                destinationOArtist.AddNew();
                destinationOArtist.MarkAsDeleted();
                destinationOArtist.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationOArtist.DefaultView.Table.Columns[OArtist.ColumnNames.Id] };
            }
            if (sourceOArtist.RowCount > 0)
            {
                int i = -1;
                destinationOArtist.DefaultView.Table.BeginLoadData();
                do
                {
                    DataRow dr = destinationOArtist.DefaultView.Table.LoadDataRow(sourceOArtist.CreateDataLoadObject(
                        destinationOArtist.DefaultView.Table, OArtist.ColumnNames.Id, -1, ref i), false);
                    // Loaded rows are re-pointed at the destination record, whatever record id
                    // they carried in the source.
                    dr[OArtist.ColumnNames.Record_id] = destinationPrimaryKeyValue;
                }
                while (sourceOArtist.MoveNext());
                destinationOArtist.DefaultView.Table.EndLoadData();
            }
            destinationOArtist.Save();
            return true;
        }
        /// <summary>
        /// The special copy runs only after the master copy succeeds; its own result is not
        /// checked.
        /// </summary>
        public override bool AddNewCopy(int originalPrimaryKeyValue, string userName)
        {
            if (AddNewMasterEntityCopy(originalPrimaryKeyValue, userName))
	        {
                AddNewSpecialDataCopy(originalPrimaryKeyValue);
                return true;
	        }
            return false;
        }
        /// <summary>
        /// Loads the original's special row and places a copy of it in this entity's Special, in
        /// memory only. A record without special data gets a blank row instead. Special is flushed
        /// first, so nothing from the previous record remains.
        /// </summary>
        private bool AddNewSpecialDataCopy(int originalPrimaryKeyValue)
        {
            Special originalSpecial = new Special();
            originalSpecial.ConnectionString = ConnectionString;
            originalSpecial.LoadByPrimaryKey(originalPrimaryKeyValue);
            Special.FlushData();
            if (originalSpecial.RowCount == 0)
            {
                Special.AddNew();
                return true;
            }
            else
            {
                if (Special.RowCount == 0)
                {
                    Special.AddNew();
                    Special.MarkAsDeleted();
                }
                Special.DefaultView.Table.PrimaryKey = new DataColumn[] { Special.DefaultView.Table.Columns[Special.ColumnNames.Record_id] };
                int i = -1;
                Special.DefaultView.Table.BeginLoadData();
                Special.DefaultView.Table.LoadDataRow(originalSpecial.CreateDataLoadObject(
                    Special.DefaultView.Table, Special.ColumnNames.Record_id, -1, ref i), false);
                Special.DefaultView.Table.EndLoadData();
                Special.Rewind();
                return true;
            }
        }
        #region IAssociationSupportedEntity Members

        /// <summary>
        /// Adds the association id to the record's association string and saves the master row at
        /// once.
        /// </summary>
        void IAssociationSupportedEntity.AssociateWith(int associationId)
        {
            ObjectsData.BeginEdit();
            ObjectsData.Assoc_id = AssociationTools.UpdateAssociationStringWithNewAssociation(ObjectsData.Assoc_id, associationId);
            ObjectsData.EndEdit();
            ObjectsData.Save();
        }

        string IAssociationSupportedEntity.Associations
        {
            get
            {
                return ObjectsData.Assoc_id;
            }
        }

        /// <summary>
        /// Removes the association id from the string and saves immediately, as AssociateWith does.
        /// </summary>
        void IAssociationSupportedEntity.RemoveAssociation(int associationId)
        {
            ObjectsData.BeginEdit();
            ObjectsData.Assoc_id = AssociationTools.RemoveAssociationFromAssociationString(ObjectsData.Assoc_id, associationId);
            ObjectsData.EndEdit();
            ObjectsData.Save();
        }

        #endregion IAssociationSupportedEntity Members
    }
}
