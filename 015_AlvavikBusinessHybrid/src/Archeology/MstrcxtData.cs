/*
 * Master-context entity that answers the search, tagging, tree and lookup interfaces by building
 * where clauses on record_id, site and master before calling Query.Load. Each load method sets
 * where values first, so a call inherits any filters or ordering already left on the same
 * instance. The calculated fields FullNumber and RelatedMediaInfo are computed per current row,
 * and the tree merge uses FullNumber. Post-load methods such as MergeIntoArchivesTreeData and
 * AddColumnsAndDataPostLoad add columns to the loaded table and fill them by walking every row
 * with Rewind and MoveNext.
 */
using System;
using System.Collections;
using Alvavik.BusinessHybrid.Interfaces;
using MyGeneration.dOOdads;
using System.Collections.Specialized;
using Alvavik.BusinessHybrid.Entities;
using System.Data;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Archeology
{
    public class MstrcxtData : _Mstrcxt, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport, ILoadByReadableKeyArray, ICalculatedFieldSupport, IArchivesTreeData, ILoadByRecordID
    {
        private const string CalculatedField_FullNumber = "FullNumber";
        private const string CalculatedField_RelatedMediaInfo = "RelatedMediaInfo";
        /// <summary>
        /// Shared across instances and filled on first use, mapping each lowercased
        /// calculated-field name to its proper spelling.
        /// </summary>
        static Hashtable ht;
        /// <summary>
        /// Matching ignores case, so "fullnumber" returns "FullNumber"; an unknown name gets null
        /// from the Hashtable.
        /// </summary>
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            if (ht == null)
            {
                ht = new Hashtable();
                ht[CalculatedField_FullNumber.ToLower()] = CalculatedField_FullNumber;
                ht[CalculatedField_RelatedMediaInfo.ToLower()] = CalculatedField_RelatedMediaInfo;
            }
            return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        public object GetCalculatedFieldValue(System.Data.DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
        {
            return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
        }

        /// <summary>
        /// Both calculated fields report site and master, whatever field name is passed.
        /// </summary>
        public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            StringCollection dependencies = new StringCollection();

            dependencies.Add("site");
            dependencies.Add("master");

            return dependencies;
        }
        /// <summary>
        /// Gives "" when no current row exists, because GetArcheologyNumber then returns null.
        /// </summary>
        public string FullNumber
        {
            get
            {
                ArcheologyNumbers archeoNumber = GetArcheologyNumber();
                if (archeoNumber != null)
                {
                    return archeoNumber.FullNumber;
                }
                return "";
            }
            // Assignments are ignored; the value is always derived from site and master.
            set { }
        }

        public DataDirectoryInfo DataDirectoryInfo; 

        MediaData mediaData;
        /// <summary>
        /// The MediaData instance is created once and reused, but every read runs a new query.
        /// </summary>
        public string RelatedMediaInfo
        {
            get
            {

                // Without directory info there is no connection string for the media query, so the
                // result is empty.
                if (this.DataDirectoryInfo == null)
                    return "";

                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    mediaData.ConnectionString = this.DataDirectoryInfo.ConnectionStrings["mstrcxt"];
                }

                string rtn = "";

                mediaData.GetTextInfoByKey("mstrcxt", this.Record_id);
                // "NoMedia" marks records with no media rows, which is distinct from the empty
                // result used when directory info is missing.
                if (mediaData.DefaultView.Count == 0)
                    return "NoMedia";

                // Rows are read from the view's underlying table. Each row adds caption,
                // Description and TextVersion, each followed by a space, so captions "A", "B" and
                // "C" give "A B C ".
                foreach (DataRow row in mediaData.DefaultView.Table.Rows)
                {
                    rtn += (row["caption"].ToString() + " ");
                    rtn += (row["Description"].ToString() + " ");
                    rtn += (row["TextVersion"].ToString() + " ");
                }
                return rtn;

            }
        }

        public ArcheologyNumbers GetArcheologyNumber()
        {
            if (DataRow != null)
            {
                return new ArcheologyNumbers(EntityTableNames.Mstrcxt, s_Site, s_Master, null);
            }
            return null;
        }

        /// <summary>
        /// Column name of the flag that marks sub-records; AddStandardResultColumns and
        /// AddDefaultTreeColumns select it so IsSubRecord can be read.
        /// </summary>
        public static string IsSubRecordColumn
        {
            get
            {
                return "cermc_smp";
            }
        }

        /// <summary>
        /// Only an exact "Y" counts, so "y" or an empty value reads as false.
        /// </summary>
        public bool IsSubRecord
        {
            get
            {
                return s_Cermc_smp == "Y";
            }
        }
        #region ITagKey Members

        public string TagKeyField { get { return "record_id"; } }

        /// <summary>
        /// Restricts record_id to an IN list built from the tag set's records.
        /// </summary>
        public void AddTagSetFilterToQuery(int tagSetID)
        {
            Where.Record_id.Value = Alvavik.BusinessHybrid.TagSetRecords.GetInSqlString(tagSetID);
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        public void AddTagSetFilterToQuery(string inClause)
        {
            Where.Record_id.Value = inClause;
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        /// <summary>
        /// Record ids go into an IN clause, and results come back in ascending record_id order.
        /// </summary>
        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.In;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }

        #endregion

        #region IFullTextSearchSupport Members

        /// <summary>
        /// Returns the next batch of up to totalRecords rows after pk in record_id order, so the
        /// caller passes the last id it has seen. A pk that is not a boxed int returns false
        /// without querying.
        /// </summary>
        public bool GetRecordsForSweep(object pk, int totalRecords)
        {
            Query.Top = totalRecords;
            int recId;
            try
            {
                recId = (int)pk;
            }
            catch
            {
                return false;
            }
            Where.Record_id.Value = recId;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }
        /// <summary>
        /// Text form of the sweep condition; pk 100 gives "[record_id] &gt; 100 ORDER BY
        /// [record_id] ASC".
        /// </summary>
        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }

        #endregion

        public void AddStandardResultColumns()
        {
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("site");
            Query.AddResultColumn("master");
            Query.AddResultColumn("descriptio");
            Query.AddResultColumn("notes");
            Query.AddResultColumn(IsSubRecordColumn);
        }

        #region IArchivesTreeData Members

        public void AddDefaultTreeColumns()
        {
            Query.AddResultColumn("descriptio");
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("site");
            Query.AddResultColumn("master");
            Query.AddResultColumn(IsSubRecordColumn);
        }



        /// <summary>
        /// Converts loaded rows into tree rows and merges them into the data set. A table already
        /// renamed to the tree table name is merged as it is, because adding the same columns again
        /// would fail.
        /// </summary>
        public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
        {

            #region standard code

            if (DataTable.TableName == dataSet.ArchivesTree.TableName)
            {
                dataSet.Merge(DataTable);
                return;
            }
            // With no rows, nothing is merged.
            if (RowCount > 0)
            {
                DataTable.TableName = dataSet.ArchivesTree.TableName;
                AddColumn("ModuleName", typeof(string));
                AddColumn("ArchiveLevel", typeof(int));
                AddColumn("EntityTableName", typeof(string));
                AddColumn("MyLevelNbr", typeof(string));
                AddColumn("ArchivalNbr", typeof(string));
                AddColumn("ParentID", typeof(int));
                AddColumn("ParentTableName", typeof(string));
                AddColumn("group_nbr", typeof(string));
                AddColumn("series_nbr", typeof(string));
                AddColumn("title", typeof(string));

                Rewind();
                do
                {
                    DataRow["ModuleName"] = ModuleNames.ArcheologyMasterContexts.ToString();
                    // Sub-records sit one level deeper in the tree (3) than ordinary master
                    // contexts (2).
                    if (IsSubRecord)
                    {
                        DataRow["ArchiveLevel"] = 3;
                    }
                    else
                    {
                        DataRow["ArchiveLevel"] = 2;
                    }
                    DataRow["EntityTableName"] = EntityTableNames.Mstrcxt.ToString();
                    // Both number columns take FullNumber, so it is recomputed from site and
                    // master for each row.
                    DataRow["MyLevelNbr"] = FullNumber;
                    DataRow["ArchivalNbr"] = FullNumber;
                    DataRow["group_nbr"] = s_Site;
                    DataRow["series_nbr"] = s_Master;
                    DataRow["title"] = s_Descriptio;
                    DataRow["ParentID"] = parentID;
                    DataRow["ParentTableName"] = parentTableName;
                } while (MoveNext());
                dataSet.Merge(DataTable);
            }
            #endregion
        }

        #endregion

        public MstrcxtData()
        {

        }

        /// <summary>
        /// Adds directory, module and readable-key columns to each loaded row; the readable key is
        /// built from the row's site and master.
        /// </summary>
        public void AddColumnsAndDataPostLoad(string directoryName)
        {

            if (RowCount > 0)
            {
                string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("mstrcxt").ToString();
                AddColumn("DirectoryName", typeof(string));
                AddColumn("ModuleName", typeof(string));
                AddColumn("ReadableKeySummary", typeof(string));

                Rewind();
                do
                {
                    Setstring("DirectoryName", directoryName);
                    Setstring("ModuleName", moduleName);
                    Setstring("ReadableKeySummary", ArcheologyNumbers.GetMasterContextNumber(s_Site, s_Master));
                } while (MoveNext());
            }
        }

        public bool LoadByRecordID(int recordID)
        {
            this.Where.Record_id.Value = recordID;
            this.Where.Record_id.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }

        /// <summary>
        /// Requires both conditions: record_id in the given list, and file_name among the image
        /// keys selected from the images table of the named database.
        /// </summary>
        public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
        {
            this.Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(primaryKeyValues);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
            this.Where.File_name.Value = "select image_key from " + ImageDataBaseName + "..images where image_key > ''";
            this.Where.File_name.Operator = WhereParameter.Operand.In;
            return this.Query.Load();
        }

        /// <summary>
        /// Ordered by site and then master, which groups records for hierarchy display.
        /// </summary>
        public bool GetRecordsForHierarchy(int[] reckeys)
        {
            Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.In;
            Query.AddOrderBy("site", WhereParameter.Dir.ASC);
            Query.AddOrderBy("master", WhereParameter.Dir.ASC);
            return Query.Load();
        }

        /// <summary>
		/// Populates an instance of this class using the site and master numbers as a key.
		/// </summary>
		public bool LoadByReadablePrimaryKey(string site, string master)
        {
            this.Where.Site.Value = site;
            this.Where.Site.Operator = WhereParameter.Operand.Equal;

            this.Where.Master.Value = master;
            this.Where.Master.Operator = WhereParameter.Operand.Equal;

            #region try-catch
            // Load failures are published and swallowed, so the return value rests only on
            // RowCount.
            try
            {
                this.Query.Load();
            }
            catch (System.Exception ex)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
            }
            #endregion

            if (this.RowCount > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Needs exactly two keys, taken as site then master; non-string entries become null
        /// through the as cast, and any other length returns false without querying.
        /// </summary>
        public bool LoadByReadableKeyArray(object[] keys)
        {
            return ((keys.Length == 2) &&
                this.LoadByReadablePrimaryKey((keys[0] as string), (keys[1] as string)));
        }
    }
}
