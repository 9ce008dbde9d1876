/*
 * Adapts the archives file-unit table to the shared entity framework and adds circulation and
 * association support. A file unit's record type comes from its category. A static cache maps
 * lowercased categories to archive type values read through a lookup authority table, and a
 * per-instance memo of the last category lets repeated calls skip even the cache. Save walks every
 * loaded row, builds a changed-field list for the audit trail and reclassification, then saves and
 * may reclassify. The association members rewrite the Assoc_id string and save at once.
 */
using System;
using System.Collections.Specialized;
using Alvavik.BusinessHybrid.Interfaces;
using MyGeneration.dOOdads;
using System.Data;
using Alvavik.SystemFramework;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Collections;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid.Entities
{
    public class FileUnitEntities : EntitiesInfo, ICirculatable, IAssociationSupportedEntity
    {
        public override bool SupportsMARC
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Shared by all instances for the life of the process. It holds record types keyed by
        /// trimmed, lowercased category, and entries are added but never removed.
        /// </summary>
        public static System.Collections.Hashtable RecordTypeLookup;

        /// <summary>
        /// Lists the columns whose values decide the record type, which here is only category.
        /// </summary>
        public static StringCollection RecordTypeFields()
        {
            StringCollection stringCollection = new StringCollection();
            stringCollection.Add("category");
            return stringCollection;
        }

        public static string GetRecordType(string category, string connectionString, DataDirectoryInfo directoryInfo)
        {
            try
            {
                // A null category is treated as empty so that Trim and ToLower cannot throw.
                if (category == null)
                {
                    category = String.Empty;
                }
                category = category.Trim().ToLower();
                if (RecordTypeLookup == null)
                {
                    RecordTypeLookup = new System.Collections.Hashtable();
                }
                if (RecordTypeLookup[category] == null)
                {
                    LookupData dal = new LookupData();
                    dal.ConnectionString = connectionString;
                    string authorityTable;
                    // The category field metadata can override the authority table for this
                    // directory. An empty override falls back to Category, and missing metadata
                    // throws into the catch, giving Blank.
                    authorityTable = directoryInfo[EntityTableNames.FileUnit.ToString()].FieldData["category"].DefaultFieldMetadata.AuthorityTableOverride;
                    if (RedString.Empty(authorityTable))
                    {
                        authorityTable = "Category";
                    }
                    // On a hit, the cache key is the lookup row's own value, trimmed and
                    // lowercased, which need not equal the input category. The archive type is
                    // returned directly either way.
                    if (dal.LoadByLookupKeyValue(authorityTable, category))
                    {
                        return (string)(RecordTypeLookup[dal.Tbl_value.Trim().ToLower()] = dal.GetArchivesTypeValue());

                    }
                }
                // Reached on a cache hit or when the lookup found nothing. Unknown categories are
                // not cached, so each later call queries again.
                if (RecordTypeLookup[category] == null)
                {
                    return "Blank";
                }
                return (string)RecordTypeLookup[category];
            }
            catch
            {
                // Any exception during lookup or metadata access gives Blank.
                return "Blank";
            }
        }

        public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
        {
            if (MasterEntity == null || MasterEntity.RowCount == 0)
            {
                // Returns when there is no entity or no loaded rows, so an empty entity is never
                // saved or audited.
                return;
            }
            MasterEntity.EndEdit();
            // Ends any pending edit and rewinds, so the loop visits every row starting from the
            // first.
            MasterEntity.Rewind();
            do
            {
                if (!ignoreChangeByAndChangeDate)
                {
                    // Change-by and date stamps apply only to modified rows unless forceSave is
                    // set, and never when ignoreChangeByAndChangeDate is set.
                    if (forceSave || RowModified)
                    {
                        ApplyAutoModifyValues(userName);
                    }
                }
                // Null replacement and custom pre-save values run for every row, whatever the
                // flags.
                EntitiesInfo.ReplaceNullValues(MasterEntity);
                CustomModifyValuesBeforeSave(dataDirectoryInfo);
                MasterEntity.EndEdit();
            }
            while (MasterEntity.MoveNext());
            var sweep = new Alvavik.BusinessHybrid.Sweep.SweepClass(dataDirectoryInfo);
            ModifiedFieldList = sweep.CreateModifiedList();
            // The list is created, then replaced by what FindChangedFields returns for this
            // entity. That result may be null, which skips the calculated field.
            ModifiedFieldList = sweep.FindChangedFields(this, ModifiedFieldList);
            if (ModifiedFieldList != null)
            {
                // RelatedImageInfo is added as a FILEUNIT row, so it is listed whenever a change
                // list exists.
                AddCalculatedField("RelatedImageInfo", ModifiedFieldList);
            }
            ModifiedFieldList = AddVersatileLookupFields(sweep, dataDirectoryInfo, ModifiedFieldList);
            var functions = new AuditTrail.AuditTrailFunctions();
            // The audit entry is written before Save and is always labelled Modify.
            functions.SaveAuditTrail(this.MasterEntity, this.PrimaryKeyValue,
                this.ReadablePrimaryKeyValue.ToString(), dataDirectoryInfo, "Modify");
            MasterEntity.Save();
            if (ReclassifyOnSave)
            {
                // Reclassification receives the final changed-field list and may run on a separate
                // thread.
                this.Reclassify(dataDirectoryInfo, reclassifyInSeparateThread, ModifiedFieldList);
            }
        }

        protected void AddCalculatedField(string FieldName, DataTable FieldList)
        {
            // Going through DefaultView.Table reaches the same table as FieldList. That table must
            // have TableName and FieldName columns.
            DataRow row = FieldList.DefaultView.Table.NewRow();
            row["TableName"] = "FILEUNIT";
            row["FieldName"] = FieldName;
            FieldList.DefaultView.Table.Rows.Add(row);
        }




        /// <summary>
        /// Per-instance memo of the last category and the record type found for it. lastCategory
        /// starts null.
        /// </summary>
        string lastRecordType;
        string lastCategory;
        public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
        {
            // A record type is worked out only when a row is loaded or a new row is being added.
            if (FileUnitEntity.RowCount > 0 || FileUnitEntity.RowState() == DataRowState.Added)
            {
                // When the category is unchanged, the memo is returned without touching the static
                // cache. For example, two calls while the category stays 'Maps' query once, and a
                // switch to 'Letters' recomputes.
                if ((FileUnitEntity.s_Category == lastCategory))
                {
                    return lastRecordType;
                }
                else
                {
                    lastCategory = FileUnitEntity.s_Category;
                    lastRecordType = GetRecordType(FileUnitEntity.s_Category, FileUnitEntity.ConnectionString, DataDirectoryInfo);
                    return lastRecordType;
                }
            }
            else
            {
                // With no row, the memo is reset so the next loaded row gets a fresh lookup.
                lastCategory = null;
                lastRecordType = "Blank";
                return lastRecordType;
            }
        }

        override public bool SupportsSupplementals(DataDirectoryInfo _directory)
        {
            return true;
        }

        override public string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                // The order is group, series, file unit, matching the values in
                // ReadablePrimaryKeyArray.
                return new string[] { 
                    "group_nbr",
                    "series_nbr",
                    "fileunit_nbr"};
            }
        }

        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                // Returns null when no entity or no row is loaded.
                if (MasterEntity != null)
                {
                    if (MasterEntity.RowCount > 0)
                    {
                        return new object[] { 
                        FileUnitEntity.s_Group_nbr,
                        FileUnitEntity.s_Series_nbr,
                        FileUnitEntity.s_Fileunit_nbr};
                    }
                }
                return null;
            }
        }

        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
            // For the QUABEVIK customization the sort fields are left as they are. Otherwise Sortable3
            // and Sortable2 are rebuilt from author and title on each save.
            if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                FileUnitEntity.Sortable3 = LibraryData.FormatAuthor(FileUnitEntity.s_Author);
                FileUnitEntity.Sortable2 = LibraryData.FormatTitle(FileUnitEntity.s_Title);
            }
        }

        public string Author
        {
            get
            {
                return "author";
            }
        }

        public string Title
        {
            get
            {
                return "title";
            }
        }

        public string CategoryColumn
        {
            get
            {
                return "category";
            }
        }

        public string DatesColumn
        {
            get
            {
                return "origin";
            }
        }

        public string LocationColumn
        {
            get
            {
                return "location";
            }
        }

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.FileUnit;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.ArchivesFileUnit;
            }
        }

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
                return "fileunit_nbr";
            }
        }


        /// <summary>
        /// The QUABEVIK customization has no draft status column. Null signals that to the base class.
        /// </summary>
        public override string DraftRecordColumnName
        {
            get
            {
                if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
                {
                    return "RecStatus";
                }
                return null;
            }
        }

        public override string ItemStatusColumnName
        {
            get
            {
                return "ItemStatus";
            }
        }

        public override string CommonViewNameColumn
        {
            get
            {
                return "title";
            }
        }

        public override string CommonViewDescriptionColumn
        {
            get
            {
                return "author";
            }
        }

        public override string CommonViewDetailsColumn
        {
            get
            {
                return "origin";
            }
        }

        public override string ImageLinkColumn
        {
            get
            {
                return "file_name";
            }
        }
        public override bool SupportsImages
        {
            get
            {
                return true;
            }
        }

        public Alvavik.BusinessHybrid.Archives.FileUnitData FileUnitEntity
        {
            get
            {
                return (FileUnitData)MasterEntity;
            }
            set
            {
                MasterEntity = value;
            }
        }

        public FileUnitEntities()
        {
            TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new FileUnitData();
        }
        protected override BusinessEntity CreateMasterView()
        {
            return new FileUnitData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            FileUnitEntity.LoadByPrimaryKey((int)primaryKey);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // Joins group, series and file-unit numbers into one archive number through
                // ArchiveNumbers. A DBNull in any of the three columns throws, and the caption
                // becomes empty.
                return ArchiveNumbers.GetFullNumber((string)row["group_nbr"],
                    (string)row["series_nbr"], (string)row["fileunit_nbr"], "");
            }
            catch
            {
                return "";
            }
        }

        public override string GetCaptionAndTitle(DataRow row)
        {
            string titleValue = string.Empty;
            try
            {
                // A null or non-string title leaves titleValue empty. The result is the caption,
                // two spaces, then the title.
                titleValue = ((string)row["title"]).Trim();
            }
            catch
            {
            }
            return GetCaptionSummary(row) + "  " + titleValue;
        }

        public string TitleColumn
        {
            get { return "title"; }
        }

        #region ICirculatable Members

        public bool HasBarCodeColumn
        {
            get { return true; }
        }

        public string BarCodeColumn
        {
            get { return "Barcode"; }
        }

        public bool HasAuthorColumn
        {
            get { return true; }
        }

        public string AuthorColumn
        {
            get { return "author"; }
        }

        public bool HasCircStatusColumn
        {
            get { return true; }
        }

        public string CircStatusColumn
        {
            get { return "status"; }
        }

        public string ItemNumber
        {
            // Uses EntityForLoading rather than MasterEntity, and the cast throws if it is not a
            // FileUnitData.
            get { return ((FileUnitData)this.EntityForLoading).GetArchiveNumber().FullNumber; }
        }

        #endregion


        #region IAssociationSupportedEntity Members

        void IAssociationSupportedEntity.AssociateWith(int associationId)
        {
            // Updates the Assoc_id string for the current row and saves at once, which also writes
            // any other pending changes.
            FileUnitEntity.BeginEdit();
            FileUnitEntity.Assoc_id = Alvavik.BusinessHybrid.AssociatedRecords.AssociationTools.UpdateAssociationStringWithNewAssociation(FileUnitEntity.Assoc_id, associationId);
            FileUnitEntity.EndEdit();
            FileUnitEntity.Save();
        }

        string IAssociationSupportedEntity.Associations
        {
            // The raw association string, which AssociationsEntities.LoadAssociations parses into
            // ids.
            get { return FileUnitEntity.Assoc_id; }
        }

        void IAssociationSupportedEntity.RemoveAssociation(int associationId)
        {
            FileUnitEntity.BeginEdit();
            // Same edit-and-save path as AssociateWith, but the id is removed from the string
            // instead of added.
            FileUnitEntity.Assoc_id = Alvavik.BusinessHybrid.AssociatedRecords.AssociationTools.RemoveAssociationFromAssociationString(FileUnitEntity.Assoc_id, associationId);
            FileUnitEntity.EndEdit();
            FileUnitEntity.Save();
        }

        #endregion
    }
}
