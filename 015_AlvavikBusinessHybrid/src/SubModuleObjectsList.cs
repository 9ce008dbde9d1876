/*
 * Holds the state shared by submodule object lists. This includes the owning directory, extra
 * directory names, and the parallel display lists and DataTable that a subclass's GetData fills
 * for a grid to read. Directory names arrive as one '--'-separated string and are resolved lazily
 * into DirectoryList, with the owning directory first. DirectoryListSupportingSupplemental filters
 * that list to directories defining the StandardSupp supplemental. StandardSupp is Undefined here,
 * and subclasses override it to pick the submodule.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using DevExpress.Data;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Base Object List class for a specified Agatha submodule (e.g. Exhibit, Loans, Borrowing, Fieldnotes, etc.)
    /// </summary>
    public abstract class SubModuleObjectsList
    {
        #region Standard Display Columns

        /// <summary>
        /// ExhibitObjectsList also writes DirectoryName, ModuleName and ReadableKeySummary as
        /// literals, so renaming one of these constants means updating those literals too.
        /// </summary>
        public const string DirectoryColumnName = "DirectoryName";
        public const string ModuleNameColumn = "ModuleName";
        public const string TableColumnName = "TableName";
        public const string ReadableKeySummaryColumn = "ReadableKeySummary";

        #endregion

        #region Instance variables

        public Hashtable ModuleCaptions;

        protected string rawDataDirectoryNames;
        /// <summary>
        /// Filled by the RawDataDirectoryNames setter or set directly. While it is null,
        /// DirectoryList holds only dataDirectory.
        /// </summary>
        protected string[] directoryNames;
        protected DataDirectoryInfo dataDirectory;
        /// <summary>
        /// Built on the first read of DirectoryList and cached from then on.
        /// </summary>
        protected ArrayList directoryList;
        protected StringCollection columnNames = new StringCollection();
        protected StringCollection displayColumns = new StringCollection();
        protected ArrayList summaryTypes = new ArrayList();
        protected StringCollection displayColumnCaptions = new StringCollection();
        protected ArrayList displayFormats = new ArrayList();
        protected DataTable displayTable;

        #endregion

        #region constructor

        public SubModuleObjectsList(DataDirectoryInfo dataDirectory)
        {
            this.dataDirectory = dataDirectory;
        }

        #endregion

        #region properties

        /// <summary>
        /// Undefined here. Subclasses return the supplemental that drives loading and captions.
        /// </summary>
        public virtual StandardSupps StandardSupp
        {
            get
            {
                return StandardSupps.Undefined;
            }
        }

        /// <summary>
        /// Returns the SupplementalType for the specified StandardSupp.
        /// </summary>
        /// <param name="directory"></param>
        /// <returns></returns>
        public SupplementalType GetSupplementalType(DataDirectoryInfo directory)
        {
            // Returns the directory's Supplementals entry for StandardSupp. That entry can be null
            // where the directory lacks it, which is the case DirectoryListSupportingSupplemental
            // checks for.
            return directory.Supplementals[this.StandardSupp];
        }

        public string RawDataDirectoryNames
        {
            get { return rawDataDirectoryNames; }
            set
            {
                if (rawDataDirectoryNames == value)
                    return;
                // Stores dataDirectory.Name when RedString.Empty(value) is true, but the next line
                // still splits the passed value. directoryNames therefore comes from the argument,
                // not from the stored fallback.
                this.rawDataDirectoryNames = (RedString.Empty(value)) ? this.dataDirectory.Name : value;
                // Changing the names after DirectoryList has been read does not rebuild that
                // cached list.
                directoryNames = RedString.Split(value, "--");
            }
        }

        public string[] DirectoryNames
        {
            get { return directoryNames; }
            set { directoryNames = value; }
        }

        public ArrayList DirectoryList
        {
            get
            {
                // The first read builds the list: dataDirectory first, then each named directory
                // resolved through SystemMetadata. A directory is added unless
                // DataDirectoryInfo.ListContains finds it already present, so a name repeating the
                // owning directory adds nothing.
                if (directoryList == null)
                {
                    directoryList = new ArrayList();
                    directoryList.Add(dataDirectory);

                    if (!ReferenceEquals(directoryNames, null))
                    {
                        DataDirectoryInfo directoryInfo;
                        foreach (String name in directoryNames)
                        {
                            directoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(name);
                            if (!DataDirectoryInfo.ListContains(directoryList, directoryInfo))
                            {
                                this.directoryList.Add(directoryInfo);
                            }
                        }
                    }
                }
                return directoryList;
            }
        }

        /// <summary>
        /// Gets the list of directories from the DirectoryList that support the current StandardSupp supplemental.
        /// </summary>
        public ArrayList DirectoryListSupportingSupplemental
        {
            get
            {
                // A new list is built on every read. A directory is kept only when its
                // Supplementals entry for StandardSupp is non-null.
                ArrayList dirList = new ArrayList();
                foreach ( DataDirectoryInfo dir in this.DirectoryList)
                {
                    if (dir.Supplementals[this.StandardSupp] != null)
                    {
                        dirList.Add(dir);
                    }
                }
                return dirList;
            }
        }

        /// <summary>
        /// The StringCollection of database field names that comprise the Agatha class instances in the DisplayTable.
        /// </summary>
        public StringCollection ColumnNames
        {
            get { return columnNames; }
            set
            {
                // Assigning the same instance does nothing. A different instance replaces the
                // reference the list holds.
                if (columnNames == value)
                    return;
                this.columnNames = value;
            }
        }

        /// <summary>
        /// The StringCollection of database field names that contain the values to be displayed in the grid display.
        /// </summary>
        public StringCollection DisplayColumns
        {
            get { return displayColumns; }
            set
            {
                if (displayColumns == value)
                    return;
                this.displayColumns = value;
            }
        }

        ///<summary>
        /// List of summary type indicators for the corresponding DisplayColumns (e.g. sum, average, etc.)
        ///</summary>
        public ArrayList SummaryTypes
        {
            get { return summaryTypes; }
            set
            {
                if (summaryTypes == value)
                    return;
                this.summaryTypes = value;
            }
        }
        /// <summary>
        /// The StringCollection of database field captions corresponding to the DisplayTable. 
        /// </summary>
        public StringCollection DisplayColumnCaptions
        {
            get { return displayColumnCaptions; }
            set
            {
                if (displayColumnCaptions == value)
                    return;
                this.displayColumnCaptions = value;
            }
        }

        /// <summary>
        /// DevExpress.Utils.FormatInfo type with format specifiers corresponding to the DisplayTable.
        /// </summary>
        public ArrayList DisplayFormats
        {
            get { return displayFormats; }
            set
            {
                if (displayFormats == value)
                    return;
                this.displayFormats = value;
            }
        }

        public DataTable DisplayTable
        {
            get { return displayTable; }
            set
            {
                if (displayTable == value)
                    return;
                this.displayTable = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A subclass loads the rows for the given key and sets DisplayTable.
        /// ExhibitAndLoansObjectsListBase uses only keyFields.
        /// </summary>
        public abstract void GetData(int primaryKeyValue, object[] keyFields);

        #endregion
    }
}
