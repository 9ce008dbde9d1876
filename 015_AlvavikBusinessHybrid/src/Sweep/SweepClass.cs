/*
 * Builds and maintains a per-table full-text word index: a term table (the "classwor" rows, each
 * with an id, soundex codes and a use count) and a postings table (the "classuse" rows, one per
 * word occurrence with record key, supplemental type, word position and word type). Public entry
 * points set up SweepTableInfo readers for the main, special and supplemental tables. A private or
 * id-based Sweep then loads records in batches and, for each record, fills ValueArray through
 * LoadRecordArray, splits it in Parse and stores each word through AddWord. Words are either saved
 * row by row or, in bulk mode, counted in WordHash/WordOccurs and buffered in bulkClassUseTable,
 * then written with SqlBulkCopy by FinalSaveOfFullTextWords. All of this works on shared instance
 * fields, so every sweep holds the static mutex from setup to final save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using System.Configuration;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;

namespace Alvavik.BusinessHybrid.Sweep
{
    /// <summary>
    /// Holds per-sweep state in instance fields, and these are overwritten by each call. An
    /// instance therefore carries the tables, counters and buffers of its latest sweep, and the
    /// static mutex keeps two sweeps in the process from running their main loops at the same time.
    /// </summary>
    public class SweepClass
    {
        /// <summary>
        /// Supplemental type number used for rows of the main and special tables, so their postings
        /// are told apart from supplemental postings of the same record key.
        /// </summary>
        public const int SuppTypeNumberForMainData = 0;
        /// <summary>
        /// Sentinel accepted by SweepSupplementals meaning "every supplemental type that has a word
        /// type", expanded there into one sweep per type.
        /// </summary>
        public const int SuppTypeNumberForAllSupplementals = -1;

        /// <summary>
        /// Characters that Parse splits field values on. It is public and static, so a change here
        /// alters tokenizing for every instance at once.
        /// </summary>
        public static string Delimiters = ";:{}~#$^_|\\/\'.,-><$\"()[]& !?*…" + Environment.NewLine + "\t";

        /// <summary>
        /// Table whose classwor/classuse tables receive the words. Its enum name is also used to
        /// look up the connection string and to build the bulk-copy table names.
        /// </summary>
        private EntityTableNames _tableToStoreUnder;
        private  int _suppTypeNumber;
        /// <summary>
        /// Type numbers parallel to _supplementalInfo: entry i is the type number of the
        /// SweepTableInfo at index i. HandleCurrentRecord relies on this pairing when it filters
        /// _suppEntity.
        /// </summary>
        private int[] _listOfSupplementalsTypes;
        /// <summary>
        /// One supplemental entity shared by every SweepTableInfo in _supplementalInfo during a
        /// full sweep. Its Filter is switched per type while rows are read.
        /// </summary>
        private BusinessEntity _suppEntity;
        private SweepTableInfo _masterSweepTableInfo;
        private SweepTableInfo _specialSweepTableInfo;
        private SweepTableInfo _supplementalSweepTableInfo;
        private readonly ArrayList _supplementalInfo = new ArrayList();

        /// <summary>
        /// Buffer of classuse rows in bulk mode. It is flushed every ClassUseBatchSize rows and set
        /// to null after the final save.
        /// </summary>
        private System.Data.DataTable bulkClassUseTable;
        /// <summary>
        /// Bulk-mode term map, from the uppercase term to its term number.
        /// </summary>
        Hashtable WordHash;
        /// <summary>
        /// Bulk-mode occurrence counts, where index term number minus 1 holds that term's count.
        /// For example, term 1 is at index 0. This only lines up while term numbers are handed out
        /// in sequence from nTermNumber.
        /// </summary>
        ArrayList WordOccurs;


        /// <summary>
        /// Field values of the record being parsed, in the same order as the current
        /// SweepTableInfo's FieldArray and TypeArray.
        /// </summary>
        private ArrayList ValueArray = new ArrayList();

        /// <summary>
        /// Sorted excluded words for StopWord's binary search. They are filled once by the
        /// constructor.
        /// </summary>
        private ArrayList StopWords = new ArrayList();
        private ArrayList UsedWords = new ArrayList();

        /// <summary>
        /// Position of the next word within the current record. It is reset to 1 per record and
        /// written as word_nbr on each posting.
        /// </summary>
        private int nWordNumber = 1;
        /// <summary>
        /// Next term id to assign to a new word. A full sweep starts it at 1; other sweeps start it
        /// from NextValidTermNumber.
        /// </summary>
        private int nTermNumber = 1;
        /// <summary>
        /// Wraps to zero every updateincrement records, while totalupdates keeps the running count
        /// used for progress messages.
        /// </summary>
        private int updatecounter;
        private int totalupdates;
        /// <summary>
        /// Number of buffered classuse rows that triggers a bulk copy in BulkCopyClassUseBatch.
        /// </summary>
        private const int ClassUseBatchSize = 40000;

        /// <summary>
        /// Records loaded per batch by LoadRecords(int) during a full sweep.
        /// </summary>
        private int increment = 5000;
        private int updateincrement = 1000;

        /// <summary>
        /// Supplies connection strings, metadata and supplemental type definitions. It is also
        /// pushed into entities that compute calculated fields.
        /// </summary>
        private DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// Term-table and postings-table entities of the table being swept. They are recreated by
        /// InitializeWordFileClasses at the start of each sweep.
        /// </summary>
        private FullTextWords fullTextWords;
        private FullTextUse fullTextUse;

        /// <summary>
        /// Text gathered from attached files and links while columns are read. LoadRecordArray puts
        /// it into the "indexattached" slot. It is cleared only at the start of a sweep call.
        /// </summary>
        private string AttachedTextValue = "";
        private string updateMessage;
        /// <summary>
        /// Reading returns the last message as stored. Writing prefixes it with the data directory
        /// name and table, so "Completed!" on Objects becomes "&lt;directory&gt; - Objects -
        /// Completed!". Before the first sweep the table part is the enum's default value.
        /// </summary>
        public string UpdateMessage
        {
            get { return updateMessage; }
            set
            {
                RawUpdateMessage = dataDirectoryInfo.Name + " - " + _tableToStoreUnder.ToString() + " - " + value;
            }
        }
        /// <summary>
        /// Stores the message without any prefix and raises UpdateMessageChanged. The UpdateMessage
        /// setter also goes through here.
        /// </summary>
        public string RawUpdateMessage
        {
            set
            {
                updateMessage = value;
                OnUpdateMessageChanged(EventArgs.Empty);
            }
        }

        public event EventHandler UpdateMessageChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached. Handlers run on the
        /// sweeping thread while the mutex is held.
        /// </summary>
        private void OnUpdateMessageChanged(EventArgs e)
        {
            if (UpdateMessageChanged != null)
                UpdateMessageChanged(this, e);
        }

        SoundExLibrary soundEx = new SoundExLibrary();
        /// <summary>
        /// Static, so one mutex is shared by all instances. Both Sweep overloads that touch the
        /// index wait on it and release it in a finally block.
        /// </summary>
        private static System.Threading.Mutex mutex = new System.Threading.Mutex();

		/// <summary>
		/// Loads the stop word list once per instance. A later change to the excluded words is not
		/// seen by an existing instance.
		/// </summary>
		public SweepClass(DataDirectoryInfo dataDirectory)
		{
            dataDirectoryInfo = dataDirectory;
			LoadStopWords();
		}

        ///  <summary>
        /// Create a list of changed fields...called prior to a save
        /// </summary>
        public DataTable CreateModifiedList()
        {
            // Shape expected by FindEntityChanges and by both Sweep overloads: each row names a
            // TableName and a FieldName that changed.
            DataTable dt = new DataTable("ModifiedFields");
            dt.Columns.Add("TableName");
            dt.Columns.Add("FieldName");
            return dt;
        }

        /// <summary>
        /// Check to see if the words are changed within the main, special or AKAs for an entity
        /// </summary>
        public DataTable FindChangedFields(EntitiesInfo entitiesInfo, DataTable FieldList)
        {
            // Delegates to FindEntityChanges for the master entity only, adding its changed
            // columns to FieldList.
            return FindEntityChanges(entitiesInfo.MasterEntity, FieldList);
        }
            
        /// <summary>
        /// Appends one TableName/FieldName row per changed column and returns the same table. It
        /// returns null for a newly added row, or on any exception. Callers then pass null as
        /// ModifiedFieldList, which makes the sweep reindex every word type of the record.
        /// </summary>
        public DataTable FindEntityChanges(BusinessEntity entity, DataTable FieldList)
        {
            try
            {
                // A new record has no earlier postings, so no field list is needed and null tells
                // the sweep to index everything.
                if (entity.RowState() == System.Data.DataRowState.Added)
                    return null;

                System.Data.DataColumn[] changeColumns = entity.ColumnsThatHaveChanges();

                foreach (System.Data.DataColumn dataCol in changeColumns)
                {
                    System.Data.DataRow row = FieldList.DefaultView.Table.NewRow();
                    row["TableName"] = entity.MappingName;
                    row["FieldName"] = dataCol.ColumnName;
                    FieldList.DefaultView.Table.Rows.Add(row);
                }

                return FieldList;
            }
            catch
            {
                return null;
            }
        } 
        /// <summary>
        /// Creates fresh term and postings entities for the current table on its own connection
        /// string. Each is loaded with at most one row, so its DataTable has the columns that later
        /// NewRow calls need. Top is then set back to -1 so later queries on the same Query object
        /// are not held to one row.
        /// </summary>
        private void InitializeWordFileClasses()
        {
            fullTextWords = new FullTextWords(_tableToStoreUnder.ToString());
            fullTextWords.ConnectionString = dataDirectoryInfo.ConnectionStrings[_tableToStoreUnder.ToString()];
            fullTextUse = new FullTextUse(_tableToStoreUnder.ToString());
            fullTextUse.ConnectionString = dataDirectoryInfo.ConnectionStrings[_tableToStoreUnder.ToString()];
            fullTextUse.Query.Top = 1;
            fullTextUse.Query.Load();
            fullTextUse.Query.Top = -1;
            fullTextWords.Query.Top = 1;
            fullTextWords.Query.Load();
            fullTextWords.Query.Top = -1;
        }
        /// <summary>
        /// Builds a reader for one table and loads its field and word-type arrays. It attaches the
        /// given entity, which may be null, and rewinds it so iteration starts at the first row.
        /// parentTable is the table whose index the words go into.
        /// </summary>
        private SweepTableInfo InitSweepTableInfo(EntityTableNames tableName, string recKeyFieldName, int suppTypeNumber, BusinessEntity entity, EntityTableNames parentTable)
        {
            SweepTableInfo info = new SweepTableInfo(dataDirectoryInfo, tableName, recKeyFieldName, suppTypeNumber, parentTable);
            info.LoadFieldArrays();
            info.Entity = entity;
            if (entity != null)
                entity.Rewind();

            return info;
        }
        /// <summary>
        /// Create indexes for the supplementals for particular record ids
        /// </summary>
        public bool SweepSupplementals(int[] recordIds, EntityTableNames tableToStoreUnder, int suppTypeNumber)
        {
            // With the all-types sentinel, only supplemental types with a non-empty WordType are
            // swept, each in its own Sweep call. The method returns true whatever those calls
            // return.
            if (suppTypeNumber == SuppTypeNumberForAllSupplementals)
            {
                foreach (SupplementalType type in dataDirectoryInfo.Supplementals.Types.Values)
                {
                    if (type.WordType.Length > 0)
                        Sweep(recordIds, false, true, tableToStoreUnder, type.TypeNumber, null);
                }
            }
            else
                Sweep(recordIds, false, true, tableToStoreUnder, suppTypeNumber, null);

            return true;
        }

        /// <summary>
        /// Create indexes for a specific record in the objects, archives, library and archeology entities
        /// </summary>
        public bool SweepObjectsEntity(BusinessEntity entity, EntityTableNames tableToStoreUnder, string recKeyFieldName, 
            BusinessEntity specialEntity, DataTable ModifiedFieldList)
        {
            // The entity's MappingName must match an EntityTableNames member, ignoring case, or
            // Enum.Parse throws before any indexing starts.
            EntityTableNames tableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), entity.MappingName, true);

            _masterSweepTableInfo = InitSweepTableInfo(tableName, recKeyFieldName, SweepClass.SuppTypeNumberForMainData, entity, tableToStoreUnder);
            // The special entity is read with the same record key, and its words go into the same
            // index as the main entity's words.
            _specialSweepTableInfo = InitSweepTableInfo(EntityTableNames.Special, recKeyFieldName, SweepClass.SuppTypeNumberForMainData, specialEntity, tableToStoreUnder);
            return Sweep(tableToStoreUnder, false, ModifiedFieldList);
        }

        /// <summary>
        /// Create indexes for a specific record in the supplementals
        /// </summary>
        public bool SweepBusinessEntity(BusinessEntity entity, EntityTableNames tableToStoreUnder,string recKeyFieldName, int suppTypeNumber,
            DataTable ModifiedFieldList)
        {
            EntityTableNames tableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), entity.MappingName, true);
            // Unlike SweepObjectsEntity, this leaves _specialSweepTableInfo as set by any earlier
            // call, and the record loop reads it if it is not null.
            _masterSweepTableInfo = InitSweepTableInfo(tableName, recKeyFieldName, suppTypeNumber, entity, tableToStoreUnder);
            return Sweep(tableToStoreUnder, false, ModifiedFieldList);
        }
        /// <summary>
        /// Create full word index for an entire database
        /// </summary>
        /// <param name="tableName"></param>
        public void SweepAll(EntityTableNames tableName)
        {
            // An empty key field name and no entity let the SweepTableInfo load records itself in
            // batches through LoadRecords(int).
            _masterSweepTableInfo = InitSweepTableInfo(tableName, "", 0, null, tableName);
            if (tableName == EntityTableNames.Objects)
            {
                // Only Objects has a special table. A reader left from an earlier Objects sweep is
                // reused rather than rebuilt, and any other table clears it.
                if (_specialSweepTableInfo == null)
                    _specialSweepTableInfo = InitSweepTableInfo(EntityTableNames.Special, "record_id", 0, null, tableName);
            }
            else
                _specialSweepTableInfo = null;

            Sweep(tableName, true, null);
        }
        /// <summary>
        /// Drives a sweep over the records loaded in _masterSweepTableInfo: a whole table when
        /// sweepAll is true, otherwise the record already attached. The mutex is held from state
        /// setup to the final save.
        /// </summary>
        private bool Sweep(EntityTableNames tableToStoreUnder, bool sweepAll, DataTable ModifiedFieldList)
        {
            bool bStatus = false;

            AttachedTextValue = "";

            // Runs before the mutex is taken and again after each batch load, so entities with
            // calculated fields can resolve them against this data directory.
            SetDataDirectoryInfoForCalculatedFields();

            // Builds the word types whose fields changed. Stays null when no field list is given,
            // which means every word type is removed and reindexed. An empty list means nothing is
            // reindexed.
            ArrayList FieldWithChanges = new ArrayList();
            if (ModifiedFieldList != null && ModifiedFieldList.DefaultView.Count > 0)
            {
                // Adds a pseudo field so that, when attached-item indexing is on, the word type of
                // the "indexattached" field is always reindexed along with the changed fields.
                if (SystemOptions.Instance.IndexAttachedItems)
                {
                    DataRow newrow = ModifiedFieldList.DefaultView.Table.NewRow();
                    newrow["TableName"] = tableToStoreUnder.ToString();
                    newrow["FieldName"] = "indexattached";
                    ModifiedFieldList.DefaultView.Table.Rows.Add(newrow);
                }                
                TableMetadata metaData = dataDirectoryInfo.GetTableMetadata(tableToStoreUnder.ToString());
                for (int i = 0; i < ModifiedFieldList.DefaultView.Count; i++)
                {
                    if (tableToStoreUnder.ToString().ToLower() == ModifiedFieldList.DefaultView[i]["TableName"].ToString().ToLower())
                    {
                        // A field not found in the table metadata throws, and the catch skips that
                        // field.
                        try
                        {
                            string wordType = metaData.FieldData[ModifiedFieldList.DefaultView[i]["FieldName"].ToString()].DefaultFieldMetadata.WordType.Trim();
                            if (wordType != string.Empty)
                                FieldWithChanges.Add(wordType);
                        }
                        catch
                        {
                        }
                    }
                }

                TableMetadata metaDataSpecial = dataDirectoryInfo.GetTableMetadata("special");
                for (int i = 0; i < ModifiedFieldList.DefaultView.Count; i++)
                {
                    if ("special" == ModifiedFieldList.DefaultView[i]["TableName"].ToString().ToLower())
                    {
                        string wordType = metaDataSpecial.FieldData[ModifiedFieldList.DefaultView[i]["FieldName"].ToString()].DefaultFieldMetadata.WordType.Trim();
                        if (wordType != string.Empty)
                            FieldWithChanges.Add(wordType);
                    }
                }

            }
            else
            {
                FieldWithChanges = null;
            }

            // Held until the finally block, which also covers the early return taken when a debug
            // table other than this one is configured.
            mutex.WaitOne();
            try
            {
                _tableToStoreUnder = tableToStoreUnder;
                _suppTypeNumber = SuppTypeNumberForMainData;
                InitializeWordFileClasses();
                if (sweepAll)
                {
                    // A full sweep rebuilds the supplemental readers from the current type
                    // definitions, one per type with a word type. All of them share _suppEntity.
                    _supplementalInfo.Clear();
                    _listOfSupplementalsTypes = null;

                    _suppEntity = SupplementalDataFactory.Create(tableToStoreUnder, dataDirectoryInfo);
                    if (_suppEntity != null)
                    {
                        _suppEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[_suppEntity.MappingName]; //rr264422
                        foreach (SupplementalType type in dataDirectoryInfo.Supplementals.Types.Values)
                        {
                            if (type.WordType.Length > 0)
                                _supplementalInfo.Add(InitSweepTableInfo(EntityTableNames.Multrel, "record_id", type.TypeNumber, _suppEntity, tableToStoreUnder));
                        }
                        _listOfSupplementalsTypes = new int[_supplementalInfo.Count];
                        for (int i = 0; i < _supplementalInfo.Count; i++)
                        {
                            _listOfSupplementalsTypes[i] =
                                ((SweepTableInfo)_supplementalInfo[i]).SuppTypeNumber;
                        }
                    }

                    // A full sweep ignores any field list and indexes every word type.
                    FieldWithChanges = null;

                    //Clear out the full text index
                    nTermNumber = 1;
                    // The existing classwor and classuse rows for this table are deleted, so term
                    // numbering can restart at 1.
                    DeleteAllWordFiles();
                }
                else
                {
                    // Incremental sweeps continue numbering after the highest term already stored.
                    nTermNumber = NextValidTermNumber;
                }

                bool thisRecord = true;
                // Loads the first batch of increment records. For a single-record sweep the entity
                // is already attached, so the loop starts at its current row.
                if (sweepAll)
                    thisRecord = LoadRecords(-1);


                bool debug = false;
                int startid = 0;
                int endid = 0;
                int startseq = 0;
                int endseq = 0;

                // When SweepDebugTable is set, only a matching table is swept, and only records
                // whose loop position falls between SweepDebugCounterStart and
                // SweepDebugCounterEND. For example, with start 10 and end 20, records 10 to 20
                // are indexed and their ids are written to SweepDebug.txt. Any other table returns
                // true at once without indexing.
                if (ConfigurationManager.AppSettings["SweepDebugTable"] != null)
                {
                    if (ConfigurationManager.AppSettings["SweepDebugTable"].ToString().ToLower() ==
                        tableToStoreUnder.ToString().ToLower())
                    {
                        debug = true;
                        startseq = Convert.ToInt32(ConfigurationManager.AppSettings["SweepDebugCounterStart"].ToString());
                        endseq = Convert.ToInt32(ConfigurationManager.AppSettings["SweepDebugCounterEND"].ToString());
                    }
                    else
                    {
                        return true;
                    }
                }

                int counter = 1;
                // TerminateDueToError is set by AddWord when the bulk buffer cannot be created,
                // and it stops the loop after the current record.
                while (thisRecord && TerminateDueToError == false)
                {
                    
                    //See it this is really a reclassification..even though we are sweeping the entire table
                    //lets check for each record to see if it has already has been indexed
                    if (!sweepAll)
                        RemoveOldWordFileInfo(_masterSweepTableInfo.MainID, _suppTypeNumber, FieldWithChanges);
                    // The counter is the 1-based position in the sweep. When it passes endseq the
                    // loop stops before loading more records.
                    if (debug)
                    {
                        if (counter == startseq)
                            startid = _masterSweepTableInfo.MainID;

                        if (counter == endseq)
                            endid = _masterSweepTableInfo.MainID;

                        if ((counter >= startseq) && (counter <= endseq))
                            HandleCurrentRecord(FieldWithChanges, sweepAll);

                        if (counter > endseq)
                            break;
                    }
                    else

                        HandleCurrentRecord(FieldWithChanges, sweepAll);

                    counter++;
                    
                    // In a full sweep this loads the next batch when the current one runs out.
                    // Otherwise it stops at the end of the attached rows.
                    thisRecord = GetNextRecord(sweepAll);

                    updatecounter++;
                    totalupdates++;
                    if (updatecounter >= updateincrement)
                    {
                        updatecounter = 0;
                    }

                }
                if (debug)
                {
                    string msg = "SweepDebug: StartSeq=" + startseq.ToString() + " EndSeq=" + endseq.ToString() + " Starting Record_ID=" + startid.ToString() +
                                 " Ending Record_id=" + endid.ToString() + Environment.NewLine;
                    System.IO.File.AppendAllText("SweepDebug.txt", msg);                    
                }


                // Only a full sweep with bulk insert has words held in memory. Other sweeps have
                // already saved each word in AddWord.
                if (TerminateDueToError == false)
                {
                    if (SystemOptions.Instance.AllowBulkInsert)
                    {
                        if (sweepAll)
                            FinalSaveOfFullTextWords(true);
                    }
                }

                bStatus = true;
            }
            finally
            {
                mutex.ReleaseMutex();
            }
            return bStatus;

        }
        //Sweep attached files and postings
        public bool Sweep(int[] recordIds, bool reclassifyMainEntities, bool reclassifySupplementals, EntityTableNames tableToStoreUnder, int suppTypeNumber,
            DataTable ModifiedFieldList)
        {
            return Sweep(recordIds, reclassifyMainEntities, reclassifySupplementals, tableToStoreUnder, suppTypeNumber,
                ModifiedFieldList, false);
        }
        /// <summary>
        /// Reindexes a list of record ids for the main and special tables, for one supplemental
        /// type, or for both. Ids are loaded and processed in chunks. It returns false without
        /// touching the index when only supplementals are asked for and that type has no indexed
        /// fields.
        /// </summary>
        public bool Sweep(int[] recordIds, bool reclassifyMainEntities, bool reclassifySupplementals, EntityTableNames tableToStoreUnder, int suppTypeNumber, 
            DataTable ModifiedFieldList, bool onlyLoadModifiedFields)
        {
            bool bStatus = false;

            mutex.WaitOne();
            try
            {
                AttachedTextValue = "";
                SetDataDirectoryInfoForCalculatedFields();

                // Bulk buffering of postings is used only for a full reindex of main records. With
                // a field list, or when supplementals are reindexed, words and postings are saved
                // as they are found.
                UseBulk = ModifiedFieldList == null;
                if (reclassifySupplementals)
                    UseBulk = false;
                ArrayList FieldWithChanges = new ArrayList();
                // Same translation of changed fields to word types as in the private Sweep, but
                // without the indexattached pseudo field.
                if (ModifiedFieldList != null && ModifiedFieldList.DefaultView.Count > 0)
                {
                    TableMetadata metaData = dataDirectoryInfo.GetTableMetadata(tableToStoreUnder.ToString());
                    for (int i = 0; i < ModifiedFieldList.DefaultView.Count; i++)
                    {
                        if (tableToStoreUnder.ToString().ToLower() == ModifiedFieldList.DefaultView[i]["TableName"].ToString().ToLower())
                        {
                            string wordType = metaData.FieldData[ModifiedFieldList.DefaultView[i]["FieldName"].ToString()].DefaultFieldMetadata.WordType.Trim();
                            if (wordType != string.Empty)
                                FieldWithChanges.Add(wordType);
                        }
                    }

                    TableMetadata metaDataSpecial = dataDirectoryInfo.GetTableMetadata("special");
                    for (int i = 0; i < ModifiedFieldList.DefaultView.Count; i++)
                    {
                        if ("special" == ModifiedFieldList.DefaultView[i]["TableName"].ToString().ToLower())
                        {
                            string wordType = metaDataSpecial.FieldData[ModifiedFieldList.DefaultView[i]["FieldName"].ToString()].DefaultFieldMetadata.WordType.Trim();
                            if (wordType != string.Empty)
                                FieldWithChanges.Add(wordType);
                        }
                    }

                }
                else
                {
                    FieldWithChanges = null;
                }

                _tableToStoreUnder = tableToStoreUnder;
                _suppTypeNumber = suppTypeNumber;
                // Main and special readers are rebuilt here without an entity, so
                // LoadRecords(int[]) fills them for each chunk of ids.
                if (reclassifyMainEntities)
                {
                    _masterSweepTableInfo = InitSweepTableInfo(tableToStoreUnder, "", 0, null, tableToStoreUnder);
                    if (tableToStoreUnder == EntityTableNames.Objects)
                        _specialSweepTableInfo = InitSweepTableInfo(EntityTableNames.Special, "record_id", 0, null, tableToStoreUnder);
                }

                if (reclassifySupplementals)
                {
                    // The supplemental reader is rebuilt for the requested type on every call that
                    // reclassifies supplementals.
                    _supplementalSweepTableInfo = InitSweepTableInfo(EntityTableNames.Multrel, "record_id", suppTypeNumber, null, tableToStoreUnder);
                }

                if (!reclassifyMainEntities)
                {
                    if (_supplementalSweepTableInfo == null || _supplementalSweepTableInfo.FieldArray.Count == 0)
                    {
                        return false;
                    }
                }

                InitializeWordFileClasses();

                nTermNumber = NextValidTermNumber;

                // Loads every stored term sorted by term_id so BuildWordTable can size WordOccurs
                // from the highest id.
                if (UseBulk)
                {
                    fullTextWords.LoadAll();
                    fullTextWords.Sort = "term_id";
                    BuildWordTable();
                }

                int start = 0;
                int size = 1000;
                // Splits the ids into chunks of at most 1000. For example, 2500 ids give chunks of
                // 1000, 1000 and 500, and the last chunk is cut down by the size check.
                while (start < recordIds.Length)
                {
                    if (size > recordIds.Length - start)
                        size = recordIds.Length - start;

                    int[] tempRecordIds = new int[size];
                    for (int i = 0; i < size; i++)
                    {
                        tempRecordIds[i] = recordIds[start];
                        start++;
                    }
                    // Loads the main, special and supplemental rows of the whole chunk before its
                    // records are visited one by one.
                    LoadRecords(tempRecordIds, reclassifyMainEntities, reclassifySupplementals, ModifiedFieldList, onlyLoadModifiedFields);

                    foreach (int recordId in tempRecordIds)
                    {
                        //remove old terms
                        if (reclassifyMainEntities)
                            RemoveOldWordFileInfo(recordId, SuppTypeNumberForMainData, FieldWithChanges);
                        if (reclassifySupplementals)
                            RemoveOldWordFileInfo(recordId, suppTypeNumber, null);

                        HandleRecord(recordId, reclassifyMainEntities, reclassifySupplementals, FieldWithChanges, false);

                        updatecounter++;
                        totalupdates++;
                        if (updatecounter >= updateincrement)
                        {
                            updatecounter = 0;
                        }
                        // Stops the current chunk. The outer loop still loads the remaining
                        // chunks, and the final save is skipped.
                        if (TerminateDueToError)
                            break;
                    }
                }
                // With sweepAll passed as false, this flushes only any buffered classuse rows.
                // Term rows were saved in AddWord.
                if (TerminateDueToError == false)
                    FinalSaveOfFullTextWords(false);

                bStatus = true;
            }
            finally
            {
                mutex.ReleaseMutex();
            }
            return bStatus;
        }
        

        #region FullText Routines
        

        /////////////////////
        // private methods
        /////////////////////
        private int NextValidTermNumber
        {
            get
            {
                try
                {
                    FullTextWords fullText = new FullTextWords(_tableToStoreUnder.ToString());
                    fullText.ConnectionString = dataDirectoryInfo.ConnectionStrings[_tableToStoreUnder.ToString()];
                    return fullText.NextValidTermNumber;
                }
                catch
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Loads the term into fullTextWords and reports whether it exists. AddWord then reads or
        /// adds the term through that entity's current view.
        /// </summary>
        private bool FindInClassWord(string cWord)
        {
            return fullTextWords.LoadByTerm(cWord);
        }
        #endregion

        #region Load Record Methods
        /// <summary>
        /// Loads the same id chunk into each reader that the flags select. The special reader is
        /// only loaded when one exists, that is for Objects.
        /// </summary>
        private void LoadRecords(int[] recordIds, bool reclassifyMainEntities, bool reclassifySupplementals, 
            DataTable ModifiedFieldList, bool onlyLoadModifiedFields)
        {
            if (reclassifyMainEntities)
            {
                // The field list and onlyLoadModifiedFields are passed only to the main table,
                // while the special and supplemental rows are loaded whole.
                _masterSweepTableInfo.LoadRecords(recordIds, ModifiedFieldList, onlyLoadModifiedFields);

                //get the special elements for the same record ids
                if (_specialSweepTableInfo != null)
                    _specialSweepTableInfo.LoadRecords(recordIds);
            }

            if (reclassifySupplementals)
            {
                _supplementalSweepTableInfo.LoadRecords(recordIds);
            }
        }

        /// <summary>
        /// Loads the next increment records starting from startingId. A value below 1 means the
        /// first batch. The special table is loaded for the same range only when main records were
        /// found.
        /// </summary>
        private bool LoadRecords(int startingId)
        {

            if (startingId < 1)
                UpdateMessage = Language.Language.TranslateMessage("Retrieving records") + "...";
            else
                UpdateMessage = Language.Language.TranslateMessage("Retrieving the next set of records") + "...";

            bool bStatus = _masterSweepTableInfo.LoadRecords(startingId, increment);

            SetDataDirectoryInfoForCalculatedFields();

            //get the special elements for the same elements
            if (bStatus == true && _specialSweepTableInfo != null)
                _specialSweepTableInfo.LoadRecords(startingId, increment);

            return bStatus;
        }
        /// <summary>
        /// Steps the main table and keeps the special reader on the same record id. When the batch
        /// is used up and loading is allowed, the next batch is requested starting from the last
        /// main id. It returns false when nothing more is found.
        /// </summary>
        private bool GetNextRecord(bool tryToLoadMore)
        {
            //primary table always primary key
            bool bStatus = _masterSweepTableInfo.Entity.MoveNext();

            if (bStatus)
            {
                //if special..move to same record id as primary
                if (_specialSweepTableInfo != null)
                    _specialSweepTableInfo.MoveToRecord(_masterSweepTableInfo.MainID);
                return true;
            }
            else
            {
                return tryToLoadMore && LoadRecords(_masterSweepTableInfo.MainID);
            }
        }
        #endregion

        #region Process Record Methods
        /// <summary>
        /// Indexes the main table's current record, then its special row, then in a full sweep its
        /// supplemental rows. All of them share one word-position sequence that restarts at 1.
        /// </summary>
        private void HandleCurrentRecord(ArrayList ReloadTypes, bool sweepAll)
        {
            // Reports progress every 10 records, using the running total across batches.
            if ((totalupdates % 10) == 0)
            {
                if (totalupdates == 0)
                    UpdateMessage = Language.Language.TranslateMessage("Working on 1");
                else
                    UpdateMessage = Language.Language.TranslateMessage("Working on [" +
                        totalupdates.ToString() + "]");
            }

            UsedWords.Clear();
            nWordNumber = 1;

            LoadRecordArray(_masterSweepTableInfo, ReloadTypes);
            Parse(_masterSweepTableInfo, ReloadTypes, sweepAll);
            // A special row is parsed only when the reader actually moved onto the same record id.
            // A record with no special row is skipped here.
            if (_specialSweepTableInfo != null && _specialSweepTableInfo.MainID == _masterSweepTableInfo.MainID)
            {
                LoadRecordArray(_specialSweepTableInfo, ReloadTypes);
                Parse(_specialSweepTableInfo, ReloadTypes, sweepAll);
            }

            if (sweepAll && _listOfSupplementalsTypes != null && _listOfSupplementalsTypes.Length > 0)
            {
                //assume all entities have the same supplementals
                ((SupplementalDataBase)_suppEntity).LoadByIdAndTypeNbrNoSort(_masterSweepTableInfo.MainID, _listOfSupplementalsTypes);
                if (_suppEntity.DefaultView.Count > 0)
                {
                    for (int i = 0; i < _supplementalInfo.Count; i++)
                    {
                        SweepTableInfo info = (SweepTableInfo)_supplementalInfo[i];
                        _suppEntity.Filter = "type_nbr=" + _listOfSupplementalsTypes[i].ToString();
                        for (int j = 0; j < _suppEntity.DefaultView.Count; j++)
                        {
                            info.Entity.MoveToDataRow(_suppEntity.DefaultView[j]);
                            LoadRecordArray(info, ReloadTypes);
                            Parse(info, ReloadTypes, sweepAll);
                        }
                        // Clears the filter so the next type, and the next record's query, start
                        // from an unfiltered view.
                        _suppEntity.Filter = "";
                    }
                }
            }
        }
        /// <summary>
        /// Visits one id already loaded by LoadRecords(int[]). After MoveToRecord, a reader is
        /// parsed only when its MainID equals the id, so ids missing from a table are skipped.
        /// </summary>
        private void HandleRecord(int recordId, bool reclassifyMainEntities, bool reclassifySupplementals, ArrayList ReloadTypes, bool sweepAll)
        {
            UpdateMessage = "Working on " + recordId.ToString();

            UsedWords.Clear();
            nWordNumber = 1;

            if (reclassifyMainEntities)
            {
                _masterSweepTableInfo.MoveToRecord(recordId);
                if (_masterSweepTableInfo.MainID == recordId)
                {
                    LoadRecordArray(_masterSweepTableInfo, ReloadTypes);
                    Parse(_masterSweepTableInfo, ReloadTypes, sweepAll);
                }
            }
            // The special reader is checked whenever it exists, even when reclassifyMainEntities
            // is false. It can hold one left from an earlier call.
            if (_specialSweepTableInfo != null)
            {
                _specialSweepTableInfo.MoveToRecord(recordId);
                if (_specialSweepTableInfo.MainID == recordId)
                {
                    LoadRecordArray(_specialSweepTableInfo, ReloadTypes);
                    Parse(_specialSweepTableInfo, ReloadTypes, sweepAll);
                }
            }
            if (reclassifySupplementals)
            {
                // Every supplemental row for the record is parsed, since a record can have several
                // rows of the same type.
                foreach (DataRowView drv in _supplementalSweepTableInfo.FindsRows(recordId))
                {
                    _supplementalSweepTableInfo.Entity.MoveToDataRow(drv);

                    LoadRecordArray(_supplementalSweepTableInfo, ReloadTypes);
                    Parse(_supplementalSweepTableInfo, ReloadTypes, sweepAll);
                }
            }
        }

        #endregion

        #region Parsing
        /// <summary>
        /// Gives the master entity the data directory when it is one of the listed types.
        /// Calculated columns read in GetEntityColumn depend on it. Any exception is ignored.
        /// </summary>
        private void SetDataDirectoryInfoForCalculatedFields()
        {
            try
            {
                if (_masterSweepTableInfo != null && _masterSweepTableInfo.Entity != null)
                {
                    if (_masterSweepTableInfo.Entity is ObjectsData)
                    {
                        ((ObjectsData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archives.GroupData)
                    {
                        ((Alvavik.BusinessHybrid.Archives.GroupData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archives.SeriesData)
                    {
                        ((Alvavik.BusinessHybrid.Archives.SeriesData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archives.FileUnitData)
                    {
                        ((Alvavik.BusinessHybrid.Archives.FileUnitData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archives.BiblioData)
                    {
                        ((Alvavik.BusinessHybrid.Archives.BiblioData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is LibraryData)
                    {
                        ((LibraryData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archeology.ArcobjectsData)
                    {
                        ((Alvavik.BusinessHybrid.Archeology.ArcobjectsData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archeology.ArtifactData)
                    {
                        ((Alvavik.BusinessHybrid.Archeology.ArtifactData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archeology.ContextData)
                    {
                        ((Alvavik.BusinessHybrid.Archeology.ContextData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is SiteData)
                    {
                        ((SiteData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                    if (_masterSweepTableInfo.Entity is Alvavik.BusinessHybrid.Archeology.MstrcxtData)
                    {
                        ((Alvavik.BusinessHybrid.Archeology.MstrcxtData)_masterSweepTableInfo.Entity).DataDirectoryInfo = dataDirectoryInfo;
                    }
                }
                    
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Fills ValueArray with one string per field of info, at the same index as FieldArray. A
        /// failed read stores "", so the index still lines up with TypeArray in Parse.
        /// </summary>
        private void LoadRecordArray(SweepTableInfo info, ArrayList ReloadTypes)
        {

            string cField;
            string cValue = "";
            int i = 0;
            int upper = info.FieldArray.Count;
            int nAttachedIndex = -1;
            ValueArray.Clear();
            
            for (; i < upper; i++)
            {
                cField = info.FieldArray[i].ToString().Trim();
                // Remembers the slot of the "indexattached" pseudo field, so it can be overwritten
                // once all columns have been read.
                if (SystemOptions.Instance.IndexAttachedItems && cField.ToLower() == "indexattached")
                {
                    nAttachedIndex = i;
                }

                try
                {
                    cValue = GetEntityColumn(info.Entity, cField);

                    // For flexible-date fields the expanded years are appended to the raw value.
                    // For example, a range of 1990 to 1992 adds " 1990 1991 1992", and each year
                    // becomes a searchable word.
                    if ((bool)info.FlexDateArray[i])
                        cValue = cValue + " " + ExpandDateValue(cValue);

                    ValueArray.Add(cValue);
                }
                catch
                {
                    ValueArray.Add("");
                }
            }

            // Attached text is gathered by GetEntityColumn while the columns are read, so it is
            // only complete after the loop.
            if (nAttachedIndex > -1)
            {
                ValueArray[nAttachedIndex] = AttachedTextValue;
            }
        }

        /// <summary>
        /// Returns a column as a string, or "" when neither the column nor a public property of
        /// that name can be read. Entities with calculated fields may first map the name to a
        /// different column or property.
        /// </summary>
        private string GetEntityColumn(BusinessEntity entity, string columnName)
        {
            string columnOrPropertyName = null;
            if (entity is Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)
            {
                columnOrPropertyName = ((Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)entity).ToCalculatedFieldName(columnName);
            }
            if (columnOrPropertyName == null)
            {
                columnOrPropertyName = columnName;
            }

            
            object colValue = null;
            try
            {
                colValue = entity.GetColumn(columnOrPropertyName);
                //not going to Fetch attached items when sweeping supplementals
                if (SystemOptions.Instance.IndexAttachedItems)
                {
                    if(colValue.ToString().IndexOf(" ||") > -1 || colValue.ToString().IndexOf(" __") > -1)
                    {
                        AttachedTextValue = AttachedTextValue + " " + GetAttachedTextRepeating(colValue.ToString());
                    }
                    else if (CanLaunchtoWindows(colValue.ToString()))
                    {
                        AttachedTextValue = AttachedTextValue + " " + GetAttachedText(colValue.ToString());
                    }
                }
            }
            catch
            {
                // When GetColumn fails, the name is read as a public instance property through
                // reflection. A calculated field can be a property, not a column.
                try
                {
                    colValue = entity.GetType().InvokeMember(
                        columnOrPropertyName,
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty,
                        null,
                        entity,
                        null);
                }
                catch
                {
                }
            }
            
            if (colValue == null)
                return "";
            else
                return colValue.ToString();
        }


        /// <summary>
        /// Returns the text that ImportText.GetRelatedText finds for the path or link.
        /// </summary>
        private string GetAttachedText(string fileName)
        {
            return Alvavik.BusinessHybrid.ImportExport.ImportText.GetRelatedText(fileName);
            
        }

        /// <summary>
        /// Walks every row and sub-field of a formatted memo and joins the text of each sub-field
        /// that looks like a path or link. Nothing is placed between the joined texts.
        /// </summary>
        private string GetAttachedTextRepeating(string fileName)
        {
            string retString = "";

            int numrows = FormattedMemoTools.GetNumRows(fileName);

            for(int i=0; i<numrows; i++)
            {

                string entirerow = FormattedMemoTools.GetEntireRow(fileName, i);
                int numcolumns = FormattedMemoTools.GetNumColumns(entirerow);
                for(int j=0; j<numcolumns; j++)
                {
                    string value =FormattedMemoTools.GetSubFieldValue(entirerow, j);
                    if (SweepClass.CanLaunchtoWindows(value))
                    {
                        retString = retString + GetAttachedText(value);
                    }
                }
            }
            return retString;
        }

        /// <summary>
        /// Treats a value as a file or link when it has a colon at index 1 (a drive letter, as in
        /// "C:\docs\a.txt"), starts with a backslash, or starts with HTTP, FTP or MAILTO in any
        /// case.
        /// </summary>
        private static bool CanLaunchtoWindows(string command)
        {
            if (command == null)
                return false;

            if ((command.IndexOf(":") == 1) ||
                (command.IndexOf("\\") == 0) ||
                (command.ToUpper().IndexOf("HTTP") == 0) ||
                (command.ToUpper().IndexOf("FTP") == 0) ||
                (command.ToUpper().IndexOf("MAILTO") == 0))
                return true;

            return false;
        }

        //****** DATE SUPPLEMENTAL VALUES ARE MM/DD/YYYYxxxxxxxx
        //****** DATE SUPPLEMENTAL VALUES ARE YYYYxxxxxxxxxxxxxx
        // xmm      = Modifier (1-3)
        // yyyya    = begin year (1-4)
        // mm       = begin month (5-6)
        // dd       = begin day (7-8)
        // mmc      = begin month modifier (9-11)
        // end of range
        // swp      = sweeping flag (12-14) -- not actually set and not programatically used
        // emm      = end modifier (15-17)
        // yyyyr    = end year (18-21)
        // mm       = end month (22-23)
        // dd       = end day (24-25)
        // mmc      = end month code (26)
        // c        = circa flag (27)
        // rrrrr    = reviewer (28-32)
        // cccc     = default year format (year v. century, 0 and 1) (33,34)
        // xzzzzzzzz = not currently used


        private string ExpandDateValue(string cValue)
        {
            // Returns blank values unchanged. Otherwise the result holds only the added years, not
            // the original value.
            if (cValue.Trim().Length == 0)
                return cValue;

            FlexDate flexdate = new FlexDate();
            flexdate.ParseFlex(cValue);

            if (flexdate.YearFormat)
                cValue = ExpandYearValue(cValue, flexdate);
            else
                cValue = ExpandCenturyValue(cValue, flexdate);

            return cValue;
        }

        /// <summary>
        /// A circa date on either end expands to a padded range. A plain range expands to every
        /// year from beginning to end. Anything else, such as a single year or an end not after the
        /// beginning, returns the original value.
        /// </summary>
        private string ExpandYearValue(string cValue, FlexDate flexdate)
        {

            string cExpandDate = "";
            if (IsCircaDate(flexdate.BeginningModifier) | IsCircaDate(flexdate.EndingModifier))
            {
                cExpandDate = ExpandCirca(flexdate);
                if (cExpandDate.Trim().Length == 0)
                    return cValue;
                else
                    return cExpandDate;
            }

            if (flexdate.BeginningYear > 0)
            {
                if (flexdate.EndingYear > flexdate.BeginningYear)
                {
                    return ExpandYears(flexdate.BeginningYear, flexdate.EndingYear);
                }
                else
                    return cValue;
            }

            return cValue;
        }

        /// <summary>
        /// A circa beginning covers ten years on either side, so circa 1850 becomes 1840 to 1860. A
        /// later ending year can widen the end, by ten more when it is also circa. For example,
        /// circa 1850 to circa 1870 gives 1840 to 1880. A zero beginning year yields "", and the
        /// caller then keeps the original value.
        /// </summary>
        private string ExpandCirca(FlexDate flexdate)
        {
            if (flexdate.BeginningYear == 0)
            {
                return "";
            }


            decimal nStartingYear = 0;
            decimal nEndingYear = 0;
            decimal nRangeYear = 0;
            if (flexdate.BeginningYear > 0)
            {
                if (IsCircaDate(flexdate.BeginningModifier))
                {
                    nStartingYear = flexdate.BeginningYear - 10;
                    nEndingYear = flexdate.BeginningYear + 10;
                }
                else
                {
                    nStartingYear = flexdate.BeginningYear;
                    nEndingYear = flexdate.EndingYear;
                }
            }

            if (flexdate.EndingYear > nEndingYear)
            {
                if (IsCircaDate(flexdate.EndingModifier))
                    nRangeYear = flexdate.EndingYear + 10;
                else
                    nRangeYear = flexdate.EndingYear;
                if (nRangeYear > nEndingYear)
                    nEndingYear = nRangeYear;
            }

            return ExpandYears(nStartingYear, nEndingYear);
        }

        /// <summary>
        /// Produces the years joined with a leading space each, as in " 1840 1841". The loop is
        /// capped at 5000 years, so a very wide or inverted range stays bounded.
        /// </summary>
        private string ExpandYears(decimal startYear, decimal endYear)
        {
            string retval = "";
            for (int cntr = 0; startYear <= endYear && cntr < 5000; startYear++, cntr++)
            {
                retval = retval + " " + startYear.ToString().Trim();
            }

            return retval;
        }

        /// <summary>
        /// Matches "CIRCA" anywhere in the modifier, or exactly "CA" or "C.", ignoring case.
        /// </summary>
        private bool IsCircaDate(string modifier)
        {
            modifier = modifier.ToUpper();
            if (modifier.IndexOf("CIRCA") > -1)
                return true;
            if (modifier == "CA")
                return true;
            if (modifier == "C.")
                return true;
            
            return false;
        }


        /// <summary>
        /// Century dates expand from the beginning century to the later of the two century ends.
        /// Without a beginning century, nothing is added.
        /// </summary>
        private string ExpandCenturyValue(string cValue, FlexDate flexdate)
        {
            if (flexdate.BeginningCentury.Trim().Length == 0)
                return "";

            return CenturyRange(flexdate.BeginningCentury, flexdate.EndingCentury);
        }

        /// <summary>
        /// Turns an ordinal century such as "19TH" into a year range. Without TH, ST, ND or RD it
        /// returns 0 to 0. The CenturyStart setting picks the bounds: 1 gives 1801 to 1900, while 0
        /// or no setting gives 1800 to 1899. When the setting is present it must parse as an
        /// integer, or Convert throws.
        /// </summary>
        private YearFields GetYearRange(string cYear)
        {
            cYear = cYear.ToUpper();
            YearFields year = new YearFields();
            year.StartYear = 0;
            year.EndYear = 0;
            string cCenturyStart = ConfigurationManager.AppSettings["CenturyStart"];
            int nCenturyStart = -1;
            if (cCenturyStart != null)
            {
                nCenturyStart = Convert.ToInt32(ConfigurationManager.AppSettings["CenturyStart"]);
            }


            int cCenturyPos = cYear.IndexOf("TH");
            if (cCenturyPos == -1)
            {
                cCenturyPos = cYear.IndexOf("ST");
                if (cCenturyPos == -1)
                {
                    cCenturyPos = cYear.IndexOf("ND");
                    if (cCenturyPos == -1)
                        cCenturyPos = cYear.IndexOf("RD");
                    if (cCenturyPos == -1)
                        return year;
                }
            }


            decimal nCenturyNumber = RedString.GetStringDecimal(cYear);
            decimal nCenturyNumberPrev = nCenturyNumber - 1;
            decimal nCenturyNumberNext = nCenturyNumber;
            decimal nStartYear = 0;
            decimal nEndYear = 0;
                
            if (nCenturyStart == 1)
            {
                nStartYear = nCenturyNumberPrev * 100;
                nStartYear = nStartYear + 1;
                nEndYear = nCenturyNumberNext * 100;
            }
            else if (nCenturyStart == 0)
            {
                nStartYear = nCenturyNumberPrev * 100;
                nEndYear = nStartYear + 99;
            }
            else
            {
                nStartYear = nCenturyNumberPrev * 100;
                nEndYear = nCenturyNumberNext * 100;
                nEndYear--;
            }

            year.StartYear = nStartYear;
            year.EndYear = nEndYear;
            return year;
        }

        /// <summary>
        /// For example "18TH" to "19TH" with no CenturyStart setting gives 1700 to 1899. A start of
        /// 0 yields "", and an end of 0 yields the start year alone.
        /// </summary>
        private string CenturyRange(string cYear, string tYear)
        {
            YearFields cSource = GetYearRange(cYear);
            YearFields tSource = GetYearRange(tYear);

            if (tSource.EndYear > cSource.EndYear)
                cSource.EndYear = tSource.EndYear;

            if (cSource.StartYear == 0)
                return "";

            if (cSource.EndYear == 0)
                return cSource.StartYear.ToString();

            return ExpandYears(cSource.StartYear, cSource.EndYear);
        }
        #endregion

        #region Word List Processing

        /// <summary>
        /// Splits each field value whose word type is selected on the delimiters. Each non-empty
        /// piece is uppercased and stored under that field's word type and the reader's record id
        /// and supplemental type. ValueArray must already hold this reader's values from
        /// LoadRecordArray.
        /// </summary>
        private void Parse(SweepTableInfo info, ArrayList ReloadTypes, bool sweepAll)
        {
            int nTypeUpper = info.FieldArray.Count;
            string cWord;
            int n = 0;
            int nUpper;
            int nParseCtr;
            char[] c2 = Delimiters.ToCharArray();
            string[] results = null;

            for (; n < nTypeUpper && !TerminateDueToError; n++)
            {
                if (DoThisWordType((string)info.TypeArray[n], ReloadTypes))
                {
                    cWord = (string)ValueArray[n];
                    results = cWord.Split(c2);
                    nUpper = results.GetLength(0);

                    for (nParseCtr = 0; nParseCtr < nUpper && !TerminateDueToError; nParseCtr++)
                    {
                        if (results[nParseCtr].Length > 0)
                            AddWord(results[nParseCtr].ToUpper(), (string)info.TypeArray[n], info.MainID, info.SuppTypeNumber, sweepAll);
                    }
                }
            }
        }

        /// <summary>
        /// A null list selects every word type. Otherwise only exact, case-sensitive matches are
        /// selected.
        /// </summary>
        private bool DoThisWordType(string wordType, ArrayList ReloadTypes)
        {
            if (ReloadTypes == null)
                return true;

            for (int i = 0; i < ReloadTypes.Count; i++)
            {
                if (wordType == (string)ReloadTypes[i])
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the term number for a word in bulk mode and counts one more occurrence. A new
        /// word takes nTermNumber and a count of 1. For example, the first new word in a full sweep
        /// gets id 1 with WordOccurs[0] = 1. It returns -1 on any exception.
        /// </summary>
        int getWordID(string Word)
        {
            try
            {
                Word = Word.Trim();
                if (WordHash == null)
                    WordHash = new Hashtable();
                if (WordOccurs == null)
                    WordOccurs = new ArrayList();

                int ret = -1;
                if (Word != null && Word.Length > 40)
                    Word = Word.Substring(0, 40);

                if (WordHash.ContainsKey(Word))
                {
                    // GetHashCode of a boxed int returns the int itself, so this yields the stored
                    // term number.
                    ret = WordHash[Word].GetHashCode();
                    WordOccurs[ret - 1] = (int)WordOccurs[ret - 1] + 1;
                }
                else
                {
                    WordHash.Add(Word, nTermNumber);
                    ret = nTermNumber;
                    nTermNumber += 1;
                    WordOccurs.Add(1);
                }

                return ret;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Seeds the bulk maps from the stored terms. WordOccurs is sized to the last row's
        /// term_id, so fullTextWords must be sorted by term_id first. An empty term table makes the
        /// index -1 throw, and the catch leaves the maps empty.
        /// </summary>
        void BuildWordTable()
        {
            try
            {
                if (WordHash == null)
                    WordHash = new Hashtable();
                if (WordOccurs == null)
                    WordOccurs = new ArrayList();
                int iline = (int)fullTextWords.DefaultView[fullTextWords.DefaultView.Count - 1]["term_id"];

                for (int i = 0; i < iline; i++)
                {
                    WordOccurs.Add(0);
                }
                for (int i = 0; i < fullTextWords.DefaultView.Count; i++)
                {
                    int itermid = (int)fullTextWords.DefaultView[i]["term_id"];
                    WordHash.Add(fullTextWords.DefaultView[i]["term"].ToString(), itermid);
                    WordOccurs[itermid - 1] = (int)fullTextWords.DefaultView[i]["term_count"];
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keeps only Unicode letters and digits, so "O'NEIL2" becomes "ONEIL2".
        /// </summary>
        private string CleanWord(string Word)
        {
            string nWord = "";
            for (int i = 0; i < Word.Length; i++)
            {
                if (char.IsLetterOrDigit(Word, i))
                    nWord = nWord + Word.Substring(i, 1);
            }
            return nWord;
        }
        /// <summary>
        /// Normalizes one token and records it. Any exception is published and only this word is
        /// dropped, and its word position is not used.
        /// </summary>
        private void AddWord(string cWord, string cWordTyp, int recordId, int suppTypeNumber, bool sweepAll)
        {
            try
            {
                cWord = cWord.Replace("…", "").Replace("=", "");
                cWord = cWord.Replace("”", "").Replace("“", "").Replace("’", "").Replace("‘", "");
                cWord = translate(cWord);
                //Make all uppercase to normalize
                cWord = cWord.ToUpper();
                
                //STRIP CHARACTERS
                cWord = CleanWord(cWord);

                //IGNORE EMPTY AND EXCLUDED WORDS;
                if (cWord.Trim() == string.Empty || StopWord(cWord))
                    return;

                // Terms are held to 40 characters, the same limit getWordID applies.
                if (cWord.Length > 40)
                    cWord = cWord.Substring(0, 40);

                int ifullTextWordId = 0;

                // In a full sweep with bulk insert, terms are only counted in memory and written
                // in FinalSaveOfFullTextWords. Other sweeps look the term up and add a new row
                // with both soundex codes when it is missing.
                if (SystemOptions.Instance.AllowBulkInsert && sweepAll != false)
                {
                    ifullTextWordId = getWordID(cWord.ToUpper());
                }

                else if (!FindInClassWord(cWord))
                {
                    DataRow workRow = fullTextWords.DefaultView.Table.NewRow();
                    workRow["Term"] = cWord;
                    workRow["Soundex"] = soundEx.SoundEx(cWord, "STANDARD").ToString();
                    workRow["Soundred"] = soundEx.SoundEx(cWord, "RED").ToString();
                    workRow["Term_id"] = nTermNumber;
                    ifullTextWordId = nTermNumber;
                    workRow["Term_count"] = 0;
                    workRow["Term_recs"] = 0;
                    fullTextWords.DefaultView.Table.Rows.Add(workRow);
                    nTermNumber++;
                }
                else
                {
                    // The term id comes from the entity's current row, as loaded by
                    // FindInClassWord.
                    ifullTextWordId = fullTextWords.Term_id;
                }
                if (!SystemOptions.Instance.AllowBulkInsert || sweepAll == false)
                {
                    // Row 0 of the view is taken to be the current term, either the one just
                    // loaded or the one just added. Its count rises by one and is saved for each
                    // word occurrence.
                    fullTextWords.DefaultView[0]["Term_count"] = (int)fullTextWords.DefaultView[0]["Term_count"] + 1;
                    fullTextWords.Save();
                }

                //Create classuse records
                if (SystemOptions.Instance.AllowBulkInsert)
                {
                    // Postings are buffered only in a full sweep or a bulk id sweep. Otherwise
                    // each posting is saved as its own row below.
                    if (sweepAll || UseBulk)
                    {
                        //build a dataset of class use rows a batch at a time and then bulk insert them into database
                        if (bulkClassUseTable == null)
                        {
                            if (!SystemOptions.Initialized)
                            {
                                SystemOptions.Initialize();

                            }
                            try
                            {
                                bulkClassUseTable = new DataTable();
                                bulkClassUseTable.Columns.Add("term_id", typeof(System.Int32));
                                bulkClassUseTable.Columns.Add("reckey", typeof(System.Int32));
                                bulkClassUseTable.Columns.Add("supp_type_nbr", typeof(System.Int32));
                                bulkClassUseTable.Columns.Add("word_nbr", typeof(System.Int32));
                                bulkClassUseTable.Columns.Add("word_typ");
                            }
                            catch (Exception exc)
                            {
                                UpdateMessage = Language.Language.TranslateMessage("Error creating Sweep word usage work files on the Database Server. [" + exc.Message +"]");
                                // Stops the current sweep loops, and the final save is skipped.
                                // The flag is public and is not reset by this class.
                                this.TerminateDueToError = true;
                                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exc);
                            }
                            
                        }
                        if (!this.TerminateDueToError)
                        {
                            DataRow row = bulkClassUseTable.DefaultView.Table.NewRow();
                            row["term_id"] = ifullTextWordId;
                            row["reckey"] = recordId;
                            row["supp_type_nbr"] = suppTypeNumber;
                            row["word_nbr"] = nWordNumber;
                            row["word_typ"] = cWordTyp;
                            bulkClassUseTable.DefaultView.Table.Rows.Add(row);
                            // Flushes the buffer every ClassUseBatchSize rows, so memory stays
                            // bounded during large sweeps.
                            if (bulkClassUseTable.DefaultView.Table.Rows.Count >= ClassUseBatchSize)
                                BulkCopyClassUseBatch();
                        }

                        nWordNumber += 1;
                        return;

                    }
                }

                DataRow workRow1 = fullTextUse.DefaultView.Table.NewRow();
                // In the row-by-row path the posting takes its term id from row 0 of the term
                // view, the row counted above. The postings table is cleared after saving, so each
                // Save writes only this one row.
                workRow1["Term_id"] = (int)fullTextWords.DefaultView[0]["Term_id"];
                workRow1["Reckey"] = recordId;
                workRow1["Supp_type_nbr"] = suppTypeNumber;
                workRow1["Word_nbr"] = nWordNumber;
                workRow1["Word_Typ"] = cWordTyp;
                fullTextUse.DefaultView.Table.Rows.Add(workRow1);
                fullTextUse.Save();
                fullTextUse.DefaultView.Table.Clear();

                nWordNumber += 1;

            }
            catch (Exception excp)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(excp);
            }

        }

        /// <summary>
        /// Save everything left in the datasets that didn't need to be saved earlier.
        /// </summary>
        void FinalSaveOfFullTextWords(bool bulkCopyClassWor)
        {
            UpdateMessage = Language.Language.TranslateMessage("Uploading updates...");

            if (bulkCopyClassWor && WordHash != null)
            {
                //first set up the entity
                System.Data.DataTable dtWor = fullTextWords.DefaultView.Table.Clone();
                foreach (string key in WordHash.Keys)
                {
                    try
                    {
                        int wordid = Convert.ToInt32(WordHash[key]);

                        System.Data.DataRow row = dtWor.DefaultView.Table.NewRow();
                        row["term"] = key;
                        row["term_id"] = wordid;
                        row["term_count"] = WordOccurs[wordid - 1];
                        row["term_recs"] = 0;
                        row["soundex"] = soundEx.SoundEx(key, "STANDARD").ToString();
                        row["soundred"] = soundEx.SoundEx(key, "RED").ToString();
                        dtWor.DefaultView.Table.Rows.Add(row);
                    }
                    catch (Exception)
                    {
                    }
                }
                try
                {
                    // KeepIdentity writes the term ids assigned in memory, as postings already
                    // refer to them.
                    System.Data.SqlClient.SqlBulkCopy SBC = new SqlBulkCopy(fullTextWords.ConnectionString, SqlBulkCopyOptions.KeepIdentity);
                    SBC.DestinationTableName = _tableToStoreUnder + "classwor";
                    SBC.BulkCopyTimeout = 10000;
                    SBC.WriteToServer(dtWor);
                    SBC.Close();
                    WordHash = null;
                }
                catch (Exception exc)
                {
                    Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exc);

                }
            }

            if (bulkClassUseTable != null)
            {
                try
                {
                    // Reuses the copier that BulkCopyClassUseBatch opened for earlier batches, or
                    // opens one. It is closed and nulled here, so the next sweep opens a new one.
                    if (sbc == null)
                    {
                        sbc = new SqlBulkCopy(fullTextWords.ConnectionString, SqlBulkCopyOptions.KeepIdentity);
                        sbc.DestinationTableName = _tableToStoreUnder + "classuse";
                        sbc.BulkCopyTimeout = 10000;
                    }
                    sbc.WriteToServer(bulkClassUseTable);
                    sbc.Close();
                    sbc = null;
                    bulkClassUseTable = null;
                }
                catch (Exception exc)
                {
                    Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exc);
                }
            }

            UpdateMessage = Language.Language.TranslateMessage("Completed!");
        }
        /// <summary>
        /// Bulk copier shared between batch flushes and the final flush within one sweep.
        /// </summary>
        SqlBulkCopy sbc;
       
        /// <summary>
        /// Writes the buffered postings and empties the buffer, keeping its columns for later rows.
        /// On error the rows stay buffered and are tried again with the next batch or the final
        /// flush.
        /// </summary>
        void BulkCopyClassUseBatch()
        {
            if (bulkClassUseTable != null)
            {
                try
                {
                    
                    if (sbc == null)
                    {
                        sbc = new SqlBulkCopy(fullTextWords.ConnectionString, SqlBulkCopyOptions.KeepIdentity);
                        sbc.DestinationTableName = _tableToStoreUnder + "classuse";
                        sbc.BulkCopyTimeout = 10000;
                    }
                    sbc.WriteToServer(bulkClassUseTable);  
                    bulkClassUseTable.Clear();

                }
                catch (Exception exc)
                {
                    Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exc);
                }
            }
        }

        //Reclassify the record. First remove the old words...but only if these are not new records
        private void RemoveOldWordFileInfo(int mainId, int suppTypeNumber, ArrayList ReclassWordTypes)
        {
            if (ReclassWordTypes != null && ReclassWordTypes.Count == 0)
                return;

            FullTextUse fullTextUseDelete = new FullTextUse(_tableToStoreUnder.ToString());
            fullTextUseDelete.ConnectionString = dataDirectoryInfo.ConnectionStrings[_tableToStoreUnder.ToString()];
            if (ReclassWordTypes == null)
                fullTextUseDelete.LoadByRecKeyAndSuppTypeNbr(mainId, suppTypeNumber);
            else
                fullTextUseDelete.LoadByRecKeySuppTypeNbrAndWordType(mainId, suppTypeNumber, ReclassWordTypes);

            if (fullTextUseDelete.DefaultView.Count == 0)
                return;

            //build a hashtable
            Hashtable table = new Hashtable();
            // Counts how many postings each term had for this record, before those postings are
            // deleted.
            int i = 0;
            for (; i < fullTextUseDelete.DefaultView.Count; i++)
            {
                if (table[fullTextUseDelete.DefaultView[i]["Term_id"]] == null)
                    table[fullTextUseDelete.DefaultView[i]["Term_id"]] = 0;
                table[fullTextUseDelete.DefaultView[i]["Term_id"]] = (int)table[fullTextUseDelete.DefaultView[i]["Term_id"]] + 1;
            }

            if (ReclassWordTypes == null)
                fullTextUseDelete.DeleteByRecKeyAndSuppTypeNbr(mainId, suppTypeNumber);
            else
                fullTextUseDelete.DeleteByRecKeySuppTypeNbrAndWordType(mainId, suppTypeNumber, ReclassWordTypes);

            int[] ids = new int[table.Count];

            i = 0;
            foreach (int key in table.Keys)
            {
                ids[i++] = key;
            }
            DataRowView[] rows;
            FullTextWords tempWords = new FullTextWords(_tableToStoreUnder.ToString());
            tempWords.ConnectionString = dataDirectoryInfo.ConnectionStrings[_tableToStoreUnder.ToString()];
            tempWords.LoadByTermIds(ids);
            tempWords.DefaultView.Sort = "term_id";
            // Lowers each term's count by the number of postings removed. For example, a count of
            // 5 with 3 removed leaves 2, and a count of 3 with 3 removed deletes the term row.
            foreach (int key in table.Keys)
            {

                rows = tempWords.DefaultView.FindRows(key);
                if (rows != null && rows.Length > 0)
                {
                    rows[0]["term_count"] = (int)rows[0]["term_count"] - (int)table[key];
                    if ((int)rows[0]["term_count"] <= 0)
                        rows[0].Delete();
                }
            }
            tempWords.Save();
        }
        #endregion

        /// <summary>
        /// Empties both the term and postings tables of the current table, used before a full sweep
        /// rebuilds them.
        /// </summary>
        private void DeleteAllWordFiles()
        {
            FullTextWords tempWords = new FullTextWords(_tableToStoreUnder.ToString());
            tempWords.ConnectionString = dataDirectoryInfo.ConnectionStrings[_tableToStoreUnder.ToString()];
            tempWords.DeleteAllDirect();

            FullTextUse tempUse = new FullTextUse(_tableToStoreUnder.ToString());
            tempUse.ConnectionString = dataDirectoryInfo.ConnectionStrings[_tableToStoreUnder.ToString()];
            tempUse.DeleteAllDirect();
        }

        /// <summary>
        /// Passes each token through WordSearchClass.translate before it is uppercased and
        /// stripped.
        /// </summary>
        private string translate(string InString)
        {
            return Alvavik.BusinessHybrid.WordSearch.WordSearchClass.translate(InString);
        }

		private void LoadStopWords()
		{
			StopWords = ExcludedWords.GetSortedArrayList();
		}

        /// <summary>
        /// Blank words are not stop words. A word whose first character is not between A and Z or 0
        /// and 9 counts as a stop word, as does any word found in the sorted excluded list.
        /// BinarySearch needs that list in the default comparer's order.
        /// </summary>
        private bool StopWord(string cWord)
        {
            if (cWord.Trim() == string.Empty)
                return false;
            if (ValidWord(cWord.Substring(0, 1)) == false)
                return true;
            if (StopWords.BinarySearch(cWord) > -1)
                return true;

            return false;
        }

        /// <summary>
        /// Uses string.Compare, which compares by the current culture's rules rather than raw
        /// character codes.
        /// </summary>
        private bool ValidWord(string cFirstLetter)
        {
            if ((string.Compare(cFirstLetter, "A") > -1) & (string.Compare(cFirstLetter, "Z") < 1))
                return true;

            if ((string.Compare(cFirstLetter, "0") > -1) & (string.Compare(cFirstLetter, "9") < 1))
                return true;

            return false;
        }

        /// <summary>
        /// Chooses buffered postings in AddWord. It is set by the id-based Sweep and read by later
        /// AddWord calls.
        /// </summary>
        bool UseBulk = false;
        public bool TerminateDueToError = false;
        /// <summary>
        /// Year range for one century. Both fields stay 0 when no century suffix is found, and
        /// CenturyRange treats that as "no range".
        /// </summary>
        private class YearFields
        {
            public decimal StartYear;
            public decimal EndYear;

            public YearFields()
            {
                StartYear = 0;
                EndYear = 0;
            }
        }

    }

}
