/*
 * Manages rows that tie a global tag set to a directory and module, together with the tag records
 * under them. LoadByGlobalTagSet fills the rows. FindBy looks up a directory and module pair
 * through a sorted DataView built on first use. PersistCommonViewDataSet turns a display table
 * into type rows and tag records, reusing or creating a type row for each pair.
 */
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.WordSearch;

namespace Alvavik.BusinessHybrid.Tags
{
    /// <summary>
    /// Represents a single table
    /// </summary>
    public class GlobalTagRecordTypes : _GlobalTagRecordTypes
    {
        /// <summary>
        /// Sorted by DirectoryName then ModuleName; the first FindBy creates it and later calls
        /// reuse it.
        /// </summary>
        protected System.Data.DataView quickFindView;

        protected GlobalTagRecords tagRecords;
        public GlobalTagRecords TagRecords
        {
            get { return tagRecords; }
            set
            {
                if (tagRecords == value) { return; }
                tagRecords = value;
            }
        }

        public GlobalTagRecordTypes()
        {
        }

        public void LoadByGlobalTagSet(int id)
        {
            this.Where.GlobalTagSet.Value = id;
            this.Where.GlobalTagSet.Operator = WhereParameter.Operand.Equal;
            this.Query.Load();
        }

        public System.Data.DataRow FindBy(string directoryName, string moduleName)
        {
            if (quickFindView == null)
            {
                quickFindView = new System.Data.DataView(this.DataTable, "", "DirectoryName,ModuleName", System.Data.DataViewRowState.CurrentRows);
            }
            // Find takes the key values in sort order and returns -1 when no row matches, which
            // gives null.
            int rowIndex = quickFindView.Find(new object[] { directoryName, moduleName });
            if (rowIndex >= 0)
            {
                return quickFindView[rowIndex].Row;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Replaces tagRecords with a new object on this connection and loads the records for the
        /// current row's Id; with no rows it stays empty and unloaded.
        /// </summary>
        public void LoadTagSetRecords()
        {
            tagRecords = new GlobalTagRecords();
            tagRecords.ConnectionString = this.ConnectionString;
            if (RowCount > 0)
            {
                tagRecords.LoadByRecordType(this.Id);
            }
        }

        public void PersistCommonViewDataSet(int globalTagSetID, CommonViewDataSet dataSet)
        {
            LoadTagSetRecords();

            // The sort puts rows with the same directory and module next to each other, so FindBy
            // runs only when the pair changes.
            System.Data.DataView view = new System.Data.DataView(dataSet.CommonDisplayTable, "", "DirectoryName,ModuleName", System.Data.DataViewRowState.CurrentRows);

            System.Data.DataRow foundGlobalTagRecordType;
            System.Data.DataRowView dataRow = null;

            string moduleName = "";
            string directoryName = "";
            foreach (System.Data.DataRowView row in view)
            {
                dataRow = row;
                // Rows with an empty ModuleName get no tag record.
                if (dataRow["ModuleName"].ToString() != string.Empty)
                {
                    if (moduleName != (string)dataRow["ModuleName"] || directoryName != (string)dataRow["DirectoryName"])
                    {
                        directoryName = (string)dataRow["DirectoryName"];
                        moduleName = (string)dataRow["ModuleName"];
                        foundGlobalTagRecordType = this.FindBy(directoryName, moduleName);
                        if (foundGlobalTagRecordType == null)
                        {
                            // A new type row is saved at once so its Id can be stamped on the tag
                            // records below.
                            this.AddNew();
                            this.GlobalTagSet = globalTagSetID;
                            this.DirectoryName = directoryName;
                            this.ModuleName = moduleName;
                            this.Save();
                        }
                        else
                        {
                            // Makes the found row current, so Id below refers to it.
                            this.MoveToDataRow(foundGlobalTagRecordType);
                        }
                    }
                    tagRecords.AddNew();

                    // IdPk must hold an int, and Rank always starts at 0.
                    tagRecords.Reckey = (int)dataRow["IdPk"];
                    tagRecords.Rank = 0;
                    tagRecords.GlobalTagRecordType = this.Id;
                }
            }
            // All new tag records are saved in one call after the loop.
            tagRecords.Save();
        }

        /// <summary>
        /// Deletes directly by the current row's Id through a new GlobalTagRecords object, not the
        /// loaded tagRecords.
        /// </summary>
        public void QuickDeleteTagRecords()
        {
            GlobalTagRecords tagRecords = new GlobalTagRecords();
            tagRecords.DeleteDirectByRecordTypeID(this.Id);
        }
    }
}
