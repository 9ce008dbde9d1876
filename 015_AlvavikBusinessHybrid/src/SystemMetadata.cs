/*
 * Keeps one process-wide registry of data directories in a SortedList keyed by trimmed,
 * lower-cased name, and every read and write locks on that list. Static loaders query directory
 * metadata rows by status, category, collection style or name, keep rows the current principal has
 * rights to, and pass each one to RegisterDirectory. RegisterDirectory stores the entry and raises
 * DirectoryListChanged for active directories. UnRegisterDirectory removes the entry and raises
 * the event with added set to false. Lookups, the active and caption lists, and metadata trimming
 * all read the same locked list.
 */
using System;
using System.Collections;
using System.Configuration;
using MyGeneration.dOOdads;
using Alvavik;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.BusinessHybrid
{
    public class SystemMetadata : Metadata
    {
        private static SystemMetadata instance;
        public delegate void DirectoryChangedEventHandler(object o, DirectoryChangedEventArgs ev);
        /// <summary>
        /// Backing delegate for the explicit add/remove event accessors; OnDirectoryListChanged
        /// invokes it.
        /// </summary>
        private DirectoryChangedEventHandler DirectoryListChangedHandler;
        private int maximumTablesLoadedWithMetadata;

        public static SystemMetadata Instance { get { return instance; } }
        /// <summary>
        /// The static constructor creates the only instance before the type is first used, so
        /// Instance is set from then on.
        /// </summary>
        static SystemMetadata() { instance = new SystemMetadata(); }

        private SystemMetadata()
        {
            // Convert.ToInt32 turns a missing setting (null) into 0, so any nonzero metadata count
            // then exceeds the ceiling in GarbageCollectMetadata. A non-numeric value throws and
            // makes the type initializer fail.
            maximumTablesLoadedWithMetadata = Convert.ToInt32(ConfigurationManager.AppSettings["MaximumTablesLoadedWithMetadata"]);
        }

        public event DirectoryChangedEventHandler DirectoryListChanged
        {
            add { DirectoryListChangedHandler += value; }
            remove { DirectoryListChangedHandler -= value; }
        }

        protected virtual void OnDirectoryListChanged(DirectoryChangedEventArgs e)
        {
            if (DirectoryListChangedHandler != null) { DirectoryListChangedHandler(this, e); }
        }

        // ------------- Data Directories ---------------

        private SortedList directoriesSortedList = new SortedList();

        public int MaximumTablesLoadedWithMetadata
        {
            get { return maximumTablesLoadedWithMetadata; }
        }

        /// <summary>
        /// Returns the live list, not a copy; this class locks on this same object around each
        /// enumeration and change.
        /// </summary>
        public SortedList DirectoriesSortedList
        {
            get
            {
                return directoriesSortedList;
            }
        }

        /// <summary>
        /// Builds a fresh list keyed by caption. A duplicate or null caption makes Add throw, and
        /// the exception is swallowed, so the first directory in name order keeps the caption: with
        /// "a" and "b" both captioned "Main", only "a" appears.
        /// </summary>
        public SortedList DirectoriesCaptionSortedList
        {
            get
            {
                SortedList captionSL = new SortedList();

                lock (directoriesSortedList)
                {
                    foreach (DataDirectoryInfo ddi in directoriesSortedList.Values)
                    {
                        try { captionSL.Add(ddi.Caption, ddi); }
                        catch { }
                    }
                }
                return captionSL;
            }
        }

        /// <summary>
        /// Names are trimmed and lower-cased to match the stored keys, so " Sales " and "sales"
        /// find the same entry. An unknown name gives null.
        /// </summary>
        public DataDirectoryInfo this[string directoryName]
        {
            get
            {
                DataDirectoryInfo directoryInfo;

                lock (directoriesSortedList)
                {
                    directoryInfo = (DataDirectoryInfo)directoriesSortedList[directoryName.Trim().ToLower()];
                }
                return directoryInfo;
            }
        }

        public DataDirectoryInfo GetDataDirectoryInfo(string directoryName)
        {
            return this[directoryName];
        }

        /// <summary>
        /// Linear scan comparing each stored Directory path after lower-casing and trimming both
        /// sides; the first match in key order wins, and null means no match.
        /// </summary>
        public DataDirectoryInfo GetDataDirectoryInfoByDirectory(string directory)
        {
            directory = directory.ToLower().Trim();
            lock (directoriesSortedList)
            {
                foreach (DictionaryEntry de in Instance.DirectoriesSortedList)
                {
                    DataDirectoryInfo ddi = (DataDirectoryInfo)de.Value;
                    if (ddi.Directory.ToLower().Trim() == directory)
                    {
                        return ddi;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Rights are checked again here because RegisterDirectory keeps directories without rights
        /// when ShowAllDirectories is on.
        /// </summary>
        public ArrayList GetActiveDirectoryList(ECollectionStyle collectionStyle)
        {
            ArrayList saList = new ArrayList();


            lock (directoriesSortedList)
            {
                foreach (DataDirectoryInfo ddi in DirectoriesSortedList.Values)
                {
                    if (ddi.DatabaseStatus == DatabaseStatus.Active && ddi.CollectionStyle == collectionStyle && UserHasRights(ddi))
                    {
                        saList.Add(ddi);
                    }
                }
            }

            return saList;
        }

        /// <summary>
        /// Same filter as the overload above, minus the collection style test.
        /// </summary>
        public ArrayList GetActiveDirectoryList()
        {
            ArrayList saList = new ArrayList();


            lock (directoriesSortedList)
            {
                foreach (DataDirectoryInfo ddi in DirectoriesSortedList.Values)
                {
                    if (ddi.DatabaseStatus == DatabaseStatus.Active && UserHasRights(ddi))
                    {
                        saList.Add(ddi);
                    }
                }
            }

            return saList;
        }

        /// <summary>
        /// Only sets the inherited Loaded flag; no directories are read here.
        /// </summary>
        public static void FinishedLoading()
        {
            // There is no point loading the shared directories now as they may get loaded immediately
            instance.Loaded = true;
        }

        public static bool LoadSharedDirectories()
        {
            return LoadDirectories("Shared");
        }

        // Loads all directories that the user is allowed to see into the SortedList
        public static bool LoadAllActiveDirectories()
        {
            DataDirectoryInfo ddi;
            DatabaseMetadata dm = new DatabaseMetadata();

            bool atLeastOneLoaded = false;

            // A failed query is swallowed, which leaves RowCount at 0 and makes the method return
            // false.
            try
            {
                dm.Where.Status.Value = "active";
                dm.Where.Status.Operator = WhereParameter.Operand.Equal;

                dm.Query.Load();
            }
            catch (Exception) { }

            // read databases in and keep info in SortedLists
            if (dm.RowCount > 0)
            {
                // After Load the cursor sits on the first row, so do/while handles it before
                // MoveNext, which returns false after the last row.
                do
                {
                    ddi = dm.GetDataDirectoryInfo();
                    if (UserHasRights(ddi))
                    {
                        RegisterDirectory(ddi);
                    }
                } while (dm.MoveNext());

                // True means rows were read, even if the rights filter registered none of them.
                return true;
            }

            return atLeastOneLoaded;
        }

        /// <summary>
        /// With no principal yet, every directory passes; otherwise any one of the seven rights on
        /// the directory's Name is enough.
        /// </summary>
        public static bool UserHasRights(DataDirectoryInfo dataDirectoryInfo)
        {
            // First check that user principal has been created
            if (RedSecurity.CurrentPrincipal == null) { return true; }

            // Then check that we have some rights for this dataDirectory
            if (RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Authority_Tables)
                || RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Data_Entry)
                || RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Financial)
                || RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ImportExport)
                || RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Reports)
                || RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Research)
                || RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Special))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The success flag from LoadDirectories is discarded.
        /// </summary>
        public static void LoadCollectionDirectories()
        {
            LoadDirectories("Collections");
        }

        private static bool LoadDirectories(string category, ECollectionStyle collectionStyle)
        {
            DataDirectoryInfo ddi;
            DatabaseMetadata dm = new DatabaseMetadata();
            bool atLeastOneLoaded = false;

            try
            {
                // Undefined means filter by category only; any other style is passed by its enum
                // name as a second filter.
                if (collectionStyle == ECollectionStyle.Undefined)
                {
                    dm.LoadByCategory(category);
                }
                else
                {
                    dm.LoadByCategoryAndCollectionStyle(category, collectionStyle.ToString());
                }
            }
            catch (Exception) { }

            // read my databases in and keep info in SortedLists
            if (dm.RowCount > 0)
            {
                do
                {
                    ddi = dm.GetDataDirectoryInfo();
                    if (UserHasRights(ddi))
                    {
                        RegisterDirectory(ddi);
                    }
                } while (dm.MoveNext());

                // As in LoadAllActiveDirectories, true only says rows came back, not that any
                // passed the rights check.
                return true;
            }

            return atLeastOneLoaded;
        }

        public static bool LoadDirectories(string category)
        {
            return LoadDirectories(category, ECollectionStyle.Undefined);
        }

        public static void LoadDirectory(string directoryName)
        {
            DataDirectoryInfo ddi;
            DatabaseMetadata dm = new DatabaseMetadata();

            // Load errors are swallowed, leaving no rows and nothing registered.
            try { dm.LoadByName(directoryName); }
            catch (Exception) { }

            // read my databases in and keep info in SortedLists
            if (dm.RowCount > 0)
            {
                do
                {
                    ddi = dm.GetDataDirectoryInfo();
                    // No rights check here, but RegisterDirectory still drops rows without rights
                    // unless ShowAllDirectories is on. Rows sharing a trimmed, lower-cased Name
                    // overwrite each other, so the last one stays.
                    RegisterDirectory(ddi);
                } while (dm.MoveNext());
            }
        }


        public static void RegisterDirectory(DataDirectoryInfo dataDirectoryInfo)
        {
            // If we don't show all dirs then don't register others
            if (!SystemOptions.Instance.ShowAllDirectories && !UserHasRights(dataDirectoryInfo)) { return; }


            if (dataDirectoryInfo != null)
            {
                lock (instance.directoriesSortedList)
                {
                    // Assigning through the indexer replaces an existing entry instead of
                    // throwing, so registering the same name twice updates it.
                    instance.directoriesSortedList[dataDirectoryInfo.Name.Trim().ToLower()] = dataDirectoryInfo;
                }

                // Only active directories raise the event, and they raise it after the lock is
                // released, so handlers run without holding the list lock.
                if (dataDirectoryInfo.DatabaseStatus == DatabaseStatus.Active)
                {
                    instance.OnDirectoryListChanged(new DirectoryChangedEventArgs(dataDirectoryInfo.Name, true));
                }
            }
        }

        public static void UnRegisterDirectory(DataDirectoryInfo dataDirectoryInfo)
        {
            if (dataDirectoryInfo != null)
            {
                lock (instance.directoriesSortedList)
                {
                    // Removing a name that is not registered does nothing, but an active directory
                    // still raises the removal event.
                    instance.directoriesSortedList.Remove(dataDirectoryInfo.Name.Trim().ToLower());
                }
                if (dataDirectoryInfo.DatabaseStatus == DatabaseStatus.Active)
                {
                    instance.OnDirectoryListChanged(new DirectoryChangedEventArgs(dataDirectoryInfo.Name, false));
                }
            }
        }

        /// <summary>
        /// The success flag from LoadDirectories is discarded.
        /// </summary>
        public static void LoadArchivesDirectories()
        {
            LoadDirectories("Archives");
        }

        /// <summary>
        /// Sums the tables holding metadata across all directories. With a ceiling of 50 and counts
        /// of 20, 25 and 10, the total is 55, so every directory trims its table metadata; at
        /// exactly 50 none does. The whole pass holds the list lock.
        /// </summary>
        public static void GarbageCollectMetadata()
        {
            int tablesWithMetadataCount = 0;
            lock (instance.directoriesSortedList)
            {
                foreach (DataDirectoryInfo DataDirectoryInfo in instance.directoriesSortedList.Values)
                {
                    tablesWithMetadataCount += DataDirectoryInfo.TablesWithMetadataCount;
                }
                if (tablesWithMetadataCount > instance.MaximumTablesLoadedWithMetadata)
                {
                    foreach (DataDirectoryInfo DataDirectoryInfo in instance.directoriesSortedList.Values)
                    {
                        DataDirectoryInfo.GarbageCollectTableMetadata();
                    }
                }
            }
        }

        public static DataDirectoryInfo ActiveDirectoryForVisualFolderName(string visualFolderName)
        {
            lock (instance.directoriesSortedList)
            {
                foreach (DataDirectoryInfo DataDirectoryInfo in Instance.DirectoriesSortedList.Values)
                {
                    if (DataDirectoryInfo.DatabaseStatus == DatabaseStatus.Active)
                    {
                        string visDirName = SystemOptions.Instance.GetVisualDirName(DataDirectoryInfo.Name);
                        // Keeps the text after the first backslash, so "Group\Sales" gives
                        // "Sales". Without a backslash, IndexOf returns -1 and the +1 makes the
                        // whole name count.
                        string folderName = visDirName.Substring(visDirName.IndexOf("\\") + 1);
                        // Case-insensitive match. The first active directory in key order that
                        // matches is returned, and null means none matched.
                        if (visualFolderName.ToLower() == folderName.ToLower())
                        {
                            return DataDirectoryInfo;
                        }
                    }
                }
            }
            return null;
        }
    }
}
