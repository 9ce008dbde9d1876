/*
 * Wraps the archives group table as a dOOdads entity and adds derived display values plus the
 * loaders used by the archives tree, tag sets, full-text sweeps and readable-key lookups. Every
 * LoadBy method sets Where and Query on this same instance and then calls Query.Load, so each
 * query acts on the instance's current state. The calculated fields, FullNumber and the Cat/Acc
 * parts, are read from the current row. The related image and media strings run queries through
 * separate ImagingData and MediaData objects that are created on first use and kept afterwards.
 * MergeIntoArchivesTreeData reshapes the loaded rows into the ArchivesTree table of a hierarchy
 * data set.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;
using WhereParameter=MyGeneration.dOOdads.WhereParameter;

namespace Alvavik.BusinessHybrid.Archives
{
    /// <summary>
    /// Summary description for Group.
    /// </summary>
    public class GroupData : _group, IArchivesTreeData, ITagKey, ILoadByRecordID, ICalculatedFieldSupport, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport, ILoadByReadableKeyArray, IArchiveNumberHolder
    {

		/// <summary>
		/// Used as both the key, lowercased, and the canonical value in the name map.
		/// </summary>
		private const string CalculatedField_FullNumber = "FullNumber";
        /// <summary>
        /// Shared by all instances. It is filled on the first ToCalculatedFieldName call and reused
        /// for the life of the process.
        /// </summary>
        private static System.Collections.Hashtable ht;

        /// <summary>
        /// Maps a field name in any capitalization to its canonical spelling, using the lowercased
        /// name as the key. For example, "fullnumber" and "FULLNUMBER" both return "FullNumber". A
        /// name not in the map returns null, because the Hashtable indexer gives null for a missing
        /// key.
        /// </summary>
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            if (ht == null)
            {
                ht = new System.Collections.Hashtable();

                // The catalog-number and accession-number part names come from
                // QUABEVIKTriPartNumbers, which adds its own entries to this same table.
                QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
                QUABEVIKTriPartNumbers.AddAccessionPartsMapping(ht);

                ht[CalculatedField_FullNumber.ToLower()] = CalculatedField_FullNumber;

                ht["RelatedImageInfo".ToLower()] = "RelatedImageInfo";
                ht["RelatedMediaInfo".ToLower()] = "RelatedMediaInfo";

                ht["RelatedImageNames".ToLower()] = "RelatedImageNames";
                ht["RelatedMediaNames".ToLower()] = "RelatedMediaNames";
            }

            return ((string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()]);
        }

        public object GetCalculatedFieldValue(DataRow dataRow,
           string directoryName, string tableName, string defType, string fieldName)
        {
            // Ignores the directory, table and type arguments; EntityTools.GetCalculatedValue
            // works out fieldName from dataRow together with this entity.
            return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
        }

        /// <summary>
        /// Lists the stored columns that the calculated fields are built from. The same list is
        /// returned whatever field is asked for.
        /// </summary>
        public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            StringCollection valueFields;

            valueFields = new StringCollection();
   
            valueFields.Add("cat_nbr");
            valueFields.Add("access_nbr");
            valueFields.Add("cat_nbr");
            valueFields.Add("access_nbr");
            valueFields.Add("group_nbr");

            return valueFields;
        }

        /// <summary>
        /// Derived from GetArchiveNumber, which uses Group_nbr. Returns an empty string when no row
        /// is current, and assigning a value changes nothing.
        /// </summary>
        public string FullNumber
        {
            get
            {
                ArchiveNumbers archiveNbr = GetArchiveNumber();
                if (archiveNbr != null)
                {
                    return archiveNbr.FullNumber;
                }
                return "";
            }
            set
            {
            }
        }
		
		// quabevik tri-part number calc's
		public string Cat1 
		{
			// Each Cat getter splits the catalog number stored in s_Cat_nbr. Each setter rebuilds
			// the whole number from the new part plus the other two parts as they read now, so
			// setting one part keeps the other two.
			get {return QUABEVIKTriPartNumbers.GetCat1(s_Cat_nbr);}
			set {Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, Cat2, Cat3);}
		}
		public string Cat2
		{
			get {return QUABEVIKTriPartNumbers.GetCat2(s_Cat_nbr);}
			set {Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, value, Cat3);}
		}
		public int Cat3
		{
			get {return QUABEVIKTriPartNumbers.GetCat3(s_Cat_nbr);}
			set {Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, Cat2, value);}
		}

		public string Acc1
		{
			// Works like the Cat parts but on the accession number in s_Access_nbr.
			get {return QUABEVIKTriPartNumbers.GetAcc1(s_Access_nbr);}
			set {Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3);}
		}
		public string Acc2
		{
			get {return QUABEVIKTriPartNumbers.GetAcc2(s_Access_nbr);}
			set {Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3);}
		}
		public int Acc3
		{
			get {return QUABEVIKTriPartNumbers.GetAcc3(s_Access_nbr);}
			set {Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value);}
		}
		// END quabevik tri-part number calc's

        public DataDirectoryInfo DataDirectoryInfo;
        /// <summary>
        /// Created on first use by the related-image properties and reused, so each later read
        /// reloads this same object.
        /// </summary>
        private ImagingData imagingData;
        private MediaData mediaData;
        
        public string RelatedImageInfo 
        {
            get
            {
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                }
                // The connection string is set on every read. The media properties, by contrast,
                // set theirs only once, when the object is created.
                imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;

                string retStr = "";
				
                // Loads the image rows that share this group's ImageKey; if none are found the
                // result is "NoImages".
                imagingData.LoadByImageKey(ImageKey);
                if (imagingData.DefaultView.Count == 0)
                {
                    return "NoImages";
                }
                // Walks every row of the underlying table, not just the view. Each image adds
                // sub-fields 2 and 3 of its image_desc memo and then the file name from sub-field
                // 0, each followed by " -- ". For two images the result is "a -- b -- f1 -- c -- d
                // -- f2 -- ", keeping the trailing separator.
                foreach (DataRow row in imagingData.DefaultView.Table.Rows)
                {
                    retStr = retStr + FormattedMemoTools.GetSubFieldValue(row["image_desc"].ToString(), 2) +
                        " -- " + FormattedMemoTools.GetSubFieldValue(row["image_desc"].ToString(), 3) + " -- " +
                        Path.GetFileName(FormattedMemoTools.GetSubFieldValue(row["image_desc"].ToString(), 0)) +
                        " -- ";
                }
				
                return retStr;
            }
        }

        public string RelatedImageNames 
        {
            get
            {
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                }
                imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;

                string retStr = "";
				
                imagingData.LoadByImageKey(ImageKey);
                if (imagingData.DefaultView.Count == 0)
                {
                    return "NoImages";
                }
                foreach (DataRow row in imagingData.DefaultView.Table.Rows)
                {
                    retStr = retStr + Path.GetFileName(FormattedMemoTools.GetSubFieldValue(row["image_desc"].ToString(), 0)) +
                        " -- ";
                }
                // Unlike RelatedImageInfo, the trailing separator is cut off here. For example,
                // "f1 -- f2 -- " becomes "f1 -- f2".
                if (retStr.EndsWith(" -- "))
                {
                    retStr = retStr.Substring(0, retStr.Length - 4);
                }
                return retStr;
            }
        }

        public string RelatedMediaInfo 
        {
            get	
            {
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    // Uses the directory's "media" connection when DataDirectoryInfo is set, and
                    // otherwise this entity's own connection. The choice is made only when the
                    // object is first created.
                    if (this.DataDirectoryInfo != null)
                    {
                        mediaData.ConnectionString = this.DataDirectoryInfo.ConnectionStrings["media"];
                    }
                    else
                    {
                        mediaData.ConnectionString = this.ConnectionString;
                    }
                }
				
                string retStr = "";
					
                // Loads media text info for this group's Record_id; an empty result gives
                // "NoMedia".
                mediaData.GetTextInfoByKey("group", Record_id);
                if (mediaData.DefaultView.Count == 0)
                {
                    return "NoMedia";
                }
                foreach (DataRow row in mediaData.DefaultView.Table.Rows)
                {
                    // Caption, description and text version are each followed by a space, so the
                    // result ends with a space.
                    retStr = retStr + row["caption"].ToString() + " ";
                    retStr = retStr + row["Description"].ToString() + " ";
                    retStr = retStr + row["TextVersion"].ToString() + " ";
                }
				
                return retStr;
            }
        }

        public string RelatedMediaNames 
        {
            get	
            {
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    if (this.DataDirectoryInfo != null)
                    {
                        mediaData.ConnectionString = this.DataDirectoryInfo.ConnectionStrings["media"];
                    }
                    else
                    {
                        mediaData.ConnectionString = this.ConnectionString;
                    }
                }
				
                try 
                {
                    string retStr = "";
					
                    // Text info is loaded first. When it finds nothing, the result-column list is
                    // cleared before the second query runs.
                    mediaData.GetTextInfoByKey("group", Record_id);
                    if (mediaData.DefaultView.Count == 0)
                    {
                        mediaData.Query.ResultColumnsClear();
                    }
                        
                    // The second query, run on the same MediaData object, selects media rows whose
                    // RelatedTable is "group" and whose Record_id matches this group's.
                    mediaData.Where.RelatedTable.Value = "group";

                    mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;

                    mediaData.Where.Record_id.Value = Record_id;

                    mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
                    mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;

                    mediaData.Query.Load();

                    if (mediaData.DefaultView.Count == 0)
                    {
                        return "NoMedia";
                    }
                    // The do/while reads FilePath from the current row before calling MoveNext.
                    // This relies on Load leaving the cursor on the first row, which the count
                    // check above ensures exists.
                    do 
                    {
                        retStr = retStr + Path.GetFileName(mediaData.FilePath) + 
                            " -- ";
                    } while (mediaData.MoveNext());
                    if (retStr.EndsWith(" -- "))
                    {
                        retStr = retStr.Substring(0, retStr.Length - 4);
                    }
                    return retStr;
                }
                catch 
                {
                    // Any exception from either query or from the walk returns an empty string. A
                    // group with no media returns "NoMedia" instead, so the two cases can be told
                    // apart.
                    return "";
                }
            }
        }
        #region Constructors
		public GroupData() : base()
		{
		}
		
        public GroupData(DataRow row) : base()
		{
			// Wraps a given row through MoveToDataRow instead of loading from the database.
			MoveToDataRow(row);
		}
		#endregion //Constructors

        public string CreatorTitleDates
        {
            get
            {
				
                // Author sub-fields 0 to 4 are joined with spaces to form the first line.
                StringDataBuilder author = new StringDataBuilder();
                author.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 0), " ");
                author.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 1), " ");
                author.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 2), " ");
                author.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 3), " ");
                author.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 4), " ");
				
                StringDataBuilder retString = new StringDataBuilder();
                retString.AppendText(author.ToString(), Environment.NewLine);
                // Next come group-name sub-fields 0, 2 and 3, then "RG: " plus the first six
                // characters of Group_nbr. Group_nbr must be at least six characters long, or
                // Substring throws.
                retString.AppendText(FormattedMemoTools.GetSubFieldValue(this.Group_nam, 0), ", ");
                retString.AppendText(FormattedMemoTools.GetSubFieldValue(this.Group_nam, 2), ", ");
                retString.AppendText(FormattedMemoTools.GetSubFieldValue(this.Group_nam, 3), Environment.NewLine, true);
                retString.AppendText("RG: " + this.Group_nbr.Substring(0, 6), Environment.NewLine);
				
                return retString.ToString();
            }
        }
        /// <summary>
        /// Stamps DirectoryName and ModuleName onto every loaded row. The module name is looked up
        /// once per call from SystemMetadata for the given directory.
        /// </summary>
        public void AddColumnsAndDataPostLoad(string directoryName)
        {
            // This guard is needed because the do/while body runs once before MoveNext, so with no
            // rows it would write to a row that does not exist. Rewind moves back to the first row
            // before the loop.
            if (this.RowCount > 0)
            {
                string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("group").ToString();

                this.AddColumn("DirectoryName", typeof(string));
                this.AddColumn("ModuleName", typeof(string));

                this.Rewind();
                do
                {
                    this.Setstring("DirectoryName", directoryName);
                    this.Setstring("ModuleName", moduleName);
                }
                while (this.MoveNext());
            }
        }

        #region LoadBy...
        public bool LoadByAccessionNbr(string accNbr, string resultingTableName)
        {
            // Matches Access_nbr exactly, and MappingName names the resulting table. Load errors
            // are published through ExceptionManager and then thrown again.
            this.Where.Access_nbr.Value = accNbr;
            this.Where.Access_nbr.Operator = WhereParameter.Operand.Equal;
            this.MappingName = resultingTableName;
            try
            {
                return this.Query.Load();
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                throw ex;
            }
        }

        public bool LoadByRecordID(int recordID)
        {
            this.Where.Record_id.Value = recordID;
            this.Where.Record_id.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }

        /// <summary>
        /// Loads only the tree columns, and only for records whose RFIstatus is "Y". Returns
        /// whether any row came back.
        /// </summary>
        public bool LoadAllTreeData(bool PublicRecordsOnly)
        {
            AddDefaultTreeColumns();
            //lets filter based on publicaccess:
            this.Where.RFIstatus.Value = "Y";
            this.Where.RFIstatus.Operator = WhereParameter.Operand.Equal;

            this.Query.Load();
            return this.RowCount > 0;
        }


        /// <summary>
        /// Same as the overload above but with no status filter, so every group is loaded with the
        /// tree columns.
        /// </summary>
        public bool LoadAllTreeData()
        {
            AddDefaultTreeColumns();
            this.Query.Load();
            return this.RowCount > 0;
        }


        /// <summary>
        /// Loads every group whose group_nbr starts with the trimmed number followed by a dot,
        /// ordered by group_nbr. For example, " 12 " becomes "12.%", which matches "12.1" and
        /// "12.1.3" but not "12" or "123". An empty groupNbr adds no condition. Load errors are
        /// published and swallowed, so the result comes from RowCount.
        /// </summary>
        public bool LoadSubRecords(string groupNbr, ArchivesChildrenToGet toGet)
        {
            if (groupNbr != String.Empty)
            {
                WhereParameter groupOrSeriesNbrWhere = this.Where.Group_nbr;
                groupOrSeriesNbrWhere.Value = (groupNbr.Trim() + ".%");
                groupOrSeriesNbrWhere.Operator = WhereParameter.Operand.Like;
            }
            this.Query.AddOrderBy("group_nbr", WhereParameter.Dir.ASC);
            try
            {
                this.Query.Load();
            }
            catch (Exception ex)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
            }
            return this.RowCount > 0;
        }

        public SeriesData GetSeriesChildren()
        {
            // Each child loader builds a new entity with this connection string, keyed on the
            // current row's s_Group_nbr, so a row must be current.
            SeriesData retVal = new SeriesData();
            retVal.ConnectionString = ConnectionString;
            retVal.LoadByGroupNbr(s_Group_nbr, ArchivesChildrenToGet.ImmidiateChildrenOnly);
            return retVal;
        }

        public FileUnitData GetFileUnitChildren()
        {
            FileUnitData retVal = new FileUnitData();
            retVal.ConnectionString = ConnectionString;
            retVal.LoadByOnlyGroupNbr(s_Group_nbr);
            return retVal;
        }

        public bool LoadByPrimaryKeysWithImages(Int32[] primaryKeyValues,
            string ImageDataBaseName)
        {
            // Keeps only the listed record ids, and only rows whose ImageKey appears with a
            // non-empty value in the images table of the named database. That lookup is passed as
            // a subquery string to the IN operand, and "db..images" is SQL Server's
            // database-qualified name with the default schema.
            this.Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
            this.Where.ImageKey.Value = ("select image_key from " + ImageDataBaseName + "..images where image_key > \'\'");
            this.Where.ImageKey.Operator = WhereParameter.Operand.In;
            return this.Query.Load();
        }

        /// <summary>
        /// Loads with whatever Where conditions are already set on the instance; errors are
        /// published and swallowed.
        /// </summary>
        public bool LoadRootRecords()
        {
            try
            {
                this.Query.Load();
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
            return this.RowCount > 0;
        }

        public BiblioData GetBiblioChildren()
        {
            BiblioData retVal = new BiblioData();
            retVal.ConnectionString = ConnectionString;
            retVal.LoadByOnlyGroupNbr(s_Group_nbr);
            return retVal;
        }
        #endregion LoadBy

        /// <summary>
        /// Static filter for all groups beneath groupNbr. It uses the same "number." LIKE pattern
        /// as LoadSubRecords, with Or as the clause conjunction.
        /// </summary>
        static public Filter GenerateRangeFilterObject(string groupNbr, DataDirectoryInfo dataDirectoryInfo)
        {
            Filter retVal = new Filter(EntityTableNames.Group.ToString(), dataDirectoryInfo);

            retVal.AddWhereClause(
                new WhereClauseInfo(
                "group_nbr",
                EntityTableNames.Group.ToString(),
                WhereParameter.Operand.Like,
                WhereParameter.Conj.Or,
                groupNbr.Trim() + ".%",
                ""));

            return retVal;
        }

        public bool LoadByCatNbr(string catalogNbr)
        {
            // Matches cat_nbr exactly; a load error is published and returns false.
            this.Where.Cat_nbr.Value = catalogNbr;
            this.Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
            this.Query.AddOrderBy("cat_nbr", WhereParameter.Dir.ASC);
            try
            {
                return this.Query.Load();
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                return false;
            }
        }



        #region ITagKey Members

        /// <summary>
        /// Tag sets identify groups by record_id, the column that both AddTagSetFilterToQuery
        /// overloads constrain.
        /// </summary>
        public string TagKeyField
        {
            get
            {
                return "record_id";
            }
        }


        public void AddTagSetFilterToQuery(int tagSetID)
        {
            // Restricts to the record ids in the tag set, using the IN text that TagSetRecords
            // builds for tagSetID.
            this.Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        public void AddTagSetFilterToQuery(string inClause)
        {
            // The caller's text is passed to the IN operand unchanged.
            this.Where.Record_id.Value = inClause;
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
        }
        #endregion

        #region IArchivesTreeData Members

        public void AddDefaultTreeColumns()
        {
            // The minimal columns the tree needs: name (renamed Title when merged), id and number.
            this.Query.AddResultColumn("group_nam");
            this.Query.AddResultColumn("record_id");
            this.Query.AddResultColumn("group_nbr");
        }

        /// <summary>
        /// This overload, without a parent table name, has an empty body.
        /// </summary>
        public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID)
        {
        }

        /// <summary>
        /// WE CREATE the tree data from the entity level data. Need to create:
        /// 1. unqiue ModuleName
        /// 2. EntityTableName
        /// 3: MyLevelNbr, ArchivalNbr
        /// 4. ParentID, ParentTableName
        /// 5. Title
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="parentID"></param>
        public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
        {
            // Data that already carries the tree's table name is merged into the data set as it
            // is.
            if (base.DataTable.TableName == dataSet.ArchivesTree.TableName)
            {
                dataSet.Merge(base.DataTable);
            }
            else
            {
                //here we need to generate the ArchivesTree tables data entries
                if (this.RowCount > 0)
                {
                    // Otherwise this entity's own table is renamed and reshaped in place, so after
                    // the call it has Title instead of group_nam, plus the added tree columns.
                    base.DataTable.TableName = dataSet.ArchivesTree.TableName;
                    base.DataTable.Columns["group_nam"].ColumnName = "Title";

                    AddColumn("ModuleName", typeof(string));
                    AddColumn("ArchiveLevel", typeof(int));
                    AddColumn("EntityTableName", typeof(string));
                    AddColumn("MyLevelNbr", typeof(string));
                    AddColumn("ArchivalNbr", typeof(string));
                    AddColumn("ParentID", typeof(int));
                    AddColumn("ParentTableName", typeof(string));

                    Rewind();
                    // The lookup key is ordered ArchivalNbr then Record_id to match the view sort
                    // set next, which FindRows needs.
                    object[] ckey = new object[2];
                    ckey[0] = this.DataRow["ArchivalNbr"];
                    ckey[1] = this.DataRow["Record_id"];
                    dataSet.Tables[0].DefaultView.Sort = "ArchivalNbr, Record_id";
                    do
                    {
                        // Each group row becomes a level-0 tree node. MyLevelNbr keeps group_nbr
                        // as stored, while ArchivalNbr is trimmed.
                        this.DataRow["ModuleName"] = ModuleNames.ArchivesGroup.ToString();
                        this.DataRow["ArchiveLevel"] = 0;
                        this.DataRow["EntityTableName"] = EntityTableNames.Group.ToString();
                        this.DataRow["MyLevelNbr"] = this.GetColumn("group_nbr").ToString();
                        this.DataRow["ArchivalNbr"] = this.GetColumn("group_nbr").ToString().Trim();

                        this.DataRow["ParentID"] = parentID;
                        this.DataRow["ParentTableName"] = parentTableName;

                        // A row is copied into the tree table column by column when the view is
                        // empty or when FindRows finds no row with the key. The tree table must
                        // have every column of this table, because indexing a missing column name
                        // throws.
                        if (dataSet.Tables[0].DefaultView.Count > 0)
                        {
                            DataRowView[] drvArray = dataSet.Tables[0].DefaultView.FindRows(ckey);
                            if (drvArray.Length == 0)
                            {
                                DataRow newRow = dataSet.Tables[0].DefaultView.Table.NewRow();
                                foreach (DataColumn thisColumn in base.DataTable.Columns)
                                {
                                    newRow[thisColumn.ColumnName] = DataRow[thisColumn.ColumnName];
                                }
                                dataSet.Tables[0].DefaultView.Table.Rows.Add(newRow);
                            }
                        }
                        else
                        {
                            DataRow newRow = dataSet.Tables[0].DefaultView.Table.NewRow();
                            foreach (DataColumn thisColumn in base.DataTable.Columns)
                            {
                                newRow[thisColumn.ColumnName] = DataRow[thisColumn.ColumnName];
                            }
                            dataSet.Tables[0].DefaultView.Table.Rows.Add(newRow);
                        }
                    }
                    while (this.MoveNext());
                }
            }
        }

        #endregion


        #region IFullTextSearchSupport Members

        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            // Loads the given record ids, using the IN list from RedString.GetInClause, in
            // record_id order.
            this.Where.Record_id.Value = RedString.GetInClause(reckeys);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
            this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return this.Query.Load();
        }

        public bool GetRecordsForSweep(object pk, int totalRecords)
        {
            // Loads the next batch of at most totalRecords rows with record_id above pk, in
            // ascending order. Repeated calls with the last id seen therefore walk the table: pk
            // 100 with 50 gives up to 50 rows starting after id 100. A pk that is not a boxed int
            // returns false without querying.
            this.Query.Top = totalRecords;
            int firstPK;
            try
            {
                firstPK = (int)pk;
            }
            catch
            {
                return false;
            }
            this.Where.Record_id.Value = firstPK;
            this.Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return this.Query.Load();
        }
        // we need to avoid the nbr duplicates, otherwise, there will be errors saying "primary key with value 0 already exists"
        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            // Gives the same condition as text with the column in brackets; pk 100 yields
            // "[record_id] > 100 ORDER BY [record_id] ASC".
            return string.Format(
                @"[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }

        #endregion

        #region ICommonViewSupport Members

        public void AddStandardResultColumns()
        {
            // Columns shown in common views: id, number, name, author and inc_dte.
            this.Query.AddResultColumn("record_id");
            this.Query.AddResultColumn("group_nbr");
            this.Query.AddResultColumn("group_nam");
            this.Query.AddResultColumn("author");
            this.Query.AddResultColumn("inc_dte");
        }

        #endregion

        #region ILoadByReadaleKeyArray Members

        public bool LoadByReadablePrimaryKey(string groupNbr)
        {
            // Matches group_nbr exactly. Errors are published and swallowed, so the result comes
            // from RowCount.
            this.Where.Group_nbr.Value = groupNbr;
            this.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;

            try
            {
                this.Query.Load();
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
            return this.RowCount > 0;
        }

        public bool LoadByReadableKeyArray(object[] keys)
        {
            // Accepts only a single-key array. A keys[0] that is not a string becomes null through
            // "as". An empty or longer array returns false without loading.
            return ((keys.Length == 1) && LoadByReadablePrimaryKey(keys[0] as string));
        }

        #endregion

        #region IArchiveNumberHolder Members

        public ArchiveNumbers GetArchiveNumber()
        {
            // Only the group part is filled; the other three parts are passed as empty strings.
            // Returns null when no row is current.
            if (this.DataRow != null)
            {
                return new ArchiveNumbers(this.Group_nbr, "", "", "");
            }
            return null;
        }

        #endregion
    }
}
