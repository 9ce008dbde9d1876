/*
 * Wraps the site table entity with query builders and calculated values for the tree, search,
 * tagging and quick-entry views. Each loader adds a filter to Where and then calls Query.Load, so
 * it works on the Where state this instance already holds. Callers reach the calculated fields
 * FullNumber and RelatedMediaInfo by name through ToCalculatedFieldName and
 * GetCalculatedFieldValue. RelatedMediaInfo returns an empty string unless DataDirectoryInfo is
 * set. MergeIntoArchivesTreeData reads site_id, sitename and flg_3 from each loaded row, and
 * AddDefaultTreeColumns requests exactly those columns plus record_id.
 */
#region Using Directives
using System;
using System.Collections.Specialized;
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
#endregion

namespace Alvavik.BusinessHybrid
{
    public class SiteData :
        _Site, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport, ICalculatedFieldSupport, IArchivesTreeData, ILoadByRecordID
	{
		/// <summary>
		/// Canonical spellings of the calculated fields; ToCalculatedFieldName maps lower-cased
		/// input back to these.
		/// </summary>
		const string CalculatedField_FullNumber = "FullNumber";
		const string CalculatedField_RelatedMediaInfo = "RelatedMediaInfo";

        /// <summary>
        /// Created on the first RelatedMediaInfo read and reused afterwards, keeping the connection
        /// string taken at that moment.
        /// </summary>
        private MediaData mediaData = null;
        /// <summary>
        /// Supplies connection strings; while null, RelatedMediaInfo returns an empty string.
        /// </summary>
        public DataDirectoryInfo DataDirectoryInfo = null;

        /// <summary>
        /// One static lookup shared by every instance, filled on the first ToCalculatedFieldName
        /// call.
        /// </summary>
        static System.Collections.Hashtable ht = null;
        /// <summary>
        /// Matches names case-insensitively, e.g. "fullnumber" gives "FullNumber"; an unknown name
        /// is not in the Hashtable, so the cast returns null.
        /// </summary>
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            if (ht == null)
            {
                ht = new System.Collections.Hashtable();
                ht[CalculatedField_FullNumber.ToLower()] = CalculatedField_FullNumber;
                ht[CalculatedField_RelatedMediaInfo.ToLower()] = CalculatedField_RelatedMediaInfo;
            }
            return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
        {
            // The directory, table and type arguments are not used; only the field name and this
            // entity reach EntityTools.
            return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
        }

        public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            // The same single dependency, site_id, is returned whatever fieldName asks for.
            StringCollection strings = new StringCollection();
            strings.Add("site_id");
            return strings;
        }

		public string FullNumber
		{
            get
            {
                // Built from the current row; an empty string stands in when no row is current.
                ArcheologyNumbers arcNbrs = GetArcheologyNumber();
                if (arcNbrs != null)
                    return arcNbrs.FullNumber;
                else
                    return ""; 
            }
            // Assignments are accepted and ignored.
            set
            {}
		}

