/*
 * Writes audit-trail records for entity saves, special-field edits and deletions, each as one
 * header row written through ConnectionStringTools.DbfConnectionString, sometimes followed by
 * per-field detail rows. SaveAuditTrail and SaveAuditTrailSpecial share one flow. They read the
 * system audit level and split a change list into ']]]'-separated entries of ';;;'-separated
 * parts. Then they save the header and, for a modify event at field or data level, save one detail
 * row per entry tied to the header's Id. SpecialListOfChanges builds that list for the special
 * path. Deletions go through SaveAuditTrailDelete, which finds a readable key and hands off to
 * AddDeleteRecord.
 */
using System;
using System.Text;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using System.Data;

namespace Alvavik.BusinessHybrid.AuditTrail
{
    /// <summary>
    /// Has no fields; every method creates its own data objects on each call.
    /// </summary>
    public class AuditTrailFunctions
    {
        #region Constructors

        public AuditTrailFunctions()
        {
        }

        #endregion Constructors

        #region Public Methods

        #region SaveAuditTrail

        /// <summary>
        /// Returns the Id of the saved header row. It returns -1 when the level is 'none', when the
        /// level is none of the three known names, or when an exception occurs before the Id is
        /// read. Exceptions are caught and dropped, so a failure while writing details still
        /// returns the header's Id.
        /// </summary>
        public int SaveAuditTrail(BusinessEntity Entity,
                                  object PrimaryKey,
                                  string ReadablePrimaryKey,
                                  DataDirectoryInfo DataDirectoryInfo,
                                  string EventType)
        {

            // A null key falls back to the readable key, so the header's key field gets the
            // readable text instead of null.
            if (PrimaryKey == null)
                PrimaryKey = ReadablePrimaryKey;

            int auditTraildId = -1;

            try
            {
                // Level names are compared after ToLower, so 'None' or 'DATA LEVEL' match the same
                // way.
                if (SystemOptions.Instance.AuditTrailLevel.ToLower() == "none")
                    return auditTraildId;

                // User level writes only the header, field level adds detail rows with field
                // names, and data level also records the original and current values. Any other
                // level string writes nothing and leaves the result at -1.
                if ((SystemOptions.Instance.AuditTrailLevel.ToLower() == "user level") ||
                    (SystemOptions.Instance.AuditTrailLevel.ToLower() == "field level") ||
                    (SystemOptions.Instance.AuditTrailLevel.ToLower() == "data level"))
                {

                    string listOfChanges = Entity.ListOfChanges();
                    // A change list of just 'add' (any case) marks a new record: the list is
                    // cleared and the event becomes Add, so no detail rows follow.
                    if (listOfChanges.ToLower() == "add")
                    {
                        listOfChanges = "";
                        EventType = "Add";
                    }

                    string[] changedFields = RedString.Split(listOfChanges, "]]]");

                    AuditTrailData auditTrailData = new AuditTrailData();
                    auditTrailData.ConnectionString = ConnectionStringTools.DbfConnectionString;

                    // Without a data directory, the header's directory name and caption are both
                    // 'Global'.
                    if (DataDirectoryInfo == null)
                        auditTrailData.CreateNew(EventType, PrimaryKey, ReadablePrimaryKey, "", Entity.MappingName, RedSecurity.CurrentUser.UserName, "Global", "Global");
                    else
                        auditTrailData.CreateNew(EventType, PrimaryKey, ReadablePrimaryKey, "", Entity.MappingName, RedSecurity.CurrentUser.UserName, DataDirectoryInfo.Name, DataDirectoryInfo.Caption);
                    auditTrailData.Save();
                    // Read after Save, this Id is both the return value and the parent key of
                    // every detail row below.
                    auditTraildId = auditTrailData.Id;

                    // Detail rows are written only for a 'modify' event (any case); Add, including
                    // one forced above, gets the header alone.
                    if (EventType.ToLower() == "modify")
                    {
                        if ((SystemOptions.Instance.AuditTrailLevel.ToLower() == "field level") ||
                            (SystemOptions.Instance.AuditTrailLevel.ToLower() == "data level"))
                        {
                            AuditTrainDetailData auditTrailDetailData = new AuditTrainDetailData();
                            auditTrailDetailData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                            foreach (string changedField in changedFields)
                            {
                                // For an entry in the layout SpecialListOfChanges writes, 'Title
                                // ;;;was;;; A ;;;and now is;;; B', splitting on ';;;' puts the
                                // field name, original value and current value at positions 0, 2
                                // and 4, surrounding spaces included.
                                string[] fields = RedString.Split(changedField, ";;;");

                                // At field level the two value arguments are empty strings, so
                                // only the field name is recorded.
                                if (SystemOptions.Instance.AuditTrailLevel.ToLower() == "data level")
                                    auditTrailDetailData.CreateNew(auditTrailData.Id, fields[0], fields[2], fields[4]);
                                else
                                    auditTrailDetailData.CreateNew(auditTrailData.Id, fields[0], "", "");
                            }
                            // A single Save after the loop writes the details created for every
                            // entry.
                            auditTrailDetailData.Save();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return auditTraildId;
        }

        #endregion SaveAuditTrail

        #region SaveAuditTrailDelete

        /// <summary>
        /// Writes one 'Delete' header with no detail rows for any level except 'none', including
        /// level names SaveAuditTrail would ignore. Exceptions inside the try are dropped and
        /// nothing is written, for example from a failed lookup or an int cast of a key that is not
        /// an int.
        /// </summary>
        public void SaveAuditTrailDelete(EntitiesInfo EntitiesInfoDelete,
                                         object PrimaryKey,
                                         DataDirectoryInfo DataDirectoryInfo)
        {
            // This check sits outside the try, so an exception raised while reading the level
            // reaches the caller.
            if (SystemOptions.Instance.AuditTrailLevel.ToLower() == "none")
                return;

            // Because || stops early, the two int casts run only when the master entity exists and
            // holds exactly one row.
            try
            {
                // the only time we can use EntitiesInfoDelete.ReadableKeyValue (ie., the already saved delete value)
                // is when the entity delete key is equal to the EntitiesInfoDelete.MasterEntity.PrimaryKeyValue
                // that has just been saved
                if ((EntitiesInfoDelete.MasterEntity == null) ||
                    (EntitiesInfoDelete.MasterEntity.RowCount != 1) ||
                    ((int)EntitiesInfoDelete.PrimaryKeyValue != (int)PrimaryKey))
                {
                    // Here the master entity cannot supply the readable key. A fresh entity for
                    // the master table is filtered on primary key equal to PrimaryKey and loads
                    // only the key and readable-key columns.
                    string readablePrimaryKey;
                    BusinessEntity deleteEntity = EntityFactory.CreateNewEntity(EntitiesInfoDelete.MasterEntityTableName);
                    deleteEntity.ConnectionString = EntitiesInfoDelete.ConnectionString;
                    WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(deleteEntity, EntitiesInfoDelete.PrimaryKeyColumn);
                    whereParameter.Operator = WhereParameter.Operand.Equal;
                    whereParameter.Value = (int)PrimaryKey;
                    deleteEntity.Query.AddResultColumn(EntitiesInfoDelete.PrimaryKeyColumn);
                    deleteEntity.Query.AddResultColumn(EntitiesInfoDelete.ReadablePrimaryKeyColumn);
                    deleteEntity.Query.Load();

                    // If the lookup finds no row or several, no delete record is written.
                    if (deleteEntity.DefaultView.Count == 1)
                    {
                        readablePrimaryKey = deleteEntity.DefaultView[0][EntitiesInfoDelete.ReadablePrimaryKeyColumn].ToString();
                        this.AddDeleteRecord(PrimaryKey,
                                             readablePrimaryKey,
                                             EntitiesInfoDelete.MasterEntityTableName,
                                             DataDirectoryInfo);
                    }
                }
                else
                    this.AddDeleteRecord(PrimaryKey,
                                         EntitiesInfoDelete.ReadablePrimaryKeyValue.ToString(),
                                         EntitiesInfoDelete.MasterEntityTableName,
                                         DataDirectoryInfo);
            }
            catch (Exception)
            {

            }
        }

        #endregion SaveAuditTrailDelete

        #region AddDeleteRecord

        /// <summary>
        /// Writes a 'Delete' header without checking the audit level, so a direct call records the
        /// delete even when auditing is 'none'. DataDirectoryInfo must not be null: there is no
        /// 'Global' fallback here, and this method catches no exceptions.
        /// </summary>
        public void AddDeleteRecord(object PrimaryKey,
                                    string ReadablePrimaryKey,
                                    string TableName,
                                    DataDirectoryInfo DataDirectoryInfo)
        {
            AuditTrailData auditTrailData = new AuditTrailData();
            auditTrailData.ConnectionString = ConnectionStringTools.DbfConnectionString;
            auditTrailData.CreateNew("Delete",
                                     PrimaryKey,
                                     ReadablePrimaryKey,
                                     "",
                                     TableName,
                                     RedSecurity.CurrentUser.UserName,
                                     DataDirectoryInfo.Name,
                                     DataDirectoryInfo.Caption);
            auditTrailData.Save();
        }

        #endregion AddDeleteRecord

        #region SaveAuditTrailSpecial

        /// <summary>
        /// Follows the same flow as SaveAuditTrail, with 'special' as the header's table name. The
        /// change list comes from SpecialListOfChanges over ModifiedFieldList and the Special's
        /// current row. Nothing is returned, and every exception inside the try is dropped.
        /// </summary>
        public void SaveAuditTrailSpecial(Special Special,
                                          DataTable ModifiedFieldList,
                                          object PrimaryKey,
                                          string ReadablePrimaryKey,
                                          DataDirectoryInfo DataDirectoryInfo,
                                          string EventType)
        {
            if (PrimaryKey == null)
                PrimaryKey = ReadablePrimaryKey;

            try
            {
                if (SystemOptions.Instance.AuditTrailLevel.ToLower() == "none")
                    return;
                if ((SystemOptions.Instance.AuditTrailLevel.ToLower() == "user level") ||
                    (SystemOptions.Instance.AuditTrailLevel.ToLower() == "field level") ||
                    (SystemOptions.Instance.AuditTrailLevel.ToLower() == "data level"))
                {

                    // GetCurrentDataRow supplies the row whose original and current versions are
                    // compared.
                    string listOfChanges = this.SpecialListOfChanges(ModifiedFieldList, Special.GetCurrentDataRow());
                    if (listOfChanges.ToLower() == "add")
                    {
                        listOfChanges = "";
                        EventType = "Add";
                    }

                    string[] changedFields = RedString.Split(listOfChanges, "]]]");

                    AuditTrailData auditTrailData = new AuditTrailData();
                    auditTrailData.ConnectionString = ConnectionStringTools.DbfConnectionString;

                    if (DataDirectoryInfo == null)
                        auditTrailData.CreateNew(EventType, PrimaryKey, ReadablePrimaryKey, "", "special", RedSecurity.CurrentUser.UserName, "Global", "Global");
                    else
                        auditTrailData.CreateNew(EventType, PrimaryKey, ReadablePrimaryKey, "", "special", RedSecurity.CurrentUser.UserName, DataDirectoryInfo.Name, DataDirectoryInfo.Caption);
                    auditTrailData.Save();
                    int auditTraildId = auditTrailData.Id;

                    if (EventType.ToLower() == "modify")
                    {
                        if ((SystemOptions.Instance.AuditTrailLevel.ToLower() == "field level") ||
                            (SystemOptions.Instance.AuditTrailLevel.ToLower() == "data level"))
                        {
                            AuditTrainDetailData auditTrailDetailData = new AuditTrainDetailData();
                            auditTrailDetailData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                            foreach (string changedField in changedFields)
                            {
                                string[] fields = RedString.Split(changedField, ";;;");

                                // Entries with an empty first part produce no detail row.
                                if (fields[0] != string.Empty)
                                {
                                    if (SystemOptions.Instance.AuditTrailLevel.ToLower() == "data level")
                                        auditTrailDetailData.CreateNew(auditTrailData.Id, fields[0], fields[2], fields[4]);
                                    else
                                        auditTrailDetailData.CreateNew(auditTrailData.Id, fields[0], "", "");
                                }
                            }
                            auditTrailDetailData.Save();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion SaveAuditTrailSpecial

        #region SpecialListOfChanges

        /// <summary>
        /// Builds one entry per row of ModifiedFieldList whose TableName is 'special' (any case),
        /// reading the named field from DataRow. For example, FieldName 'Title' with original 'A'
        /// and current 'B' gives 'Title ;;;was;;; A ;;;and now is;;; B]]]', and a DBNull value
        /// appears as empty text.
        /// </summary>
        public string SpecialListOfChanges(DataTable ModifiedFieldList, DataRow DataRow)
        {
            // The empty check counts the view, but the loop below walks every row of the
            // underlying table, whatever the view filters.
            if (ModifiedFieldList.DefaultView.Count == 0)
                return "";

            System.Text.StringBuilder sb = new StringBuilder();
            int rowCount = ModifiedFieldList.DefaultView.Count;

            try
            {
                foreach (DataRow dataRow in ModifiedFieldList.DefaultView.Table.Rows)
                {
                    if (dataRow["TableName"].ToString().ToLower() == "special")
                    {
                        // Reading DataRowVersion.Original throws when the row has no original
                        // version, such as an added row whose changes were never accepted. A field
                        // name that is not a column of DataRow also throws.
                        sb.Append(dataRow["FieldName"].ToString() +
                                  " ;;;was;;; " +
                                  DataRow[dataRow["FieldName"].ToString(), DataRowVersion.Original] +
                                  " ;;;and now is;;; " +
                                  DataRow[dataRow["FieldName"].ToString()]);
                        sb.Append("]]]");
                    }
                }
            }
            catch (Exception)
            {
                // On any failure the whole list is dropped, not just the entry that failed.
                return "";
            }

            return sb.ToString();
        }

        #endregion SpecialListOfChanges

        #endregion Public Methods
    }
}