		public string RelatedMediaInfo
		{
            get
            {
                // Runs a fresh media query for this record's Record_id on every read.
                if (this.DataDirectoryInfo == null)
                    return "";
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    mediaData.ConnectionString = this.DataDirectoryInfo.ConnectionStrings["site"];
                }
                string strMediaInfo = "";
                mediaData.GetTextInfoByKey("site", this.Record_id);
                // Returns "NoMedia" when nothing is found; otherwise caption, Description and
                // TextVersion of every row are joined, each followed by a space, e.g. rows
                // ("A","d","t") and ("B","","") give "A d t B   ".
                if (mediaData.DefaultView.Count == 0)
                {
                    return "NoMedia";
                }
                else
                {
                    // The empty check uses the view's count, while the loop walks the rows of the
                    // view's underlying table.
                    foreach (System.Data.DataRow drcurrent in mediaData.DefaultView.Table.Rows)
                    {
                        strMediaInfo = strMediaInfo + drcurrent["caption"].ToString() + " ";
                        strMediaInfo = strMediaInfo + drcurrent["Description"].ToString() + " ";
                        strMediaInfo = strMediaInfo + drcurrent["TextVersion"].ToString() + " ";
                    }
                    return strMediaInfo;
                }
            }
		}

		public ArcheologyNumbers GetArcheologyNumber()
		{
			// Keyed on the Site table and this row's site_id string, with the last two parts null;
			// null when no row is current.
			if (base.DataRow != null)
			{
				return new ArcheologyNumbers(EntityTableNames.Site, this.s_Site_id, (string)null, (string)null);
			}
			else return null;
		}

		/// <summary>
		/// Column holding the sub-record flag, which IsSubRecord reads and both column-list methods
		/// request.
		/// </summary>
		public static string IsSubRecordColumn
		{
			get { return "flg_3"; }
		}
		public bool IsSubRecord
		{
			// True only for exactly "Y"; "y", "N" or a null value give false.
			get { return this.s_Flg_3 == "Y"; }
		}

		public bool LoadByRecordID(int recordID)
		{
			// Exact match on record_id; returns Query.Load's result.
			Where.Record_id.Value = recordID;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public void AddDefaultTreeColumns()
		{
			// Requests the columns MergeIntoArchivesTreeData reads from each row.
			this.Query.AddResultColumn("sitename");
			this.Query.AddResultColumn("record_id");
			this.Query.AddResultColumn("site_id");
			this.Query.AddResultColumn(IsSubRecordColumn);
		}

		public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
		{
			// A table already renamed to the tree table, for example by an earlier call, is merged
			// as it stands without adding columns again.
			if (this.DataTable.TableName == dataSet.ArchivesTree.TableName)
			{
				dataSet.Merge(this.DataTable);
				return;
			}

			// fill in the columns we need from the respective tables.
			if (this.RowCount > 0)
			{
				// Rename Columns
				this.DataTable.TableName = dataSet.ArchivesTree.TableName;

				// Add additional columns
				this.AddColumn("ModuleName", typeof(String));
				this.AddColumn("ArchiveLevel", typeof(Int32));
				this.AddColumn("EntityTableName", typeof(String));
				this.AddColumn("MyLevelNbr", typeof(String));
				this.AddColumn("ArchivalNbr", typeof(String));
				this.AddColumn("ParentID", typeof(Int32));
				this.AddColumn("ParentTableName", typeof(String));
				this.AddColumn("group_nbr", typeof(String));
				this.AddColumn("title", typeof(String));

				// Set the data in the new columns
				this.Rewind();
				// Rewind plus do/while visits every row; the RowCount check above is needed
				// because the body runs once before MoveNext is first tested.
				do
				{
					this.DataRow["ModuleName"] = ModuleNames.ArcheologySites.ToString();
					// Sub-records sit one level deeper in the tree: ArchiveLevel 1 for them, 0 for
					// top-level sites.
					if (this.IsSubRecord)
						this.DataRow["ArchiveLevel"] = 1;
					else
						this.DataRow["ArchiveLevel"] = 0;
					this.DataRow["EntityTableName"] = EntityTableNames.Site.ToString();
					// MyLevelNbr takes the raw site_id column value, while group_nbr takes its
					// string form.
					this.DataRow["MyLevelNbr"] = GetColumn("site_id");
					// FullNumber is computed per row because DataRow follows the iterator.
					this.DataRow["ArchivalNbr"] = this.FullNumber;
					this.DataRow["group_nbr"] = this.s_Site_id;
					this.DataRow["title"] = this.s_Sitename;
					this.DataRow["ParentID"] = parentID;
					this.DataRow["ParentTableName"] = parentTableName;
				} while (MoveNext());

				// Merge table into data set
				dataSet.Merge(this.DataTable);
			}
		}
		public SiteData()
		{
		}

		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			// Under the QUABEVIK customization the readable key is the site name; otherwise it is
			// site_id, which AddStandardResultColumns also omits under that customization.
			if (SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK)
			{
				Where.Sitename.Value = readablePrimaryKey;
				Where.Sitename.Operator = WhereParameter.Operand.Equal;
			}
			else
			{
				Where.Site_id.Value = readablePrimaryKey;
				Where.Site_id.Operator = WhereParameter.Operand.Equal;
			}
			return Query.Load();
		}

		public bool GetRecordsForHierarchy(int[] reckeys)
		{
			// Filters to record_id IN the given keys and sorts by site_id ascending.
			Where.Record_id.Value = RedString.GetInClause(reckeys);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			Query.AddOrderBy("site_id", WhereParameter.Dir.ASC);
			return Query.Load();
		}

		#region ITagKey Members

		/// <summary>
		/// TagSets methods read this column from each record and cast it to int.
		/// </summary>
		public string TagKeyField
		{
			get { return "record_id"; }
		}

		/// <summary>
		/// Adds the necessisary filter to the entity query where the reckey is in the subset of reckeys provided
		/// by the TagSetRecords table.
		/// </summary>
		/// <param name="tagSetID">TagSets.Id (the id column of the TagSets table) of the set of reckeys you want to filter by</param>
		public void AddTagSetFilterToQuery(int tagSetID)
		{
			// Only adds the IN filter built from the tag set's members; the caller still has to
			// load.
			Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		void ITagKey.AddTagSetFilterToQuery(string inClause)
		{
			// Same filter, but the caller supplies the finished IN-clause text.
			Where.Record_id.Value = inClause;
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		#endregion

		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			// suppTypeNumber is not used; rows come back sorted by record_id.
			Where.Record_id.Value = RedString.GetInClause(reckeys);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return Query.Load();
		}

        public bool GetRecordsForSweep(object pk, int totalRecords)
        {
            // Top is set before the cast, so a failed cast returns false and leaves Top set
            // without loading.
            Query.Top = totalRecords;
            int pkInt;
            try
            {
                // Unboxing succeeds only for a boxed int; a long or a string ends up in the catch.
                pkInt = (int)pk;
            }
            catch
            {
                return false;
            }
            // Pages forward, e.g. pk 500 and totalRecords 100 load at most 100 rows with record_id
            // above 500 in ascending order; the last row's record_id becomes the next pk.
            Where.Record_id.Value = pkInt;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }

        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            // The same paging condition written as SQL text; pk is inserted by its ToString, so
            // 500 gives "[record_id] > 500 ORDER BY [record_id] ASC".
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }

		public void AddStandardResultColumns()
		{
			this.Query.AddResultColumn("record_id");
			this.Query.AddResultColumn("sitename");
			// site_id is left out under QUABEVIK, where sitename serves as the readable key.
			if (SystemOptions.Instance.CustomizationType != CustomizationType.QUABEVIK)
				this.Query.AddResultColumn("site_id");
			this.Query.AddResultColumn("add_dte");
			this.Query.AddResultColumn("alt_name");
			this.Query.AddResultColumn("site_descr");
			this.Query.AddResultColumn("recmnd");
			this.Query.AddResultColumn(IsSubRecordColumn);
		}

	}
}
